/*
 * Checks the About page once the licence is passed. It shows the product name, version, device and
 * serial, and a tap on the company line plays a sound and opens the website. A second test starts
 * the device from a setting string of serial and release, and expects that serial on the page.
 */
using Xunit;

namespace ScanToStore.Tests
{
    public class AboutTests
    {
        [Fact]
        public void AboutShowsProductVersionAndDeviceAndATapOpensTheWebsite()
        {
            using (var phone = new Phone())
            {
                phone.BehindLicence();
                string about = phone.Do("menu About");
                Assert.Contains("== About (PageAbout) ==", about);
                // Split into lines so the product name must fill a whole line, not just appear
                // inside the page title.
                Assert.Contains("ScanToStore", about.Split('\n'));
                Assert.Contains("Version : 3.0.0.0", about);
                Assert.Contains("TC20 - Zebra Technologies", about);
                Assert.Contains("S/No : 19106522503045", about);

                string tapped = phone.Do("tap Example Data Capture Limited");
                Assert.Contains("sound: beep_3600_03_130", tapped);
                Assert.Contains("open: https://www.datacapture.example", tapped);

                Assert.Contains("(MainMenu)", phone.Do("back"));
            }
        }

        [Fact]
        public void OnAndroid10TheSerialComesFromZebrasOemInfo()
        {
            // From Android 10 on Build.Serial answers "unknown": the serial can only come through EMDK.
            using (var phone = new Phone("serial=20123522504321;release=10"))
            {
                phone.BehindLicence();
                Assert.Contains("S/No : 20123522504321", phone.Do("menu About"));
            }
        }
    }
}
