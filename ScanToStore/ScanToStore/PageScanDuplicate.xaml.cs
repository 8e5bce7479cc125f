/*
 * A Xamarin.Forms page that takes barcode scans or typed text, sends each value to a label printer
 * through the connection manager, and stores a pending transaction when the print call succeeds.
 * The PromptLevel property works as a small state machine: setting it shows the matching panel,
 * reloads the list, rebuilds the toolbar, and setting it to Back leaves the page. Two device
 * timers started in the constructor flash the printer status label and retry the printer
 * connection, and both stop once PromptLevel is Back. OnAppearing and OnDisappearing add and
 * remove the printer, scanner and text handlers in pairs. Stored duplicate transactions are listed
 * below the prompt and can be selected for deletion or exported as a text file.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.Linq;

namespace ScanToStore
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PageScanDuplicate : ContentPage
    {
        /// <summary>
        /// Back makes the setter navigate away and stops both timers, GetData1 is the scan prompt,
        /// and LabelOffsets shows the offset sliders.
        /// </summary>
        private enum PL { Back = -1, GetData1 = 0, LabelOffsets = 1 };
        /// <summary>
        /// Backing field for PromptLevel; it is written only by the setter, so every state change
        /// runs the setter's side effects.
        /// </summary>
        private PL mode;
        /// <summary>
        /// Static, so the value is shared by every instance of this page and survives after the
        /// page closes; OnStatusChange compares against it so that beeps sound only when the level
        /// changes.
        /// </summary>
        private static PrinterConnectionManager.StatusLevel PreviousStatusLevel;
        /// <summary>
        /// Services are resolved once, when the page object is created, and are used without null
        /// checks.
        /// </summary>
        private ILogging Log = DependencyService.Get<ILogging>();
        private ISound Sound = DependencyService.Get<ISound>();
        private IDeviceInfo d = DependencyService.Get<IDeviceInfo>();
        private IToast toast = DependencyService.Get<IToast>();
        private IConnectionManager connectionManager = DependencyService.Get<IConnectionManager>();

        /// <summary>
        /// PopulateListView replaces this field with a new list on each reload, so other methods
        /// read the field each time instead of keeping a reference to an older list.
        /// </summary>
        private List<TRXExtended> trxitems = new List<TRXExtended>();

        /// <summary>
        /// Adds a per-row selection flag to TRX; Switch_Toggled and Delete_Pressed read IsToggled,
        /// and PopulateListView can force it to true.
        /// </summary>
        public class TRXExtended : TRX
        {
            public bool IsToggled { get; set; }
        }

        public PageScanDuplicate()
        {
            InitializeComponent();
            
            // The timers start once per page object, not per appearance, and keep ticking while
            // the page is hidden until PromptLevel becomes Back.
            Device.StartTimer(new TimeSpan(0, 0, 0, 0, 750), FlashTimer);
            Device.StartTimer(new TimeSpan(0, 0, 0, 1), ConnectionWatchdog);
            // Runs the GetData1 branch of the setter: loads the list, builds the toolbar and
            // clears the entry box.
            this.PromptLevel = PL.GetData1;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            lblPrinterMAC.Text = GlobalVariables.Config.DuplicatorPrinter_MAC;
            lblPrinterFriendlyName.Text = GlobalVariables.Config.DuplicatorPrinter_FriendlyName;

            // Every subscription made here is removed in OnDisappearing, so a page that appears
            // again does not get the same handlers twice.
            connectionManager.OnStatusChange += OnStatusChange;
            App.bcr.InitScanner();
            App.bcr.DataAvailable += OnBCRDataAvailable;
            tbData1.TextChanged += OnTextChanged;
            // Assigning the property to itself reruns the setter for the current state, refreshing
            // panels, list and toolbar each time the page comes back into view.
            PromptLevel = PromptLevel;
        }

        private void OnStatusChange(object sender, EventArgs e)
        {
            // The handler touches labels and the entry, so the work is posted to the UI thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                // Any pending scanner read is cancelled first; only the OK branch calls ReadCode
                // again, so the scanner reads only while the printer is OK.
                App.bcr.CancelRead();
                switch (connectionManager.Status._statuslevel)
                {
                    case PrinterConnectionManager.StatusLevel.ERROR:
                        lblPrinterStatus.BackgroundColor = Color.Red;
                        lblPrinterStatus.TextColor = Color.White;
                        tbData1.IsEnabled = false;
                        // The falling two-tone beep sounds only on the change into ERROR, so
                        // repeated ERROR events stay silent.
                        if (connectionManager.Status._statuslevel != PreviousStatusLevel)
                        {
                            Sound.Beep(Sounds.BEEP_3600_070);
                            Sound.Beep(Sounds.BEEP_2400_070);
                        }
                        break;

                    case PrinterConnectionManager.StatusLevel.INPROGRESS:
                        lblPrinterStatus.BackgroundColor = Color.Orange;
                        lblPrinterStatus.TextColor = Color.Black;
                        tbData1.IsEnabled = false;
                        break;

                    case PrinterConnectionManager.StatusLevel.PRINTING:
                        lblPrinterStatus.BackgroundColor = Color.DarkViolet;
                        lblPrinterStatus.TextColor = Color.White;
                        tbData1.IsEnabled = false;
                        break;

                    case PrinterConnectionManager.StatusLevel.OK:
                        lblPrinterStatus.BackgroundColor = Color.Green;
                        lblPrinterStatus.TextColor = Color.White;
                        tbData1.IsEnabled = true;
                        App.bcr.ReadCode();
                        // A move into OK from any level except PRINTING plays a rising two-tone
                        // beep; PRINTING to OK, the end of a print, plays a single different beep
                        // instead, and OK to OK plays nothing.
                        if (connectionManager.Status._statuslevel != PreviousStatusLevel && PreviousStatusLevel != PrinterConnectionManager.StatusLevel.PRINTING)
                        {
                            Sound.Beep(Sounds.BEEP_2400_070);
                            Sound.Beep(Sounds.BEEP_3600_070);
                        }
                        else if (connectionManager.Status._statuslevel != PreviousStatusLevel && PreviousStatusLevel == PrinterConnectionManager.StatusLevel.PRINTING)
                        {
                            Sound.Beep(Sounds.BEEP_2600_070);
                        }
                        break;

                    // Every other level, including any not named above, shows yellow and disables
                    // the entry box.
                    default:
                        lblPrinterStatus.BackgroundColor = Color.Yellow;
                        lblPrinterStatus.TextColor = Color.Black;
                        tbData1.IsEnabled = false;
                        if (connectionManager.Status._statuslevel != PreviousStatusLevel)
                        {
                            Sound.Beep(Sounds.BEEP_3600_070);
                            Sound.Beep(Sounds.BEEP_2400_070);
                        }
                        break;

                }
                lblPrinterStatus.Text = connectionManager.Status._status;
                // Stored after the switch so the next event is compared against this one.
                PreviousStatusLevel = connectionManager.Status._statuslevel;
            });
        }

        /// <summary>
        /// Every 750 ms, toggles the label between two shades of red in ERROR or two of orange in
        /// INPROGRESS; OnStatusChange sets the base colour, and other levels are left alone.
        /// </summary>
        private bool FlashTimer()
        {
            try
            {
                switch (connectionManager.Status._statuslevel)
                {
                    case PrinterConnectionManager.StatusLevel.ERROR:
                        lblPrinterStatus.BackgroundColor = lblPrinterStatus.BackgroundColor == Color.Red ? Color.DarkRed : Color.Red;
                        break;

                    case PrinterConnectionManager.StatusLevel.INPROGRESS:
                        lblPrinterStatus.BackgroundColor = lblPrinterStatus.BackgroundColor == Color.Orange ? Color.DarkOrange : Color.Orange;
                        break;

                }
            }
            catch (Exception) { }
            // Returning false stops this Device timer for good, which happens once the page has
            // moved to Back.
            if (PromptLevel == PL.Back)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Every second, calls Connect when the connection manager has no printer status object;
        /// exceptions are swallowed, so a failed attempt is simply retried on the next tick.
        /// </summary>
        private bool ConnectionWatchdog()
        {
            try
            {
                if (connectionManager.Status.printerStatus == null)
                {
                    connectionManager.Connect();
                }
            }
            catch (Exception) { }
            if (PromptLevel == PL.Back)
            {
                return false;
            }
            return true;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Each handler added in OnAppearing is removed here, and the scanner is deinitialised
            // after its handler is detached.
            connectionManager.Disconnect();
            connectionManager.OnStatusChange -= OnStatusChange;
            App.bcr.DataAvailable -= OnBCRDataAvailable;
            App.bcr.DeInitScanner();
            tbData1.TextChanged -= OnTextChanged;
        }

        /// <summary>
        /// Scanner data is acted on only in GetData1 and only when the printer is OK; the scanned
        /// value goes into tbData1 and then follows the same path as a keyboard Enter.
        /// </summary>
        void OnBCRDataAvailable(object sender, EventArgs e)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                switch (PromptLevel)
                {
                    case PL.GetData1:
                        if (connectionManager.Status._statuslevel == PrinterConnectionManager.StatusLevel.OK)
                        {
                            tbData1.Text = App.bcr.BCRData;
                            this.Enter_Pressed();
                        }
                        else
                        {
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                toast.ShowToastMsg(GlobalVariables.Config.DuplicatorPrinter_FriendlyName + " is not ready!");
                                Sound.Beep(Sounds.ERROR_BLEEP_4);
                            });
                        }
                        break;
                    default:
                        break;
                }
            });
        }

        /// <summary>
        /// The setter hides both panels first and then shows the one for the new state, also
        /// cancelling any scanner read in each case.
        /// </summary>
        private PL PromptLevel
        {
            set
            {
                mode = value;
                pnlGetData1.IsVisible = false;
                pnlLabelOffsets.IsVisible = false;
                switch (mode)
                {
                    // OnBackButtonPressed sees the state already set to Back and pops to the root
                    // page, so assigning Back means leaving the page.
                    case PL.Back:
                        App.bcr.CancelRead();
                        OnBackButtonPressed();
                        break;

                    case PL.GetData1:
                        // PopulateListView runs first because BurgerMenu and ShareButton choose
                        // their toolbar items from the count of the freshly loaded trxitems.
                        PopulateListView();
                        BurgerMenu();
                        ShareButton();
                        pnlGetData1.IsVisible = true;
                        tbData1.Text = "";
                        tbData1.Keyboard = Keyboard.Default;
                        // After a print the scanner stays idle until the next OK status event
                        // re-arms it through ReadCode.
                        App.bcr.CancelRead();
                        break;

                    case PL.LabelOffsets:
                        // The sliders start from the saved offsets; only btnLabelOffsetsOk_Clicked
                        // writes them back.
                        xPos.Value = GlobalVariables.Config.DuplicatorPrinter_X;
                        yPos.Value = GlobalVariables.Config.DuplicatorPrinter_Y;
                        // Removes every toolbar item while editing offsets, walking backwards so
                        // RemoveAt does not shift items not yet visited; returning to GetData1
                        // rebuilds them.
                        for (int i = base.ToolbarItems.Count - 1; i >= 0; --i) base.ToolbarItems.RemoveAt(i);
                        pnlLabelOffsets.IsVisible = true;
                        App.bcr.CancelRead();
                        break;
                }
            }

            get
            {
                return mode;
            }
        }

        /// <summary>
        /// The keyboard Enter path beeps and then shares Enter_Pressed with the scanner path;
        /// errors are only logged.
        /// </summary>
        private void KBEnter_Pressed(object sender, EventArgs e)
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
        /// Hides the prompt panel and handles only GetData1; every GetData1 outcome ends by setting
        /// GetData1 again, which clears the entry, shows the panel and reloads the list.
        /// </summary>
        private void Enter_Pressed()
        {
            try
            {
                pnlGetData1.IsVisible = false;
                switch (PromptLevel)
                {
                    case PL.GetData1:
                        // A null Text would throw on Length, and the catch below only logs it.
                        string value = tbData1.Text;
                        if (value.Length > 0)
                        {
                            TransactionStructureV1 trx = new TransactionStructureV1();
                            trx.SerialNo = d.SerialNo;
                            // DateTime.Now stamps the transaction in device local time.
                            trx.TransactionDTS = DateTime.Now;
                            trx.trxType = TRXTypes.Scan_Duplicate;
                            trx.Data1 = value;
                            trx.Data2 = "";
                            trx.trxStatus = TRXStatus.Pending;
                            // The transaction is stored only when PrintLabel returns true; a
                            // failed print stores nothing and shows no message here, though the
                            // list is still reloaded.
                            if (connectionManager.PrintLabel(trx.Data1))
                            {
                                if (!App.DAUtil.StoreTRX(trx))
                                {
                                    // A failed store opens PageError with the message, a 30 and an
                                    // error sound; the print has already gone out.
                                    Navigation.PushAsync(new PageError("CANNOT STORE TRANSACTION!", 30, "", Sounds.ERROR_BLEEP_4));
                                }
                            }
                            PromptLevel = PL.GetData1;
                        }
                        else
                        {
                            Sound.Beep(Sounds.ERROR_BLEEP_4);
                            PromptLevel = PL.GetData1;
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
        /// From GetData1, the beep is followed by setting Back, whose setter calls this method
        /// again; that inner call hits the Back case and pops to the root page without animation.
        /// From LabelOffsets it returns to the scan prompt without saving the sliders. Returning
        /// true stops the platform from doing its own back navigation.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            bool retval = true;
            try
            {
                switch (PromptLevel)
                {
                    case PL.Back:
                        Navigation.PopToRootAsync(false);
                        break;

                    case PL.GetData1:
                        Sound.Beep(Sounds.SWEEP_DOWN);
                        this.PromptLevel = PL.Back;
                        break;

                    case PL.LabelOffsets:
                        Sound.Beep(Sounds.BEEP_2400_070);
                        this.PromptLevel = PL.GetData1;
                        break;

                    default:
                        Sound.Beep(Sounds.ERROR_BLEEP_4);
                        this.PromptLevel = PL.GetData1;
                        retval = true;
                        break;

                }
            }
            catch (Exception) { }
            return retval;
        }

        /// <summary>
        /// Input that is empty or only whitespace is cleared; in tbData1, text longer than 250
        /// characters is put back to the old text with an error beep, so pasting 251 characters
        /// leaves the entry as it was.
        /// </summary>
        void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                var entry = sender as Entry;
                if (string.IsNullOrWhiteSpace(e.NewTextValue)) entry.Text = string.Empty;
                else if (entry.Equals(tbData1) && e.NewTextValue.Length > 250)
                {
                    entry.Text = e.OldTextValue;
                    Sound.Beep(Sounds.ERROR_BLEEP_1);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Adds one primary Delete item when any row is toggled and removes it when none are; the
        /// first loop breaks at the first toggled row, so ToggledCount is only ever 0 or 1.
        /// </summary>
        private void Switch_Toggled(object sender, ToggledEventArgs e)
        {
            try
            {
                var ToggledCount = 0;
                foreach (TRXExtended item in trxitems)
                {
                    if (item.IsToggled)
                    {
                        ToggledCount += 1;
                        break;
                    }
                }
                // The sender and event arguments are never read, which lets PopulateListView call
                // this with nulls.
                if (ToggledCount > 0)
                {
                    var DeleteFound = false;
                    foreach (var toolbarItem in base.ToolbarItems)
                    {
                        if (toolbarItem.Text == "Delete") DeleteFound = true;
                    }
                    if (!DeleteFound)
                    {
                        //delete item
                        base.ToolbarItems.Add(new ToolbarItem
                        {
                            Text = "Delete",
                            Command = new Command(Delete_Pressed),
                            Order = ToolbarItemOrder.Primary
                        });
                    }
                }
                else
                {
                    foreach (var toolbarItem in base.ToolbarItems)
                    {
                        if (toolbarItem.Text == "Delete")
                        {
                            // The break leaves the loop right after Remove, because continuing to
                            // enumerate a changed collection throws.
                            base.ToolbarItems.Remove(toolbarItem);
                            break;
                        }
                    }
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// With rows present, makes sure the Select All and Deselect All secondary items exist;
        /// with none, removes them; Label Offsets is always added back when absent.
        /// </summary>
        private void BurgerMenu()
        {
            try
            {
                if (trxitems != null)
                {
                    if (trxitems.Count > 0)
                    {
                        // remove LabelOffsets item as the Delete item could be in the list
                        for (int i = base.ToolbarItems.Count - 1; i >= 0; --i) if (base.ToolbarItems.ElementAt(i).Text == "Label Offsets") { base.ToolbarItems.RemoveAt(i); }

                        // row found, ensure that BurgerMenu is visible
                        var SelectAllItem = false;
                        // Because Label Offsets is removed above and added again at the end, it
                        // comes after Select All and Deselect All in the menu.
                        var DeSelectAllItem = false;
                        foreach (var toolbarItem in base.ToolbarItems)
                        {
                            if (toolbarItem.Text == "Select All") SelectAllItem = true;
                            if (toolbarItem.Text == "Deselect All") DeSelectAllItem = true;
                        }
                        if (!SelectAllItem)
                        {
                            base.ToolbarItems.Add(new ToolbarItem
                            {
                                Text = "Select All",
                                Command = new Command(SelectAll_Pressed),
                                Order = ToolbarItemOrder.Secondary
                            });
                        }
                        if (!DeSelectAllItem)
                        {
                            base.ToolbarItems.Add(new ToolbarItem
                            {
                                Text = "Deselect All",
                                Command = new Command(DeSelectAll_Pressed),
                                Order = ToolbarItemOrder.Secondary
                            });
                        }
                    }
                    else
                    {
                        // Walks backwards so RemoveAt does not shift items that are still to be
                        // checked.
                        for (int i = base.ToolbarItems.Count - 1; i >= 0; --i)
                        {
                            if (base.ToolbarItems.ElementAt(i).Text == "Select All" ||
                                base.ToolbarItems.ElementAt(i).Text == "Deselect All")
                            {
                                base.ToolbarItems.RemoveAt(i);
                            }
                        }
                    }
                }
                
                // ensure label offsets in list
                var LabelOffsetsItem = false;
                foreach (var toolbarItem in base.ToolbarItems)
                {
                    if (toolbarItem.Text == "Label Offsets") LabelOffsetsItem = true;
                }
                if (!LabelOffsetsItem)
                {
                    base.ToolbarItems.Add(new ToolbarItem
                    {
                        Text = "Label Offsets",
                        Command = new Command(LabelOffset_Pressed),
                        Order = ToolbarItemOrder.Secondary
                    });
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("BurgerMenu: " + ex.Message);
            }
        }

        /// <summary>
        /// Keeps exactly one primary Share item while rows exist and removes it when the list is
        /// empty; a null list leaves the toolbar unchanged.
        /// </summary>
        private void ShareButton()
        {
            try
            {
                if (trxitems == null) return;

                if (trxitems.Count > 0)
                {
                    var ShareItem = false;
                    foreach (var toolbarItem in base.ToolbarItems)
                    {
                        if (toolbarItem.Text == "Share") ShareItem = true;
                    }
                    if (!ShareItem)
                    {
                        base.ToolbarItems.Add(new ToolbarItem
                        {
                            Text = "Share",
                            Command = new Command(Share_Pressed),
                            Order = ToolbarItemOrder.Primary
                        });
                    }
                }
                else
                {
                    foreach (var toolbarItem in base.ToolbarItems)
                    {
                        if (toolbarItem.Text == "Share")
                        {
                            base.ToolbarItems.Remove(toolbarItem);
                            break;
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
        /// Reloads all Scan_Duplicate rows into a new list through PopulateScanDuplicateGrid and
        /// rebinds the ListView; with ForceIsToggled every row is selected, and without it the
        /// selection is whatever the reload left, which is how Deselect All works.
        /// </summary>
        private void PopulateListView(bool ForceIsToggled = false)
        {
            try
            {
                if (list.ItemsSource != null)
                {
                    list.ItemsSource = null;
                }

                trxitems = new List<TRXExtended>();
                App.DAUtil.PopulateScanDuplicateGrid(ref trxitems, TRXTypes.Scan_Duplicate);

                if (ForceIsToggled)
                {
                    foreach (TRXExtended item in trxitems)
                    {
                        item.IsToggled = true;
                    }
                }
                list.ItemsSource = trxitems;
                // The list is hidden when there are no rows.
                list.IsVisible = trxitems.Count > 0;
            }
            catch (Exception ex)
            {
                Log.WriteLog("PopulateListView: " + ex.Message);
            }
            finally
            {
                // Runs even if loading threw, so the Delete item and the count match whatever
                // trxitems holds; for example 1 gives "1 record" and 0 or 3 give "0 records" and
                // "3 records".
                Switch_Toggled(null, null);
                lblrecs.Text = trxitems.Count.ToString() + " record" + (trxitems.Count == 1 ? "" : "s");
            }
        }

        /// <summary>
        /// Collects the IDX of each toggled row; with nothing selected it returns silently,
        /// otherwise it asks for confirmation, deletes the rows, then reloads the list and the
        /// Share item.
        /// </summary>
        async private void Delete_Pressed()
        {
            try
            {
                List<int> DeleteList = new List<int>();
                foreach (TRXExtended item in trxitems)
                {
                    if (item.IsToggled)
                    {
                        DeleteList.Add(item.IDX);
                    }
                }

                if (DeleteList.Count > 0)
                {
                    Sound.Beep(Sounds.ERROR_WARBLE);
                    // The title is singular for one selected row and plural for more.
                    var displayOK = await DisplayAlert("Delete Selected Row" + (DeleteList.Count == 1 ? "" : "s"), "ARE YOU SURE ?", "Yes", "No");
                    if (displayOK)
                    {
                        App.DAUtil.DeleteRowsByIDX(DeleteList);
                        PopulateListView();
                        ShareButton();
                        Sound.Beep(Sounds.BEEP_3600_130);
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Delete_Pressed: " + ex.Message);
            }
        }

        /// <summary>
        /// Writes the text from GetScannedData for Scan_Duplicate as UTF-8 into a file in the app's
        /// external files directory, then hands that file to the share service; any error is logged
        /// and shown in an alert.
        /// </summary>
        async private void Share_Pressed()
        {
            try
            {
                Sound.Beep(Sounds.BEEP_3600_130);

                Android.Content.Context context = Android.App.Application.Context;
                // The name holds the day, month and year followed by the hour, minute and second,
                // so a time of 14:15:30 gives a name ending in 141530.txt.
                var filename = "Scan1 " + DateTime.Now.ToString("ddMMyyyy HHmmss") + ".txt";

                var file = new Java.IO.File(context.GetExternalFilesDir(null), filename);
                var os = new Java.IO.FileOutputStream(file);
                try
                {
                    var str = "";
                    App.DAUtil.GetScannedData(TRXTypes.Scan_Duplicate, ref str);
                    var bytesToSend = System.Text.Encoding.UTF8.GetBytes(str);
                    os.Write(bytesToSend);
                }
                finally
                {
                    // Closing in finally releases the stream even when reading the data or writing
                    // it throws.
                    os.Close();
                }

                var share = DependencyService.Get<IShare>();
                await share.Share("ScanToStore", filename, file);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Share_Pressed: " + ex.Message);
                await DisplayAlert("Share Failed", ex.Message, "Ok");
            }
        }

        /// <summary>
        /// Select All reloads the list with every row forced on, which also adds the Delete item
        /// through PopulateListView.
        /// </summary>
        private void SelectAll_Pressed()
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
        /// Deselect All reloads the list without forcing, so the Delete item is removed when no
        /// reloaded row is toggled.
        /// </summary>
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

        /// <summary>
        /// Switching to LabelOffsets clears the toolbar and shows the slider panel.
        /// </summary>
        private void LabelOffset_Pressed()
        {
            try
            {
                Sound.Beep(Sounds.BEEP_3600_070);
                this.PromptLevel = PL.LabelOffsets;
            }
            catch (Exception ex)
            {
                Log.WriteLog("LabelOffset_Pressed: " + ex.Message);
            }
        }

        /// <summary>
        /// The page returns to the scan prompt before the values are saved, so a failure below
        /// still leaves the prompt showing. Convert.ToInt16 rounds each slider value to the nearest
        /// whole number, with halves going to the even one (12.5 gives 12, 13.5 gives 14); a value
        /// outside the short range throws, and the config is then neither updated nor written.
        /// </summary>
        private void btnLabelOffsetsOk_Clicked(object sender, EventArgs e)
        {
            try
            {
                Sound.Beep(Sounds.BEEP_3600_070);
                this.PromptLevel = PL.GetData1;
                GlobalVariables.Config.DuplicatorPrinter_X = Convert.ToInt16(xPos.Value);
                GlobalVariables.Config.DuplicatorPrinter_Y = Convert.ToInt16(yPos.Value);
                // At this point, we can only assume that the printer is configured to as per show (label stock alignment)
                Common.WriteConfig();
            }
            catch (Exception ex)
            {
                Log.WriteLog("LabelOffsetOK_Pressed: " + ex.Message);
            }
        }
    }
}
