/*
 * Declares read-write settings: a password, a logging switch, and a duplicator printer's MAC,
 * friendly name and X/Y integers.
 */
namespace ScanToStore
{
    public interface ILocalSettings
    {
        string Password { get; set; }
        bool EnableLogging { get; set; }
        string DuplicatorPrinter_MAC { get; set; }
        string DuplicatorPrinter_FriendlyName { get; set; }
        int DuplicatorPrinter_X { get; set; }
        int DuplicatorPrinter_Y { get; set; }
    }
}
