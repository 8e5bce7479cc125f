// Stand-in for Xamarin.Forms.Platform.Android: FormsAppCompatActivity, which loads the Forms application into
// the activity and hands the host a plain text renderer for the screen and its touch commands.
using System;
using Host = Android.App.AndroidHost;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : global::Android.App.Activity
    {
        Application application;
        TextRenderer renderer;

        public static int TabLayoutResource { get; set; }
        public static int ToolbarResource { get; set; }

        protected override void OnCreate(global::Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        /// <summary>Shows the application: the renderer draws its pages and takes the touches; it starts on the main loop.</summary>
        protected void LoadApplication(Application application)
        {
            this.application = application ?? throw new ArgumentNullException(nameof(application));
            Application.Current = application;
            Alerts.Clear();
            renderer = new TextRenderer(application);
            Host.Render = renderer.Render;
            Host.Touch = renderer.Touch;
            Host.Post(application.SendStart);
        }

        /// <summary>Back key: closes an open alert (as cancel); else the pages handle it or pop; at the root the activity finishes.</summary>
        public override void OnBackPressed()
        {
            if (Alerts.Current != null)
            {
                Alerts.Answer(false);
                return;
            }
            Page page = application?.MainPage;
            if (page == null || !page.SendBackButtonPressed())
            {
                base.OnBackPressed();
            }
        }

        /// <summary>The activity ends: its screen is gone and takes no more touches.</summary>
        protected override void OnDestroy()
        {
            if (renderer != null && Host.Render == renderer.Render)
            {
                Host.Render = null;
                Host.Touch = null;
            }
            base.OnDestroy();
        }
    }
}
