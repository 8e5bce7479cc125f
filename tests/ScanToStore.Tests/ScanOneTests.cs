/*
 * Exercises the Scan ONE page behind the licence. Codes scanned or typed into tbData1 become
 * records, listed newest first and counted on the menu button. Entries that are empty or longer
 * than 250 characters are refused with an error sound. Switched rows are deleted only after Yes,
 * Share writes one serial,code,time line per record under external files, and scans made while the
 * page is closed are dropped.
 */
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace ScanToStore.Tests
{
    public class ScanOneTests
    {
        [Fact]
        public void ScannedAndTypedCodesAreStoredNewestFirstAndCountedOnTheMenu()
        {
            using (var phone = new Phone())
            {
                phone.BehindLicence();
                // Once the app is past the licence, its config file already holds a Password
                // entry.
                Assert.Contains("name=\"Password\"", File.ReadAllText(Path.Combine(Phone.DataFolder, "shared_prefs", "STSConfig.xml")));
                Assert.Contains("Scan ONE (PageScan1)", phone.Do("tap Scan ONE Code  (00000)"));

                phone.Do("scan 111");
                phone.Do("scan 222");
                phone.Do("type tbData1 333");
                string screen = phone.Do("enter tbData1");
                Assert.Contains("3 records", screen);
                // [\s\S]* spans the text between rows; the order shows the newest record first,
                // typed and scanned alike.
                Assert.Matches(@"1\. \[ \] 333 \|[\s\S]*2\. \[ \] 222 \|[\s\S]*3\. \[ \] 111 \|", screen);
                // The entry field is emptied after a record is stored.
                Assert.Contains("[tbData1] \n", screen);

                // The menu button shows the page's record count padded to five digits.
                Assert.Contains("<Scan ONE Code  (00003)>", phone.Do("back"));
            }
        }

        [Fact]
        public void AnEmptyOrOverlongEntryStoresNothing()
        {
            using (var phone = new Phone())
            {
                phone.BehindLicence();
                phone.Do("tap Scan ONE Code  (00000)");

                // Enter on an empty field plays this error sound and stores nothing.
                string screen = phone.Do("enter tbData1");
                Assert.Contains("sound: error_bleep_04_master", screen);
                Assert.Contains("0 records", screen);

                // 251 characters are refused while typing, with a different sound; 250 are still
                // accepted below.
                Assert.Contains("sound: error_bleep_01_master", phone.Do("type tbData1 " + new string('7', 251)));
                Assert.Contains("0 records", phone.Do("enter tbData1"));

                phone.Do("type tbData1 " + new string('7', 250));
                Assert.Contains("1 record\n", phone.Do("enter tbData1"));

                // The field is emptied after the 250-character record, so every one of these
                // enters is empty, and the last one still beeps.
                for (int i = 0; i < 40; i++)
                {
                    screen = phone.Do("enter tbData1");
                }
                Assert.Contains("sound: error_bleep_04_master", screen);
            }
        }

        [Fact]
        public void DeleteRemovesOnlyTheSwitchedRowsAndOnlyOnYes()
        {
            using (var phone = new Phone())
            {
                phone.BehindLicence();
                phone.Do("tap Scan ONE Code  (00000)");
                phone.Do("scan 111");
                phone.Do("scan 222");
                phone.Do("scan 333");

                // Row 2 is 222, since the newest record is listed first.
                phone.Do("toggle 2");
                Assert.Contains("alert: Delete Selected Row | ARE YOU SURE ? [Yes] [No]", phone.Do("menu Delete"));
                // No leaves all three rows in place.
                Assert.Contains("3 records", phone.Do("answer No"));

                phone.Do("menu Delete");
                string screen = phone.Do("answer Yes");
                Assert.Contains("2 records", screen);
                Assert.DoesNotContain("] 222 |", screen);
                Assert.Matches(@"1\. \[ \] 333 \|[\s\S]*2\. \[ \] 111 \|", screen);
                // With no row switched, the Delete button is not shown.
                Assert.DoesNotContain("[Delete]", screen);

                Assert.Matches(@"1\. \[x\] 333 \|[\s\S]*2\. \[x\] 111 \|", phone.Do("menu Select All"));
                Assert.Matches(@"1\. \[ \] 333 \|[\s\S]*2\. \[ \] 111 \|", phone.Do("menu Deselect All"));

                phone.Do("menu Select All");
                phone.Do("menu Delete");
                screen = phone.Do("answer Yes");
                Assert.Contains("0 records", screen);
                // With no records Share is not shown, and the app log holds no ShareButton entry.
                Assert.DoesNotContain("[Share]", screen);
                Assert.DoesNotContain("ShareButton", Phone.AppLog());
            }
        }

        [Fact]
        public void ShareWritesOneLinePerRecordAndHandsTheFileToTheShareSheet()
        {
            using (var phone = new Phone())
            {
                phone.BehindLicence();
                phone.Do("tap Scan ONE Code  (00000)");
                phone.Do("scan 111");
                phone.Do("type tbData1 222");
                phone.Do("enter tbData1");

                // The file name is taken from the share line: Scan1, an 8-digit and a 6-digit
                // group, then .txt.
                string name = Regex.Match(phone.Do("menu Share"), @"share: ScanToStore \| (Scan1 \d{8} \d{6}\.txt) \|").Groups[1].Value;
                Assert.NotEmpty(name);

                // Lines are split on CRLF and sorted, so the checks do not depend on the order in
                // which the app writes them.
                string[] lines = File.ReadAllText(Path.Combine(Phone.DataFolder, "external", "files", name)).Split(new[] { "\r\n" }, System.StringSplitOptions.None);
                System.Array.Sort(lines, System.StringComparer.Ordinal);
                Assert.Equal(2, lines.Length);
                // 19106522503045 is the serial that About shows for a default phone.
                Assert.Matches(@"^19106522503045,111,\d\d-\d\d-\d{4} \d\d:\d\d:\d\d$", lines[0]);
                Assert.Matches(@"^19106522503045,222,\d\d-\d\d-\d{4} \d\d:\d\d:\d\d$", lines[1]);
            }
        }

        [Fact]
        public void TheImagerDeliversAScanOnlyWhileThePageAsksForOne()
        {
            using (var phone = new Phone())
            {
                phone.BehindLicence();
                // A scan on the main menu is dropped, not held back: the page opened next shows 0
                // records.
                Assert.DoesNotContain("beep: scanned", phone.Do("scan 999"));
                Assert.Contains("0 records", phone.Do("tap Scan ONE Code  (00000)"));

                phone.Do("back");
                // The same holds after leaving the page.
                Assert.DoesNotContain("beep: scanned", phone.Do("scan 999"));

                phone.Do("tap Scan ONE Code  (00000)");
                string screen = phone.Do("scan 111");
                Assert.Contains("1 record\n", screen);
                Assert.DoesNotContain("] 999 |", screen);
            }
        }
    }
}
