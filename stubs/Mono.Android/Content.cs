// Stand-in for Mono.Android: Android.Content (Context, shared preferences, intents and broadcasts),
// Android.Content.Res, Android.Net.Uri and Android.Database.ICursor, the members the app calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;

namespace Android.Content
{
    public enum FileCreationMode
    {
        Private = 0
    }

    [Flags]
    public enum ActivityFlags
    {
        ClearTop = 67108864,
        NewTask = 268435456
    }

    public class Context
    {
        public Context ApplicationContext
        {
            get { return Application.Context; }
        }

        public string PackageName
        {
            get { return AndroidHost.PackageName; }
        }

        public Java.IO.File FilesDir
        {
            get { return Folder("files"); }
        }

        public Java.IO.File GetExternalFilesDir(string type)
        {
            // The type argument is ignored in this stub, which always returns external/files,
            // unlike Android, which returns a subfolder named by a non-null type.
            return Folder(Path.Combine("external", "files"));
        }

        public ContentResolver ContentResolver { get; } = new ContentResolver();

        public Res.Resources Resources { get; } = new Res.Resources();

        /// <summary>
        /// Each call in this stub makes a new object that reads the file afresh, so two callers
        /// with the same name do not see each other's uncommitted or later changes, unlike Android,
        /// which keeps one shared instance per name.
        /// </summary>
        public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            return new SharedPreferences(Path.Combine(Folder("shared_prefs").AbsolutePath, name + ".xml"));
        }

        public void StartActivity(Intent intent)
        {
            AndroidHost.ShowActivity(intent);
        }

        public void SendBroadcast(Intent intent)
        {
            AndroidHost.Broadcast(intent);
        }

        /// <summary>
        /// This stub always returns null, unlike Android, which returns the current sticky intent
        /// that matches the filter, if there is one.
        /// </summary>
        public Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            AndroidHost.Receivers.Add(Tuple.Create(receiver, filter));
            return null;
        }

        /// <summary>
        /// A receiver that was never registered is silently ignored in this stub, unlike Android,
        /// which throws IllegalArgumentException.
        /// </summary>
        public void UnregisterReceiver(BroadcastReceiver receiver)
        {
            AndroidHost.Receivers.RemoveAll(r => r.Item1 == receiver);
        }

        static Java.IO.File Folder(string name)
        {
            string path = Path.Combine(AndroidHost.DataDir, name);
            Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }
    }

    public interface ISharedPreferences
    {
        string GetString(string key, string defValue);
        bool GetBoolean(string key, bool defValue);
        int GetInt(string key, int defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutInt(string key, int value);
        bool Commit();
    }

    /// <summary>Preferences kept as Android keeps them: an XML file per name in shared_prefs.</summary>
    class SharedPreferences : ISharedPreferences, ISharedPreferencesEditor
    {
        readonly string file;
        readonly Dictionary<string, Tuple<string, string>> values = new Dictionary<string, Tuple<string, string>>();

        public SharedPreferences(string file)
        {
            this.file = file;
            if (File.Exists(file))
            {
                foreach (var e in XDocument.Load(file).Root.Elements())
                {
                    values[(string)e.Attribute("name")] = Tuple.Create(e.Name.LocalName, e.Name.LocalName == "string" ? e.Value : (string)e.Attribute("value"));
                }
            }
        }

        string Get(string key, string type)
        {
            Tuple<string, string> v;
            // A key stored under another type reads as missing here, so the getters return the
            // default, unlike Android, which throws ClassCastException.
            return values.TryGetValue(key, out v) && v.Item1 == type ? v.Item2 : null;
        }

        public string GetString(string key, string defValue)
        {
            return Get(key, "string") ?? defValue;
        }

        public bool GetBoolean(string key, bool defValue)
        {
            string v = Get(key, "boolean");
            return v == null ? defValue : v == "true";
        }

        public int GetInt(string key, int defValue)
        {
            string v = Get(key, "int");
            return v == null ? defValue : int.Parse(v);
        }

        /// <summary>
        /// The editor is the preferences object itself in this stub, so each Put is visible to the
        /// getters at once, before Commit, unlike Android, where edits show only after commit or
        /// apply.
        /// </summary>
        public ISharedPreferencesEditor Edit()
        {
            return this;
        }

        public ISharedPreferencesEditor PutString(string key, string value)
        {
            if (value == null)
            {
                values.Remove(key);
            }
            else
            {
                values[key] = Tuple.Create("string", value);
            }
            return this;
        }

        public ISharedPreferencesEditor PutBoolean(string key, bool value)
        {
            values[key] = Tuple.Create("boolean", value ? "true" : "false");
            return this;
        }

        public ISharedPreferencesEditor PutInt(string key, int value)
        {
            values[key] = Tuple.Create("int", value.ToString());
            return this;
        }

        public bool Commit()
        {
            var map = new XElement("map", values.Select(kv => kv.Value.Item1 == "string"
                ? new XElement("string", new XAttribute("name", kv.Key), kv.Value.Item2)
                : new XElement(kv.Value.Item1, new XAttribute("name", kv.Key), new XAttribute("value", kv.Value.Item2))));
            new XDocument(map).Save(file);
            return true;
        }
    }

    public class Intent
    {
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string ExtraStream = "android.intent.extra.STREAM";
        public const string ExtraText = "android.intent.extra.TEXT";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraIntent = "android.intent.extra.INTENT";
        public const string ExtraTitle = "android.intent.extra.TITLE";

        public string Action { get; }
        public string Type { get; private set; }
        public ActivityFlags Flags { get; private set; }
        public Dictionary<string, object> Extras { get; } = new Dictionary<string, object>();

        public Intent(string action)
        {
            Action = action;
        }

        public Intent SetType(string type)
        {
            Type = type;
            return this;
        }

        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent PutExtra(string name, string value)
        {
            Extras[name] = value;
            return this;
        }

        public Intent PutExtra(string name, int value)
        {
            Extras[name] = value;
            return this;
        }

        public Intent PutExtra(string name, Net.Uri value)
        {
            Extras[name] = value;
            return this;
        }

        public Intent PutExtra(string name, Intent value)
        {
            Extras[name] = value;
            return this;
        }

        public string GetStringExtra(string name)
        {
            object v;
            return Extras.TryGetValue(name, out v) ? v as string : null;
        }

        public static Intent CreateChooser(Intent target, string title)
        {
            return new Intent(ActionChooser).PutExtra(ExtraIntent, target).PutExtra(ExtraTitle, title);
        }
    }

    public class IntentFilter
    {
        public string Action { get; }

        public IntentFilter(string action)
        {
            Action = action;
        }
    }

    public abstract class BroadcastReceiver
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    public class ContentResolver
    {
        /// <summary>Asks the device's content provider for the URI; null where none answers for this app.</summary>
        public Database.ICursor Query(Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            // Projection, selection, selection arguments and sort order are ignored in this stub
            // and never reach the provider, unlike Android, which passes them to the content
            // provider.
            string key = uri.ToString();
            var provider = AndroidHost.ContentProviders.FirstOrDefault(p => key.StartsWith(p.Key, StringComparison.Ordinal));
            return provider.Value == null ? null : provider.Value(uri);
        }
    }
}

namespace Android.Content.Res
{
    public class Resources
    {
        /// <summary>A string resource of the app, from its Resources/values/strings.xml.</summary>
        public string GetString(int id)
        {
            string name = AndroidHost.ResourceName("String", id);
            string file = System.IO.Path.Combine(AndroidHost.AppFolder, "Resources", "values", "strings.xml");
            var element = name == null || !System.IO.File.Exists(file) ? null
                : XDocument.Load(file).Root.Elements("string").FirstOrDefault(e => (string)e.Attribute("name") == name);
            if (element == null)
            {
                // This stub throws InvalidOperationException and reads only the default values
                // folder, unlike Android, which throws Resources.NotFoundException and picks the
                // resource for the device's locale.
                throw new InvalidOperationException("String resource ID #0x" + id.ToString("x") + " not found");
            }
            return element.Value;
        }
    }
}

namespace Android.Net
{
    public class Uri
    {
        readonly string text;

        /// <summary>The file behind a content URI made by a FileProvider.</summary>
        public string FilePath { get; }

        Uri(string text, string filePath)
        {
            this.text = text;
            FilePath = filePath;
        }

        public static Uri Parse(string uriString)
        {
            return new Uri(uriString, uriString.StartsWith("file://", StringComparison.Ordinal) ? uriString.Substring(7) : null);
        }

        internal static Uri ForFile(string text, string filePath)
        {
            return new Uri(text, filePath);
        }

        public override string ToString()
        {
            return text;
        }
    }
}

namespace Android.Database
{
    public interface ICursor : IDisposable
    {
        int Count { get; }
        int ColumnCount { get; }
        bool MoveToNext();
        string GetColumnName(int columnIndex);
        int GetColumnIndex(string columnName);
        string GetString(int columnIndex);
        void Close();
    }

    /// <summary>A cursor over rows held in memory, as a content provider answers.</summary>
    public class MatrixCursor : ICursor
    {
        readonly string[] columns;
        readonly List<string[]> rows = new List<string[]>();
        int position = -1;

        public MatrixCursor(string[] columnNames)
        {
            columns = columnNames;
        }

        public void AddRow(string[] values)
        {
            rows.Add(values);
        }

        public int Count
        {
            get { return rows.Count; }
        }

        public int ColumnCount
        {
            get { return columns.Length; }
        }

        public bool MoveToNext()
        {
            return ++position < rows.Count;
        }

        public string GetColumnName(int columnIndex)
        {
            return columns[columnIndex];
        }

        public int GetColumnIndex(string columnName)
        {
            return Array.IndexOf(columns, columnName);
        }

        public string GetString(int columnIndex)
        {
            return rows[position][columnIndex];
        }

        public void Close()
        {
        }

        public void Dispose()
        {
        }
    }
}
