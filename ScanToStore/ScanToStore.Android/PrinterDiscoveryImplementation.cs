/*
 * Android side of printer discovery, registered with the Xamarin.Forms DependencyService.
 * Bluetooth and USB searches are handed to the Link-OS discoverers, which report results to the
 * caller's IDiscoveryHandler. A Bluetooth search first needs the coarse location permission. When
 * that permission is missing, the handler is parked in the static TempHandler and the system
 * permission dialog is raised instead, so the search starts only once the answer is handled
 * elsewhere. Exceptions are logged and, when a handler was given, passed to its DiscoveryError.
 */
using System;
using Android.Content;
using Android.Content.PM;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using LinkOS.Plugin;
using LinkOS.Plugin.Abstractions;
using Plugin.CurrentActivity;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(ScanToStore.Droid.PrinterDiscoveryImplementation))]
namespace ScanToStore.Droid
{
    public class PrinterDiscoveryImplementation : IPrinterDiscovery
    {
        // The handler waiting for the location permission; MainActivity.OnRequestPermissionsResult carries on with it.
        public static IDiscoveryHandler TempHandler;

        private ILogging Log = DependencyService.Get<ILogging>();

        public void FindBluetoothPrinters(IDiscoveryHandler handler)
        {
            try
            {
                // Bluetooth discovery needs the location permission from Android 6 on.
                string permission = Android.Manifest.Permission.AccessCoarseLocation;
                Context context = Android.App.Application.Context;

                // Granted: the search starts at once and its results come back through the
                // handler's callbacks.
                if (ContextCompat.CheckSelfPermission(context, permission) == Permission.Granted)
                {
                    BluetoothDiscoverer.Current.FindPrinters(context, handler);
                }
                else
                {
                    // Only one handler can wait: a second request before the answer replaces the
                    // first.
                    TempHandler = handler;
                    ActivityCompat.RequestPermissions(CrossCurrentActivity.Current.Activity, new string[] { permission }, 0);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("FindBluetoothPrinters: " + ex.Message);
                // The null check keeps a missing handler from throwing again inside the catch.
                if (handler != null)
                {
                    handler.DiscoveryError(ex.Message);
                }
            }
        }

        public void FindUsbPrinters(IDiscoveryHandler handler)
        {
            try
            {
                UsbDiscoverer.Current.FindPrinters(Android.App.Application.Context, handler);
            }
            catch (Exception ex)
            {
                Log.WriteLog("FindUsbPrinters: " + ex.Message);
                if (handler != null)
                {
                    handler.DiscoveryError(ex.Message);
                }
            }
        }

        public void RequestUsbPermission(IDiscoveredPrinterUsb printer)
        {
            try
            {
                // Asks only when the printer is not yet allowed; failures are only logged, as
                // there is no handler to tell.
                if (!printer.HasPermissionToCommunicate)
                {
                    printer.RequestPermission(Android.App.Application.Context);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("RequestUsbPermission: " + ex.Message);
            }
        }

        public void CancelDiscovery()
        {
            // Link-OS discovery ends on its own with DiscoveryFinished: nothing is left running to cancel.
        }
    }
}
