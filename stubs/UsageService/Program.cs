// Stands in for the QuaviDor usage service: command line host for UsageServer.
// Usage: mono UsageService.exe [--port N] [--log FILE]   (port 0 takes a free one; log defaults to ./usage.log)
using System;
using System.Threading;

namespace QuaviDor.UsageService
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 8731;
            string log = "usage.log";
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length && int.TryParse(args[i + 1], out port))
                    i++;
                else if (args[i] == "--log" && i + 1 < args.Length)
                    log = args[++i];
                else
                {
                    Console.Error.WriteLine("Usage: mono UsageService.exe [--port N] [--log FILE]");
                    return 2;
                }
            }

            ManualResetEvent quit = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; quit.Set(); };
            using (UsageServer server = new UsageServer())
            {
                server.Start(port, log);
                Console.WriteLine("QuaviDor usage stand-in listening on " + server.Url);
                Console.WriteLine("Recording to " + server.LogFile + " (set QUAVIDOR_USAGE_URL=" + server.Url + " for the app)");
                quit.WaitOne();
            }
            return 0;
        }
    }
}
