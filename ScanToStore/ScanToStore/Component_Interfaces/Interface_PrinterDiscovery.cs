/*
 * Declares Bluetooth and USB printer discovery reporting to a LinkOS IDiscoveryHandler, plus USB
 * permission and cancellation.
 */
using LinkOS.Plugin.Abstractions;

namespace ScanToStore
{
    public interface IPrinterDiscovery
    {
        void FindBluetoothPrinters(IDiscoveryHandler handler);
        void FindUsbPrinters(IDiscoveryHandler handler);
        void RequestUsbPermission(IDiscoveredPrinterUsb printer);
        void CancelDiscovery();
    }
}
