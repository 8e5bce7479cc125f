/*
 * Settings page for the password, the logging switch and the duplicator printer, all held in
 * GlobalVariables.Config. The printer is picked on PageSelectPrinter, which writes straight into
 * Config. This page therefore snapshots the stored printer when it is created, redraws the printer
 * on each appearing, and puts the snapshot back when left with Back. Save encrypts a new password,
 * stores the logging choice and persists Config.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScanToStore
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PageSettings : ContentPage
    {
        ILogging Log = DependencyService.Get<ILogging>();
        ISound Sound = DependencyService.Get<ISound>();
        IToast toast = DependencyService.Get<IToast>();
        /// <summary>
        /// Snapshot taken when the page is built, before any visit to PageSelectPrinter can change
        /// Config.
        /// </summary>
        string storedPrinterMAC = GlobalVariables.Config.DuplicatorPrinter_MAC;
        string storedPrinterFriendlyName = GlobalVariables.Config.DuplicatorPrinter_FriendlyName;

        public PageSettings()
        {
            InitializeComponent();

            // password and logging are read once, so a trip to PageSelectPrinter keeps what was typed
            try
            {
                // Config holds the password encrypted; null means none is set and shows as an
                // empty box.
                string password = GlobalVariables.Config.Password == null ? null : Crypto.decrypt(GlobalVariables.Config.Password);
                tbPassword.Text = password ?? "";
                swLogging.IsToggled = GlobalVariables.Config.EnableLogging;
            }
            catch (Exception ex)
            {
                Log.WriteLog("PageSettings: " + ex.Message);
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearing, so coming back from PageSelectPrinter shows the new choice.
            ShowPrinter();
        }

        private void ShowPrinter()
        {
            try
            {
                // PageSelectPrinter writes the chosen printer into GlobalVariables.Config
                string mac = GlobalVariables.Config.DuplicatorPrinter_MAC;
                lblPrinterMAC.Text = String.IsNullOrWhiteSpace(mac) ? "No printer selected" : mac;
                lblPrinterFriendlyName.Text = GlobalVariables.Config.DuplicatorPrinter_FriendlyName ?? "";
            }
            catch (Exception ex)
            {
                Log.WriteLog("ShowPrinter: " + ex.Message);
            }
        }

        async void btnSelectPrinter_Clicked(object sender, EventArgs e)
        {
            try
            {
                Sound.Beep(Sounds.BEEP_3600_070);
                await Navigation.PushAsync(new PageSelectPrinter(this));
            }
            catch (Exception ex)
            {
                Log.WriteLog("btnSelectPrinter_Clicked: " + ex.Message);
            }
        }

        async void btnSave_Clicked(object sender, EventArgs e)
        {
            try
            {
                // Spaces around the entry are trimmed; a null entry counts as empty.
                string password = tbPassword.Text == null ? "" : tbPassword.Text.Trim();
                if (password.Length > 0)
                {
                    GlobalVariables.Config.Password = Crypto.encrypt(password);
                }
                // an empty password keeps the old one

                GlobalVariables.Config.EnableLogging = swLogging.IsToggled;
                // Writes the whole Config, so a printer chosen on PageSelectPrinter is kept too.
                Common.WriteConfig();

                Sound.Beep(Sounds.BEEP_3600_130);
                toast.ShowToastMsg("Settings saved");
                await Navigation.PopAsync();
            }
            catch (Exception ex)
            {
                Log.WriteLog("btnSave_Clicked: " + ex.Message);
            }
        }

        protected override bool OnBackButtonPressed()
        {
            try
            {
                // back without Save: nothing written, and the stored printer stays in use
                GlobalVariables.Config.DuplicatorPrinter_MAC = storedPrinterMAC;
                GlobalVariables.Config.DuplicatorPrinter_FriendlyName = storedPrinterFriendlyName;
                Sound.Beep(Sounds.SWEEP_DOWN);
                Navigation.PopAsync();
            }
            catch (Exception ex)
            {
                Log.WriteLog("OnBackButtonPressed: " + ex.Message);
            }
            // True tells Xamarin.Forms the press is handled, so the only pop is the one above.
            return (true);
        }
    }
}
