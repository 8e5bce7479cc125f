/*
 * Supplies the Android side of several Xamarin.Forms services, registered through the assembly
 * Dependency attributes: EMDK barcode scanning, process exit, device information, settings kept in
 * SharedPreferences, and file logging. The two EMDK classes work the same way. They ask for a
 * manager, and EMDK later hands it to OnOpened, which fetches the needed feature and carries on.
 * On Android 10 and later, DeviceInfoImplementation gets its serial number from ZebraOEMInfo
 * through an event, and callers can poll IsReadyAsync for it. Errors in most classes go through
 * ILogging to daily log files under MyDocuments/LOGS, which LoggingImplementation also lists,
 * reads and deletes.
 */
using Android.App;
using Xamarin.Forms;
using System;
using Android.Content;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net;
using System.Net.Sockets;
using Android.OS;
using System.IO;
using System.Threading;
using Android.Database;
using Android.Net;
using Symbol.XamarinEMDK;
using Symbol.XamarinEMDK.Barcode;

[assembly: Dependency(typeof(ScanToStore.Droid.BarcodeScanning))]
[assembly: Dependency(typeof(ScanToStore.Droid.CloseAppImplementation))]
[assembly: Dependency(typeof(ScanToStore.Droid.DeviceInfoImplementation))]
[assembly: Dependency(typeof(ScanToStore.Droid.LocalSettingsImplementation))]
[assembly: Dependency(typeof(ScanToStore.Droid.LoggingImplementation))]

namespace ScanToStore.Droid
{
    /// <summary>
    /// Gets the device serial number through EMDK in two stages. StartEMDK asks for a manager, then
    /// OnOpened applies a permission profile, queries the oem_info content provider and raises
    /// DeviceSerialNoRetrieved with the value. Every failure is only logged, so a subscriber may
    /// never be called back.
    /// </summary>
    public class ZebraOEMInfo : Android.OS.Handler, EMDKManager.IEMDKListener
    {
        /// <summary>
        /// Resolved once when the object is built; LoggingImplementation is the ILogging type
        /// registered in this assembly.
        /// </summary>
        private ILogging Log = DependencyService.Get<ILogging>();

        private EMDKManager emdkManager;
        private ProfileManager profileManager;
        public event EventHandler DeviceSerialNoRetrieved;
        /// <summary>
        /// Copies the delegate into a local first, so an unsubscribe between the null check and the
        /// call cannot leave a null to invoke.
        /// </summary>
        protected virtual void OnDeviceSerialNoRetrieved(EventArgs e)
        {
            EventHandler handler = DeviceSerialNoRetrieved;
            if (handler != null)
            {
                handler(this, e);
            }
        }
        /// <summary>
        /// True means EMDK accepted the request, not that a serial is available. The manager
        /// arrives later through OnOpened, because this object is passed as the listener.
        /// </summary>
        public bool StartEMDK()
        {
            try
            {
                var results = EMDKManager.GetEMDKManager(Android.App.Application.Context, this);
                if (results.StatusCode != EMDKResults.STATUS_CODE.Success)
                {
                    Log.WriteLog("ZebraOEMInfo.StartEMDK: EMDKManager object creation failed.");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLog("ZebraOEMInfo.StartEMDK: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// EMDK callback for a closed manager: it releases the manager and clears the field so it
        /// is not released twice; profileManager is left as it is.
        /// </summary>
        public void OnClosed()
        {
            try
            {
                if (this.emdkManager != null)
                {
                    this.emdkManager.Release();
                    this.emdkManager = null;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("ZebraOEMInfo.emdkManager.OnClosed: " + ex.Message);
            }
        }

        /// <summary>
        /// Runs when EMDK delivers the manager. The order matters: the ProfileManager is fetched
        /// first, then the "SerialPermission" profile is applied with the Set flag, and only then
        /// is the serial read. CheckXml is accepted the same as Success. Any exception is logged
        /// and no event is raised.
        /// </summary>
        public void OnOpened(EMDKManager emdkManagerInstance)
        {
            try
            {
                this.emdkManager = emdkManagerInstance;

                if (this.emdkManager != null)
                {
                    try
                    {
                        this.profileManager = (ProfileManager)this.emdkManager.GetInstance(EMDKManager.FEATURE_TYPE.Profile);
                        if (this.profileManager != null)
                        {
                            // ProcessProfile takes an array of XML strings; here it holds the
                            // single permission document built by XML.
                            XML xmlPermissions = new XML(Android.App.Application.Context);
                            String[] modifyData = new String[1];
                            modifyData[0] = xmlPermissions.getSerialPermissionXml();

                            EMDKResults results = this.profileManager.ProcessProfile("SerialPermission", ProfileManager.PROFILE_FLAG.Set, modifyData);
                            if ((results.StatusCode == EMDKResults.STATUS_CODE.Success) || (results.StatusCode == EMDKResults.STATUS_CODE.CheckXml))
                            {
                                //To return the OEM info, permissions must be enabled, either via XML Profile 
                                //(such as "oemconfigPermissions.xml"), or via Developer Tools.
                                String data = GetOEMSerialNo();
                                // The event fires only for a non-null serial. On null,
                                // DeviceInfoImplementation stays not ready until IsReadyAsync
                                // stops waiting.
                                if (data != null)
                                {
                                    DeviceSerialNoRetrievedEventArgs info = new DeviceSerialNoRetrievedEventArgs { SerialNo = data };
                                    this.OnDeviceSerialNoRetrieved(info);
                                }
                            }
                            else
                            {
                                Log.WriteLog("ZebraOEMInfo.emdkManager.OnOpened: Error processing permission XML");
                            }
                        }
                        else
                        {
                            Log.WriteLog("ZebraOEMInfo.emdkManager.OnOpened: Error obtaining ProfileManager");
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.WriteLog("ZebraOEMInfo.emdkManager.OnOpened: " + ex.Message);
                    }

                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("ZebraOEMInfo.emdkManager.OnOpened: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns the first readable column value of the first row that has columns. It returns
        /// null on a null or empty cursor, on rows without readable values, or on any exception.
        /// The finally block closes the cursor on every path, including the early returns.
        /// </summary>
        private String GetOEMSerialNo()
        {
            ICursor oemInfo = null;
            try {
                Context context = Android.App.Application.Context;

                //Pass in specific Key to get its stored OEM Info Value
                String Key = "content://" + "oem_info" + "/" + "oem.zebra.secure" + "/" + "build_serial";
 
                //Returns a Cursor with a single row and single column and will not be null if permissions are set
                oemInfo = context.ContentResolver.Query(Android.Net.Uri.Parse(Key), null, null, null, null);

                // A null cursor or zero rows is logged as a likely permission problem and ends the
                // lookup.
                if ((oemInfo == null) || (oemInfo.Count < 1))
                {
                    Log.WriteLog("ZebraOEMInfo.GetOEMSerialNo: Error - Permissions? ");
                    return null;
                }

                //Move cursor to first element and verify column index is valid
                while (oemInfo.MoveToNext())
                {
                    // A row with no columns is skipped and the loop moves on to the next row
                    // instead of failing.
                    if (oemInfo.ColumnCount == 0)
                    {
                        Log.WriteLog("ZebraOEMInfo.GetOEMSerialNo: No cursor columns");
                        continue;
                    }
                    else
                    {
                        // Each column is tried in turn. GetColumnIndex(GetColumnName(i)) resolves
                        // back to column i, a failing GetString is logged and the next column is
                        // tried, and the first success returns at once.
                        for (int i = 0; i < oemInfo.ColumnCount; i++)
                        {
                            try
                            {
                                String val = oemInfo.GetString(oemInfo.GetColumnIndex(oemInfo.GetColumnName(i)));
                                return (val);
                            }
                            catch (Exception ex)
                            {
                                Log.WriteLog("ZebraOEMInfo.GetOEMSerialNo: " + ex.Message);
                            }
                        }
                    }
                }
                // Reached only when every row has been walked without any column yielding a value.
                return (null);
            }
            catch (Exception ex)
            {
                Log.WriteLog("ZebraOEMInfo.GetOEMSerialNo: " + ex.Message);
                return null;
            }
            finally
            {
                // Runs after the returns inside the try as well, so the cursor is released even
                // when a value is found.
                if (oemInfo != null)
                    oemInfo.Close();
            }
        }
    }

    /// <summary>
    /// Implements IBarcodeReader on EMDK. Create asks for a manager, OnOpened gets the
    /// BarcodeManager and calls InitScanner, and decoded data then arrives in scanner_Data, which
    /// stores it in bcrdata and raises GotBCRData. Consumers read the barcode from BCRData. Destroy
    /// undoes the setup in reverse.
    /// </summary>
    public class BarcodeScanning : Android.OS.Handler, EMDKManager.IEMDKListener, IBarcodeReader
    {
        private ILogging Log = DependencyService.Get<ILogging>();
        /// <summary>
        /// Guards only the add and remove of GotBCRData, not bcrdata or the scanner.
        /// </summary>
        private object objectLock = new object();
        /// <summary>
        /// Holds the most recent decoded barcode and is overwritten by each scan; it is empty until
        /// the first one.
        /// </summary>
        private string bcrdata = "";

        private EMDKManager emdkManager;
        private BarcodeManager barcodeManager;
        private Scanner scanner;

        /// <summary>
        /// Backing event for the explicit IBarcodeReader.DataAvailable implementation below.
        /// </summary>
        private event EventHandler GotBCRData;

        /// <summary>
        /// True only means the manager request was accepted. Until OnOpened has run, scanner is
        /// null, so ReadCode and CancelRead do nothing.
        /// </summary>
        public bool Create()
        {
            try
            {
                var results = EMDKManager.GetEMDKManager(Android.App.Application.Context, this);
                if (results.StatusCode != EMDKResults.STATUS_CODE.Success)
                {
                    Log.WriteLog("BarcodeScanning.Create: EMDKManager object creation failed.");
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLog("BarcodeScanning.Create: " + ex.Message);
                return false;
            }
        }


        /// <summary>
        /// Tears down in order: first the scanner (cancel, disable, detach, release), then the
        /// barcode manager reference, then the EMDK manager. Returns false only if an exception
        /// escapes, since DeInitScanner catches its own.
        /// </summary>
        public bool Destroy()
        {
            try
            {
                this.DeInitScanner();

                if (this.barcodeManager != null)
                {
                    this.barcodeManager = null;
                }

                if (this.emdkManager != null)
                {
                    this.emdkManager.Release();
                    this.emdkManager = null;
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.WriteLog("BarcodeScanning.Destroy: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Does nothing when no scanner was set up. Otherwise it cancels any pending read before
        /// starting a new one, and results come back through scanner_Data.
        /// </summary>
        public void ReadCode()
        {
            try
            {
                if (scanner != null)
                {
                    // Call CancelRead and pause briefly before calling Read,
                    // otherwise there may be no scanning on soft scan.
                    scanner.CancelRead();
                    try 
                    { 
                        // A 1 ms pause between CancelRead and Read; any exception from the sleep
                        // is ignored.
                        Thread.Sleep(1); 
                    }
                    catch (Exception ex)
                    {
                    }
                    scanner.Read();
                }
            }
            catch(Exception ex)
            {
                Log.WriteLog("BarcodeScanning.ReadCode: " + ex.Message);
            }
        }

        /// <summary>
        /// Stops a pending read if a scanner exists; without one it returns quietly.
        /// </summary>
        public void CancelRead()
        {
            try
            {
                if (scanner != null)
                {
                    scanner.CancelRead();
                }
            }
            catch(Exception ex)
            {
                Log.WriteLog("BarcodeScanning.CancelRead: " + ex.Message);
            }
        }

        /// <summary>
        /// Acts only when no scanner exists. It takes the first supported device whose FriendlyName
        /// is "2D Barcode Imager" and stops searching after it, whether or not GetDevice succeeds.
        /// When nothing matches, scanner stays null. A null barcodeManager raises an exception that
        /// the outer catch logs.
        /// </summary>
        public void InitScanner()
        {
            try
            {
                if (scanner == null)
                {
                    var scannerInfos = this.barcodeManager.SupportedDevicesInfo;
                    foreach (var si in scannerInfos)
                    {
                        if (si.FriendlyName == "2D Barcode Imager")
                        {
                            scanner = this.barcodeManager.GetDevice(si);
                            if (scanner != null)
                            {
                                // The Data handler is attached before Enable, and DeInitScanner
                                // removes it, so each init and deinit pair leaves no extra
                                // subscription.
                                scanner.Data += scanner_Data;
                                try
                                {
                                    scanner.Enable();
                                    // Scanning starts from the hardware trigger; ReadCode arms a
                                    // read from code.
                                    scanner.TriggerType = Scanner.TriggerTypes.Hard;
                                    if (scanner.IsEnabled)
                                    {
                                        try
                                        {
                                            // Turns on the I2of5 decoder with Length1 4, Length2
                                            // 26 and redundancy, but only once the scanner reports
                                            // IsEnabled. If SetConfig fails, the scanner stays
                                            // enabled with its current decoder settings.
                                            ScannerConfig config = scanner.GetConfig();
                                            config.DecoderParams.I2of5.Enabled = true;
                                            config.DecoderParams.I2of5.Length1 = 4;
                                            config.DecoderParams.I2of5.Length2 = 26;
                                            config.DecoderParams.I2of5.Redundancy = true;


                                            //Example for setting 2-of-5 decode parameters
                                            // https://techdocs.zebra.com/emdk-for-android/10-0/guide/advscanning/#decoder-parameters
                                            scanner.SetConfig(config);
                                        }
                                        catch (ScannerException e)
                                        {
                                            Log.WriteLog("BarcodeScanning.InitScanner: Failed to set decoders - " + e.Message);
                                        }
                                    }
                                }
                                catch (ScannerException e)
                                {
                                    // If Enable throws, scanner stays assigned with its handler
                                    // attached, so later InitScanner calls skip it until
                                    // DeInitScanner clears the field.
                                    Log.WriteLog("BarcodeScanning.InitScanner: Failed to enable scanner - " + e.Message);
                                }
                            }
                            else
                            {
                                Log.WriteLog("BarcodeScanning.InitScanner: Cannot Initialize.");
                            }
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("BarcodeScanning.InitScanner: " + ex.Message);
            }
        }

        /// <summary>
        /// A failure in CancelRead or Disable is logged, and the handler is still detached and the
        /// scanner released. Clearing scanner at the end is what lets InitScanner run again.
        /// </summary>
        public void DeInitScanner()
        {
            try
            {
                if (scanner != null)
                {
                    try
                    {
                        scanner.CancelRead();
                        scanner.Disable();
                    }
                    catch (ScannerException e)
                    {
                        Log.WriteLog("BarcodeScanning.DeInitScanner: Failed to CancelRead or Disable - " + e.Message);
                    }

                    scanner.Data -= scanner_Data;
                    
                    try
                    {
                        scanner.Release();
                    }
                    catch (ScannerException e)
                    {
                        Log.WriteLog("BarcodeScanning.DeInitScanner: Failed to release scanner - " + e.Message);
                    }
                    scanner = null;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("BarcodeScanning.DeInitScanner: " + ex.Message);
            }
        }


        /// <summary>
        /// Runs when the scanner delivers data. It ignores null collections, results other than
        /// Success and empty lists. When several entries arrive, only the first one's Data is kept;
        /// for two decoded symbols, only scanData[0] reaches bcrdata.
        /// </summary>
        private void scanner_Data(object sender, Scanner.DataEventArgs e)
        {
            try
            {
                ScanDataCollection scanDataCollection = e.P0;
                if ((scanDataCollection != null) && (scanDataCollection.Result == ScannerResults.Success))
                {
                    IList<ScanDataCollection.ScanData> scanData = scanDataCollection.GetScanData();
                    if (scanData.Count > 0)
                    {
                        bcrdata = scanData[0].Data;
                        // Handlers receive empty EventArgs, so they must read BCRData to get the
                        // barcode.
                        if (GotBCRData != null)
                            GotBCRData(this, new EventArgs());
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("BarcodeScanning.scanner_Data: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns the last stored barcode, or an empty string before the first scan.
        /// </summary>
        public string BCRData
        {
            get { return bcrdata; }
        }

        /// <summary>
        /// Explicit interface event: subscribing and unsubscribing are serialized on objectLock and
        /// forwarded to GotBCRData.
        /// </summary>
        event EventHandler IBarcodeReader.DataAvailable
        {
            add
            {
                lock (objectLock)
                {
                    GotBCRData += value;
                }
            }
            remove
            {
                lock (objectLock)
                {
                    GotBCRData -= value;
                }
            }
        }

        /// <summary>
        /// EMDK callback for a closed manager: it drops the barcode manager and releases the EMDK
        /// manager; the scanner field is left for DeInitScanner.
        /// </summary>
        public void OnClosed()
        {
            try
            {
                if (this.emdkManager != null)
                {
                    if (this.barcodeManager != null)
                    {
                        this.barcodeManager = null;
                    }

                    this.emdkManager.Release();
                    this.emdkManager = null;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("BarcodeScanning.OnClosed: " + ex.Message);
            }
        }

        /// <summary>
        /// The manager is stored before the try, so Destroy can still release it when fetching the
        /// Barcode feature or InitScanner throws.
        /// </summary>
        public void OnOpened(EMDKManager emdkManagerInstance)
        {
            emdkManager = emdkManagerInstance;

            try
            {
                barcodeManager = (BarcodeManager)emdkManager.GetInstance(EMDKManager.FEATURE_TYPE.Barcode);
                InitScanner();
            }
            catch (Exception ex)
            {
                Log.WriteLog("BarcodeScanning.OnOpened: " + ex.Message);
            }
        }
    }

    /// <summary>
    /// Ends the app by killing its own process, so nothing after this call runs in the process.
    /// </summary>
    class CloseAppImplementation : ICloseApp
    {
        private ILogging Log = DependencyService.Get<ILogging>();

        public void CloseApp()
        {
            try
            {
                Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
            }
            catch (Exception ex)
            {
                Log.WriteLog("CloseApp: " + ex.Message);
            }
        }
    }

    /// <summary>
    /// Provides device details. The constructor picks where the serial comes from by Android major
    /// version, and IsReady reports when SerialNo is filled.
    /// </summary>
    public class DeviceInfoImplementation : IDeviceInfo
    {
        private ILogging Log = DependencyService.Get<ILogging>();

        /// <summary>
        /// Empty until a serial is known; it stays empty if either path fails.
        /// </summary>
        public string SerialNo { get; private set; } = "";

        public DeviceInfoImplementation()
        {
            try
            {
                // Splits the release string on dots and compares the first part. "8.1.0" gives 8,
                // which uses Build.Serial and is ready at once; "10" gives 10, which takes the
                // EMDK path. A non-numeric first part makes Convert throw, which is logged and
                // leaves IsReady false.
                var versions = Android.OS.Build.VERSION.Release.Split('.');

                // Android 9 or earlier we can just use standard methods to obtain serial no.
                if (Convert.ToInt32(versions[0]) < 10)
                {
                    SerialNo = Android.OS.Build.Serial;
                    IsReady = true;
                }
                else
                {
                    // From Android 10, we are unable to get the device serial no using standard methods. Zebra has implemented a workaround by means of using its custom EMDK services.
                    ZebraOEMInfo zoem = new ZebraOEMInfo();
                    // The handler is attached before StartEMDK, so the event from the later
                    // OnOpened callback reaches this object. StartEMDK's result is ignored, and if
                    // it fails IsReady simply stays false.
                    zoem.DeviceSerialNoRetrieved += OnDeviceSerialNoReceived;
                    zoem.StartEMDK();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("DeviceInfoImplementation: " + ex.Message);
            }
        }

        /// <summary>
        /// The cast relies on ZebraOEMInfo always raising the event with
        /// DeviceSerialNoRetrievedEventArgs.
        /// </summary>
        private void OnDeviceSerialNoReceived(object sender, System.EventArgs e)
        {
            DeviceSerialNoRetrievedEventArgs args = (DeviceSerialNoRetrievedEventArgs)e;
            SerialNo = args.SerialNo;
            IsReady = true;
        }

        /// <summary>
        /// On a worker thread, it polls IsReady on the instance from DependencyService every 100
        /// ms, at most 30 times, so it waits about 3 seconds at most. It completes the same way
        /// whether or not the device became ready, so callers must check IsReady afterwards.
        /// </summary>
        public async Task IsReadyAsync()
        {
            await Task.Run(() =>
            {
                IDeviceInfo DI = DependencyService.Get<IDeviceInfo>();
                for (int i = 30; DI.IsReady == false && i > 0; i--)
                {
                    Thread.Sleep(100);
                }
                return;
            });
        }

        /// <summary>
        /// False by default; it becomes true once SerialNo has been set by either path.
        /// </summary>
        public bool IsReady
        {
            get; private set;
        }

        public string Manufacturer
        {
            get { return Android.OS.Build.Manufacturer; }
        }

        public string Model
        {
            get { return Android.OS.Build.Model; }
        }

        /// <summary>
        /// Joins the two values that are present. Release "10" alone gives "Release: 10"; with a
        /// patch too it gives "Release: 10 | SecurityPatch: " plus the patch; with neither it gives
        /// "Unknown".
        /// </summary>
        public string OSVersion
        {
            get 
            {
                String os = Android.OS.Build.VERSION.Release;
                String patch = Android.OS.Build.VERSION.SecurityPatch;

                String result = "";
                if ((os != null) && (os.Length > 0))
                    result = "Release: " + os;

                if ((patch != null) && (patch.Length > 0))
                {
                    if (result.Length > 0) { result += " | "; }
                    result += "SecurityPatch: " + patch;
                }

                if ((result != null) && (result.Length > 0))
                    return result;
                else
                    return "Unknown";            
            }
        }

        /// <summary>
        /// Returns the first address from a DNS lookup of the host name, or "x.x.x.x" when there
        /// are none. Exceptions from Dns are not caught here and reach the caller.
        /// </summary>
        public string IPAddress
        {
            get
            {
                IPAddress[] localIP = System.Net.Dns.GetHostAddresses(Dns.GetHostName());
                if ((localIP != null) && (localIP.Length > 0) && (localIP[0] != null))
                    return localIP[0].ToString();
                else
                    return "x.x.x.x";
            }
        }
    }

    /// <summary>
    /// Each property opens the private SharedPreferences file "STSConfig" on every get and set,
    /// with no caching. Setters use Commit, which writes synchronously before returning.
    /// </summary>
    public class LocalSettingsImplementation : ILocalSettings
    {
        String ConfigFilename = "STSConfig";

        public string Password
        {
            get
            {
                ISharedPreferences preferences = Android.App.Application.Context.GetSharedPreferences(ConfigFilename, FileCreationMode.Private);
                // Null when no password has been stored.
                return (preferences.GetString("Password", null));
            }
            set
            {
                ISharedPreferences preferences = Android.App.Application.Context.GetSharedPreferences(ConfigFilename, FileCreationMode.Private);
                ISharedPreferencesEditor editor = preferences.Edit();
                editor.PutString("Password", value);
                editor.Commit();
            }
        }

        public bool EnableLogging
        {
            get
            {
                ISharedPreferences preferences = Android.App.Application.Context.GetSharedPreferences(ConfigFilename, FileCreationMode.Private);
                // Defaults to true when the key has never been written.
                return (preferences.GetBoolean("EnableLogging", true));
            }
            set
            {
                ISharedPreferences preferences = Android.App.Application.Context.GetSharedPreferences(ConfigFilename, FileCreationMode.Private);
                ISharedPreferencesEditor editor = preferences.Edit();
                editor.PutBoolean("EnableLogging", value);
                editor.Commit();
            }
        }

        public string DuplicatorPrinter_MAC
        {
            get
            {
                ISharedPreferences preferences = Android.App.Application.Context.GetSharedPreferences(ConfigFilename, FileCreationMode.Private);
                // Null until a printer MAC has been saved.
                return (preferences.GetString("DuplicatorPrinter_MAC", null));
            }
            set
            {
                ISharedPreferences preferences = Android.App.Application.Context.GetSharedPreferences(ConfigFilename, FileCreationMode.Private);
                ISharedPreferencesEditor editor = preferences.Edit();
                editor.PutString("DuplicatorPrinter_MAC", value);
                editor.Commit();
            }
        }

        public string DuplicatorPrinter_FriendlyName
        {
            get
            {
                ISharedPreferences preferences = Android.App.Application.Context.GetSharedPreferences(ConfigFilename, FileCreationMode.Private);
                return (preferences.GetString("DuplicatorPrinter_FriendlyName", null));
            }
            set
            {
                ISharedPreferences preferences = Android.App.Application.Context.GetSharedPreferences(ConfigFilename, FileCreationMode.Private);
                ISharedPreferencesEditor editor = preferences.Edit();
                editor.PutString("DuplicatorPrinter_FriendlyName", value);
                editor.Commit();
            }
        }

        public int DuplicatorPrinter_X
        {
            get
            {
                ISharedPreferences preferences = Android.App.Application.Context.GetSharedPreferences(ConfigFilename, FileCreationMode.Private);
                // Defaults to 120 when unset, while DuplicatorPrinter_Y below defaults to 0.
                return (preferences.GetInt("DuplicatorPrinter_X", 120));
            }
            set
            {
                ISharedPreferences preferences = Android.App.Application.Context.GetSharedPreferences(ConfigFilename, FileCreationMode.Private);
                ISharedPreferencesEditor editor = preferences.Edit();
                editor.PutInt("DuplicatorPrinter_X", value);
                editor.Commit();
            }
        }

        public int DuplicatorPrinter_Y
        {
            get
            {
                ISharedPreferences preferences = Android.App.Application.Context.GetSharedPreferences(ConfigFilename, FileCreationMode.Private);
                return (preferences.GetInt("DuplicatorPrinter_Y", 0));
            }
            set
            {
                ISharedPreferences preferences = Android.App.Application.Context.GetSharedPreferences(ConfigFilename, FileCreationMode.Private);
                ISharedPreferencesEditor editor = preferences.Edit();
                editor.PutInt("DuplicatorPrinter_Y", value);
                editor.Commit();
            }
        }

    }

    /// <summary>
    /// Keeps logs as text files in MyDocuments/LOGS, one file per local calendar day, named "LOG "
    /// plus the date. Reading, listing and bulk deletion all use the same folder and the "LOG*.txt"
    /// pattern.
    /// </summary>
    public class LoggingImplementation : ILogging
    {
        /// <summary>
        /// Returns the whole file as text, or null when the path does not exist or reading fails;
        /// read errors are logged through WriteLog.
        /// </summary>
        public string ReadLogFile(LogFileList logfilelist)
        {
            try
            {
                String logfilecontent = null;

                if (!File.Exists(logfilelist.FilePath))
                    return null;

                using (StreamReader sr = new StreamReader(logfilelist.FilePath))
                {
                    logfilecontent = sr.ReadToEnd();
                }
                return (logfilecontent);
            }
            catch(Exception ex)
            {
                WriteLog("ReadLogFile: " + ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Expects a full path, and returns true both after deleting and when the file was already
        /// absent.
        /// </summary>
        public bool DeleteLogFile(string filename)
        {
            try
            {
                if (File.Exists(filename))
                {
                    File.Delete(filename);
                }
                return true;
            }
            catch(Exception ex)
            {
                WriteLog("DeleteLogFile: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Directory.GetFiles throws when LOGS does not exist, so that case returns false. A
        /// failure partway through leaves the remaining files and also returns false.
        /// </summary>
        public bool DeleteAllLogFiles()
        {
            try
            {
                String fn = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "LOGS");

                string[] files = Directory.GetFiles(fn, "LOG*.txt");
                foreach (string file in files)
                {
                    File.Delete(file);
                }

                return true;
            }
            catch (Exception ex)
            {
                WriteLog("DeleteAllLogFiles: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Appends one line to the current day's file, creating the folder when needed. Every
        /// exception is swallowed, so calling it from the other classes' catch blocks cannot throw
        /// again. It writes nothing while GlobalVariables.Config.EnableLogging is false.
        /// </summary>
        public void WriteLog(String msg)
        {
            try
            {
                if (GlobalVariables.Config.EnableLogging == false)
                    return;

                String dir = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "LOGS");
                if (Directory.Exists(dir) == false)
                {
                    Directory.CreateDirectory(dir);
                }

                // The file name uses the local date, so a new file begins at local midnight.
                String logFilename = "LOG " + DateTime.Now.ToString("dd-MM-yyyy") + ".txt";

                using (StreamWriter writer = new StreamWriter(Path.Combine(dir, logFilename), true))
                {
                    // Lines carry HTML font tags, the timestamp in green and the message in blue,
                    // rather than plain text.
                    writer.WriteLine("<font color=\"green\">" + DateTime.Now.ToString("dd-MM-yy HH:mm:ss") + " - </font><font color=\"blue\">" + msg + "</font>");
                    writer.Flush();
                    writer.Close();
                }
            }
            catch (Exception ex)
            {
                // Do nothing...
            }
        }

        /// <summary>
        /// Builds one entry per log file with its name, full path, size and a formatted size, with
        /// IsToggled false. It returns an empty list when there are no files and null on any error,
        /// including a missing LOGS folder.
        /// </summary>
        public List<LogFileList> GetListOfLogFiles()
        {
            try
            {
                String dir = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "LOGS");

                String[] fileEntries = Directory.GetFiles(dir, "LOG*.txt");

                List<LogFileList> LogFiles = new List<LogFileList>();

                foreach (String fileName in fileEntries)
                {
                    FileInfo fi = new FileInfo(fileName);

                    LogFileList item = new LogFileList
                    {
                        FilenameNOEXT = Path.GetFileNameWithoutExtension(fileName),
                        Filename = Path.GetFileName(fileName),
                        FilePath = Path.GetFullPath(fileName),
                        FileSizeStr = FormatBytes(fi.Length),
                        FileSize = fi.Length,
                        IsToggled = false
                    };

                    LogFiles.Add(item);
                }
                return LogFiles;
            }
            catch (Exception ex)
            {
                // Do nothing...
                return null;
            }
        }

        /// <summary>
        /// Picks the largest unit whose threshold the size reaches. For 1,572,864 bytes, the checks
        /// against 2^60, 2^50, 2^40 and 2^30 fail, and the MB check against 2^20 passes, giving
        /// (bytes &gt;&gt; 10) / 1024 = 1536 / 1024 = "1.5 MB". 1536 gives "1.5 KB" and 512 gives
        /// "512 Bytes".
        /// </summary>
        static string FormatBytes(long bytes)
        {
            string[] orders = new string[] { "EB", "PB", "TB", "GB", "MB" };
            // Starting at 50 makes the first check 1L << 60 for EB, and each pass lowers it by 10
            // for the next unit.
            int shift = 50;

            foreach (string order in orders)
            {
                if (bytes >= (1L << (shift + 10)))
                    return ((bytes >> shift) / 1024d).ToString("0.## " + order);

                shift -= 10;
            }

            if (bytes >= 1024L)
                return (bytes / 1024d).ToString("0.##") + " KB";

            return bytes.ToString("0 Bytes");
        }
    }

}
