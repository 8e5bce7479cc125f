/*
 * Log viewer that lists the log files, shows the text of one file, and deletes or shares files.
 * The page is a small state machine driven by the PromptLevel property. Setting it hides both
 * panels, then shows the panel for the new mode and rebuilds the toolbar, while a value of Back
 * leaves the page. The hardware back key steps backwards through the same modes. List changes go
 * through PopulateListView, which rereads the files from ILogging, sorts them and recomputes which
 * toolbar items appear.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScanToStore
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PageViewLogs : ContentPage
    {
        ILogging Log = DependencyService.Get<ILogging>();
        ISound Sound = DependencyService.Get<ISound>();
        /// <summary>
        /// ListFiles is 0 and ViewFile 1; Back sits at -1 and is only a step toward leaving the
        /// page.
        /// </summary>
        enum PL { Back = -1, ListFiles, ViewFile, }

        PL mode;
        List<LogFileList> logfiles = new List<LogFileList>();
        LogFileList viewedfile;

        public PageViewLogs()
        {
            InitializeComponent();
            list.ItemSelected += List_ItemSelected;
            PromptLevel = PageViewLogs.PL.ListFiles;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Assigning the property to itself reruns the setter, so returning to the page redraws
            // the current mode, and in ListFiles it rereads the files.
            PromptLevel = PromptLevel;
        }

        private PageViewLogs.PL PromptLevel
        {
            get
            {
                return (mode);
            }
            set
            {
                mode = value;
                pnlListFiles.IsVisible = false;
                pnlViewFile.IsVisible = false;
                switch (mode)
                {
                    // OnBackButtonPressed then sees mode Back and pops to the root page.
                    case PageViewLogs.PL.Back: { this.OnBackButtonPressed(); break; }
                    case PageViewLogs.PL.ListFiles:
                        {
                            // Leaving a file clears it, so Share has nothing to send from the
                            // list.
                            viewedfile = null;
                            PopulateListView();
                            pnlListFiles.IsVisible = true;
                        }
                        break;
                    case PageViewLogs.PL.ViewFile:
                        {
                            // ToolbarButtons is called here because ViewFile does not go through
                            // PopulateListView, which otherwise refreshes the toolbar.
                            ToolbarButtons();
                            pnlViewFile.IsVisible = true;
                        }
                        break;
                    default: break;
                }
            }
        }

        /// <summary>
        /// Back walks ViewFile to ListFiles, then ListFiles to Back, which pops to root; it always
        /// returns true so Xamarin.Forms never pops the page on its own.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            bool RetVal = true;
            try
            {
                switch (PromptLevel)
                {
                    case PageViewLogs.PL.Back: { Navigation.PopToRootAsync(false); break; }
                    case PageViewLogs.PL.ListFiles: { Sound.Beep(Sounds.SWEEP_DOWN); PromptLevel = PageViewLogs.PL.Back; break; }
                    case PageViewLogs.PL.ViewFile: { Sound.Beep(Sounds.SWEEP_DOWN); PromptLevel = PageViewLogs.PL.ListFiles; break; }
                    default: { Sound.Beep(Sounds.ERROR_BLEEP_4); PromptLevel = PageViewLogs.PL.ListFiles; RetVal = true; break; }
                }
            }
            catch (Exception) { }
            return (RetVal);
        }

        private void List_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            try
            {
                LogFileList item = e.SelectedItem as LogFileList;
                // Null selections, and selections made while a file is viewed, are ignored.
                if (item == null || PromptLevel != PageViewLogs.PL.ListFiles) { return; }

                Sound.Beep(Sounds.BEEP_3600_070);
                viewedfile = item;
                string content = Log.ReadLogFile(item) ?? "";
                // lines are <font color="green">time - </font><font color="blue">msg</font>: show the text only
                lblFilename.Text = item.Filename;
                // The pattern drops opening and closing font tags with any attributes, in any
                // case; TrimEnd removes trailing blank lines and spaces.
                lblFileContent.Text = Regex.Replace(content, "</?font[^>]*>", "", RegexOptions.IgnoreCase).TrimEnd();
                PromptLevel = PageViewLogs.PL.ViewFile;
            }
            catch (Exception ex)
            {
                Log.WriteLog("List_ItemSelected: " + ex.Message);
            }
        }

        private void Switch_Toggled(object sender, ToggledEventArgs e)
        {
            try
            {
                // A switch change can make Delete appear or vanish, so the toolbar is recomputed.
                ToolbarButtons();
            }
            catch (Exception)
            {
            }
        }

        private void ToolbarButtons()
        {
            try
            {
                bool listing = (PromptLevel == PageViewLogs.PL.ListFiles);
                bool anyfiles = listing && (logfiles.Count > 0);
                // All three flags are false outside ListFiles, which strips the list actions while
                // a file is viewed.
                bool anytoggled = listing && logfiles.Any(f => f.IsToggled);

                // Delete shows only with at least one file toggled, Share only while a file is
                // viewed, and Select All, Deselect All and Delete All whenever the list has files.
                ToolbarButton("Delete", anytoggled, Delete_Pressed, ToolbarItemOrder.Primary);
                ToolbarButton("Share", (PromptLevel == PageViewLogs.PL.ViewFile), Share_Pressed, ToolbarItemOrder.Primary);
                ToolbarButton("Select All", anyfiles, SelectAll_Pressed, ToolbarItemOrder.Secondary);
                ToolbarButton("Deselect All", anyfiles, DeSelectAll_Pressed, ToolbarItemOrder.Secondary);
                ToolbarButton("Delete All", anyfiles, DeleteAll_Pressed, ToolbarItemOrder.Secondary);
            }
            catch (Exception ex)
            {
                Log.WriteLog("ToolbarButtons: " + ex.Message);
            }
        }

        // adds the toolbar item when show and it is not there yet, removes it when not show
        private void ToolbarButton(string text, bool show, Action action, ToolbarItemOrder order)
        {
            bool found = false;
            // Walks from the end so RemoveAt does not shift the items still to visit; the last
            // matching item is kept and any other with the same text removed.
            for (int c = ToolbarItems.Count - 1; c >= 0; --c)
            {
                if (ToolbarItems.ElementAt(c).Text == text)
                {
                    if (show && !found) { found = true; }
                    else { ToolbarItems.RemoveAt(c); }
                }
            }
            if (show && !found)
            {
                ToolbarItems.Add(new ToolbarItem { Text = text, Command = new Command(action), Order = order });
            }
        }

        private void PopulateListView(bool ForceIsToggled = false)
        {
            try
            {
                if (list.ItemsSource != null) { list.ItemsSource = null; }
                // null when the LOGS folder does not exist yet
                List<LogFileList> files = Log.GetListOfLogFiles() ?? new List<LogFileList>();
                // Newest dated file first; names that do not parse get DateTime.MinValue and fall
                // after all dated ones, with ties ordered by ordinal filename.
                logfiles = files.OrderByDescending(f => LogDate(f)).ThenBy(f => f.Filename, StringComparer.Ordinal).ToList();
                if (ForceIsToggled)
                {
                    // Select All passes true; otherwise each file keeps the IsToggled that
                    // GetListOfLogFiles returned.
                    foreach (LogFileList f in logfiles) { f.IsToggled = true; }
                }
                list.ItemsSource = logfiles;
            }
            catch (Exception ex)
            {
                Log.WriteLog("PopulateListView: " + ex.Message);
            }
            finally
            {
                // In finally so the toolbar and count follow the list even when reading fails, in
                // which case logfiles still holds the previous list. One file reads "1 file", none
                // reads "0 files".
                ToolbarButtons();
                lblfiles.Text = logfiles.Count.ToString() + " file" + (logfiles.Count == 1 ? "" : "s");
            }
        }

        // the date in "LOG dd-MM-yyyy", newest first
        private static DateTime LogDate(LogFileList f)
        {
            DateTime dt;
            string name = f.FilenameNOEXT ?? "";
            // Only names made of "LOG " plus an exact dd-MM-yyyy date count; the date is parsed
            // with the invariant culture, so the device language does not matter.
            if (name.StartsWith("LOG ") && DateTime.TryParseExact(name.Substring(4), "dd-MM-yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
            {
                return (dt);
            }
            return (DateTime.MinValue);
        }

        async void Delete_Pressed()
        {
            try
            {
                // ToList takes a snapshot before the files are deleted and the list reread.
                List<LogFileList> DeleteList = logfiles.Where(f => f.IsToggled).ToList();
                if (DeleteList.Count > 0)
                {
                    Sound.Beep(Sounds.ERROR_WARBLE);
                    bool ans = await DisplayAlert("Delete Selected File" + (DeleteList.Count == 1 ? "" : "s"), "ARE YOU SURE ?", "Yes", "No");
                    if (ans)
                    {
                        // Each toggled file is deleted by its path, then the list is reread.
                        foreach (LogFileList f in DeleteList) { Log.DeleteLogFile(f.FilePath); }
                        PopulateListView();
                        Sound.Beep(Sounds.BEEP_3600_130);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Delete_Pressed: " + ex.Message);
            }
        }

        async void DeleteAll_Pressed()
        {
            try
            {
                Sound.Beep(Sounds.ERROR_WARBLE);
                bool ans = await DisplayAlert("Delete All Files", "ARE YOU SURE ?", "Yes", "No");
                if (ans)
                {
                    Log.DeleteAllLogFiles();
                    PopulateListView();
                    Sound.Beep(Sounds.BEEP_3600_130);
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("DeleteAll_Pressed: " + ex.Message);
            }
        }

        async void Share_Pressed()
        {
            try
            {
                // Share needs an open file; viewedfile is null while listing.
                if (viewedfile == null) { return; }
                Sound.Beep(Sounds.BEEP_3600_130);
                IShare s = DependencyService.Get<IShare>();
                await s.Share("ScanToStore", viewedfile.Filename, viewedfile.FilePath);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Share_Pressed: " + ex.Message);
                await DisplayAlert("Share Failed", ex.Message, "Ok");
            }
        }

        private void SelectAll_Pressed()
        {
            try
            {
                Sound.Beep(Sounds.SWEEP_UP);
                // Select All rereads the list with every file toggled; Deselect All rereads it
                // with ForceIsToggled false.
                PopulateListView(true);
            }
            catch (Exception ex)
            {
                Log.WriteLog("SelectAll_Pressed: " + ex.Message);
            }
        }

        private void DeSelectAll_Pressed()
        {
            try
            {
                Sound.Beep(Sounds.SWEEP_DOWN);
                PopulateListView(false);
            }
            catch (Exception ex)
            {
                Log.WriteLog("DeSelectAll_Pressed: " + ex.Message);
            }
        }
    }
}
