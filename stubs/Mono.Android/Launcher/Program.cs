// Stand-in for the Android launcher: loads the installed app (its assembly path is the argument),
// starts it on the stand-in device and passes it the console's commands, a line each.
using System;
using System.IO;
using System.Reflection;
using Android.App;

namespace AndroidLauncher
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: AndroidLauncher.exe <app assembly>");
                return 2;
            }
            string appPath = Path.GetFullPath(args[0]);
            string appFolder = Path.GetDirectoryName(appPath);
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                string candidate = Path.Combine(appFolder, new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(candidate) ? Assembly.LoadFrom(candidate) : null;
            };
            Console.WriteLine(AndroidHost.Start(Assembly.LoadFrom(appPath)));
            AndroidHost.Run(Console.In, Console.Out);
            return 0;
        }
    }
}
