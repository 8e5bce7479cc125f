// Stand-in for Zebra's EMDK for Xamarin, barcode part (Symbol.XamarinEMDK.Barcode): the device's
// "2D Barcode Imager". A hardware scan (the host's scan command) is delivered as a Data event only
// while the scanner is enabled and a Read() is pending; each delivery ends that read.
using System;
using System.Collections.Generic;
using Android.App;

namespace Symbol.XamarinEMDK.Barcode
{
    public class ScannerException : Exception
    {
        public ScannerException(string message) : base(message)
        {
        }
    }

    public enum ScannerResults
    {
        Success,
        Failure
    }

    public class ScannerInfo
    {
        public string FriendlyName { get; internal set; }
    }

    public class BarcodeManager
    {
        public IList<ScannerInfo> SupportedDevicesInfo
        {
            get { return new List<ScannerInfo> { new ScannerInfo { FriendlyName = "2D Barcode Imager" } }; }
        }

        public Scanner GetDevice(ScannerInfo info)
        {
            return info.FriendlyName == "2D Barcode Imager" ? new Scanner() : null;
        }
    }

    public class ScanDataCollection
    {
        public class ScanData
        {
            public string Data { get; internal set; }
        }

        readonly List<ScanData> data = new List<ScanData>();

        public ScannerResults Result { get; internal set; }

        internal ScanDataCollection(string barcode)
        {
            Result = ScannerResults.Success;
            data.Add(new ScanData { Data = barcode });
        }

        public IList<ScanData> GetScanData()
        {
            return data;
        }
    }

    public class ScannerConfig
    {
        public class I2of5Params
        {
            public bool Enabled { get; set; }
            public int Length1 { get; set; }
            public int Length2 { get; set; }
            public bool Redundancy { get; set; }
        }

        public class DecoderParameters
        {
            public I2of5Params I2of5 { get; } = new I2of5Params();
        }

        public DecoderParameters DecoderParams { get; } = new DecoderParameters();
    }

    public class Scanner
    {
        public enum TriggerTypes
        {
            Hard,
            Soft
        }

        public class DataEventArgs : EventArgs
        {
            public ScanDataCollection P0 { get; internal set; }
        }

        ScannerConfig config = new ScannerConfig();
        bool released;
        bool readPending;

        public event EventHandler<DataEventArgs> Data;

        public bool IsEnabled { get; private set; }

        /// <summary>
        /// TriggerType is stored but not used, so reads always wait for the host's scan command. On
        /// EMDK, a soft trigger starts the imager as soon as Read is called.
        /// </summary>
        public TriggerTypes TriggerType { get; set; }

        public void Enable()
        {
            CheckReleased();
            if (!IsEnabled)
            {
                IsEnabled = true;
                AndroidHost.HardwareScan += OnTrigger;
            }
        }

        public void Disable()
        {
            CheckReleased();
            IsEnabled = false;
            readPending = false;
            AndroidHost.HardwareScan -= OnTrigger;
        }

        public void Release()
        {
            Disable();
            released = true;
        }

        public void Read()
        {
            CheckReleased();
            if (!IsEnabled)
            {
                throw new ScannerException("Scanner is not enabled");
            }
            readPending = true;
        }

        public void CancelRead()
        {
            CheckReleased();
            readPending = false;
        }

        public ScannerConfig GetConfig()
        {
            return config;
        }

        public void SetConfig(ScannerConfig value)
        {
            // The object is only kept, with no check for a pending read, which on EMDK makes
            // SetConfig fail.
            config = value;
        }

        void OnTrigger(string barcode)
        {
            if (!readPending)
            {
                AndroidHost.Print("scan: the imager is not reading");
                return;
            }
            readPending = false;
            AndroidHost.Print("beep: scanned " + barcode);
            // Data is raised on the thread that ran the scan command, where EMDK raises it off the
            // UI thread.
            Data?.Invoke(this, new DataEventArgs { P0 = new ScanDataCollection(barcode) });
        }

        void CheckReleased()
        {
            if (released)
            {
                throw new ScannerException("Scanner is released");
            }
        }
    }
}
