using System;
using System.IO;
using Xunit;

namespace ScanToStore.Tests
{
    public class Explore
    {
        [Fact]
        public void Run()
        {
            string script = Environment.GetEnvironmentVariable("EXPLORE");
            if (script == null) return;
            using (var phone = new Phone(Environment.GetEnvironmentVariable("EXPLORE_DEVICE")))
            using (var log = new StreamWriter("/tmp/explore.txt"))
            {
                log.WriteLine(phone.Screen);
                foreach (var line in File.ReadAllLines(script))
                {
                    log.WriteLine("> " + line);
                    if (line == "BEHIND") log.WriteLine(phone.BehindLicence());
                    else if (line == "RESTART") { phone.Restart(); log.WriteLine(phone.Screen); }
                    else log.WriteLine(phone.Do(line));
                }
            }
        }
    }
}
