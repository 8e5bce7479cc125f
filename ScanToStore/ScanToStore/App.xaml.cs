using Xamarin.Forms;
using Xamarin.Forms.Xaml;

[assembly: XamlCompilation(XamlCompilationOptions.Compile)]
namespace ScanToStore
{
    public partial class App : Application
    {
        private static DataAccess dataAccess;

        /// <summary>
        /// The barcode reader, created with the app
        /// </summary>
        public static IBarcodeReader bcr;

        /// <summary>
        /// The database, opened on first use
        /// </summary>
        public static DataAccess DAUtil
        {
            get
            {
                // The first access opens the connection and creates the table. Later accesses
                // share that one instance.
                if (dataAccess == null)
                    dataAccess = new DataAccess();
                return dataAccess;
            }
        }

        public App()
        {
            InitializeComponent();

            // Created before MainPage so that pages can use it. MainActivity.OnDestroy destroys
            // it.
            bcr = DependencyService.Get<IBarcodeReader>();
            bcr.Create();

            MainPage = new NavigationPage(new PageLicence());
        }
    }
}
