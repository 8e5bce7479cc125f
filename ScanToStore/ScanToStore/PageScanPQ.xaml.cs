/*
 * Runs a two-step capture page. A first value arrives from the barcode scanner or the keyboard,
 * then a numeric second value is typed, and the pair is stored as a pending transaction. Below the
 * prompts, the page lists the stored records and offers toolbar actions to select, delete and
 * share them. The PromptLevel setter is the single state machine: every step change goes through
 * it to swap panels, rebuild the toolbar and arm or cancel the scanner. OnAppearing and
 * OnDisappearing attach and detach the scanner and text handlers in pairs. The field t carries the
 * transaction being built between the two steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Android.Content;
using Application = Android.App.Application;

namespace ScanToStore
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PageScanPQ : ContentPage
    {
        /// <summary>
        /// Built across both steps: Enter_Pressed fills it in GetData1, adds Data2 in GetData2,
        /// then hands it to App.DAUtil.StoreTRX.
        /// </summary>
        TransactionStructureV1 t;

        /// <summary>
        /// Back = -1 is a transitional state: assigning it makes the setter call
        /// OnBackButtonPressed, which then pops to the root page.
        /// </summary>
        public enum PL
        {
            Back = -1,
            GetData1,
            GetData2,
        }

        /// <summary>
        /// These services are resolved once, when the page is constructed, from the
        /// DependencyService global instances.
        /// </summary>
        readonly ILogging Log = DependencyService.Get<ILogging>(DependencyFetchTarget.GlobalInstance);
        readonly ISound Sound = DependencyService.Get<ISound>(DependencyFetchTarget.GlobalInstance);
        readonly IDeviceInfo d = DependencyService.Get<IDeviceInfo>(DependencyFetchTarget.GlobalInstance);
        readonly IToast toast = DependencyService.Get<IToast>(DependencyFetchTarget.GlobalInstance);

        /// <summary>
        /// Backing field for PromptLevel. Assign through the property unless the setter's side
        /// effects are meant to be skipped.
        /// </summary>
        PL mode;
        List<TRXExtended> trxitems = new List<TRXExtended>();
        /// <summary>
        /// IsToggled marks a row as selected. Switch_Toggled and Delete_Pressed read it, and
        /// PopulateListView sets it for Select All.
        /// </summary>
        public class TRXExtended : TRX
        {
            public bool IsToggled { get; set; }
        }

        public PageScanPQ()
        {
            InitializeComponent();
            // Runs the GetData1 branch of the setter now, which loads the list and builds the
            // toolbar before the page first appears.
            PromptLevel = PL.GetData1;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Scanner setup and handler subscription are undone in OnDisappearing, so handlers do
            // not pile up when the page appears again.
            App.bcr.InitScanner();
            App.bcr.DataAvailable += OnBCRDataAvailable;
            tbData1.TextChanged += OnTextChanged;
            tbData2.TextChanged += OnTextChanged;
            // Self-assignment reruns the setter for the current state. This refreshes the list and
            // toolbar and, in GetData1, calls ReadCode after the scanner has been initialised.
            PromptLevel = PromptLevel;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // The handler is detached before the scanner is de-initialised, so no data event
            // reaches the page after it has gone.
            App.bcr.DataAvailable -= OnBCRDataAvailable;
            App.bcr.DeInitScanner();
            tbData1.TextChanged -= OnTextChanged;
            tbData2.TextChanged -= OnTextChanged;
        }

        /// <summary>
        /// Scanner events are marshalled onto the UI thread before any control is touched. Only
        /// GetData1 accepts a scan, and the GetData2 branch cancels the read.
        /// </summary>
        void OnBCRDataAvailable(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(() => {
                switch (PromptLevel)
                {
                    case PL.GetData1:
                        // Setting Text raises OnTextChanged first, so commas are stripped or
                        // overlong text is refused before Enter_Pressed reads the entry.
                        tbData1.Text = App.bcr.BCRData;
                        Enter_Pressed();
                        break;
                }
            });
        }

        PL PromptLevel
        {
            get
            {
                return mode;
            }
            set
            {
                // The new state is stored before the switch, so methods called from the branches
                // (PopulateListView, Enter_Pressed, OnBackButtonPressed) see it.
                mode = value;
                switch (mode)
                {
                    case PL.Back:
                        // The pending read is cancelled first. OnBackButtonPressed then finds
                        // PromptLevel == Back and pops to the root.
                        App.bcr.CancelRead();
                        OnBackButtonPressed();
                        break;

                    case PL.GetData1:
                        // Both panels are hidden and the toolbar is cleared. The three calls below
                        // then re-add only the items the current record count allows.
                        pnlGetData1.IsVisible = false;
                        pnlGetData2.IsVisible = false;
                        ToolbarItems.Clear();

                        // The finally block of PopulateListView also calls Switch_Toggled, so a
                        // Delete item can reappear here when rows come back pre-selected.
                        PopulateListView();
                        BurgerMenu();
                        ShareButton();

                        pnlGetData1.IsVisible = true;
                        tbData1.Text = "";
                        tbData1.Keyboard = Keyboard.Default;
                        // Re-arms the scanner each time the page returns to the first prompt.
                        App.bcr.ReadCode();
                        break;

                    case PL.GetData2:
                        // Cancels the scanner read so a scan cannot arrive while the numeric value
                        // is being typed.
                        App.bcr.CancelRead();
                        pnlGetData2.IsVisible = true;
                        lblData1.Text = t.Data1;
                        tbData2.Text = "";
                        tbData2.Keyboard = Keyboard.Numeric;
                        tbData2.Focus();
                        break;
                }
            }
        }

        /// <summary>
        /// Keyboard Enter handler: beeps, then follows the same path as a scan.
        /// </summary>
        void KBEnter_Pressed(object sender, EventArgs e)
        {
            try
            {
                Sound.Beep(Sounds.BEEP_3600_070);
                Enter_Pressed();
            }
            catch (Exception ex)
            {
                Log.WriteLog("KBEnter_Pressed: " + ex.Message);
            }
        }

        /// <summary>
        /// Validates the active step and advances. For example, scanning "ABC" sets t.Data1 = "ABC"
        /// with Pending status and moves to GetData2. Typing "5" then sets Data2 = "5", stores t
        /// and returns to GetData1, which reloads the list.
        /// </summary>
        void Enter_Pressed()
        {
            try
            {
                // Both panels are hidden here, and the setter shows the right one again. The
                // GetData2 branch shows only pnlGetData2, so the first panel stays hidden.
                pnlGetData1.IsVisible = false;
                pnlGetData2.IsVisible = false;

                switch (PromptLevel)
                {
                    case PL.GetData1:
                        if (tbData1.Text.Length > 0)
                        {
                            t.SerialNo = d.SerialNo;
                            t.TransactionDTS = DateTime.Now;
                            t.trxType = TRXTypes.Scan_PQ;
                            t.Data1 = tbData1.Text;
                            // Data2 is reset so a value left from the previous transaction is not
                            // carried forward.
                            t.Data2 = "";
                            t.trxStatus = TRXStatus.Pending;
                            PromptLevel = PL.GetData2;
                        }
                        else
                        {
                            Sound.Beep(Sounds.ERROR_BLEEP_4);
                            // An empty entry re-enters the same state, which clears the field and
                            // re-arms the scanner.
                            PromptLevel = PL.GetData1;
                        }
                        break;

                    case PL.GetData2:
                        if (tbData2.Text.Length > 0)
                        {
                            t.TransactionDTS = DateTime.Now;
                            t.Data2 = tbData2.Text;
                            // If storing fails, an error page is pushed, and the form still resets
                            // to GetData1 without retrying the entered values.
                            if (!App.DAUtil.StoreTRX(t))
                            {
                                Navigation.PushAsync(new PageError("CANNOT STORE TRANSACTION!", 30, "", Sounds.ERROR_BLEEP_4));
                            }
                            PromptLevel = PL.GetData1;
                        }
                        else
                        {
                            Sound.Beep(Sounds.ERROR_BLEEP_4);
                            PromptLevel = PL.GetData2;
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Enter_Pressed: " + ex.Message);
            }
        }

        /// <summary>
        /// Back steps down the states: GetData2 drops the partial entry and returns to GetData1.
        /// GetData1 sets Back, whose setter re-enters this method to pop to the root. Returning
        /// true stops the platform from doing its own back navigation.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            var result = true;
            try
            {
                switch (PromptLevel)
                {
                    case PL.Back:
                        // PopToRootAsync is not awaited, so this method returns before the
                        // navigation completes.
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
                        result = true;
                        break;
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

        /// <summary>
        /// Sanitises both entries. Whitespace-only text becomes empty, text over 250 characters
        /// reverts to the old value with a beep, and commas are removed, so "12,5" becomes "125".
        /// Each assignment raises TextChanged again, and that second pass sees the cleaned text.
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
                    if (e.NewTextValue.Length > 250)
                    {
                        entry.Text = e.OldTextValue;
                        Sound.Beep(Sounds.ERROR_BLEEP_1);
                    }
                    else if (e.NewTextValue.Contains(","))
                    {
                        entry.Text = e.NewTextValue.Replace(",", "");
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Counts the toggled rows. With at least one in GetData1, it adds a single Delete item if
        /// none is present; with none, it removes Delete. PopulateListView calls it with null
        /// arguments, which are never read.
        /// </summary>
        void Switch_Toggled(object sender, ToggledEventArgs e)
        {
            try
            {
                int n = 0;
                foreach (var o in trxitems)
                {
                    if (o.IsToggled) { n++; }
                }
                if (n > 0)
                {
                    switch (PromptLevel)
                    {
                        case PL.GetData1:
                            var DeleteItemFound = false;
                            // Matching on Text prevents a second Delete item when several switches
                            // are toggled.
                            foreach (var o in ToolbarItems)
                            {
                                if (o.Text == "Delete")
                                {
                                    DeleteItemFound = true;
                                }
                            }
                            if (!DeleteItemFound)
                            {
                                ToolbarItems.Add(new ToolbarItem
                                {
                                    Text = "Delete",
                                    Command = new Command(this.Delete_Pressed),
                                    Order = ToolbarItemOrder.Primary
                                });
                            }
                            break;
                    }
                }
                else
                {
                    // Iterates over a ToList copy so that removing items does not change the
                    // collection being enumerated.
                    foreach (var o in ToolbarItems.ToList())
                    {
                        if (o.Text == "Delete")
                        {
                            ToolbarItems.Remove(o);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Shows Share only while there are records. The Text check keeps the item from being added
        /// twice.
        /// </summary>
        void ShareButton()
        {
            try
            {
                if (trxitems == null)
                {
                    return;
                }
                if (trxitems.Count > 0)
                {
                    var ShareButtonFound = false;
                    foreach (var o in ToolbarItems)
                    {
                        if (o.Text == "Share")
                        {
                            ShareButtonFound = true;
                        }
                    }
                    if (!ShareButtonFound)
                    {
                        ToolbarItems.Add(new ToolbarItem
                        {
                            Text = "Share",
                            Command = new Command(this.Share_Pressed),
                            Order = ToolbarItemOrder.Primary
                        });
                    }
                }
                else
                {
                    foreach (var o in ToolbarItems.ToList())
                    {
                        if (o.Text == "Share")
                        {
                            ToolbarItems.Remove(o);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("ShareButton: " + ex.Message);
            }
        }

        /// <summary>
        /// Reloads the rows from storage in GetData1 only. ForceIsToggled = true marks every row as
        /// selected for Select All, and Deselect All relies on the reload with the default false.
        /// </summary>
        void PopulateListView(bool ForceIsToggled = false)
        {
            try
            {
                switch (PromptLevel)
                {
                    case PL.GetData1:
                        if (list.ItemsSource != null)
                        {
                            // The old binding is dropped before a fresh list replaces the field.
                            // The storage call fills that list through ref.
                            list.ItemsSource = null;
                        }
                        trxitems = new List<TRXExtended>();
                        App.DAUtil.PopulateScanPQGrid(ref trxitems, PromptLevel);
                        // Set all to toggled if required before following update
                        if (ForceIsToggled)
                        {
                            foreach (var o in trxitems) { o.IsToggled = true; }
                        }
                        list.ItemsSource = trxitems;
                        list.IsVisible = trxitems.Count > 0;
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("PopulateListView: " + ex.Message);
            }
            finally
            {
                // Runs even if loading fails, so the Delete item and the count label stay in step
                // with trxitems. A count of 1 gives "1 record" and 3 gives "3 records".
                Switch_Toggled(null, null);
                lblrecs.Text = trxitems.Count.ToString() + " record" + (trxitems.Count == 1 ? "" : "s");
            }
        }

        /// <summary>
        /// Collects the IDX of each toggled row and asks for confirmation with a singular or plural
        /// title. On Yes it deletes those rows and reloads the list, which also resets the
        /// selection and toolbar.
        /// </summary>
        private async void Delete_Pressed()
        {
            try
            {
                switch (PromptLevel)
                {
                    case PL.GetData1:
                        List<int> DeleteListIDX = new List<int>();
                        foreach (var o in trxitems)
                        {
                            if (o.IsToggled) { DeleteListIDX.Add(o.IDX); }
                        }
                        if (DeleteListIDX.Count > 0)
                        {
                            Sound.Beep(Sounds.ERROR_WARBLE);
                            var answer = await DisplayAlert("Delete Selected Row" + (DeleteListIDX.Count == 1 ? "" : "s"), "ARE YOU SURE ?", "Yes", "No");
                            if (answer)
                            {
                                App.DAUtil.DeleteRowsByIDX(DeleteListIDX);
                                PopulateListView();
                                Sound.Beep(Sounds.BEEP_3600_130);
                            }
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Delete_Pressed: " + ex.Message);
            }
        }

        /// <summary>
        /// Adds Select All and Deselect All to the secondary (overflow) toolbar when there are
        /// rows, and removes them when there are none.
        /// </summary>
        void BurgerMenu()
        {
            try
            {
                if (trxitems == null)
                {
                    return;
                }
                if (trxitems.Count > 0)
                {
                    var SelectAllFound = false;
                    var DeSelectAllFound = false;
                    foreach (var o in ToolbarItems)
                    {
                        if (o.Text == "Select All")
                        {
                            SelectAllFound = true;
                        }
                        if (o.Text == "Deselect All")
                        {
                            DeSelectAllFound = true;
                        }
                    }
                    if (!SelectAllFound)
                    {
                        ToolbarItems.Add(new ToolbarItem
                        {
                            Text = "Select All",
                            Command = new Command(this.SelectAll_Pressed),
                            Order = ToolbarItemOrder.Secondary
                        });
                    }
                    if (!DeSelectAllFound)
                    {
                        ToolbarItems.Add(new ToolbarItem
                        {
                            Text = "Deselect All",
                            Command = new Command(this.DeSelectAll_Pressed),
                            Order = ToolbarItemOrder.Secondary
                        });
                    }
                }
                else
                {
                    // Walks backwards so that RemoveAt does not shift the indices still to be
                    // visited.
                    for (int i = ToolbarItems.Count - 1; i >= 0; i--)
                    {
                        if (ToolbarItems.ElementAt(i).Text == "Select All" ||
                            ToolbarItems.ElementAt(i).Text == "Deselect All")
                        {
                            ToolbarItems.RemoveAt(i);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("BurgerMenu: " + ex.Message);
            }
        }

        /// <summary>
        /// Select All reloads the list with every row toggled, and the reload's Switch_Toggled call
        /// then adds Delete.
        /// </summary>
        void SelectAll_Pressed()
        {
            try
            {
                Sound.Beep(Sounds.SWEEP_UP);
                PopulateListView(true);
            }
            catch (Exception ex)
            {
                Log.WriteLog("SelectAll_Pressed: " + ex.Message);
            }
        }

        /// <summary>
        /// Deselect All reloads without forcing the toggle, and the reload's Switch_Toggled call
        /// removes Delete when no row is toggled.
        /// </summary>
        void DeSelectAll_Pressed()
        {
            try
            {
                Sound.Beep(Sounds.SWEEP_DOWN);
                PopulateListView();
            }
            catch (Exception ex)
            {
                Log.WriteLog("DeSelectAll_Pressed: " + ex.Message);
            }
        }

        /// <summary>
        /// Exports the stored scans to a text file in the app-specific external files directory.
        /// The name is "ScanPQ" plus a day-month-year and hour-minute-second stamp. The file is
        /// written as UTF-8 and then passed to the IShare service. Any failure is logged and shown
        /// in an alert.
        /// </summary>
        private async void Share_Pressed()
        {
            try
            {
                Sound.Beep(Sounds.BEEP_3600_130);

                Context ctx = Application.Context;
                var filename = "ScanPQ " + DateTime.Now.ToString("ddMMyyyy HHmmss") + ".txt";
                Java.IO.File file = new Java.IO.File(ctx.GetExternalFilesDir(null), filename);
                Java.IO.OutputStream outStream = new Java.IO.FileOutputStream(file);

                try
                {
                    string content = "";
                    // The export text is filled through ref by the data layer.
                    App.DAUtil.GetScannedDataPQ(ref content);

                    byte[] bytes = System.Text.Encoding.UTF8.GetBytes(content);

                    outStream.Write(bytes);
                }
                finally
                {
                    // Closes the stream even if writing fails, so the file is released before it
                    // is shared.
                    outStream.Close();
                }

                var shareInstance = DependencyService.Get<IShare>();
                await shareInstance.Share("ScanToStore", filename, file);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Share_Pressed: " + ex.Message);
                await DisplayAlert("Share Failed", ex.Message, "Ok");
            }
        }
    }
}
