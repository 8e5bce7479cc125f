/*
 * Declares transaction and usage record types and the IWebServices contract.
 * UsageDetailsStructure's seven strings line up with the seven PostUsage parameters of the Usage
 * SOAP client.
 */
using System;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace ScanToStore
{
    public enum TRXTypes
    {
        Scan_1,
        Scan_2,
        Scan_PQ,
        Scan_Duplicate
    }
    public enum TRXStatus
    {
        Pending,
        Posted
    }


    /// <summary>
    /// A default instance has trxType Scan_1 and trxStatus Pending, since both enums start at zero,
    /// and its strings are null.
    /// </summary>
    public struct TransactionStructureV1
    {
        public string SerialNo;
        public DateTime TransactionDTS;
        public TRXTypes trxType;
        public string Data1;
        public string Data2;
        public TRXStatus trxStatus;
    }

    public struct UsageDetailsStructure
    {
        public string ProductName;
        public string ProductVersion;
        public string DeviceSerialNo;
        public string DeviceManufacturer;
        public string DeviceModel;
        public string DeviceOSVersion;
        public string DeviceIPAddress;
    }

    public interface IWebServices
    {
        void UsageAsync();
        Task PostUsageAsync(UsageDetailsStructure usageDetails);
    }
}
