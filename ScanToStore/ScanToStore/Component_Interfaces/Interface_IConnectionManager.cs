/*
 * Declares printer connection control: connect, disconnect, print label data, and status-change
 * notification.
 */
using System;

namespace ScanToStore
{
    public interface IConnectionManager
    {
        void Connect();
        void Disconnect();
        bool PrintLabel(string data);
        event EventHandler OnStatusChange;
        PrinterConnectionManager.StatusStructure Status { get; }

    }
}
