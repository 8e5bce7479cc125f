using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScanToStore
{
	/// <summary>
	/// This screen asks the user for a unique code and displays
	/// another code on the screen. The second equation uses a 
	/// formula to generate a result. If the user arrives at the
	/// same result they must have put their unique key into
	/// a device that will exclusively work with the key
	/// that they have entered
	/// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PageLicence : ContentPage
    {
        int keycode;
		int releasecode;
        IDeviceInfo d = DependencyService.Get<IDeviceInfo>();
        ISound Sound = DependencyService.Get<ISound>();
        ISoftKeyboard softkeyboard = DependencyService.Get<ISoftKeyboard>();
		Random random = new Random(DateTime.Now.Millisecond);

		/// <summary>
		/// Set up the form
		/// </summary>
		public PageLicence()
		{
			GlobalVariables.LicenceOK = false;

			InitializeComponent();
		}

		/// <summary>
		/// Validate the licence
		/// </summary>
		protected async override void OnAppearing ()
		{
			base.OnAppearing ();

            // read the saved app variables
            if (Xamarin.Forms.Application.Current.Properties.ContainsKey("licence"))
            {
                string key = Application.Current.Properties["licence"] as string;
                string str = Crypto.decrypt(key);

                if (str!= null)
                { 
                    string[] fields = str.Split('|');


                    // The decrypted text must be serial|keycode|releasecode. Any other shape
                    // leaves LicenceOK false and the user is asked for a code.
                    if (fields.Length == 3)
                    {
                        // A licence saved on another device carries that device's serial and is
                        // rejected here.
                        if (fields[0] == d.SerialNo)
                        {
                            keycode = Convert.ToInt32(fields[1]);
                            releasecode = Convert.ToInt32(fields[2]);

                            // valid licence
                            if (keycode == releasecode*7+12)
                            {
                                GlobalVariables.LicenceOK = true;
                            }
                        }
                    }
                }
            }

            PopulateForm();

            // make sure the app is running on a Zebra TC20 or TC56
            if ( !d.Manufacturer.ToUpper().StartsWith("ZEBRA") ||
                ((!d.Model.ToUpper().StartsWith("TC20") && !d.Model.ToUpper().StartsWith("TC56")) || d.SerialNo.Length == 0))
            {
                // post an error message
				await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("Licence Error", "This device is not a Zebra TC20 or TC56!", "Ok");
				
                // licence was invalid
                GlobalVariables.LicenceOK = false;
                softkeyboard.HideSoftKeyboard();
                
                // close the app
                ICloseApp closer = DependencyService.Get<ICloseApp>();
                closer.CloseApp();
            }
            else if (!GlobalVariables.LicenceOK)
            {
                // wait for the correct key to be entered
				await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("", "No Licene Found!", "Ok");

            }
            else
            {
                // licence has already been accepted, jump straight to the menu
                Navigation.InsertPageBefore(new MainMenu(), this);
                await Navigation.PopAsync(false);
            }
        }

        /// <summary>
        /// Handle the enter key being pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        async void Handle_Completed(object sender, System.EventArgs e)
        {
            Entry Entry = (Entry)sender;

			string str = Entry.Text;

			// the keys need to match up
			if (str == releasecode.ToString())
            {
                GlobalVariables.LicenceOK = true;
            }

            if (GlobalVariables.LicenceOK)
            {
                // encrypt the device id, keycode and release codes
                // and save
                Application.Current.Properties["licence"] = Crypto.encrypt(d.SerialNo + '|' + keycode.ToString() + '|' + releasecode.ToString());

                await Xamarin.Forms.Application.Current.SavePropertiesAsync();

                // jump to the menu
                Navigation.InsertPageBefore(new MainMenu(), this);
                await Navigation.PopToRootAsync(false);
			}
			else
            {
                await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("", "Invalid Release Code", "Ok");

                // A failed attempt generates a new pair, so the code shown before no longer works.
                PopulateForm();
            }
		}

		/// <summary>
		/// Generate two random numbers based upon a simple two part
		/// equation
		/// </summary>
		private void PopulateForm()
		{
			// Random.Next excludes its upper bound, so releasecode is 0 to 32767 and keycode is at
			// most 229381. For example, 100 gives keycode 712, shown as "CODE: 217".
			keycode = random.Next(0,32768);
			releasecode = keycode;
			keycode = (keycode*7) + 12;

			string str = keycode.ToString();
			string rstr = StrReverse(str);
			
			// format the code
			lblKeycode.Text = "CODE: " + rstr;

			//show blank entry fields
			EntryReleaseCode.Text = "";
			EntryReleaseCode.Focus();
		}

		/// <summary>
		/// Reverse the supplied string
		/// </summary>
		/// <param name="str">input string</param>
		/// <returns>reversed string</returns>
		private string StrReverse(string str)
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			for (int i = str.Length-1; i>=0; i--)
			{
				sb.Append(str.Substring(i, 1));
			}

			return sb.ToString();
		}
	}
}
