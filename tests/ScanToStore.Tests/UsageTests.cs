/*
 * Checks that reaching the main menu posts one usage record to the test usage service, whose
 * records are read back as tab-separated lines from its log file. It also checks that a failing
 * post is only written to the app log and never shown to the user. The service address comes from
 * QUAVIDOR_USAGE_URL, which the failure test points at a closed local port and then restores.
 * WaitFor advances the app in 0.2 s steps until a condition holds.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace ScanToStore.Tests
{
    public class UsageTests
    {
        [Fact]
        public void ReachingTheMenuRecordsOneUsageWithThisDevicesDetails()
        {
            // Counting the earlier records lets the test isolate the lines this run adds, since
            // the log file can already hold records from other tests.
            int before = Records().Length;
            using (var phone = new Phone())
            {
                phone.BehindLicence();
                WaitFor(phone, () => Records().Length > before);
                // The extra second gives a duplicate post time to appear before Single is checked,
                // and the app log must show no post error.
                phone.Do("wait 1");
                Assert.DoesNotContain("PostUsageAsync", Phone.AppLog());

                string[] added = Records().Skip(before).ToArray();
                Assert.Single(added);
                // Field 0 is left unchecked; fields 1 to 6 must match the app and the simulated
                // device's details.
                string[] fields = added[0].Split('\t');
                Assert.Equal("ScanToStore", fields[1]);
                Assert.Equal("3.0.0.0", fields[2]);
                Assert.Equal("19106522503045", fields[3]);
                Assert.Equal("Zebra Technologies", fields[4]);
                Assert.Equal("TC20", fields[5]);
                Assert.Equal("Release: 8.1.0 | SecurityPatch: 2019-09-01", fields[6]);
            }
        }

        [Fact]
        public void FailedPostIsLoggedAndNotShown()
        {
            // No user can reach the service's _ERROR (the licence refuses a device without a serial),
            // so the service is made unreachable: a port on 127.0.0.1 that nothing listens on.
            string service = Phone.UsageService.Url;
            // Port 0 lets the operating system pick a free port, and stopping the listener at once
            // leaves that port with nothing listening, so connections to it fail.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Environment.SetEnvironmentVariable("QUAVIDOR_USAGE_URL", "http://127.0.0.1:" + port + "/QuaviDor/Usage.asmx");
            try
            {
                using (var phone = new Phone())
                {
                    // Everything the device showed from the licence step up to the logged failure
                    // is gathered, so no alert or toast can slip past the checks.
                    string shown = phone.BehindLicence() + WaitFor(phone, () => Phone.AppLog().Contains("PostUsageAsync: "));
                    Assert.Contains("PostUsageAsync: ", Phone.AppLog());
                    Assert.DoesNotContain("alert:", shown);
                    Assert.DoesNotContain("toast:", shown);
                    Assert.Contains("(MainMenu)", phone.Screen);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("QUAVIDOR_USAGE_URL", service);
            }
        }

        static string[] Records()
        {
            string log = Phone.UsageService.LogFile;
            // A missing log file counts as zero records, so a run that starts with no log still
            // works.
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }

        // Lets the app run until done() or 10 s; returns what the device showed meanwhile.
        static string WaitFor(Phone phone, Func<bool> done)
        {
            string shown = "";
            // 50 steps of 0.2 s give the 10 s limit; done is checked before each step, so a
            // condition that is already true returns an empty string at once.
            for (int i = 0; i < 50 && !done(); i++)
            {
                shown += phone.Do("wait 0.2");
            }
            return shown;
        }
    }
}
