/*
 * Launches the Xamarin.Forms app as a portrait-only Android activity and keeps the instance for
 * code that needs an Activity. OnCreate sets the layouts, runs the base setup and stores the
 * instance. It then initialises the CurrentActivity plugin and Forms before loading App. A granted
 * permission result for request code 0 starts Bluetooth printer discovery.
 */
using Android.App;
using Android.Content.PM;
using Xamarin.Forms.Platform.Android;

namespace ScanToStore.Droid
{
    /// <summary>
    /// Listing Orientation and ScreenSize in ConfigurationChanges stops Android from recreating the
    /// activity on those changes.
    /// </summary>
    [Activity(Label = "ScanToStore", Icon = "@drawable/ScanToStore", Theme = "@style/MainTheme", MainLauncher = true, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainActivity : FormsAppCompatActivity
        {
            /// <summary>
            /// Returns null until OnCreate first runs.
            /// </summary>
            internal static Android.App.Activity GetActivity()
            {
                return activity;
            }

            static Activity activity;
            protected override void OnCreate(Android.OS.Bundle bundle)
            {
                // TabLayoutResource and ToolbarResource are read during base.OnCreate, so they
                // must be set before it.
                TabLayoutResource = ScanToStore.Droid.Resource.Layout.Tabbar;
                ToolbarResource = ScanToStore.Droid.Resource.Layout.Toolbar;
                base.OnCreate(bundle);
                activity = this;
                Plugin.CurrentActivity.CrossCurrentActivity.Current.Init(this, bundle);
                global::Xamarin.Forms.Forms.Init(this, bundle);

                LoadApplication(new App());
            } // End OnCreate

            public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
            {
                if (requestCode == 0)
                {
                    if (grantResults.Length > 0 && grantResults[0] == Permission.Granted)
                    {
                        PrinterDiscoveryImplementation printerDiscoveryImplementation = new PrinterDiscoveryImplementation();
                        printerDiscoveryImplementation.FindBluetoothPrinters(PrinterDiscoveryImplementation.TempHandler);
                    }
                }
            } // End OnRequestPermissions

        protected override void OnDestroy()
        {
            App.bcr.Destroy();
            base.OnDestroy();
        }
    } // End MainActivity
}
