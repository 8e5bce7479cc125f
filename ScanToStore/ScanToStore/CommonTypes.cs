/*
 * Shared enums and an error struct. ErrorCodes runs from NONE = 0 to INACTIVE_DEVICE = 4, so a
 * default ErrorStructure has ErrNo NONE.
 */
namespace ScanToStore
{
    public enum ConnectionType
    {
        Bluetooth,
        USB,
        Network
    }

    public enum ErrorCodes
    {
        NONE,
        GENERAL_EXCEPTION,          // 1
        SQL_EXCEPTION,              // 2
        UNREGISTERED_DEVICE,        // 3
        INACTIVE_DEVICE             // 4
    }

    public struct ErrorStructure
    {
        public ErrorCodes ErrNo;
        public string errMsg;
    }
}
