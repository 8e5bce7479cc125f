// Stand-in for Zebra's Link-OS SDK (the Link-OS Xamarin plugin): the abstractions the app calls.
// The printers in reach are stand-ins too: see PrintersInReach.cs.
using System;
using Android.Content;

namespace LinkOS.Plugin.Abstractions
{
    /// <summary>Receives the results of a printer discovery.</summary>
    public interface IDiscoveryHandler
    {
        void FoundPrinter(IDiscoveredPrinter discoveredPrinter);
        void DiscoveryFinished();
        void DiscoveryError(string message);
    }

    public interface IDiscoveredPrinter
    {
        string Address { get; }
    }

    public interface IDiscoveredPrinterBluetooth : IDiscoveredPrinter
    {
        string FriendlyName { get; }
    }

    public interface IDiscoveredPrinterUsb : IDiscoveredPrinter
    {
        bool HasPermissionToCommunicate { get; }
        void RequestPermission(Context context);
    }

    public interface IBluetoothDiscoverer
    {
        void FindPrinters(Context context, IDiscoveryHandler handler);
    }

    public interface IUsbDiscoverer
    {
        void FindPrinters(Context context, IDiscoveryHandler handler);
    }

    public interface INetworkDiscoverer
    {
        void LocalBroadcast(IDiscoveryHandler handler, int waitForResponsesTimeout);
    }

    /// <summary>A connection to a printer; Open throws ConnectionException when the printer cannot be reached.</summary>
    public interface IConnection
    {
        void Open();
        void Close();
        bool IsConnected { get; }
        void Write(byte[] data);
    }

    public interface IConnectionBuilder
    {
        IConnection Build(string descriptor);
    }

    public interface IZebraPrinter
    {
        IConnection Connection { get; }
        IPrinterStatus GetCurrentStatus();
    }

    public interface IZebraPrinterFactory
    {
        IZebraPrinter GetInstance(IConnection connection);
    }

    public interface IPrinterStatus
    {
        bool IsReadyToPrint { get; }
        bool IsHeadOpen { get; }
        bool IsPaperOut { get; }
        bool IsPaused { get; }
    }

    /// <summary>A printer could not be reached, or the connection failed.</summary>
    public class ConnectionException : Exception
    {
        public ConnectionException(string message) : base(message)
        {
        }
    }
}
