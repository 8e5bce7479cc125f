/*
 * Declares hide and show calls for the on-screen keyboard; show takes an Android view.
 */
namespace ScanToStore
{
    public interface ISoftKeyboard
    {
        void HideSoftKeyboard();
        void ShowSoftKeyboard(Android.Views.View view);
    }
}
