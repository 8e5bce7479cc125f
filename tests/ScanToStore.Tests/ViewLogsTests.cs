/*
 * Exercises the View Logs screen against the LOGS folder under Phone.DataFolder. It checks that
 * the log the app writes on start is listed with its name and size, opened as plain text and
 * shared. It also checks that turning logging off stops all writing, even of a failed usage post,
 * and that Delete removes only the switched files and only after Yes. Each test compares the
 * screen text with the files on disk.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace ScanToStore.Tests
{
    public class ViewLogsTests
    {
        static string LogFolder
        {
            get { return Path.Combine(Phone.DataFolder, "LOGS"); }
        }

        [Fact]
        public void LogWrittenByTheAppIsListedReadAndShared()
        {
            using (var phone = new Phone())
            {
                phone.BehindLicence();
                // Single fails the test unless starting the app created exactly one log file.
                var log = new FileInfo(Directory.GetFiles(LogFolder).Single());

                string list = phone.Do("menu View Logs");
                // Rows are numbered from 1, with [ ] marking a switch that is off, and the size
                // shown must equal the file's length on disk.
                Assert.Contains("1. [ ] " + log.Name + " | " + log.Length + " Bytes", list);

                string content = phone.Do("select 1");
                Assert.Contains("ReadConfig: Default settings created", content);
                // The content must be shown as plain text, without font markup.
                Assert.DoesNotContain("<font", content);

                string share = phone.Do("menu Share");
                Assert.Contains("share: ScanToStore | " + log.Name, share);
                Assert.Contains(log.FullName, share);
            }
        }

        [Fact]
        public void NothingIsWrittenWhileLoggingIsOff()
        {
            using (var phone = new Phone())
            {
                phone.BehindLicence();
                // Logging is switched off and saved before every file is deleted, so any file
                // found later was written while logging was off.
                phone.Do("menu Settings");
                phone.Do("type tbPassword 1234");
                phone.Do("enter tbPassword");
                phone.Do("toggle swLogging");
                phone.Do("tap Save");
                phone.Do("menu View Logs");
                phone.Do("menu Delete All");
                Assert.Contains("0 files", phone.Do("answer Yes"));

                // a usage post that fails is logged at the start of the app
                Environment.SetEnvironmentVariable("QUAVIDOR_USAGE_URL", "http://127.0.0.1:1/Usage.asmx");
                try
                {
                    phone.Restart();
                    phone.BehindLicence();
                    phone.Do("wait 1");
                }
                finally
                {
                    // Restored to the running service's address so that later tests post normally.
                    Environment.SetEnvironmentVariable("QUAVIDOR_USAGE_URL", Phone.UsageService.Url);
                }
                Assert.Contains("0 files", phone.Do("menu View Logs"));
                Assert.Empty(Directory.GetFiles(LogFolder));
            }
        }

        [Fact]
        public void DeleteRemovesOnlyTheSwitchedFilesAndOnlyOnYes()
        {
            using (var phone = new Phone())
            {
                phone.BehindLicence();
                string today = Path.GetFileName(Directory.GetFiles(LogFolder).Single());
                // Adds an older log by hand so the list has two rows, with this one listed second.
                File.WriteAllText(Path.Combine(LogFolder, "LOG 01-01-2026.txt"), "old line\n");

                string list = phone.Do("menu View Logs");
                Assert.Contains("1. [ ] " + today, list);
                Assert.Contains("2. [ ] LOG 01-01-2026.txt", list);

                phone.Do("toggle 2");
                // Delete asks for confirmation first; No must keep both files, on screen and on
                // disk.
                Assert.Contains("ARE YOU SURE ?", phone.Do("menu Delete"));
                Assert.Contains("2 files", phone.Do("answer No"));
                Assert.Equal(2, Directory.GetFiles(LogFolder).Length);

                phone.Do("menu Delete");
                list = phone.Do("answer Yes");
                // Yes deletes only row 2, the switched file, leaving today's log as the single row
                // and the single file on disk.
                Assert.Contains("1 file", list);
                Assert.Contains("1. [ ] " + today, list);
                Assert.DoesNotContain("LOG 01-01-2026.txt", list);
                Assert.Equal(new[] { today }, Directory.GetFiles(LogFolder).Select(Path.GetFileName));
            }
        }
    }
}
