/*
 * Declares read-only device detail strings, an IsReady flag and an awaitable IsReadyAsync.
 */
using System.Threading.Tasks;

namespace ScanToStore
{
    public interface IDeviceInfo
    {
        Task IsReadyAsync();
        bool IsReady { get; }
        string SerialNo { get; }
        string Manufacturer { get; }
        string Model { get; }
        string OSVersion { get; }
        string IPAddress { get; }
    }
}
