/*
 * Drives the app through a Phone to check the password-guarded settings page. It checks that the
 * logging and printer choices survive a restart only when saved, and that a wrong password leads
 * to an error page. It also checks that a saved new password replaces the old one. The printers
 * offered for selection come from the LINKOS_PRINTERS environment variable. Persistence is checked
 * both on screen and in the shared_prefs XML file under Phone.DataFolder, and each test calls
 * BehindLicence before using the menu.
 */
using System;
using System.IO;
using Xunit;

namespace ScanToStore.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Two MAC=name entries separated by a semicolon; the second is the one picked by "select
        /// 2" and the first by "select 1".
        /// </summary>
        const string TwoPrinters = "AC:3F:A4:01:02:03=Shop ZQ520;AC:3F:A4:04:05:06=Office ZD420";

        /// <summary>
        /// Reads the stored preferences file again on every access, so comparing two reads shows
        /// whether anything was written in between.
        /// </summary>
        static string Preferences
        {
            get { return File.ReadAllText(Path.Combine(Phone.DataFolder, "shared_prefs", "STSConfig.xml")); }
        }

        /// <summary>
        /// Goes through the password page and returns what the device shows after Enter, which is
        /// either the settings page or an error page depending on the password.
        /// </summary>
        static string OpenSettings(Phone phone, string password)
        {
            phone.Do("menu Settings");
            phone.Do("type tbPassword " + password);
            return phone.Do("enter tbPassword");
        }

        [Fact]
        public void LoggingAndPrinterSavedInSettingsAreKeptAfterARestartAndBackWithoutSaveKeepsThem()
        {
            // Set before the Phone is created and cleared in finally so that later tests do not
            // see these printers.
            Environment.SetEnvironmentVariable("LINKOS_PRINTERS", TwoPrinters);
            try
            {
                using (var phone = new Phone())
                {
                    phone.BehindLicence();
                    string settings = OpenSettings(phone, "1234");
                    Assert.Contains("(PageSettings)", settings);
                    Assert.Contains("switch swLogging: on", settings);
                    Assert.Contains("No printer selected", settings);

                    // Logging starts on, so one toggle turns it off; the printer list needs a wait
                    // before a row can be selected.
                    phone.Do("toggle swLogging");
                    phone.Do("tap Select Printer");
                    phone.Do("wait 1");
                    settings = phone.Do("select 2");
                    Assert.Contains("(PageSettings)", settings);
                    Assert.Contains("AC:3F:A4:04:05:06", settings);
                    Assert.Contains("Office ZD420", settings);
                    Assert.Contains("(MainMenu)", phone.Do("tap Save"));

                    // Restarting and passing the licence again proves the values are read back
                    // from storage rather than kept by the open page.
                    phone.Restart();
                    phone.BehindLicence();
                    settings = OpenSettings(phone, "1234");
                    Assert.Contains("switch swLogging: off", settings);
                    Assert.Contains("AC:3F:A4:04:05:06", settings);
                    Assert.Contains("Office ZD420", settings);

                    // Kept for the final Equal, which proves that leaving the page by Back wrote
                    // nothing.
                    string preferences = Preferences;
                    Assert.Contains("<boolean name=\"EnableLogging\" value=\"false\" />", preferences);
                    Assert.Contains("<string name=\"DuplicatorPrinter_MAC\">AC:3F:A4:04:05:06</string>", preferences);
                    Assert.Contains("<string name=\"DuplicatorPrinter_FriendlyName\">Office ZD420</string>", preferences);

                    // Picks the other printer and leaves with Back instead of Save, so reopening
                    // must still show the Office printer.
                    phone.Do("tap Select Printer");
                    phone.Do("wait 1");
                    Assert.Contains("Shop ZQ520", phone.Do("select 1"));
                    phone.Do("back");
                    settings = OpenSettings(phone, "1234");
                    Assert.Contains("AC:3F:A4:04:05:06", settings);
                    Assert.Contains("Office ZD420", settings);
                    Assert.Equal(preferences, Preferences);
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("LINKOS_PRINTERS", null);
            }
        }

        [Fact]
        public void WrongPasswordOpensNothing()
        {
            using (var phone = new Phone())
            {
                phone.BehindLicence();
                string error = OpenSettings(phone, "9999");
                Assert.Contains("(PageError)", error);
                Assert.Contains("INVALID PASSWORD", error);

                Assert.Contains("(PagePassword)", phone.Do("tap Continue"));
                string menu = phone.Do("back");
                Assert.Contains("(MainMenu)", menu);
                Assert.DoesNotContain("(PageSettings)", menu);
            }
        }

        [Fact]
        public void ChangedPasswordIsTheOneAskedNextTime()
        {
            using (var phone = new Phone())
            {
                phone.BehindLicence();
                OpenSettings(phone, "1234");
                phone.Do("type tbPassword 5678");
                phone.Do("tap Save");
                // The password is stored in the preferences as Crypto.encrypt of the text typed,
                // not as the text itself.
                Assert.Contains("<string name=\"Password\">" + Crypto.encrypt("5678") + "</string>", Preferences);

                phone.Restart();
                phone.BehindLicence();
                // After the restart the old password must fail, and Continue returns to the
                // password page for a second try.
                Assert.Contains("INVALID PASSWORD", OpenSettings(phone, "1234"));
                phone.Do("tap Continue");
                phone.Do("type tbPassword 5678");
                Assert.Contains("(PageSettings)", phone.Do("enter tbPassword"));
            }
        }
    }
}
