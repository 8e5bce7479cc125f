/*
 * Exercises the Scan TWO page. A first scan sets a key, and the scans after it are codes stored
 * under that key, listed newest first. Back returns to a key list that shows each key once, with
 * its first scan time and total. Scanning a key again reopens its codes. Delete removes switched
 * codes, or switched keys with all their codes. Share writes only the codes of switched keys. Row
 * finds a key's number in the list.
 */
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace ScanToStore.Tests
{
    public class ScanTwoTests
    {
        [Fact]
        public void CodesAreStoredUnderTheirKeyNewestFirstAndCountedOnTheMenu()
        {
            using (var phone = new Phone())
            {
                phone.BehindLicence();
                Assert.Contains("Scan TWO (PageScan2)", phone.Do("tap Scan TWO Codes  (00000)"));

                // The first scan sets the key; the page then asks for the second barcode and lists
                // that key's codes, none yet.
                string screen = phone.Do("scan K1");
                Assert.Contains("K1\nSCAN BARCODE 2", screen);
                Assert.Contains("0 records", screen);

                phone.Do("scan A");
                phone.Do("type tbData2 B");
                screen = phone.Do("enter tbData2");
                Assert.Contains("2 records", screen);
                // Codes under the key are listed newest first.
                Assert.Matches(@"1\. \[ \] B \|[\s\S]*2\. \[ \] A \|", screen);

                screen = phone.Do("back");
                // Back returns to the key prompt, where the key row shows its time and total.
                Assert.Contains("SCAN BARCODE 1", screen);
                Assert.Matches(@"1\. \[ \] K1 \| .+ \| Total Scans: 2", screen);

                // The menu count is the number of codes, 2, not the number of keys.
                Assert.Contains("<Scan TWO Codes  (00002)>", phone.Do("back"));
            }
        }

        [Fact]
        public void EachKeyIsListedOnceWithItsFirstScanTimeAndTotal()
        {
            using (var phone = new Phone())
            {
                phone.BehindLicence();
                phone.Do("tap Scan TWO Codes  (00000)");
                phone.Do("scan K1");
                // The time shown beside the first code is kept to compare with the key row later.
                string first = Regex.Match(phone.Do("scan A"), @"\] A \| (.+)").Groups[1].Value;
                // The wait puts B in a later second, so a key time taken from B would not match
                // the first time.
                phone.Do("wait 1.1");
                phone.Do("scan B");
                phone.Do("back");
                phone.Do("scan K2");
                phone.Do("scan C");
                phone.Do("back");

                // Scanning K1 again opens its two codes instead of starting a new key.
                Assert.Contains("2 records", phone.Do("scan K1"));
                phone.Do("scan D");
                string screen = phone.Do("back");
                Assert.Contains("2 records", screen);
                // K1 keeps the time of its first code, A, and totals 3 codes across both visits.
                Assert.Contains("K1 | " + first + " | Total Scans: 3", screen);
                Assert.Matches(@"K2 \| .+ \| Total Scans: 1", screen);
            }
        }

        [Fact]
        public void DeleteRemovesTheSwitchedCodesOrTheSwitchedKeysWithAllTheirCodes()
        {
            using (var phone = new Phone())
            {
                phone.BehindLicence();
                phone.Do("tap Scan TWO Codes  (00000)");
                phone.Do("scan K1");
                phone.Do("scan A");
                phone.Do("scan B");
                phone.Do("scan C");

                // Row 2 is B, since C is the newest.
                phone.Do("toggle 2");
                Assert.Contains("alert: Delete Selected Row | ARE YOU SURE ? [Yes] [No]", phone.Do("menu Delete"));
                Assert.Contains("3 records", phone.Do("answer No"));
                phone.Do("menu Delete");
                string screen = phone.Do("answer Yes");
                Assert.Contains("2 records", screen);
                Assert.DoesNotContain("] B |", screen);

                // K1's total drops from 3 to 2.
                Assert.Contains("Total Scans: 2", phone.Do("back"));
                phone.Do("scan K2");
                phone.Do("scan D");
                phone.Do("back");

                // Row looks up K1's number on the key list instead of assuming its place.
                phone.Do("toggle " + Row(phone.Screen, "K1"));
                phone.Do("menu Delete");
                screen = phone.Do("answer Yes");
                Assert.Contains("1 record\n", screen);
                Assert.DoesNotContain("K1", screen);
                Assert.Contains("K2 | ", screen);

                // Only K2's single code remains, so the count reads 00001.
                Assert.Contains("<Scan TWO Codes  (00001)>", phone.Do("back"));
            }
        }

        [Fact]
        public void ShareWritesTheCodesOfTheSwitchedKeysOnly()
        {
            using (var phone = new Phone())
            {
                phone.BehindLicence();
                phone.Do("tap Scan TWO Codes  (00000)");
                phone.Do("scan K1");
                phone.Do("scan A");
                phone.Do("scan B");
                // An accented code checks that the character reads back unchanged from the written
                // file.
                phone.Do("type tbData2 Bé");
                phone.Do("enter tbData2");
                phone.Do("back");
                phone.Do("scan K2");
                phone.Do("scan C");
                phone.Do("back");

                // Only K1 is switched, so K2's code C is left out.
                phone.Do("toggle " + Row(phone.Screen, "K1"));
                string name = Regex.Match(phone.Do("menu Share"), @"share: ScanToStore \| (Scan2 \d{8} \d{6}\.txt) \|").Groups[1].Value;
                Assert.NotEmpty(name);

                string[] lines = File.ReadAllText(Path.Combine(Phone.DataFolder, "external", "files", name)).Split(new[] { "\r\n" }, System.StringSplitOptions.None);
                System.Array.Sort(lines, System.StringComparer.Ordinal);
                // Three lines, one for each code under K1: serial, key, code and time.
                Assert.Equal(3, lines.Length);
                Assert.Matches(@"^19106522503045,K1,A,\d\d-\d\d-\d{4} \d\d:\d\d:\d\d$", lines[0]);
                Assert.Matches(@"^19106522503045,K1,B,\d\d-\d\d-\d{4} \d\d:\d\d:\d\d$", lines[1]);
                Assert.Matches(@"^19106522503045,K1,Bé,\d\d-\d\d-\d{4} \d\d:\d\d:\d\d$", lines[2]);
            }
        }

        /// <summary>
        /// Returns the number of the unswitched row where the key is followed by " |", or an empty
        /// string if no row matches.
        /// </summary>
        static string Row(string screen, string key)
        {
            return Regex.Match(screen, @"(\d+)\. \[ \] " + key + " \\|").Groups[1].Value;
        }
    }
}
