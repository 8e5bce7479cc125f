/*
 * A two-step scan page: step one captures a key value (Data1) from the barcode scanner or
 * keyboard, and step two then captures any number of second values (Data2), each stored as a
 * transaction paired with that key. The PromptLevel property drives the page. Setting it shows the
 * matching panel, reloads that step's list, updates the toolbar and arms the scanner, while
 * setting Back leaves the page. Scanner events and the keyboard Enter key both go through
 * Enter_Pressed, which fills the shared transaction t and moves the level. The scanner handler and
 * the text filters are attached in OnAppearing and detached in OnDisappearing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace ScanToStore
{
    public partial class PageScan2 : ContentPage
    {

        /// <summary>
        /// Platform services are resolved once, when the page is built. The methods below call them
        /// through these fields without null checks.
        /// </summary>
        ILogging Log = DependencyService.Get<ILogging>();
        ISound Sound = DependencyService.Get<ISound>();
        IDeviceInfo d = DependencyService.Get<IDeviceInfo>();
        IToast toast = DependencyService.Get<IToast>();

        /// <summary>
        /// Rows of the list now on screen. PopulateListView replaces this list on every reload, so
        /// a row's IsToggled flag lasts only until the next reload.
        /// </summary>
        List<TRXExtended> trxitems = new List<TRXExtended>();

        /// <summary>
        /// Row type for both lists. PopulateScan2Grid fills it, and Switch_Toggled, Delete_Pressed
        /// and Share_Pressed read IsToggled to find which rows are selected.
        /// </summary>
        public class TRXExtended : TRX
        {
            public bool IsToggled { get; set; }          // dynamic property for checkbox
            public int ScanTotal { get; set; }
            public DateTime FirstTransactionDTS { get; set; }
        }

        /// <summary>
        /// Transaction being built. Data1, SerialNo and type are set in step one and reused, so
        /// every row stored during step two carries the same Data1.
        /// </summary>
        TransactionStructureV1 t;

        /// <summary>
        /// Back is -1, GetData1 is 0 and GetData2 is 1. Assigning Back to PromptLevel leaves the
        /// page, not just changes a panel.
        /// </summary>
        public enum PL { Back = -1, GetData1, GetData2 };

        PL mode;

        public PageScan2()
        {
            InitializeComponent();

            // Goes through the property, not the field, so the first panel and list are set up at
            // once. OnAppearing assigns it again after the scanner is initialised.
            PromptLevel = PL.GetData1;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // The scanner is initialised before the handler is attached. Both are undone in
            // OnDisappearing, so scans stop reaching this page while it is hidden.
            App.bcr.InitScanner();
            App.bcr.DataAvailable += new System.EventHandler(OnBCRDataAvailable);

            tbData1.TextChanged += OnTextChanged;
            tbData2.TextChanged += OnTextChanged;

            // Running the setter again reloads the list, clears the entry and calls ReadCode now
            // that InitScanner has run.
            PromptLevel = PromptLevel;       // force prompt refresh
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // A new delegate instance still removes the earlier one, because delegate equality
            // compares target and method.
            App.bcr.DataAvailable -= new System.EventHandler(OnBCRDataAvailable);
            App.bcr.DeInitScanner();

            tbData1.TextChanged -= OnTextChanged;
            tbData2.TextChanged -= OnTextChanged;
        }

        /// <summary>
        /// The scanned value goes into the entry of the current step and is then handled as if
        /// Enter were pressed. The work is moved to the main thread because it touches UI controls.
        /// In Back state a scan is ignored.
        /// </summary>
        void OnBCRDataAvailable(object sender, System.EventArgs e)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                switch (PromptLevel)
                {
                    case PL.GetData1:
                        tbData1.Text = App.bcr.BCRData;
                        Enter_Pressed();
                        break;

                    case PL.GetData2:
                        tbData2.Text = App.bcr.BCRData;
                        Enter_Pressed();
                        break;
                }
            });
        }

        /// <summary>
        /// State machine for the page. Both panels are hidden first, so at most one is visible: one
        /// for each data step and none for Back.
        /// </summary>
        private PL PromptLevel
        {
            get
            {
                return mode;
            }
            set
            {
                // mode must be set before the switch, because PopulateListView, BurgerMenu and
                // OnBackButtonPressed all read PromptLevel.
                mode = value;

                pnlGetData1.IsVisible = false;
                pnlGetData2.IsVisible = false;

                switch (mode)
                {
                    case PL.Back:                                    // BACKWARD
                        // With mode already Back, OnBackButtonPressed takes its Back branch and
                        // pops to the root page.
                        App.bcr.CancelRead();
                        OnBackButtonPressed();
                        break;

                    case PL.GetData1:
                        // Must run before BurgerMenu, which decides on Select All and Deselect All
                        // from the count of the freshly loaded trxitems.
                        PopulateListView();
                        BurgerMenu();
                        pnlGetData1.IsVisible = true;
                        tbData1.Text = "";
                        tbData1.Keyboard = Keyboard.Default;

                        // Arms the scanner for the next code. It runs every time a data step is
                        // entered, which includes re-entering after an accepted or rejected value.
                        App.bcr.ReadCode();
                        break;

                    case PL.GetData2:
                        PopulateListView();
                        BurgerMenu();
                        pnlGetData2.IsVisible = true;
                        // Shows the key captured in step one. Enter_Pressed fills t.Data1 before
                        // it switches to GetData2.
                        lblData1.Text = t.Data1;
                        tbData2.Text = "";
                        tbData2.Keyboard = Keyboard.Default;

                        App.bcr.ReadCode();
                        break;
                }
            }
        }

        /// <summary>
        /// Keyboard Enter: it beeps, then takes the same path as a scan.
        /// </summary>
        void KBEnter_Pressed(object sender, EventArgs args)
        {
            try
            {
                Sound.Beep(Sounds.BEEP_3600_070);
                Enter_Pressed();
            }
            catch (Exception e)
            {
                Log.WriteLog("KBEnter_Pressed: " + e.Message);
            }
        }

        void Enter_Pressed()
        {
            try
            {
                pnlGetData1.IsVisible = false;

                switch (PromptLevel)
                {
                    case PL.GetData1:
                        // Empty input gives an error beep, and re-entering the same level clears
                        // the entry and arms the scanner again. OnTextChanged turns
                        // whitespace-only text into empty, so "   " is rejected here too.
                        if (tbData1.Text.Length > 0)
                        {
                            // Only the header of t is filled here. Nothing is stored until a Data2
                            // value arrives.
                            t.SerialNo = d.SerialNo;
                            t.TransactionDTS = DateTime.Now;
                            t.trxType = TRXTypes.Scan_2;
                            t.Data1 = tbData1.Text;
                            t.Data2 = "";
                            t.trxStatus = TRXStatus.Pending;

                            PromptLevel = PL.GetData2;
                        }
                        else
                        {
                            Sound.Beep(Sounds.ERROR_BLEEP_4);
                            PromptLevel = PL.GetData1;
                        }
                        break;

                    case PL.GetData2:
                        if (tbData2.Text.Length > 0)
                        {
                            // The time is refreshed for each Data2 value, so each stored row gets
                            // its own time. For example, key "A" followed by scans "1" and "2"
                            // makes two StoreTRX calls, both with Data1 "A".
                            t.TransactionDTS = DateTime.Now;
                            t.Data2 = tbData2.Text;
                            // On a storage failure an error page is pushed, but the level below is
                            // still reset to GetData2, so step two stays active.
                            if (!App.DAUtil.StoreTRX(t))
                            {
                                Navigation.PushAsync(
                                    new PageError("CANNOT STORE TRANSACTION!", 30, "", Sounds.ERROR_BLEEP_4)
                                );
                            }
                            // Re-entering GetData2 reloads list2 so the new row shows, clears
                            // tbData2 and arms the scanner again.
                            PromptLevel = PL.GetData2;
                        }
                        else
                        {
                            Sound.Beep(Sounds.ERROR_BLEEP_4);
                            PromptLevel = PL.GetData2;
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                Log.WriteLog("Enter_Pressed: " + e.Message);
            }
        }

        /// <summary>
        /// Always returns true, so the platform's default back action is suppressed and PromptLevel
        /// handles all navigation. GetData2 goes back to GetData1. GetData1 sets Back, whose setter
        /// calls this method again and reaches PopToRootAsync. An exception is swallowed and true
        /// is still returned.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            bool retVal = true;

            try
            {
                switch (PromptLevel)
                {
                    case PL.Back:                                                // LETS EXIT
                        Navigation.PopToRootAsync(false);
                        break;

                    case PL.GetData1:
                        Sound.Beep(Sounds.SWEEP_DOWN);
                        PromptLevel = PL.Back;
                        break;

                    case PL.GetData2:
                        Sound.Beep(Sounds.ERROR_BLEEP_1);
                        PromptLevel = PL.GetData1;
                        break;

                    default:
                        Sound.Beep(Sounds.ERROR_BLEEP_4);
                        PromptLevel = PL.GetData1;
                        retVal = true;
                        break;
                }
            }
            catch (Exception) { }

            return retVal;
        }

        /// <summary>
        /// Shared filter for both entries. Whitespace-only text is cleared. Text longer than 250
        /// characters is reverted to its old value with a beep, so pasting 251 characters leaves
        /// the previous text in place.
        /// </summary>
        void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                Entry entry = sender as Entry;

                if (string.IsNullOrWhiteSpace(e.NewTextValue))
                {
                    entry.Text = string.Empty;
                    return;
                }

                if (entry.Equals(tbData1) || entry.Equals(tbData2))
                {
                    if (e.NewTextValue.Length > 250)                      // limit to 250 characters
                    {
                        entry.Text = e.OldTextValue;
                        Sound.Beep(Sounds.ERROR_BLEEP_1);
                    };
                }

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Shows Share and Delete in step one, and only Delete in step two, while at least one row
        /// is toggled. It removes both when no row is toggled. The arguments are not used, so
        /// PopulateListView calls it with nulls.
        /// </summary>
        void Switch_Toggled(object sender, ToggledEventArgs e)             // any check-boxes selected ? 
        {
            try
            {
                int tot = 0;

                foreach (TRXExtended x in trxitems)
                {
                    if (x.IsToggled)
                        tot++;
                }

                if (tot > 0)
                {
                    bool found;

                    switch (PromptLevel)
                    {
                        case PL.GetData1:                 // add only when not already inserted !

                            found = false;
                            // Items are matched by Text so that repeated toggles do not add
                            // duplicate buttons.
                            foreach (ToolbarItem i in this.ToolbarItems)
                                if (i.Text == "Share")
                                    found = true;
                            if (!found)
                                ToolbarItems.Add(new ToolbarItem("Share", null, Share_Pressed, ToolbarItemOrder.Primary));

                            found = false;
                            foreach (ToolbarItem i in this.ToolbarItems)
                                if (i.Text == "Delete")
                                    found = true;
                            if (!found)
                                ToolbarItems.Add(new ToolbarItem("Delete", null, Delete_Pressed, ToolbarItemOrder.Primary));
                            break;

                        case PL.GetData2:                 // add only when not already inserted !
                            found = false;
                            foreach (ToolbarItem i in this.ToolbarItems)
                                if (i.Text == "Delete")
                                    found = true;
                            if (!found)
                                ToolbarItems.Add(new ToolbarItem("Delete", null, Delete_Pressed, ToolbarItemOrder.Primary));
                            break;
                    }
                }
                else
                {
                    // The loop goes backwards so that RemoveAt does not shift items that have not
                    // been checked yet.
                    for (int i = ToolbarItems.Count - 1; i >= 0; i--)
                    {
                        if (ToolbarItems.ElementAt(i).Text == "Share" || ToolbarItems.ElementAt(i).Text == "Delete")
                            ToolbarItems.RemoveAt(i);
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Loads the rows for the current level through PopulateScan2Grid. Step one passes an empty
        /// key, and step two passes t.Data1 so that only that key's rows are loaded.
        /// </summary>
        void PopulateListView(bool ForceIsToggled = false)    // ForceIsToggled -> check all checkboxes !
        {
            try
            {         
                switch (PromptLevel)
                {
                    case PL.GetData1:
                        // ItemsSource is cleared before the new list is assigned, so the view
                        // rebinds to the new rows.
                        if (list.ItemsSource != null)
                            list.ItemsSource = null;

                        trxitems = new List<TRXExtended>();
                        App.DAUtil.PopulateScan2Grid(ref trxitems, PromptLevel, "");                   // don't need key1
                        // Used by Select All. Every loaded row is marked before it is bound, so
                        // the checkboxes show as selected.
                        if (ForceIsToggled)
                        {
                            foreach (TRXExtended x in trxitems)
                            {
                                x.IsToggled = true;
                            }
                        }

                        list.ItemsSource = trxitems;
                        list.IsVisible = trxitems.Count > 0;

                        break;

                    case PL.GetData2:
                        if (list2.ItemsSource != null)
                            list2.ItemsSource = null;

                        trxitems = new List<TRXExtended>();
                        App.DAUtil.PopulateScan2Grid(ref trxitems, PromptLevel, t.Data1);              // need key1
                        if (ForceIsToggled)
                        {
                            foreach (TRXExtended x in trxitems)
                            {
                                x.IsToggled = true;
                            }
                        }

                        list2.ItemsSource = trxitems;
                        list2.IsVisible = trxitems.Count > 0;
                        break;
                }
            }
            catch (Exception e)
            {
                Log.WriteLog("PopulateListView: " + e.Message);
            }
            finally
            {
                // The finally block runs even when loading throws, so the toolbar and counts
                // always match whatever trxitems holds.
                Switch_Toggled(null, null);                     // refresh the toolbar buttons for the current selection

                // 1 row gives "1 record" and 3 rows give "3 records". Both labels get the same
                // text, since only one panel is shown at a time.
                lblrecs.Text = trxitems.Count.ToString() + " record" + (trxitems.Count == 1 ? "" : "s");
                lblrecs2.Text = lblrecs.Text;
            }
        }

        /// <summary>
        /// Asks for confirmation before deleting. Step one deletes Scan_2 rows by the Data1 values
        /// of the selected rows, and step two deletes single rows by IDX. After a delete the list
        /// is reloaded, which also refreshes the toolbar. Because the method is async void, its
        /// exceptions are caught and logged here.
        /// </summary>
        async void Delete_Pressed()
        {
            try
            {
                switch (PromptLevel)
                {
                    case PL.GetData1:
                        List<String> DeleteListSTR = new List<String>();
                        foreach (TRXExtended x in trxitems)
                        {
                            if (x.IsToggled)
                            {
                                DeleteListSTR.Add(x.Data1);
                            }
                        }

                        if (DeleteListSTR.Count > 0)
                        {
                            Sound.Beep(Sounds.ERROR_WARBLE);
                            // If the user answers No, nothing is deleted and the selection stays
                            // as it was.
                            bool deleteOk = await DisplayAlert("Delete Selected Row" + (DeleteListSTR.Count == 1 ? "" : "s"), "ARE YOU SURE ?", "Yes", "No");

                            if (deleteOk)
                            {
                                App.DAUtil.DeleteRowsByData1(TRXTypes.Scan_2, DeleteListSTR);
                                PopulateListView();
                                Sound.Beep(Sounds.BEEP_3600_130);
                            }
                        }
                        break;

                    case PL.GetData2:
                        List<int> DeleteListINT = new List<int>();
                        foreach (TRXExtended x in trxitems)
                        {
                            if (x.IsToggled)
                            {
                                DeleteListINT.Add(x.IDX);
                            }
                        }

                        if (DeleteListINT.Count > 0)
                        {
                            Sound.Beep(Sounds.ERROR_WARBLE);
                            bool deleteOk = await DisplayAlert("Delete Selected Row" + (DeleteListINT.Count == 1 ? "" : "s"), "ARE YOU SURE ?", "Yes", "No");

                            if (deleteOk)
                            {
                                App.DAUtil.DeleteRowsByIDX(DeleteListINT);
                                PopulateListView();
                                Sound.Beep(Sounds.BEEP_3600_130);
                            }
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                Log.WriteLog("Delete_Pressed: " + e.Message);
            }
        }

        /// <summary>
        /// Adds Select All and Deselect All to the overflow menu when the list has rows, and
        /// removes them when it is empty. It reads trxitems, so it must run after PopulateListView.
        /// </summary>
        void BurgerMenu()
        {
            try
            {
                if (trxitems == null) 
                    return;

                // Presence is checked by Text so that re-entering a level does not add duplicate
                // menu items.
                if (trxitems.Count > 0)
                {
                    bool selectAllFound = false;
                    bool deselectAllFound = false;

                    foreach (ToolbarItem i in this.ToolbarItems)
                    {
                        if (i.Text == "Select All") selectAllFound = true;
                        if (i.Text == "Deselect All") deselectAllFound = true;
                    }
                    if (!selectAllFound)
                        ToolbarItems.Add(new ToolbarItem("Select All", null, SelectAll_Pressed, ToolbarItemOrder.Secondary));

                    if (!deselectAllFound)
                        ToolbarItems.Add(new ToolbarItem("Deselect All", null, DeSelectAll_Pressed, ToolbarItemOrder.Secondary));
                }
                else
                {
                    for (int i = ToolbarItems.Count - 1; i >= 0; i--)
                    {
                        if (ToolbarItems.ElementAt(i).Text == "Select All" || ToolbarItems.ElementAt(i).Text == "Deselect All")
                            ToolbarItems.RemoveAt(i);
                    }
                }
            }
            catch (Exception e)
            {
                Log.WriteLog("BurgerMenu: " + e.Message);
            }
        }

        /// <summary>
        /// Reloads with every row forced to toggled, then refreshes the toolbar through
        /// PopulateListView's finally block.
        /// </summary>
        void SelectAll_Pressed()
        {
            try
            {
                Sound.Beep(Sounds.SWEEP_UP);
                PopulateListView(true);
            }
            catch (Exception e)
            {
                Log.WriteLog("SelectAll_Pressed: " + e.Message);
            }
        }

        /// <summary>
        /// Reloads instead of clearing the flags in place, so it relies on reloaded rows arriving
        /// untoggled.
        /// </summary>
        void DeSelectAll_Pressed()
        {
            try
            {
                Sound.Beep(Sounds.SWEEP_DOWN);
                PopulateListView(false);
            }
            catch (Exception e)
            {
                Log.WriteLog("DeSelectAll_Pressed: " + e.Message);
            }
        }

        /// <summary>
        /// Builds a text file from the selected rows' Data1 values and hands it to the platform
        /// share service. Failures are logged and also shown to the user.
        /// </summary>
        async void Share_Pressed()
        {
            try
            {
                Sound.Beep(Sounds.BEEP_3600_130);

                // Android only...
                Android.Content.Context context = Android.App.Application.Context;
                List<String> ShareTRXList = new List<String>();
                foreach (TRXExtended x in trxitems)
                {
                    if (x.IsToggled)
                    {
                        ShareTRXList.Add(x.Data1);
                    }   
                }                
                if (ShareTRXList.Count > 0)
                {
                    // The file name holds the date as day-month-year and the time as
                    // hour-minute-second, so exports made in different seconds get different
                    // files.
                    string fname = "Scan2 " + DateTime.Now.ToString("ddMMyyyy HHmmss") + ".txt";
                    // The file goes into the app's external files directory, which
                    // GetExternalFilesDir(null) returns.
                    var saveFile = new Java.IO.File(context.GetExternalFilesDir(null), fname);
                    Java.IO.OutputStream outputStream = new Java.IO.FileOutputStream(saveFile);

                    // The stream is closed in finally even if building the text or writing it
                    // throws, and in that case the share is skipped.
                    try
                    {
                        string response = "";
                        // GetScannedData2 fills response through ref. The text is written as UTF-8
                        // bytes.
                        App.DAUtil.GetScannedData2(ShareTRXList, ref response);
                        byte[] b = System.Text.Encoding.UTF8.GetBytes(response);
                        outputStream.Write(b);
                    }
                    finally
                    {
                        outputStream.Close();
                    }

                    var sh = DependencyService.Get<IShare>();
                    await sh.Share("ScanToStore", fname, saveFile);
                }
            }
            catch (Exception e)
            {
                Log.WriteLog("Share_Pressed: " + e.Message);
                await DisplayAlert("Share Failed", e.Message, "Ok");
            }
        }
    }
}
