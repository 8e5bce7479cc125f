using Android.Content;
using Android.OS;
using Android.Widget;
using ScanToStore;
using ScanToStore.Droid;
using System;
using Java.IO;
using System.Threading.Tasks;
using Android.Support.V4.Content;

[assembly: Xamarin.Forms.Dependency(typeof(ScanToStore.Droid.ShareImplementation))]

namespace ScanToStore.Droid
{

    public class ShareImplementation : IShare
    {
        public Task Share(string title, string message, string filePath)
        {
            Context context = global::Android.App.Application.Context;

            // Takes the text after the last dot and lower-cases it, so "/data/Scan.CSV" gives
            // "csv". A path with no dot yields the whole path, which then falls to octet-stream.
            String mime_type = filePath.Substring((filePath.LastIndexOf(".")) + 1).ToLower();

            String type = String.Empty;
            if (mime_type == "txt" || mime_type == "csv")
            {
                type = "text/plain";
            }
            else
            {
                type = "application/octet-stream";
            }

            Intent intent = new Intent(Intent.ActionSend);
            intent.SetType(type);
            intent.PutExtra(Intent.ExtraStream, global::Android.Net.Uri.Parse("file://" + filePath));
            intent.PutExtra(Intent.ExtraText, String.Empty);
            intent.PutExtra(Intent.ExtraSubject, message ?? String.Empty);
            Intent chooserIntent = Intent.CreateChooser(intent, title ?? String.Empty);
            // SetFlags replaces every flag, so AddFlags must come after it. NewTask is required
            // because the start comes from the application context, not an activity.
            chooserIntent.SetFlags(ActivityFlags.ClearTop);
            chooserIntent.AddFlags(ActivityFlags.NewTask);

            context.StartActivity(chooserIntent);

            // The task completes as soon as the chooser is launched; it does not wait for the user
            // to pick a target.
            return Task.FromResult(true);
        }

        public Task Share(string title, string message, Java.IO.File file)
        {
            Context context = global::Android.App.Application.Context;

            String mime_type = file.AbsolutePath.Substring((file.AbsolutePath.LastIndexOf(".")) + 1).ToLower();

            String type = String.Empty;
            if (mime_type == "txt" || mime_type == "csv")
            {
                type = "text/plain";
            }
            else
            {
                type = "application/octet-stream";
            }

            Intent intent = new Intent(Intent.ActionSend);
            intent.SetType(type);

            // The authority comes from the fileProvider string resource. It must name a
            // FileProvider registered for the app whose paths cover the file, or GetUriForFile
            // throws.
            Android.Net.Uri contentUri = FileProvider.GetUriForFile(context, Android.App.Application.Context.Resources.GetString(ScanToStore.Droid.Resource.String.fileProvider), file);

            intent.PutExtra(Intent.ExtraStream, contentUri);
            intent.PutExtra(Intent.ExtraText, String.Empty);
            intent.PutExtra(Intent.ExtraSubject, message ?? String.Empty);
            Intent chooserIntent = Intent.CreateChooser(intent, title ?? String.Empty);
            chooserIntent.SetFlags(ActivityFlags.ClearTop);
            chooserIntent.AddFlags(ActivityFlags.NewTask);

            context.StartActivity(chooserIntent);
            
            return Task.FromResult(true);
        }
    }
}
