/*
 * Drives the licence page of a fresh app. A release code that does not match is refused, and a new
 * licence prompt with a new numeric code follows. A device set up as another model gets a licence
 * error, and its Ok kills the process.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace ScanToStore.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void WrongReleaseCodeIsRefusedWithANewKeyCode()
        {
            using (var phone = new Phone())
            {
                Assert.Contains("No Licene Found!", phone.Screen);
                // The key code is the run of digits after CODE: on the screen that Ok brings up.
                string code = Regex.Match(phone.Do("answer Ok"), @"CODE: (\d+)").Groups[1].Value;
                Assert.NotEmpty(code);

                phone.Do("type EntryReleaseCode 1");
                Assert.Contains("Invalid Release Code", phone.Do("enter EntryReleaseCode"));
                string next = phone.Do("answer Ok");
                Assert.Contains("SOFTWARE LICENCE", next);
                Assert.Matches(@"CODE: \d+", next);
                Assert.DoesNotContain("MainMenu", next);
            }
        }

        [Fact]
        public void DeviceThatIsNotAZebraTC20OrTC56ClosesTheApp()
        {
            using (var phone = new Phone("manufacturer=Zebra Technologies;model=MC3300"))
            {
                Assert.Contains("Licence Error", phone.Screen);
                Assert.Contains("process killed", phone.Do("answer Ok"));
            }
        }
    }
}
