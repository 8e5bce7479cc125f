/*
 * Runs the Scan + Duplicate page against a printer named by the LINKOS_PRINTERS environment
 * variable, which each test sets in its constructor and clears in Dispose. A helper takes a fresh
 * app past the licence, picks the printer in password-protected Settings, opens the page and waits
 * until it connects. Tests then scan codes and check the record list, the label file the printer
 * leaves in the data folder, a paper-out or unreachable printer, new label offsets and the shared
 * file.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using Android.App;
using Xunit;

namespace ScanToStore.Tests
{
    public class ScanDuplicateTests : IDisposable
    {
        /// <summary>
        /// Printer list in MAC=name form; tests append |PAPER_OUT or |OFF to the same value to
        /// change the printer's state while the page is open.
        /// </summary>
        const string Printer = "AC:3F:A4:01:02:03=Shop ZQ520";
        /// <summary>
        /// The label file is named after the MAC address with its colons dropped and kept under the
        /// printers folder of the data folder.
        /// </summary>
        static readonly string Labels = Path.Combine(Phone.DataFolder, "printers", "AC3FA4010203.zpl");

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with the printer list
        /// set, and Dispose clears it afterwards.
        /// </summary>
        public ScanDuplicateTests()
        {
            Environment.SetEnvironmentVariable("LINKOS_PRINTERS", Printer);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("LINKOS_PRINTERS", null);
        }

        /// <summary>Behind the licence, the printer chosen in Settings as a user chooses it, then Scan + Duplicate connected.</summary>
        static Phone OnScanDuplicate()
        {
            var phone = new Phone();
            phone.BehindLicence();
            phone.Do("menu Settings");
            // Settings opens only after the password 1234 is entered.
            phone.Do("type tbPassword 1234");
            phone.Do("enter tbPassword");
            phone.Do("tap Select Printer");
            // The wait lets the printer search finish before the first printer found is selected.
            phone.Do("wait 1");
            phone.Do("select 1");
            phone.Do("tap Save");
            phone.Do("tap Scan + Duplicate  (00000)");
            // The page connects to the saved printer on its own; two seconds let it reach Ready
            // before the tests look at the screen. The (00000) in the button is the record count.
            phone.Do("wait 2");
            return phone;
        }

        [Fact]
        public void ScanPrintsItsLabelAtTheOffsetsAndStoresTheRecord()
        {
            using (var phone = OnScanDuplicate())
            {
                // MAC, name and status on separate lines mark a connected printer.
                Assert.Contains("AC:3F:A4:01:02:03\nShop ZQ520\nReady", phone.Screen);

                string list = phone.Do("scan 111");
                Assert.Contains("Shop ZQ520\nPrinting...", list);
                Assert.Contains("1 record", list);
                Assert.Contains("1. [ ] 111 | ", list);
                string label = File.ReadAllText(Labels);
                // With no offsets saved the label's ZPL field origin is x 120, y 0.
                Assert.Contains("^FO120,0", label);
                Assert.Contains("^FD111^FS", label);

                // After printing, the status goes back to Ready once the wait has passed, with a
                // beep.
                string ready = phone.Do("wait 2");
                Assert.Contains("sound: beep_2600_03_070", ready);
                Assert.Contains("Shop ZQ520\nReady", ready);

                // Back shows the menu button with the record count now 00001.
                Assert.Contains("<Scan + Duplicate  (00001)>", phone.Do("back"));
            }
        }

        [Fact]
        public void PrinterThatRunsOutOfPaperShowsWhyAndStoresNothing()
        {
            using (var phone = OnScanDuplicate())
            {
                // The flag is set while the page is open, and the page shows it during the
                // following wait.
                Environment.SetEnvironmentVariable("LINKOS_PRINTERS", Printer + "|PAPER_OUT");
                string error = phone.Do("wait 2");
                Assert.Contains("Not ready: Paper out", error);
                // While the printer is not ready the entry field is disabled, so the scan below
                // stores no record and writes no label.
                Assert.Contains("[tbData1]  (disabled)", error);

                Assert.Contains("0 records", phone.Do("scan 111"));
                Assert.False(File.Exists(Labels));

                // Restoring the plain value brings the printer back to Ready.
                Environment.SetEnvironmentVariable("LINKOS_PRINTERS", Printer);
                Assert.Contains("Shop ZQ520\nReady", phone.Do("wait 2"));
            }
        }

        [Fact]
        public void PrinterGoingOutOfReachIsAnErrorAndStoresNothing()
        {
            using (var phone = OnScanDuplicate())
            {
                Environment.SetEnvironmentVariable("LINKOS_PRINTERS", Printer + "|OFF");
                string error = phone.Do("wait 3");
                Assert.Contains("Cannot connect to AC:3F:A4:01:02:03", error);
                Assert.Contains("[tbData1]  (disabled)", error);

                Assert.Contains("0 records", phone.Do("scan 222"));
                Assert.False(File.Exists(Labels));
            }
        }

        [Fact]
        public void NewOffsetsAreStoredAndUsedByTheNextScannedLabel()
        {
            using (var phone = OnScanDuplicate())
            {
                string offsets = phone.Do("menu Label Offsets");
                Assert.Contains("slider xPos: 120", offsets);
                Assert.Contains("slider yPos: 0", offsets);
                phone.Do("slide xPos 50");
                phone.Do("slide yPos 30");
                Assert.Contains("SCAN BARCODE", phone.Do("tap Ok"));

                // Offsets are saved as int entries in the app's shared preferences file.
                string config = File.ReadAllText(Path.Combine(Phone.DataFolder, "shared_prefs", "STSConfig.xml"));
                Assert.Contains("<int name=\"DuplicatorPrinter_X\" value=\"50\" />", config);
                Assert.Contains("<int name=\"DuplicatorPrinter_Y\" value=\"30\" />", config);

                phone.Do("wait 2");
                Assert.Contains("1 record", phone.Do("scan 222"));
                // The label is ZPL with CRLF line ends: a field origin from the new offsets, then
                // the barcode commands and the scanned data.
                Assert.Contains("^FO50,30^BY2\r\n^BCN,100,Y,N,N\r\n^FH^FD222^FS", File.ReadAllText(Labels));
            }
        }

        [Fact]
        public void ShareWritesTheScanDuplicateRecords()
        {
            using (var phone = OnScanDuplicate())
            {
                phone.Do("scan 111");
                phone.Do("menu Share");
                string file = Assert.Single(Directory.GetFiles(Path.Combine(Phone.DataFolder, "external", "files")));
                // The whole file is one line: the device serial, the code and a time stamp of
                // two-two-four digit date and hh:mm:ss time.
                Assert.Matches("^" + new DeviceProfile().Serial + @",111,\d{2}-\d{2}-\d{4} \d{2}:\d{2}:\d{2}$", File.ReadAllText(file));
            }
        }
    }
}
