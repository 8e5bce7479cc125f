// Stand-in for Mono.Android: Android.App, Android.OS and Android.Content.PM, the members the app calls.
using System;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public Content.PM.ConfigChanges ConfigurationChanges { get; set; }
        public Content.PM.ScreenOrientation ScreenOrientation { get; set; }
    }

    public class Application : Content.Context
    {
        /// <summary>The app's context, set by the host when it starts the app.</summary>
        public static Content.Context Context { get; internal set; }
    }

    public class Activity : Content.Context
    {
        bool finished;

        public Views.Window Window { get; } = new Views.Window();

        internal void PerformCreate(OS.Bundle bundle)
        {
            OnCreate(bundle);
        }

        protected virtual void OnCreate(OS.Bundle savedInstanceState)
        {
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        public void Finish()
        {
            if (finished)
            {
                return;
            }
            finished = true;
            // OnDestroy runs here at once, on the caller's stack. Android runs the pause, stop and
            // destroy callbacks later, from the main loop.
            OnDestroy();
            AndroidHost.ActivityFinished(this);
        }

        protected virtual void OnDestroy()
        {
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Content.PM.Permission[] grantResults)
        {
        }

        public void RequestPermissions(string[] permissions, int requestCode)
        {
            var results = new Content.PM.Permission[permissions.Length];
            for (int i = 0; i < permissions.Length; i++)
            {
                // The device's user allows the request.
                AndroidHost.Print("permission: " + permissions[i] + " granted");
                AndroidHost.GrantedPermissions.Add(permissions[i]);
                results[i] = Content.PM.Permission.Granted;
            }
            // No dialog appears, but the result still arrives later through a posted call, as on
            // Android.
            AndroidHost.Post(() => OnRequestPermissionsResult(requestCode, permissions, results));
        }
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum ConfigChanges
    {
        Orientation = 128,
        ScreenSize = 1024
    }

    public enum ScreenOrientation
    {
        Portrait = 1
    }

    public enum Permission
    {
        Denied = -1,
        Granted = 0
    }
}

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
        }
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }

    /// <summary>A handler on the main loop (the base class of the app's EMDK listeners).</summary>
    public class Handler
    {
    }

    public static class Build
    {
        public static string Manufacturer
        {
            get { return App.AndroidHost.Device.Manufacturer; }
        }

        public static string Model
        {
            get { return App.AndroidHost.Device.Model; }
        }

        /// <summary>The serial number; from Android 10 on it is no longer given to apps.</summary>
        public static string Serial
        {
            get { return VERSION.SdkMajor >= 10 ? "unknown" : App.AndroidHost.Device.Serial; }
        }

        public static class VERSION
        {
            public static string Release
            {
                get { return App.AndroidHost.Device.Release; }
            }

            public static string SecurityPatch
            {
                get { return App.AndroidHost.Device.SecurityPatch; }
            }

            internal static int SdkMajor
            {
                get
                {
                    int major;
                    int.TryParse(Release.Split('.')[0], out major);
                    return major;
                }
            }
        }
    }

    public static class Process
    {
        public static int MyPid()
        {
            return System.Diagnostics.Process.GetCurrentProcess().Id;
        }

        public static void KillProcess(int pid)
        {
            // The pid is ignored: whatever number is passed, the app's own process ends.
            App.AndroidHost.KillProcess();
        }
    }

    public interface IBinder
    {
    }
}
