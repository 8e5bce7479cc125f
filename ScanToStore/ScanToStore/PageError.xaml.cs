using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScanToStore
{
	/// <summary>
	/// Display an error message box
	/// The device will be beeping
	/// Tapping the screen dismisses the message
	/// </summary>
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class PageError : ContentPage
	{
		ISound Sound = DependencyService.Get<ISound>();

		public PageError (string prompt, int fontSize=30, string title="", Sounds sound=Sounds.ERROR_BLEEP_4)
		{
			InitializeComponent ();

			// A null or empty prompt hides the label instead of leaving a blank gap. fontSize
			// applies only when a prompt is shown.
			if (prompt != null && prompt.Length > 0)
			{
				lblPrompt.Text = prompt;
				lblPrompt.FontSize = fontSize;
			}
			else
			{
				lblPrompt.IsVisible = false;
			}

			if (title != null && title.Length > 0)
			{
				lblTitle.Text = title;
			}
			else
			{
				lblTitle.IsVisible = false;
			}

            Sound.Beep(sound);
		}

        /// <summary>
        /// Continue button was pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BtnContinue_Clicked(object sender, EventArgs e)
        {
            Sound.Beep(Sounds.ERROR_BLEEP_1);

            Navigation.PopAsync(false);
        }

        /// <summary>
        /// Has to be continue else won't leave the screen
        /// </summary>
        /// <returns></returns>
        protected override bool OnBackButtonPressed()
        {
            // Returning true swallows the hardware back button, so Continue is the only way off
            // this page.
            return true;
        }


    }
}
