/*
 * Declares ShowToastMsg; the Android implementation shows a long toast and returns true.
 */
namespace ScanToStore
{
    public interface IToast
    {
        bool ShowToastMsg(string message);
    }
}
