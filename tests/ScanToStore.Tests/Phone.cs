using System;
using System.IO;
using System.Linq;
using Android.App;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ScanToStore.Tests
{
    /// <summary>
    /// The app on the stand-in device, started through MainActivity by the host as a user starts it.
    /// Each start is a process of its own (an AppDomain), so the app's statics begin anew; the data
    /// folder is emptied when a phone is made and kept across restarts.
    /// </summary>
    public sealed class Phone : IDisposable
    {
        AppDomain domain;
        Session session;
        readonly string device;

        public string Screen { get; private set; }

        /// <summary>The stand-in usage service that every start of the app posts to.</summary>
        public static readonly global::QuaviDor.UsageService.UsageServer UsageService = StartUsageService();

        static global::QuaviDor.UsageService.UsageServer StartUsageService()
        {
            var server = new global::QuaviDor.UsageService.UsageServer();
            // The process id in the log name keeps separate test runs from writing to one log
            // file.
            server.Start(0, Path.Combine(Path.GetTempPath(), "scantostore-tests-usage-" + System.Diagnostics.Process.GetCurrentProcess().Id + ".log"));
            Environment.SetEnvironmentVariable("QUAVIDOR_USAGE_URL", server.Url);
            return server;
        }

        public Phone(string device = null)
        {
            this.device = device;
            string data = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            // The documents folder must name scantostore-tests before anything in it is deleted.
            Assert.Contains("scantostore-tests", data);
            // GetDirectories throws on a missing folder, so the folder is created first.
            Directory.CreateDirectory(data);
            foreach (var dir in Directory.GetDirectories(data))
            {
                Directory.Delete(dir, true);
            }
            foreach (var file in Directory.GetFiles(data))
            {
                File.Delete(file);
            }
            Start();
        }

        public static string DataFolder
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments); }
        }

        /// <summary>What the app has written to its log files.</summary>
        public static string AppLog()
        {
            string dir = Path.Combine(DataFolder, "LOGS");
            return Directory.Exists(dir) ? string.Concat(Directory.GetFiles(dir, "LOG*.txt").Select(File.ReadAllText)) : "";
        }

        void Start()
        {
            // Passing the current setup information gives the new domain the same base directory,
            // so it loads the same assemblies.
            domain = AppDomain.CreateDomain("device", null, AppDomain.CurrentDomain.SetupInformation);
            // Session runs inside the new domain. Every AndroidHost and Application static it
            // touches belongs to that domain, and only strings cross back.
            session = (Session)domain.CreateInstanceAndUnwrap(typeof(Session).Assembly.FullName, typeof(Session).FullName);
            Screen = session.Start(device);
        }

        /// <summary>Runs a command as the console does; returns the screen and the lines shown meanwhile.</summary>
        public string Do(string command)
        {
            Screen = session.Execute(command);
            return Screen;
        }

        /// <summary>Goes behind the licence as the licence page does on success: MainMenu put under the root.</summary>
        public string BehindLicence()
        {
            // The licence alert has to be answered first: while an alert is open, every touch but
            // "answer" is refused.
            Do("answer Ok");
            Screen = session.BehindLicence();
            return Screen;
        }

        /// <summary>Ends the app's process and starts the app again on the same data.</summary>
        public void Restart()
        {
            AppDomain.Unload(domain);
            Start();
        }

        public void Dispose()
        {
            AppDomain.Unload(domain);
        }

        class Session : MarshalByRefObject
        {
            /// <summary>
            /// A null lease keeps the proxy alive between commands. Otherwise remoting drops it
            /// after the default lease time in a slow test.
            /// </summary>
            public override object InitializeLifetimeService()
            {
                return null;
            }

            public string Start(string device)
            {
                if (device != null)
                {
                    // With no setting the host keeps its default device profile.
                    AndroidHost.Device = DeviceProfile.FromSetting(device);
                }
                return AndroidHost.Start(typeof(App).Assembly);
            }

            public string Execute(string command)
            {
                return AndroidHost.Execute(command);
            }

            public string BehindLicence()
            {
                var navigation = Xamarin.Forms.Application.Current.MainPage.Navigation;
                // MainMenu goes under the current root, so PopToRoot leaves it as the only page.
                // "back" from later pages then returns to MainMenu.
                navigation.InsertPageBefore(new MainMenu(), navigation.NavigationStack[0]);
                navigation.PopToRootAsync(false);
                return AndroidHost.Execute("");
            }
        }
    }
}
