// Stand-in for Android itself, the host of the app: it installs the app (its assembly, manifest and
// resources), creates the MainLauncher activity and calls OnCreate, runs the main loop (the main thread,
// its message queue and a SynchronizationContext on it), passes the device keys (back, the hardware scan
// trigger) and the screen's touch commands to the app, and shows what a device would show
// (sounds, toasts, the share sheet, opened URIs) as lines on the console.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;

namespace Android.App
{
    /// <summary>
    /// The stand-in device: maker, model, serial, Android release and security patch.
    /// The defaults describe a Zebra TC20; the setting ANDROID_DEVICE changes them, e.g.
    /// "manufacturer=Samsung;model=SM-G390F;serial=R58M12345;release=10;patch=2020-03-01".
    /// </summary>
    public class DeviceProfile
    {
        public string Manufacturer = "Zebra Technologies";
        public string Model = "TC20";
        public string Serial = "19106522503045";
        public string Release = "8.1.0";
        public string SecurityPatch = "2019-09-01";

        public static DeviceProfile FromSetting(string setting)
        {
            var profile = new DeviceProfile();
            foreach (var pair in (setting ?? "").Split(';'))
            {
                int eq = pair.IndexOf('=');
                if (eq < 0)
                {
                    continue;
                }
                string value = pair.Substring(eq + 1).Trim();
                switch (pair.Substring(0, eq).Trim().ToLowerInvariant())
                {
                    case "manufacturer": profile.Manufacturer = value; break;
                    case "model": profile.Model = value; break;
                    case "serial": profile.Serial = value; break;
                    case "release": profile.Release = value; break;
                    case "patch": profile.SecurityPatch = value; break;
                }
            }
            return profile;
        }
    }

    public static class AndroidHost
    {
        class Message
        {
            public DateTime Due;
            public Action Action;
            public bool Timer;
            public long Order;
        }

        static readonly object gate = new object();
        static readonly List<Message> queue = new List<Message>();
        static readonly StringBuilder output = new StringBuilder();
        static long order;
        static Thread mainThread;
        static DateTime lastActivity;

        /// <summary>The device the app runs on.</summary>
        public static DeviceProfile Device = DeviceProfile.FromSetting(Environment.GetEnvironmentVariable("ANDROID_DEVICE"));

        public static Assembly AppAssembly { get; private set; }
        public static string AppFolder { get; private set; }
        public static string PackageName { get; private set; }
        public static Activity CurrentActivity { get; internal set; }
        public static bool ProcessKilled { get; private set; }

        /// <summary>The screen's renderer: handles a touch command (verb, argument), and draws the screen.</summary>
        public static Func<string, string, bool> Touch;
        public static Func<string> Render;

        /// <summary>The hardware scan trigger, with the data that the imager reads.</summary>
        public static event Action<string> HardwareScan;

        /// <summary>Content providers on the device by URI prefix (the OEM info provider is added by EMDK).</summary>
        public static readonly Dictionary<string, Func<Net.Uri, Database.ICursor>> ContentProviders = new Dictionary<string, Func<Net.Uri, Database.ICursor>>();

        /// <summary>Permissions the user has granted to the app.</summary>
        public static readonly HashSet<string> GrantedPermissions = new HashSet<string>();

        /// <summary>The app's data folder on the device: MyDocuments (the HOME of the process).</summary>
        public static string DataDir
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments); }
        }

        public static bool IsMainThread
        {
            get { return Thread.CurrentThread == mainThread; }
        }

        public static void Print(string line)
        {
            lock (gate)
            {
                output.AppendLine(line);
            }
        }

        public static void Post(Action action)
        {
            PostDelayed(action, 0);
        }

        public static void PostDelayed(Action action, int delayMs, bool timer = false)
        {
            lock (gate)
            {
                queue.Add(new Message { Due = DateTime.UtcNow.AddMilliseconds(delayMs), Action = action, Timer = timer, Order = order++ });
            }
        }

        /// <summary>Installs the app and starts it: its MainLauncher activity is created and OnCreate called.</summary>
        public static string Start(Assembly app)
        {
            lock (gate)
            {
                queue.Clear();
                output.Clear();
            }
            mainThread = Thread.CurrentThread;
            SynchronizationContext.SetSynchronizationContext(new MainLoopContext());
            ProcessKilled = false;
            Touch = null;
            Render = null;
            HardwareScan = null;
            ContentProviders.Clear();
            Receivers.Clear();
            CurrentActivity = null;
            AppAssembly = app;
            AppFolder = Path.GetDirectoryName(app.Location);
            PackageName = ReadPackageName();
            Application.Context = new Application();

            Type launcher = app.GetTypes().FirstOrDefault(t => t.GetCustomAttributes<ActivityAttribute>().Any(a => a.MainLauncher));
            if (launcher == null)
            {
                throw new InvalidOperationException("The app has no MainLauncher activity");
            }
            var activity = (Activity)Activator.CreateInstance(launcher);
            CurrentActivity = activity;
            Print("start: " + launcher.FullName + " on " + Device.Manufacturer + " " + Device.Model);
            activity.PerformCreate(null);
            Settle();
            return TakeScreen();
        }

        /// <summary>Runs one command: a device key, a wait, or a touch on the screen. Returns what the device shows.</summary>
        public static string Execute(string command)
        {
            if (ProcessKilled || CurrentActivity == null)
            {
                return "(the app is not running)";
            }
            SynchronizationContext.SetSynchronizationContext(new MainLoopContext());
            mainThread = Thread.CurrentThread;
            command = (command ?? "").Trim();
            int space = command.IndexOf(' ');
            string verb = space < 0 ? command : command.Substring(0, space);
            string argument = space < 0 ? "" : command.Substring(space + 1).Trim();
            try
            {
                switch (verb)
                {
                    case "":
                        break;
                    case "back":
                        CurrentActivity?.OnBackPressed();
                        break;
                    case "scan":
                        if (HardwareScan == null)
                        {
                            Print("scan: no scanner is listening");
                        }
                        else
                        {
                            HardwareScan(argument);
                        }
                        break;
                    case "wait":
                        double seconds;
                        double.TryParse(argument, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out seconds);
                        Pump(TimeSpan.FromSeconds(seconds));
                        break;
                    default:
                        if (Touch == null || !Touch(verb, argument))
                        {
                            Print("unknown command: " + command);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                Print("error: " + ex.Message);
            }
            Settle();
            return TakeScreen();
        }

        /// <summary>Reads commands a line at a time and writes the screen after each one, until quit or the app ends.</summary>
        public static void Run(TextReader input, TextWriter writer)
        {
            string line;
            while (!ProcessKilled && CurrentActivity != null && (line = input.ReadLine()) != null)
            {
                if (line.Trim() == "quit")
                {
                    break;
                }
                writer.WriteLine("> " + line.Trim());
                writer.WriteLine(Execute(line));
                writer.Flush();
            }
        }

        /// <summary>Ends the app's process: the host stops running it.</summary>
        public static void KillProcess()
        {
            Print("process killed");
            ProcessKilled = true;
            lock (gate)
            {
                queue.Clear();
            }
        }

        internal static void ActivityFinished(Activity activity)
        {
            Print("activity finished: " + activity.GetType().Name);
            if (CurrentActivity == activity)
            {
                CurrentActivity = null;
            }
        }

        /// <summary>Runs the main loop for the given time.</summary>
        public static void Pump(TimeSpan time)
        {
            DateTime end = DateTime.UtcNow + time;
            while (DateTime.UtcNow < end && !ProcessKilled)
            {
                if (!RunDue())
                {
                    Thread.Sleep(5);
                }
            }
            Settle();
        }

        // Runs the main loop until the app is quiet: no message but timer ticks for a while.
        static void Settle()
        {
            DateTime deadline = DateTime.UtcNow.AddSeconds(8);
            lastActivity = DateTime.UtcNow;
            while (!ProcessKilled && DateTime.UtcNow < deadline)
            {
                if (RunDue())
                {
                    continue;
                }
                bool pending;
                lock (gate)
                {
                    pending = queue.Any(m => !m.Timer && m.Due <= DateTime.UtcNow.AddMilliseconds(300));
                }
                if (!pending && (DateTime.UtcNow - lastActivity).TotalMilliseconds > 150)
                {
                    break;
                }
                Thread.Sleep(5);
            }
        }

        // Runs the messages that are due; true when one ran.
        static bool RunDue()
        {
            Message next;
            lock (gate)
            {
                DateTime now = DateTime.UtcNow;
                next = queue.Where(m => m.Due <= now).OrderBy(m => m.Due).ThenBy(m => m.Order).FirstOrDefault();
                if (next == null)
                {
                    return false;
                }
                queue.Remove(next);
            }
            if (!next.Timer)
            {
                lastActivity = DateTime.UtcNow;
            }
            try
            {
                next.Action();
            }
            catch (Exception ex)
            {
                Print("error: " + ex.Message);
            }
            return true;
        }

        static string TakeScreen()
        {
            var sb = new StringBuilder();
            lock (gate)
            {
                sb.Append(output);
                output.Clear();
            }
            if (ProcessKilled)
            {
                sb.AppendLine("(the app is not running)");
            }
            else if (CurrentActivity == null)
            {
                sb.AppendLine("(no activity)");
            }
            else if (Render != null)
            {
                sb.Append(Render());
            }
            return sb.ToString().TrimEnd() + Environment.NewLine;
        }

        static string ReadPackageName()
        {
            string manifest = Path.Combine(AppFolder, "AndroidManifest.xml");
            if (File.Exists(manifest))
            {
                var doc = System.Xml.Linq.XDocument.Load(manifest);
                string package = (string)doc.Root.Attribute("package");
                if (!string.IsNullOrEmpty(package))
                {
                    return package;
                }
            }
            return AppAssembly.GetName().Name;
        }

        /// <summary>The name of an app resource id, from the app's Resource class (Resource.Raw, Resource.String, ...).</summary>
        internal static string ResourceName(string kind, int id)
        {
            Type resource = AppAssembly.GetTypes().FirstOrDefault(t => t.Name == "Resource" && t.GetNestedType(kind) != null);
            FieldInfo field = resource?.GetNestedType(kind).GetFields().FirstOrDefault(f => f.IsLiteral || f.IsStatic ? Convert.ToInt32(f.GetValue(null)) == id : false);
            return field?.Name;
        }

        internal static readonly List<Tuple<Content.BroadcastReceiver, Content.IntentFilter>> Receivers = new List<Tuple<Content.BroadcastReceiver, Content.IntentFilter>>();

        /// <summary>Shows an activity that the app starts: the share sheet (a chooser) with its file.</summary>
        internal static void ShowActivity(Content.Intent intent)
        {
            var target = intent.Action == Content.Intent.ActionChooser ? (Content.Intent)intent.Extras[Content.Intent.ExtraIntent] : intent;
            object stream;
            target.Extras.TryGetValue(Content.Intent.ExtraStream, out stream);
            var uri = stream as Net.Uri;
            Print("share: " + intent.GetStringExtra(Content.Intent.ExtraTitle) + " | " + target.GetStringExtra(Content.Intent.ExtraSubject)
                + " | " + target.Type + " | " + (uri == null ? "" : uri + (uri.FilePath == null ? "" : " = " + uri.FilePath)));
        }

        internal static void Broadcast(Content.Intent intent)
        {
            foreach (var receiver in Receivers.Where(r => r.Item2.Action == intent.Action).ToList())
            {
                receiver.Item1.OnReceive(Application.Context, intent);
            }
        }

        class MainLoopContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state)
            {
                AndroidHost.Post(() => d(state));
            }

            public override void Send(SendOrPostCallback d, object state)
            {
                if (IsMainThread)
                {
                    d(state);
                    return;
                }
                var done = new ManualResetEventSlim();
                AndroidHost.Post(() => { d(state); done.Set(); });
                done.Wait();
            }

            public override SynchronizationContext CreateCopy()
            {
                return this;
            }
        }
    }
}
