/*
 * Keeps one Bluetooth connection to the duplicator printer and publishes its state. Connect hands
 * the work to a background task, guarded so that only one attempt runs at a time. ConnectPrinter
 * opens the link for the MAC in Config and starts a one-second timer whose CheckStatus turns the
 * printer's status into OK or ERROR. The connection fields are touched only under connectionLock,
 * so status checks, prints and disconnects never interleave, while the status has its own
 * statusLock. Every change goes through SetStatus, which raises OnStatusChange; a failed status
 * check or print closes the connection until the next Connect.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using LinkOS.Plugin;
using LinkOS.Plugin.Abstractions;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(ScanToStore.PrinterConnectionManager))]
namespace ScanToStore
{
    /// <summary>
    /// The "Duplicator" printer: a Zebra Bluetooth printer reached through Link-OS, its status, and the labels printed on it.
    /// </summary>
    public class PrinterConnectionManager : IConnectionManager
    {
        public enum StatusLevel { NONE, OK, ERROR, INPROGRESS, PRINTING };

        public struct StatusStructure
        {
            public StatusLevel _statuslevel;
            public string _status;
            public IPrinterStatus printerStatus;
        }

        /// <summary>
        /// Milliseconds between status checks, and also the delay before the first timer tick.
        /// </summary>
        private const int StatusInterval = 1000;
        private ILogging Log = DependencyService.Get<ILogging>();
        private readonly object connectionLock = new object();
        private readonly object statusLock = new object();
        private IConnection connection;
        private IZebraPrinter printer;
        private Timer statusTimer;
        private StatusStructure status;
        /// <summary>
        /// 1 while a connect attempt is running, 0 otherwise.
        /// </summary>
        private int connecting;

        public event EventHandler OnStatusChange;

        /// <summary>
        /// Returns a copy of the struct taken under statusLock, so a reader never sees a
        /// half-written status.
        /// </summary>
        public StatusStructure Status
        {
            get
            {
                lock (statusLock)
                {
                    return status;
                }
            }
        }

        public void Connect()
        {
            try
            {
                // Only one connect at a time: the page's watchdog asks every second.
                if (Interlocked.CompareExchange(ref connecting, 1, 0) != 0)
                {
                    return;
                }

                // A retry after an error stays on the error until it has an answer.
                if (Status._statuslevel != StatusLevel.ERROR)
                {
                    SetStatus(StatusLevel.INPROGRESS, "Connecting...", null);
                }
                // The flag set above is cleared in ConnectPrinter's finally, once the attempt has
                // ended either way.
                Task.Run(() => ConnectPrinter());
            }
            catch (Exception ex)
            {
                connecting = 0;
                Log.WriteLog("Connect: " + ex.Message);
            }
        }

        private void ConnectPrinter()
        {
            // Read before the lock so the catch can name the MAC in its message.
            string mac = GlobalVariables.Config.DuplicatorPrinter_MAC;
            try
            {
                lock (connectionLock)
                {
                    // Drops any earlier link and timer first, so a reconnect starts from nothing.
                    CloseConnection();

                    if (string.IsNullOrWhiteSpace(mac))
                    {
                        SetStatus(StatusLevel.ERROR, "No printer selected", null);
                        return;
                    }

                    connection = ConnectionBuilder.Current.Build("BT:" + mac);
                    connection.Open();
                    printer = ZebraPrinterFactory.Current.GetInstance(connection);

                    // While connected, the printer's status is checked and reported at a steady interval.
                    statusTimer = new Timer(CheckStatus, null, StatusInterval, StatusInterval);
                    // The first check runs now rather than a second later; timer ticks that fire
                    // meanwhile wait on connectionLock, which this thread already holds.
                    CheckStatus(null);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("ConnectPrinter: " + ex.Message);
                SetStatus(StatusLevel.ERROR, "Cannot connect to " + mac, null);
            }
            finally
            {
                connecting = 0;
            }
        }

        private void CheckStatus(object state)
        {
            lock (connectionLock)
            {
                try
                {
                    // A tick already queued when the connection closed finds printer null and does
                    // nothing.
                    if (printer == null)
                    {
                        return;
                    }
                    IPrinterStatus printerStatus = printer.GetCurrentStatus();
                    if (printerStatus.IsReadyToPrint)
                    {
                        SetStatus(StatusLevel.OK, "Ready", printerStatus);
                    }
                    else
                    {
                        SetStatus(StatusLevel.ERROR, NotReadyText(printerStatus), printerStatus);
                    }
                }
                catch (Exception ex)
                {
                    Log.WriteLog("CheckStatus: " + ex.Message);
                    // A failed query closes the link and reports it lost; a new Connect is needed
                    // to recover.
                    CloseConnection();
                    SetStatus(StatusLevel.ERROR, "Connection lost", null);
                }
            }
        }

        public void Disconnect()
        {
            try
            {
                lock (connectionLock)
                {
                    CloseConnection();
                }
                // Set outside connectionLock; SetStatus takes only statusLock.
                SetStatus(StatusLevel.NONE, "Disconnected", null);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Disconnect: " + ex.Message);
            }
        }

        public bool PrintLabel(string data)
        {
            lock (connectionLock)
            {
                try
                {
                    if (printer == null)
                    {
                        SetStatus(StatusLevel.ERROR, "Printer not connected", null);
                        return false;
                    }

                    // Keeps the last printer status while the state shows PRINTING.
                    SetStatus(StatusLevel.PRINTING, "Printing...", Status.printerStatus);
                    // The label offsets come from Config; the ZPL is sent as UTF-8 bytes.
                    connection.Write(Encoding.UTF8.GetBytes(LabelZpl(data, GlobalVariables.Config.DuplicatorPrinter_X, GlobalVariables.Config.DuplicatorPrinter_Y)));

                    // The next check, a full interval after the print, reports the printer's status again.
                    statusTimer.Change(StatusInterval, StatusInterval);
                    return true;
                }
                catch (Exception ex)
                {
                    Log.WriteLog("PrintLabel: " + ex.Message);
                    CloseConnection();
                    SetStatus(StatusLevel.ERROR, "Print failed", null);
                    return false;
                }
            }
        }

        /// <summary>
        /// One label in ZPL: a Code 128 barcode of the data with its human-readable text below, at the label offsets.
        /// The data goes through ^FH (hex escapes with '_') so that ^, ~ and _ in a scan cannot break the format.
        /// </summary>
        public static string LabelZpl(string data, int x, int y)
        {
            StringBuilder field = new StringBuilder();
            // Each UTF-8 byte that is a control byte, non-ASCII, or one of _ ^ ~ becomes _ plus
            // two hex digits: "A^B" gives "A_5EB", and "é" gives "_C3_A9".
            foreach (byte b in Encoding.UTF8.GetBytes(data ?? ""))
            {
                if (b < 0x20 || b > 0x7E || b == '_' || b == '^' || b == '~')
                {
                    field.Append('_').Append(b.ToString("X2"));
                }
                else
                {
                    field.Append((char)b);
                }
            }

            // Negative offsets are clamped to 0. ^BY2 sets the module width, and ^BCN,100,Y,N,N
            // draws a normal Code 128 of height 100 with the text line below it and no check
            // digit.
            return "^XA\r\n" +
                   "^FO" + Math.Max(0, x) + "," + Math.Max(0, y) + "^BY2\r\n" +
                   "^BCN,100,Y,N,N\r\n" +
                   "^FH^FD" + field + "^FS\r\n" +
                   "^XZ\r\n";
        }

        private static string NotReadyText(IPrinterStatus printerStatus)
        {
            string reasons = "";
            if (printerStatus.IsHeadOpen) reasons += ", Head open";
            if (printerStatus.IsPaperOut) reasons += ", Paper out";
            if (printerStatus.IsPaused) reasons += ", Paused";
            // Joins the reasons, then drops the leading ", ": head open and paper out give "Not
            // ready: Head open, Paper out", and no reason gives "Not ready".
            return "Not ready" + (reasons.Length > 0 ? ": " + reasons.Substring(2) : "");
        }

        /// <summary>
        /// Every caller holds connectionLock.
        /// </summary>
        private void CloseConnection()
        {
            try
            {
                if (statusTimer != null)
                {
                    statusTimer.Dispose();
                }
                if (connection != null)
                {
                    connection.Close();
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("CloseConnection: " + ex.Message);
            }
            finally
            {
                // Cleared in finally, so after a throwing Close the manager still reads as
                // disconnected, and a null printer stops status checks and prints.
                statusTimer = null;
                connection = null;
                printer = null;
            }
        }

        private void SetStatus(StatusLevel level, string text, IPrinterStatus printerStatus)
        {
            lock (statusLock)
            {
                status._statuslevel = level;
                status._status = text;
                status.printerStatus = printerStatus;
            }
            // The event is raised outside statusLock on the caller's thread, often a timer or pool
            // thread; a throwing handler is only logged.
            try
            {
                OnStatusChange?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                Log.WriteLog("SetStatus: " + ex.Message);
            }
        }
    }
}
