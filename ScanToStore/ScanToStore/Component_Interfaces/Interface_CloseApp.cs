/*
 * Declares a single parameterless CloseApp method for platform code to implement.
 */
using Xamarin.Forms;

namespace ScanToStore
{
    public interface ICloseApp
    {
        void CloseApp();
    }
}
