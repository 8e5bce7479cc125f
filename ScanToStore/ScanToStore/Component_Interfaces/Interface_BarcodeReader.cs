/*
 * Declares a barcode reader contract with lifecycle and read calls and a DataAvailable event
 * alongside BCRData.
 */
using System;

namespace ScanToStore
{
    public interface IBarcodeReader
    {
        bool Create();
        bool Destroy();
        void InitScanner();
        void DeInitScanner();
        void ReadCode();
        void CancelRead();
        event EventHandler DataAvailable;
        string BCRData { get; }
    }
}
