// Stand-in for Zebra's Link-OS SDK (the Link-OS Xamarin plugin): printer discovery.
// Bluetooth discovery finds the printers in reach from the setting LINKOS_PRINTERS (see PrintersInReach.cs);
// no USB or network printers are in reach.
using System;
using System.Threading;
using Android.Content;
using LinkOS.Plugin.Abstractions;

namespace LinkOS.Plugin
{
    public class DiscoveredPrinterBluetooth : IDiscoveredPrinterBluetooth
    {
        public DiscoveredPrinterBluetooth(string address, string friendlyName)
        {
            Address = address;
            FriendlyName = friendlyName;
        }

        public string Address { get; private set; }
        public string FriendlyName { get; private set; }

        public override bool Equals(object obj)
        {
            var other = obj as DiscoveredPrinterBluetooth;
            return other != null && PrintersInReach.Key(other.Address) == PrintersInReach.Key(Address);
        }

        public override int GetHashCode()
        {
            return PrintersInReach.Key(Address).GetHashCode();
        }

        public override string ToString()
        {
            return Address + " " + FriendlyName;
        }
    }

    internal static class Discovery
    {
        // Discovery runs on a worker thread and reports to the handler from there.
        public static void Run(IDiscoveryHandler handler, Action<IDiscoveryHandler> find)
        {
            if (handler == null)
            {
                throw new ArgumentNullException(nameof(handler));
            }
            var thread = new Thread(() =>
            {
                try
                {
                    find(handler);
                }
                catch (Exception ex)
                {
                    handler.DiscoveryError(ex.Message);
                    return;
                }
                handler.DiscoveryFinished();
            });
            thread.IsBackground = true;
            thread.Name = "LinkOS discovery";
            thread.Start();
        }
    }

    public class BluetoothDiscoverer : IBluetoothDiscoverer
    {
        public static IBluetoothDiscoverer Current { get; } = new BluetoothDiscoverer();

        public void FindPrinters(Context context, IDiscoveryHandler handler)
        {
            // No radio scan is made and the context is unused. Every listed printer whose state is
            // not OFF is reported at once.
            Discovery.Run(handler, h =>
            {
                foreach (PrinterInReach printer in PrintersInReach.All())
                {
                    if (printer.State != PrinterState.OFF)
                    {
                        h.FoundPrinter(new DiscoveredPrinterBluetooth(printer.Mac, printer.FriendlyName));
                    }
                }
            });
        }
    }

    public class UsbDiscoverer : IUsbDiscoverer
    {
        public static IUsbDiscoverer Current { get; } = new UsbDiscoverer();

        public void FindPrinters(Context context, IDiscoveryHandler handler)
        {
            Discovery.Run(handler, h => { });
        }
    }

    public class NetworkDiscoverer : INetworkDiscoverer
    {
        public static INetworkDiscoverer Current { get; } = new NetworkDiscoverer();

        public void LocalBroadcast(IDiscoveryHandler handler, int waitForResponsesTimeout)
        {
            // The timeout is ignored and nothing is found. The handler hears finished right away,
            // where the SDK waits that long for network answers.
            Discovery.Run(handler, h => { });
        }
    }
}
