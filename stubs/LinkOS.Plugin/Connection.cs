// Stand-in for Zebra's Link-OS SDK (the Link-OS Xamarin plugin): connections and printers.
// A Bluetooth connection reaches a printer in reach from the setting LINKOS_PRINTERS (see PrintersInReach.cs);
// what it writes is appended to that printer's file, <MyDocuments>/printers/<MAC without ':'>.zpl.
using System;
using LinkOS.Plugin.Abstractions;

namespace LinkOS.Plugin
{
    public class ConnectionBuilder : IConnectionBuilder
    {
        public static IConnectionBuilder Current { get; } = new ConnectionBuilder();

        /// <summary>"BT:" + MAC (or a bare MAC) gives a Bluetooth connection; other descriptors ("TCP:...") reach nothing.</summary>
        public IConnection Build(string descriptor)
        {
            string d = (descriptor ?? "").Trim();
            if (d.StartsWith("BT:", StringComparison.OrdinalIgnoreCase))
            {
                return new BluetoothConnection(d.Substring(3));
            }
            if (d.StartsWith("TCP:", StringComparison.OrdinalIgnoreCase) || d.Contains("."))
            {
                return new TcpConnection(d);
            }
            return new BluetoothConnection(d);
        }
    }

    public class BluetoothConnection : IConnection
    {
        private readonly object gate = new object();
        private bool open;

        public BluetoothConnection(string macAddress)
        {
            MACAddress = (macAddress ?? "").Trim();
        }

        public string MACAddress { get; private set; }

        public bool IsConnected
        {
            get { lock (gate) { return open; } }
        }

        public void Open()
        {
            lock (gate)
            {
                if (PrintersInReach.Find(MACAddress) == null)
                {
                    open = false;
                    throw new ConnectionException("Could not connect to device " + MACAddress + ": no printer in reach at this address");
                }
                open = true;
            }
        }

        public void Close()
        {
            lock (gate)
            {
                open = false;
            }
        }

        public void Write(byte[] data)
        {
            lock (gate)
            {
                Printer();
                PrintersInReach.Receive(MACAddress, data ?? new byte[0]);
            }
        }

        // The printer at the other end; the connection breaks when it has gone out of reach.
        internal PrinterInReach Printer()
        {
            lock (gate)
            {
                if (!open)
                {
                    throw new ConnectionException("The connection to " + MACAddress + " is not open");
                }
                PrinterInReach printer = PrintersInReach.Find(MACAddress);
                if (printer == null)
                {
                    open = false;
                    throw new ConnectionException("Connection to " + MACAddress + " lost: the printer is out of reach");
                }
                return printer;
            }
        }

        public override string ToString()
        {
            return "Bluetooth:" + MACAddress;
        }
    }

    /// <summary>A network connection: no network printers are in reach, so it never opens.</summary>
    public class TcpConnection : IConnection
    {
        private readonly string address;

        public TcpConnection(string address)
        {
            this.address = address;
        }

        public bool IsConnected
        {
            get { return false; }
        }

        public void Open()
        {
            throw new ConnectionException("Could not connect to device " + address + ": no network printers in reach");
        }

        public void Close()
        {
        }

        public void Write(byte[] data)
        {
            throw new ConnectionException("The connection to " + address + " is not open");
        }
    }

    public class ZebraPrinterFactory : IZebraPrinterFactory
    {
        public static IZebraPrinterFactory Current { get; } = new ZebraPrinterFactory();

        /// <summary>The printer on an open connection (the SDK asks it for its control language: it must answer).</summary>
        public IZebraPrinter GetInstance(IConnection connection)
        {
            var bluetooth = connection as BluetoothConnection;
            if (bluetooth == null)
            {
                throw new ConnectionException("No printer answers on " + (connection == null ? "no connection" : connection.ToString()));
            }
            bluetooth.Printer();
            return new ZebraPrinter(bluetooth);
        }
    }

    public class ZebraPrinter : IZebraPrinter
    {
        private readonly BluetoothConnection connection;

        internal ZebraPrinter(BluetoothConnection connection)
        {
            this.connection = connection;
        }

        public IConnection Connection
        {
            get { return connection; }
        }

        public IPrinterStatus GetCurrentStatus()
        {
            return new PrinterStatus(connection.Printer().State);
        }
    }

    public class PrinterStatus : IPrinterStatus
    {
        internal PrinterStatus(PrinterState state)
        {
            IsHeadOpen = state == PrinterState.HEAD_OPEN;
            IsPaperOut = state == PrinterState.PAPER_OUT;
            IsPaused = state == PrinterState.PAUSED;
            IsReadyToPrint = state == PrinterState.READY;
        }

        public bool IsReadyToPrint { get; private set; }
        public bool IsHeadOpen { get; private set; }
        public bool IsPaperOut { get; private set; }
        public bool IsPaused { get; private set; }

        public override string ToString()
        {
            return IsReadyToPrint ? "Ready" : IsHeadOpen ? "Head open" : IsPaperOut ? "Paper out" : IsPaused ? "Paused" : "Not ready";
        }
    }
}
