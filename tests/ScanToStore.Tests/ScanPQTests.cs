/*
 * Exercises the Scan PRODUCT + QTY page. A scanned or typed product moves to a quantity prompt,
 * and Enter on the quantity stores one record and goes back to the product prompt. Commas typed
 * into the quantity are dropped and an empty quantity beeps. A write lock held on the database
 * makes the page show a storing error. Share writes serial, product, quantity and time lines.
 */
using System.IO;
using System.Text.RegularExpressions;
using Android.App;
using Xunit;

namespace ScanToStore.Tests
{
    public class ScanPQTests
    {
        /// <summary>
        /// Opens a fresh app past the licence on the product + quantity page; each test disposes
        /// the phone it gets.
        /// </summary>
        static Phone OnScanPQ()
        {
            var phone = new Phone();
            phone.BehindLicence();
            phone.Do("tap Scan PRODUCT + QTY  (00000)");
            return phone;
        }

        [Fact]
        public void ProductThenQuantityStoresOneRecordAndReturnsToTheProductPrompt()
        {
            using (var phone = OnScanPQ())
            {
                Assert.Contains("SCAN PRODUCT", phone.Screen);
                // The scanned product moves the page to the quantity prompt, with the product
                // shown there.
                string quantity = phone.Do("scan 111");
                Assert.Contains("ENTER QUANTITY", quantity);
                Assert.Contains("111", quantity);

                phone.Do("type tbData2 5");
                string list = phone.Do("enter tbData2");
                Assert.Contains("SCAN PRODUCT", list);
                Assert.Contains("1 record", list);
                // The list row shows the product, then its quantity.
                Assert.Contains("1. [ ] 111 | Qty: 5 | ", list);

                Assert.Contains("<Scan PRODUCT + QTY  (00001)>", phone.Do("back"));
            }
        }

        [Fact]
        public void CommaTypedIntoTheQuantityIsDropped()
        {
            using (var phone = OnScanPQ())
            {
                phone.Do("type tbData1 222");
                phone.Do("enter tbData1");
                // 1,5 becomes 15: the comma is removed as it is typed.
                Assert.Contains("[tbData2] 15", phone.Do("type tbData2 1,5"));
                // 249 ones plus ,5 make 251 characters, so the whole text is refused and the field
                // keeps 15, even though it would be 250 without the comma.
                Assert.Contains("[tbData2] 15\n", phone.Do("type tbData2 " + new string('1', 249) + ",5"));
                Assert.Contains("1. [ ] 222 | Qty: 15 | ", phone.Do("enter tbData2"));
            }
        }

        [Fact]
        public void EmptyQuantityBeepsAndStoresNothing()
        {
            using (var phone = OnScanPQ())
            {
                phone.Do("scan 111");
                // Enter with an empty quantity plays the error sound and stays on the quantity
                // prompt.
                string refused = phone.Do("enter tbData2");
                Assert.Contains("sound: error_bleep_04_master", refused);
                Assert.Contains("ENTER QUANTITY", refused);

                // Back from the quantity prompt returns to the product prompt, not out of the
                // page, with nothing stored.
                Assert.Contains("0 records", phone.Do("back"));
                Assert.Contains("<Scan PRODUCT + QTY  (00000)>", phone.Do("back"));
            }
        }

        [Fact]
        public void ARecordThatCannotBeStoredShowsTheErrorOverThePage()
        {
            using (var phone = OnScanPQ())
            using (var other = new SQLite.SQLiteConnection(Path.Combine(Phone.DataFolder, "StS.db3")))
            {
                // BEGIN IMMEDIATE takes the SQLite write lock, so the app cannot insert the
                // record.
                other.Execute("BEGIN IMMEDIATE");
                phone.Do("scan 111");
                phone.Do("type tbData2 5");
                Assert.Contains("CANNOT STORE TRANSACTION!", phone.Do("enter tbData2"));
                // The rollback frees the lock before Continue; the failed record is still not in
                // the list.
                other.Execute("ROLLBACK");

                string page = phone.Do("tap Continue");
                Assert.Contains("SCAN PRODUCT", page);
                Assert.Contains("0 records", page);
            }
        }

        [Fact]
        public void ShareWritesSerialProductQuantityAndTimeLines()
        {
            using (var phone = OnScanPQ())
            {
                phone.Do("scan 111");
                phone.Do("type tbData2 5");
                phone.Do("enter tbData2");
                phone.Do("scan 222");
                phone.Do("type tbData2 12");
                phone.Do("enter tbData2");

                Assert.Matches(@"share: ScanToStore \| ScanPQ \d{8} \d{6}\.txt", phone.Do("menu Share"));
                string file = Assert.Single(Directory.GetFiles(Path.Combine(Phone.DataFolder, "external", "files")));
                string[] lines = File.ReadAllText(file).Split(new[] { "\r\n" }, System.StringSplitOptions.None);
                string serial = new DeviceProfile().Serial;
                Assert.Equal(2, lines.Length);
                // The lines are matched in any order, and each holds the serial, product, quantity
                // and time.
                Assert.Contains(lines, l => Regex.IsMatch(l, "^" + serial + @",111,5,\d{2}-\d{2}-\d{4} \d{2}:\d{2}:\d{2}$"));
                Assert.Contains(lines, l => Regex.IsMatch(l, "^" + serial + @",222,12,\d{2}-\d{2}-\d{4} \d{2}:\d{2}:\d{2}$"));
            }
        }
    }
}
