// Stand-in for Mono.Android: Android.Media, Android.Widget, Android.Views, the support library's
// FileProvider, ContextCompat and ActivityCompat, and Java.IO files, the members the app calls.
using System;
using System.IO;
using Android.App;

namespace Android.Media
{
    /// <summary>
    /// Plays one of the app's raw sounds: the device's speaker is a line on the console. Each player holds
    /// one of the device's native players until it is released, and the device has only so many.
    /// </summary>
    public class MediaPlayer
    {
        const int NativePlayers = 32;
        static int held;
        string sound;
        bool released;

        public MediaPlayer()
        {
            System.Threading.Interlocked.Increment(ref held);
        }

        public bool IsPlaying
        {
            // Always false here, even after Start; on Android it is true while the sound plays.
            get { return false; }
        }

        public static MediaPlayer Create(Content.Context context, int resid)
        {
            if (held >= NativePlayers)
            {
                return null;
            }
            return new MediaPlayer { sound = AndroidHost.ResourceName("Raw", resid) ?? ("#" + resid) };
        }

        /// <summary>
        /// Does nothing here, so Start still prints the sound. Android's Reset returns the player
        /// to its idle state, and it cannot start again until it is given a source and prepared.
        /// </summary>
        public void Reset()
        {
        }

        public void Release()
        {
            if (!released)
            {
                released = true;
                sound = null;
                System.Threading.Interlocked.Decrement(ref held);
            }
        }

        public void Start()
        {
            if (sound != null)
            {
                AndroidHost.Print("sound: " + sound);
            }
        }
    }
}

namespace Android.Widget
{
    public enum ToastLength
    {
        Short = 0,
        Long = 1
    }

    public class Toast
    {
        string text;

        /// <summary>
        /// The duration is ignored here; on Android it sets how long the toast stays on screen.
        /// </summary>
        public static Toast MakeText(Content.Context context, string text, ToastLength duration)
        {
            return new Toast { text = text };
        }

        public void Show()
        {
            AndroidHost.Print("toast: " + text);
        }
    }
}

namespace Android.Views
{
    public class View
    {
        public OS.IBinder WindowToken { get; } = new Token();

        public bool RequestFocus()
        {
            return true;
        }

        class Token : OS.IBinder
        {
        }
    }

    public class Window
    {
        public View DecorView { get; } = new View();
    }
}

namespace Android.Views.InputMethods
{
    public enum HideSoftInputFlags
    {
        None = 0,
        ImplicitOnly = 1,
        NotAlways = 2
    }

    /// <summary>The soft keyboard: the console is the keyboard, so showing and hiding it changes nothing.</summary>
    public class InputMethodManager
    {
        public static InputMethodManager FromContext(Content.Context context)
        {
            return new InputMethodManager();
        }

        public bool HideSoftInputFromWindow(OS.IBinder windowToken, HideSoftInputFlags flags)
        {
            return true;
        }

        public bool ShowSoftInput(View view, int flags)
        {
            return true;
        }
    }
}

namespace Android.Support.V4.Content
{
    public static class FileProvider
    {
        /// <summary>A content URI for a file of the app, under the provider's authority.</summary>
        public static Android.Net.Uri GetUriForFile(Android.Content.Context context, string authority, Java.IO.File file)
        {
            string path = file.AbsolutePath;
            // Only the app's external files folder is a root here, under the fixed name
            // external_files. The library's FileProvider reads its roots and their names from the
            // provider's paths XML.
            string external = context.GetExternalFilesDir(null).AbsolutePath;
            if (!path.StartsWith(external, StringComparison.Ordinal))
            {
                throw new ArgumentException("Failed to find configured root that contains " + path);
            }
            return Android.Net.Uri.ForFile("content://" + authority + "/external_files" + path.Substring(external.Length).Replace('\\', '/'), path);
        }
    }

    public static class ContextCompat
    {
        public static Android.Content.PM.Permission CheckSelfPermission(Android.Content.Context context, string permission)
        {
            return AndroidHost.GrantedPermissions.Contains(permission) ? Android.Content.PM.Permission.Granted : Android.Content.PM.Permission.Denied;
        }
    }
}

namespace Android.Support.V4.App
{
    public static class ActivityCompat
    {
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            activity.RequestPermissions(permissions, requestCode);
        }
    }
}

namespace Java.IO
{
    public class File
    {
        public string AbsolutePath { get; }

        public File(string path)
        {
            AbsolutePath = Path.GetFullPath(path);
        }

        public File(File parent, string child) : this(Path.Combine(parent.AbsolutePath, child))
        {
        }
    }

    public class OutputStream
    {
        protected Stream stream;

        public void Write(byte[] buffer)
        {
            stream.Write(buffer, 0, buffer.Length);
        }

        public void Close()
        {
            stream.Dispose();
        }
    }

    public class FileOutputStream : OutputStream
    {
        public FileOutputStream(File file)
        {
            stream = new FileStream(file.AbsolutePath, FileMode.Create, FileAccess.Write);
        }
    }
}
