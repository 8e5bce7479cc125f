/*
 * Asks for a password, compares the trimmed entry with the decrypted configured password, and on a
 * match beeps, sets Result to true and leaves the page. A wrong entry pushes an error page
 * instead, and any exception is only logged.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScanToStore
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PagePassword : ContentPage
    {
        private bool result;
        public bool Result { get { return result; } set { result = value; } }

        private ILogging Log = DependencyService.Get<ILogging>();
        private ISound Sound = DependencyService.Get<ISound>();

        public PagePassword()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Cleared and refocused on every appearance, including the return from the error page,
            // so each attempt starts empty.
            tbPassword.Text = "";
            tbPassword.Focus();
        }

        private void Enter_Pressed(object sender, EventArgs e)
        {
            try
            {
                string password = tbPassword.Text.Trim();
                if (password == Crypto.decrypt(GlobalVariables.Config.Password))
                {
                    Sound.Beep(Sounds.GOOD_BLEEP);
                    // Set before navigating away, so Result is already true when the page is
                    // popped.
                    result = true;
                    this.OnBackButtonPressed();
                    Navigation.PopAsync();
                }
                else
                    Navigation.PushAsync(new PageError("INVALID PASSWORD", 30, "", Sounds.ERROR_BLEEP_4), true);
            }
            catch (Exception ex)
            {
                // Result keeps its previous value when an exception is caught here.
                Log.WriteLog("Enter_Pressed: " + ex.Message);
            }
        }
    }
}
