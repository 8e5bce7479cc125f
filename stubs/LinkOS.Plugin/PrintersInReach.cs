// Stand-in for the Zebra printers in reach of the device, behind Zebra's Link-OS SDK.
// The setting LINKOS_PRINTERS lists them, read afresh on each discovery, connection and write:
//   AC:3F:A4:01:02:03=Shop ZQ520;AC:3F:A4:04:05:06=Back Office ZD420|PAPER_OUT
// (Bluetooth MAC=friendly name, optional |state: READY (default), HEAD_OPEN, PAPER_OUT, PAUSED,
// or OFF: out of reach, neither discovered nor connectable).
// The setting may instead be the path of a file that lists them, one a line: edit it to change a printer's state during a run.
// Each write a printer receives is appended to <data folder>/printers/<MAC without ':'>.zpl,
// where the data folder is MyDocuments (the app's data folder on this host).
using System;
using System.Collections.Generic;
using System.IO;

namespace LinkOS.Plugin
{
    internal enum PrinterState
    {
        READY,
        HEAD_OPEN,
        PAPER_OUT,
        PAUSED,
        OFF
    }

    internal class PrinterInReach
    {
        public string Mac;
        public string FriendlyName;
        public PrinterState State;
    }

    internal static class PrintersInReach
    {
        private static readonly object fileLock = new object();

        /// <summary>The printers the setting lists, OFF ones included.</summary>
        public static List<PrinterInReach> All()
        {
            var printers = new List<PrinterInReach>();
            string setting = Environment.GetEnvironmentVariable("LINKOS_PRINTERS") ?? "";
            if (File.Exists(setting))
            {
                setting = File.ReadAllText(setting);
            }
            foreach (string entry in setting.Split(';', '\n'))
            {
                if (entry.Trim().Length == 0)
                {
                    continue;
                }
                string rest = entry;
                var printer = new PrinterInReach { State = PrinterState.READY };
                int bar = rest.LastIndexOf('|');
                if (bar >= 0)
                {
                    PrinterState state;
                    if (Enum.TryParse(rest.Substring(bar + 1).Trim(), true, out state) && Enum.IsDefined(typeof(PrinterState), state))
                    {
                        printer.State = state;
                    }
                    rest = rest.Substring(0, bar);
                }
                int eq = rest.IndexOf('=');
                printer.Mac = (eq < 0 ? rest : rest.Substring(0, eq)).Trim().ToUpperInvariant();
                printer.FriendlyName = eq < 0 ? printer.Mac : rest.Substring(eq + 1).Trim();
                printers.Add(printer);
            }
            return printers;
        }

        /// <summary>The printer with this Bluetooth address when it is in reach (not OFF), else null.</summary>
        public static PrinterInReach Find(string mac)
        {
            string key = Key(mac);
            return All().Find(p => p.State != PrinterState.OFF && Key(p.Mac) == key);
        }

        public static string Key(string mac)
        {
            return (mac ?? "").Replace(":", "").Replace("-", "").Trim().ToUpperInvariant();
        }

        /// <summary>Where a printer's received data goes: one file per printer.</summary>
        public static string LabelFile(string mac)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "printers");
            return Path.Combine(folder, Key(mac) + ".zpl");
        }

        public static void Receive(string mac, byte[] data)
        {
            lock (fileLock)
            {
                string file = LabelFile(mac);
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                using (var stream = new FileStream(file, FileMode.Append, FileAccess.Write, FileShare.Read))
                {
                    stream.Write(data, 0, data.Length);
                }
            }
        }
    }
}
