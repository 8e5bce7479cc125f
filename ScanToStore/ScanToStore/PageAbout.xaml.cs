/*
 * Shows the assembly's name and version with the device's model, manufacturer and serial number,
 * and closes the app when the manufacturer check fails. With CloseAfterDelay the page acts as a
 * splash screen: after five seconds MainMenu replaces it as the root, back presses are swallowed
 * and taps do nothing.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Reflection;
using System.Web.Services;

namespace ScanToStore
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PageAbout : ContentPage
    {
        private bool _closeafterdelay;


        IDeviceInfo d = DependencyService.Get<IDeviceInfo>();
        ISound sound = DependencyService.Get<ISound>();

        public PageAbout(bool CloseAfterDelay = false)
        {
            _closeafterdelay = CloseAfterDelay;
            InitializeComponent();

            if (CloseAfterDelay) this.Title = "";
        }


        protected override async void OnAppearing()
        {
            try
            {
                base.OnAppearing();

                // The device info must be ready before Model, Manufacturer and SerialNo are read
                // below.
                await d.IsReadyAsync();

                string[] fullname = this.GetType().GetTypeInfo().Assembly.FullName.Split(',');
                if (fullname.Length >= 2)
                {
                    lblProductName.Text = fullname[0];
                    string[] version = fullname[1].Split('=');
                    if (version.Length >= 2)
                        lblDeviceInfo.Text = "Version : " + version[1];
                }
                else
                {
                    lblProductName.Text = "<Unavailable>";
                    lblDeviceInfo.Text = "Version : <Unavailable>";
                }

                lblDeviceInfo.Text += "\n";
                lblDeviceInfo.Text += "\n";
                lblDeviceInfo.Text += d.Model + " - " + d.Manufacturer;
                lblDeviceInfo.Text += "\n";
                lblDeviceInfo.Text += "S/No : " + d.SerialNo;


                // The prefix match ignores case through ToUpper, and an empty serial number fails
                // the check on its own.
                if  ((!d.Manufacturer.ToUpper().StartsWith("ZEBRA")) || (d.SerialNo.Length == 0))
                {
                    await App.Current.MainPage.DisplayAlert("Incorrect Hardware", "This is not a Zebra device!", "Ok");

                    ICloseApp closeApp = DependencyService.Get<ICloseApp>();
                    closeApp.CloseApp();
                    return;
                }


                if (_closeafterdelay)
                {
                    await Task.Delay(5000);
                    // Inserting MainMenu beneath this page and then popping to root leaves
                    // MainMenu as the only page.
                    this.Navigation.InsertPageBefore(new MainMenu(), this);
                    await this.Navigation.PopToRootAsync(false);
                }

            }
            catch (Exception ex)
            {
            }
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true consumes the back press, so the splash page cannot be dismissed
            // early.
            if (_closeafterdelay) return true;
            return false;
        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            try
            {
                // In splash mode a tap neither beeps nor opens the link.
                if (!_closeafterdelay)
                {
                    sound.Beep(Sounds.BEEP_3600_130);
                    Device.OpenUri(new System.Uri("https://www.datacapture.example"));
                }
            }
            catch (Exception ex)
            {
            }
        }




    }
}
