using System;
using Android.Content;
using Android.App;
using Xamarin.Forms;

namespace ScanToStore.Droid
{
    /// <summary>
    /// Receives scan results as broadcasts. InitScanner must run first to register the receiver,
    /// and DeInitScanner unregisters it, so the two calls should be paired.
    /// </summary>
    public class CallanexBarcodeScanning : BroadcastReceiver, IBarcodeReader
    {
        #region Properties, variables etc
        private ILogging Log = DependencyService.Get<ILogging>();
        private object objectLock = new object();

        // BCR data we'll return to the user
        private string bcrdata = "";
        public string BCRData { get { return bcrdata; } }
        #endregion

        #region Events
        private event EventHandler GotBCRData;
        event EventHandler IBarcodeReader.DataAvailable
        {
            // The accessors take objectLock so handlers added or removed from different threads
            // are not lost.
            add { lock (objectLock) { GotBCRData += value; } }
            remove { lock (objectLock) { GotBCRData -= value; } }
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Only returns true; receiver registration happens in InitScanner.
        /// </summary>
        public bool Create()
        {
            try
            {
                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLog("CallanexBarcodeScanning.Create: " + ex.Message);
                return false;
            }
        }

        public bool Destroy()
        {
            try
            {
                DeInitScanner();
                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLog("CallanexBarcodeScanning.Destroy: " + ex.Message);
                return false;
            }
        }

        // removes the events
        public void DeInitScanner()
        {
            try
            {
                Context ctx = Android.App.Application.Context;

                // send the following intent to cancel the scanning session
                Intent intent = new Intent("selteren.action.STOP_SCAN");
                // The session is stopped before the scan engine is powered off.
                ctx.SendBroadcast(intent);

                intent = new Intent("ACTION_BAR_SCANCFG");
                intent.PutExtra("EXTRA_SCAN_POWER", 0);
                ctx.SendBroadcast(intent);

                // This throws if the receiver was never registered. The catch logs it, and Destroy
                // still returns true because no exception reaches it.
                ctx.UnregisterReceiver(this);

            }
            catch (Exception ex)
            {
                Log.WriteLog("CallanexBarcodeScanning.DeInit: " + ex.Message);
            }
        }

        // subscribes the events
        public void InitScanner()
        {
            try
            {
                Context ctx = Android.App.Application.Context;

                // register a broadcast for the decode result:"selteren.action.SCANNER_RESULT" and implements receiver.
                IntentFilter filter = new IntentFilter("selteren.action.SCANNER_RESULT");
                // The receiver is registered before scanning is configured, so a result from a
                // later ReadCode has a listener.
                ctx.RegisterReceiver(this, filter);

                //  send the following intent to cause the scan engine to enter the alternate mode 
                //  this mode means that the scan engine is only enabled during the scanning and scanning results are sent to the other app.
                //  which means that the scan engine is not accessible for other intends. 
                //  Implements this intent near the scan key(e.g. nlscankey)

                Intent intent = new Intent("ACTION_BAR_SCANCFG");
                intent.PutExtra("EXTRA_SCAN_MODE", 3);

                // disable automatic activation of softkeypad
                intent.PutExtra("EXTRA_SCAN_AUTOENT", 0);

                // enable beep 
                intent.PutExtra("EXTRA_SCAN_NOTY_SND", 1);

                ctx.SendBroadcast(intent);

                // disable vibration, enable LED
                intent = new Intent("ACTION_BAR_SCANCFG");
                intent.PutExtra("EXTRA_SCAN_NOTY_VIB", 0);
                intent.PutExtra("EXTRA_SCAN_NOTY_LED", 1);
                ctx.SendBroadcast(intent);
            }
            catch (Exception ex)
            {
                Log.WriteLog("CallanexBarcodeScanning.Init: " + ex.Message);
            }
        }

        // read
        public void ReadCode()
        {
            try
            {
                Context ctx = Android.App.Application.Context;

                // send intent to start scanning
                Intent intent = new Intent("ACTION_BAR_SCANCFG");
                // Scanning starts asynchronously. The result comes back through OnReceive, not
                // from this method.
                intent.PutExtra("EXTRA_SCAN_POWER", 1);

                ctx.SendBroadcast(intent);
             }
            catch (Exception)
            {
            }
        }

        // cancel
        public void CancelRead()
        {
            try
            {
                Context ctx = Android.App.Application.Context;

                // send the following intent to cancel the scanning session
                Intent intent = new Intent("selteren.action.STOP_SCAN");
                ctx.SendBroadcast(intent);

                intent = new Intent("ACTION_BAR_SCANCFG");
                intent.PutExtra("EXTRA_SCAN_POWER", 0);
                ctx.SendBroadcast(intent);
            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region Broadcast Receiver 
        public override void OnReceive(Context context, Intent intent)
        {
            try
            {
                // GetStringExtra returns null when SCAN_STATE is absent. ToLower then throws, the
                // catch only logs it, and no event is raised.
                if (intent.GetStringExtra("SCAN_STATE").ToLower() == "ok")
                {
                    string value = intent.GetStringExtra("SCAN_BARCODE1");
                    // Missing or empty barcodes are ignored, so BCRData keeps the previous value.
                    if ((value != null) && (value.Length > 0))
                    {
                        // got some data, process off to the main app
                        bcrdata = value;
                        if (GotBCRData != null)
                            GotBCRData(this, new EventArgs());
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("CallanexBarcodeScanning.OnReceive: " + ex.Message);
            }
        }
        #endregion
    }
}
