using System;

namespace ScanToStore.Droid
{
    /// <summary>
    /// Raised by ZebraOEMInfo with the serial number read from the OEM info
    /// </summary>
    public class DeviceSerialNoRetrievedEventArgs : EventArgs
    {
        /// <summary>
        /// Set by whoever raises the event. This class does not check the value.
        /// </summary>
        public string SerialNo { get; set; }
    }
}
