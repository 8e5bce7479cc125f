// Stand-in for Zebra's EMDK for Xamarin (Symbol.XamarinEMDK) on the stand-in Zebra device:
// EMDKManager, ProfileManager (the SerialPermission profile grants the app the OEM serial query
// content://oem_info/oem.zebra.secure/build_serial) and, in Barcode.cs, the "2D Barcode Imager".
using System;
using System.Linq;
using System.Xml.Linq;
using Android.App;

namespace Symbol.XamarinEMDK
{
    public class EMDKResults
    {
        public enum STATUS_CODE
        {
            Success,
            Failure,
            CheckXml,
            EmdkNotOpened
        }

        public STATUS_CODE StatusCode { get; }

        internal EMDKResults(STATUS_CODE code)
        {
            StatusCode = code;
        }
    }

    public class EMDKManager
    {
        public enum FEATURE_TYPE
        {
            Barcode,
            Profile
        }

        public interface IEMDKListener
        {
            void OnOpened(EMDKManager emdkManager);
            void OnClosed();
        }

        bool released;

        /// <summary>Opens EMDK for the listener; OnOpened follows on the main loop. EMDK runs only on Zebra devices.</summary>
        public static EMDKResults GetEMDKManager(Android.Content.Context context, IEMDKListener listener)
        {
            if (!AndroidHost.Device.Manufacturer.ToUpperInvariant().StartsWith("ZEBRA"))
            {
                return new EMDKResults(EMDKResults.STATUS_CODE.Failure);
            }
            var manager = new EMDKManager();
            AndroidHost.Post(() => listener.OnOpened(manager));
            return new EMDKResults(EMDKResults.STATUS_CODE.Success);
        }

        public object GetInstance(FEATURE_TYPE type)
        {
            if (released)
            {
                throw new InvalidOperationException("EMDKManager is released");
            }
            return type == FEATURE_TYPE.Barcode ? (object)new Barcode.BarcodeManager() : new ProfileManager();
        }

        public void Release()
        {
            released = true;
        }
    }

    public class ProfileManager
    {
        public const string SerialQuery = "content://oem_info/oem.zebra.secure/build_serial";

        public enum PROFILE_FLAG
        {
            Set,
            Get
        }

        /// <summary>
        /// Processes a profile. An AccessMgr profile that allows this app (by package name) to call the
        /// OEM serial service grants it the serial query; a profile that is not well-formed answers CheckXml
        /// with nothing applied.
        /// </summary>
        public EMDKResults ProcessProfile(string profileName, PROFILE_FLAG flag, string[] extraData)
        {
            XDocument doc;
            try
            {
                doc = XDocument.Parse(extraData[0]);
            }
            catch (Exception)
            {
                return new EMDKResults(EMDKResults.STATUS_CODE.CheckXml);
            }
            foreach (var access in doc.Descendants("characteristic").Where(c => (string)c.Attribute("type") == "AccessMgr"))
            {
                var parms = access.Descendants("parm").ToDictionary(p => (string)p.Attribute("name"), p => (string)p.Attribute("value"));
                string service, caller;
                parms.TryGetValue("ServiceIdentifier", out service);
                parms.TryGetValue("CallerPackageName", out caller);
                if (service == SerialQuery && caller == AndroidHost.PackageName)
                {
                    AndroidHost.ContentProviders[SerialQuery] = uri =>
                    {
                        var cursor = new Android.Database.MatrixCursor(new[] { "build_serial" });
                        cursor.AddRow(new[] { AndroidHost.Device.Serial });
                        return cursor;
                    };
                }
            }
            return new EMDKResults(EMDKResults.STATUS_CODE.Success);
        }
    }
}
