/*
 * Moves the app settings between the shared GlobalVariables.Config struct and the platform
 * ILocalSettings store, both reached through Xamarin.Forms DependencyService. ReadConfig is meant
 * to run before anything reads Config. On first run, when no password is stored, it fills Config
 * and the store with defaults; otherwise it copies the stored values into Config. WriteConfig
 * pushes Config back to the store field by field, so both methods have to handle the same six
 * fields. Neither throws: failures are logged and reported as false.
 */
using System;
using Xamarin.Forms;

namespace ScanToStore
{
	class Common
	{
        public static bool ReadConfig()
        {
            ILogging Logging = DependencyService.Get<ILogging>();
            Logging.WriteLog("Reading config");

            try
            {
                ILocalSettings appSettings = DependencyService.Get<ILocalSettings>();
                // A null stored password is the only first-run test, so the other stored fields
                // are not checked before defaults replace them.
                if (appSettings.Password == null)
                {

                    // The default password is kept in its encrypted form, the same form a stored
                    // password has, so Config.Password always holds ciphertext.
                    GlobalVariables.Config.Password = Crypto.encrypt("1234");
                    GlobalVariables.Config.EnableLogging = true;
                    GlobalVariables.Config.DuplicatorPrinter_MAC = "";
                    GlobalVariables.Config.DuplicatorPrinter_FriendlyName = "";
                    GlobalVariables.Config.DuplicatorPrinter_X = 120;
                    GlobalVariables.Config.DuplicatorPrinter_Y = 0;

                    // The defaults are written back at once, so the next ReadConfig takes the else
                    // branch.
                    appSettings.Password = GlobalVariables.Config.Password;
                    appSettings.EnableLogging = GlobalVariables.Config.EnableLogging;
                    appSettings.DuplicatorPrinter_MAC = GlobalVariables.Config.DuplicatorPrinter_MAC;
                    appSettings.DuplicatorPrinter_FriendlyName = GlobalVariables.Config.DuplicatorPrinter_FriendlyName;
                    appSettings.DuplicatorPrinter_X = GlobalVariables.Config.DuplicatorPrinter_X;
                    appSettings.DuplicatorPrinter_Y = GlobalVariables.Config.DuplicatorPrinter_Y;
                    Logging.WriteLog("ReadConfig: Default settings created");
                }
                else
                {
                    GlobalVariables.Config.Password = appSettings.Password;
                    GlobalVariables.Config.EnableLogging = appSettings.EnableLogging;
                    GlobalVariables.Config.DuplicatorPrinter_MAC = appSettings.DuplicatorPrinter_MAC;
                    GlobalVariables.Config.DuplicatorPrinter_FriendlyName = appSettings.DuplicatorPrinter_FriendlyName;
                    GlobalVariables.Config.DuplicatorPrinter_X = appSettings.DuplicatorPrinter_X;
                    GlobalVariables.Config.DuplicatorPrinter_Y = appSettings.DuplicatorPrinter_Y;
                }

                // Config.Password can still be null here, either because Crypto.encrypt returned
                // null or because the store handed back null after the write. That case counts as
                // a failed read.
                if (GlobalVariables.Config.Password == null)
                    return false;

                return true;

            }
            catch (Exception ex)
            {
                Logging.WriteLog("ReadConfig: " + ex.Message);
            }
            return false;
        }


        /// <summary>
        /// Copies every Config field into the store. It returns true once the six assignments
        /// finish, or logs the exception and returns false.
        /// </summary>
        public static bool WriteConfig()
        {
            try
            {
                ILocalSettings appSettings = DependencyService.Get<ILocalSettings>();
                appSettings.Password = GlobalVariables.Config.Password;
                appSettings.EnableLogging = GlobalVariables.Config.EnableLogging;
                appSettings.DuplicatorPrinter_MAC = GlobalVariables.Config.DuplicatorPrinter_MAC;
                appSettings.DuplicatorPrinter_FriendlyName = GlobalVariables.Config.DuplicatorPrinter_FriendlyName;
                appSettings.DuplicatorPrinter_X = GlobalVariables.Config.DuplicatorPrinter_X;
                appSettings.DuplicatorPrinter_Y = GlobalVariables.Config.DuplicatorPrinter_Y;
                return true;
            }
            catch (Exception ex)
            {
                ILogging Logging = DependencyService.Get<ILogging>();
                Logging.WriteLog("WriteConfig: " + ex.Message);
            }
            return false;
        }
    }
}
