using Xamarin.Forms;


namespace ScanToStore
{
    public static class GlobalVariables
    {

        /// <summary>
        /// Flag for licence check
        /// </summary>
        public static bool LicenceOK;


        /// <summary>
        /// Config structure
        /// </summary>
        public struct ConfigStructure
        {
            /// <summary>
            /// Password for management 
            /// </summary>
            public string Password;

            /// <summary>
            /// Enable logging flag
            /// </summary>
            public bool EnableLogging;


            
            /// <summary>
            /// Printer friendly name for the "Duplicator" printer
            /// </summary>
            public string DuplicatorPrinter_FriendlyName;

            /// <summary>
            /// Printer MAC Address for the "Duplicator" printer
            /// </summary>
            public string DuplicatorPrinter_MAC;

            /// <summary>
            /// X Position for the "Duplicator" printer
            /// </summary>
            public int DuplicatorPrinter_X;

            /// <summary>
            /// Y Position for the "Duplicator" printer
            /// </summary>
            public int DuplicatorPrinter_Y;


        }

        /// <summary>
        /// Global variable Config
        /// </summary>
        public static ConfigStructure Config;


        // ------------------ Xamarin Forms global variables
        public static double FontSize20 { get; set; }
        public static double promptFontSizeMedium { get; set; }
        public static double promptFontSize { get; set; }
        public static double ExtraLarge { get; set; }

        /// <summary>
        /// Runs once, on first use of the class, so these sizes are set before any page reads them.
        /// </summary>
        static GlobalVariables()
        {
            FontSize20 = 20.0;
            promptFontSizeMedium = 30.0;
            promptFontSize = 34.0;
            ExtraLarge = 43.0;
        }
        // -----------------------------------------------------
    }
}
