/*
 * Android implementations of three Xamarin.Forms dependency services: short sound cues, toast
 * messages and soft keyboard control. SoundImplementation keeps one MediaPlayer across calls. Each
 * Beep waits briefly for the current sound, releases that player, then creates and starts a new
 * one for the chosen raw resource. ToastImplementation and SoftKeyboardImplementation hold no
 * state. They reach Android through the application context or the activity tracked by the
 * CurrentActivity plugin. Except in ShowSoftKeyboard, exceptions are caught and discarded.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Widget;

[assembly: Xamarin.Forms.Dependency(typeof(ScanToStore.Droid.SoundImplementation))]
[assembly: Xamarin.Forms.Dependency(typeof(ScanToStore.Droid.ToastImplementation))]
[assembly: Xamarin.Forms.Dependency(typeof(ScanToStore.Droid.SoftKeyboardImplementation))]

namespace ScanToStore.Droid
{
    public class SoundImplementation : ISound
    {
        /// <summary>
        /// Null until the first Beep, then holds the latest player so the next call can wait on
        /// IsPlaying and release it. If MediaPlayer.Create returns null, Start throws and the
        /// exception is swallowed. The next call then begins again with a fresh player.
        /// </summary>
        protected Android.Media.MediaPlayer mp;

        public void Beep(Sounds sound)
        {
            try
            {
                // The bare player made here is never started; it only gives the wait loop and
                // Release a non-null object.
                if (mp == null)
                    mp = new Android.Media.MediaPlayer();

                /* To enforce synchronous execution, we wait until any playing sound finishes */
                for (int sleepCounter = 500; mp.IsPlaying && sleepCounter > 0; sleepCounter--)
                {
                    // Each pass sleeps 1 ms on the caller's thread, so the wait gives up after at
                    // most 500 passes (about half a second or more). Any sound still playing is
                    // then cut off by the Release below.
                    System.Threading.Thread.Sleep(1);
                }

                // Every case follows the same order: release the old player to free its native
                // resources, create one bound to the raw resource, then start it. A value that
                // matches no case plays nothing and keeps the old player.
                switch (sound)
                {
                    case Sounds.GOOD_BLEEP:
                        mp.Release();
                        mp = Android.Media.MediaPlayer.Create(Android.App.Application.Context, ScanToStore.Droid.Resource.Raw.good_beep_master);
                        mp.Start();
                        break;

                    case Sounds.BEEP_2400_070:
                        mp.Release();
                        mp = Android.Media.MediaPlayer.Create(Android.App.Application.Context, ScanToStore.Droid.Resource.Raw.beep_2400_03_070);
                        mp.Start();
                        break;

                    case Sounds.BEEP_2400_130:
                        mp.Release();
                        mp = Android.Media.MediaPlayer.Create(Android.App.Application.Context, ScanToStore.Droid.Resource.Raw.beep_2400_03_130);
                        mp.Start();
                        break;

                    case Sounds.BEEP_2600_070:
                        mp.Release();
                        mp = Android.Media.MediaPlayer.Create(Android.App.Application.Context, ScanToStore.Droid.Resource.Raw.beep_2600_03_070);
                        mp.Start();
                        break;

                    case Sounds.BEEP_2600_130:
                        mp.Release();
                        mp = Android.Media.MediaPlayer.Create(Android.App.Application.Context, ScanToStore.Droid.Resource.Raw.beep_2600_03_130);
                        mp.Start();
                        break;

                    case Sounds.BEEP_3600_070:
                        mp.Release();
                        mp = Android.Media.MediaPlayer.Create(Android.App.Application.Context, ScanToStore.Droid.Resource.Raw.beep_3600_03_070);
                        mp.Start();
                        break;

                    case Sounds.BEEP_3600_130:
                        mp.Release();
                        mp = Android.Media.MediaPlayer.Create(Android.App.Application.Context, ScanToStore.Droid.Resource.Raw.beep_3600_03_130);
                        mp.Start();
                        break;

                    case Sounds.ERROR_BLEEP_1:
                        mp.Release();
                        mp = Android.Media.MediaPlayer.Create(Android.App.Application.Context, ScanToStore.Droid.Resource.Raw.error_bleep_01_master);
                        mp.Start();
                        break;

                    case Sounds.ERROR_BLEEP_4:
                        mp.Release();
                        mp = Android.Media.MediaPlayer.Create(Android.App.Application.Context, ScanToStore.Droid.Resource.Raw.error_bleep_04_master);
                        mp.Start();
                        break;

                    case Sounds.ERROR_WARBLE:
                        mp.Release();
                        mp = Android.Media.MediaPlayer.Create(Android.App.Application.Context, ScanToStore.Droid.Resource.Raw.error_warble_master);
                        mp.Start();
                        break;

                    case Sounds.NEW_MSG:
                        mp.Release();
                        mp = Android.Media.MediaPlayer.Create(Android.App.Application.Context, ScanToStore.Droid.Resource.Raw.new_msg_master);
                        mp.Start();
                        break;

                    case Sounds.SIREN_1:
                        mp.Release();
                        mp = Android.Media.MediaPlayer.Create(Android.App.Application.Context, ScanToStore.Droid.Resource.Raw.siren_1_mix);
                        mp.Start();
                        break;

                    case Sounds.SWEEP_DOWN:
                        mp.Release();
                        mp = Android.Media.MediaPlayer.Create(Android.App.Application.Context, ScanToStore.Droid.Resource.Raw.sweep_down_master);
                        mp.Start();
                        break;

                    case Sounds.SWEEP_UP:
                        mp.Release();
                        mp = Android.Media.MediaPlayer.Create(Android.App.Application.Context, ScanToStore.Droid.Resource.Raw.sweep_up_master);
                        mp.Start();
                        break;
                }
            }
            catch (Exception) { }
        }

    }

    public class ToastImplementation : IToast
    {
        public bool ShowToastMsg(string message)
        {
            try
            {
                // Show only queues the message, so this returns without waiting for it to appear.
                // ToastLength.Long keeps it on screen for Android's long duration.
                Toast.MakeText(Android.App.Application.Context, message, ToastLength.Long).Show();
            }
            catch (Exception) { }
            // Returns true even when MakeText or Show threw, so the result cannot signal failure.
            return true;
        }
    }

    public class SoftKeyboardImplementation : ISoftKeyboard
    {
        public void HideSoftKeyboard()
        {
            try
            {
                // Without a current activity there is no window token, so nothing is done.
                if (Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity != null)
                {
                    var inputMethodManager = Android.Views.InputMethods.InputMethodManager.FromContext(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.ApplicationContext);
                    // The token comes from the activity window's decor view, so whichever view has
                    // focus loses the keyboard. NotAlways leaves a keyboard that was shown with
                    // the forced flag.
                    inputMethodManager.HideSoftInputFromWindow(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.Window.DecorView.WindowToken, Android.Views.InputMethods.HideSoftInputFlags.NotAlways);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// There is no null check or try block here, so a missing current activity or a null view
        /// raises an exception in the caller.
        /// </summary>
        public void ShowSoftKeyboard(View view)
        {
            var inputMethodManager = Android.Views.InputMethods.InputMethodManager.FromContext(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.ApplicationContext);
            // Focus comes first because the input method attaches to the focused view. Flags 0
            // asks for a normal, non-forced show.
            view.RequestFocus();
            inputMethodManager.ShowSoftInput(view, 0);
        }
    }
}
