/*
 * Runs a barcode-scanning page that turns each scanned or typed value into a pending transaction
 * and lists the stored ones with per-row toggles for deleting or sharing. The PromptLevel setter
 * drives the page: GetData1 reloads the list, rebuilds the toolbar, clears the entry and arms the
 * next scanner read, while Back cancels the read and leaves the page. Scanner events and the
 * keyboard Enter both end in Enter_Pressed, which stores the value and sets PromptLevel again to
 * re-arm the scanner. OnAppearing and OnDisappearing pair scanner setup with teardown and
 * subscribe or unsubscribe the handlers. trxitems is shared by the list, the toolbar logic and
 * Delete_Pressed, and each reload replaces it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Android.Widget;

namespace ScanToStore
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PageScan1 : ContentPage
    {
        ILogging Log = DependencyService.Get<ILogging>();
        /// <summary>
        /// Back is -1 and GetData1 is 0, so the default value of mode is already GetData1.
        /// </summary>
        enum PL { Back = -1, GetData1, }
        ISound Sound = DependencyService.Get<ISound>();
        IDeviceInfo d = DependencyService.Get<IDeviceInfo>();
        IToast toast = DependencyService.Get<IToast>();

        /// <summary>
        /// Backing field for PromptLevel; assign through the property so that the setter's side
        /// effects run.
        /// </summary>
        PL mode;
        /// <summary>
        /// IsToggled holds a row's selection; Switch_Toggled and Delete_Pressed read it to decide
        /// which rows are marked.
        /// </summary>
        public class TRXExtended : TRX
        {
            public bool IsToggled { get; set; }
        }
        /// <summary>
        /// PopulateListView replaces this list with a new instance rather than clearing it, and
        /// rebinds the list to that instance.
        /// </summary>
        List<TRXExtended> trxitems = new List<TRXExtended>();

        public PageScan1()
        {
            InitializeComponent();
            // Assigning the property here runs the full GetData1 setup: list load, toolbar items,
            // empty entry and a read request.
            PromptLevel = PageScan1.PL.GetData1;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            App.bcr.InitScanner();
            // OnDisappearing removes this handler, so each appearance adds it only once.
            App.bcr.DataAvailable += OnBCRDataAvailable;
            tbData1.TextChanged += OnTextChanged;
            // Self-assignment re-runs the setter after InitScanner, refreshing the list and
            // issuing a new read, for example when the page shows again after an error page is
            // popped.
            PromptLevel = PromptLevel;
        }
        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Unsubscribing before DeInitScanner keeps events raised during teardown from reaching
            // this page.
            App.bcr.DataAvailable -= OnBCRDataAvailable;
            App.bcr.DeInitScanner();
            tbData1.TextChanged -= OnTextChanged;
        }
        private void OnBCRDataAvailable(object sender, EventArgs e)
        {
            // The scanner event may arrive off the UI thread, and the handler writes tbData1, so
            // the work is marshalled to the main thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                switch (PromptLevel)
                {
                    // Scanned data is accepted only in GetData1; it is copied into the entry and
                    // then follows the keyboard path, without the keyboard beep.
                    case PageScan1.PL.GetData1: tbData1.Text = App.bcr.BCRData; Enter_Pressed(); break;
                }
            });
        }

        private PageScan1.PL PromptLevel
        {
            get
            {
                return (mode);
            }
            set
            {
                mode = value;
                // The panel is hidden first, and only GetData1 shows it again, so Back leaves it
                // hidden.
                pnlGetData1.IsVisible = false;
                switch (mode)
                {
                    // Back cancels the pending read, then OnBackButtonPressed finds PromptLevel
                    // already Back and pops to the root page.
                    case PageScan1.PL.Back: { App.bcr.CancelRead(); this.OnBackButtonPressed(); break; }
                    case PageScan1.PL.GetData1:
                        {
                            PopulateListView();
                            BurgerMenu();
                            ShareButton();
                            pnlGetData1.IsVisible = true;
                            // Clearing the entry and calling ReadCode readies the page for the
                            // next value.
                            tbData1.Text = ""; tbData1.Keyboard = Keyboard.Default; App.bcr.ReadCode();
                        }
                        break;
                    default: break;
                }
            }
        }

        private void KBEnter_Pressed(object sender, EventArgs e)
        {
            try
            {
                // The beep confirms keyboard Enter only; scanned input reaches Enter_Pressed
                // directly.
                Sound.Beep(Sounds.BEEP_3600_070);
                Enter_Pressed();
            }
            catch (Exception ex)
            {
                Log.WriteLog("KBEnter_Pressed: " + ex.Message);
            }
        }

        private void Enter_Pressed()
        {
            try
            {
                // The panel stays hidden while the value is processed; resetting PromptLevel to
                // GetData1 shows it again.
                pnlGetData1.IsVisible = false;
                switch (PromptLevel)
                {
                    case PageScan1.PL.GetData1:
                        {
                            string Data1 = tbData1.Text;
                            // An empty entry stores nothing; it gives an error beep and prompts
                            // again.
                            if (Data1.Length > 0)
                            {
                                TransactionStructureV1 trx = new TransactionStructureV1();
                                trx.SerialNo = d.SerialNo;
                                // The timestamp is device local time.
                                trx.TransactionDTS = DateTime.Now;
                                trx.trxType = TRXTypes.Scan_1;
                                trx.Data1 = Data1; trx.Data2 = "";
                                trx.trxStatus = TRXStatus.Pending;
                                // A failed store pushes an error page, but PromptLevel is still
                                // reset below, which clears the entry, so the value is not kept
                                // for a retry.
                                if (!App.DAUtil.StoreTRX(trx)) { Navigation.PushAsync(new PageError("CANNOT STORE TRANSACTION!", 30, "", Sounds.ERROR_BLEEP_4)); }
                                PromptLevel = PageScan1.PL.GetData1;
                            }
                            else
                            {
                                Sound.Beep(Sounds.ERROR_BLEEP_4);
                                PromptLevel = PageScan1.PL.GetData1;
                            }
                        }
                        break;
                    default: break;
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("Enter_Pressed: " + ex.Message);
            }
        }

        protected override bool OnBackButtonPressed()
        {
            // RetVal is true on every path, so the platform's own back handling is always
            // suppressed and this page does its own navigation.
            bool RetVal = true;
            try
            {

                switch (PromptLevel)
                {
                    // Pops to the root page without animation.
                    case PageScan1.PL.Back: { Navigation.PopToRootAsync(false); break; }
                    // One back press gives GetData1, then a sweep beep, then the Back setter,
                    // which calls this method again and hits the Back case, so a single press
                    // leaves the page.
                    case PageScan1.PL.GetData1: { Sound.Beep(Sounds.SWEEP_DOWN); PromptLevel = PageScan1.PL.Back; break; }
                    // Any other value returns the page to the GetData1 prompt with an error beep.
                    default: { Sound.Beep(Sounds.ERROR_BLEEP_4); PromptLevel = PageScan1.PL.GetData1; RetVal = true; break; }
                }
            }
            catch (Exception) { }
            return (RetVal);
        }

        private void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                Entry entry = sender as Entry;
                // Whitespace-only text is replaced by an empty string, so the entry never holds
                // only spaces, and Enter_Pressed sees length 0.
                if (String.IsNullOrWhiteSpace(e.NewTextValue)) { entry.Text = string.Empty; return; }
                // Entries are capped at 250 characters; a change that would make 251 characters
                // restores the previous text and beeps.
                if (entry.Equals(tbData1) && (e.NewTextValue.Length > 250)) { entry.Text = e.OldTextValue; Sound.Beep(Sounds.ERROR_BLEEP_1); }
            }
            catch (Exception) { }
        }

        private void Switch_Toggled(object sender, ToggledEventArgs e)
        {
            try
            {
                int cnt = 0;
                // The loop stops at the first toggled row, so cnt is only ever 0 or 1 and acts as
                // an "any selected" flag.
                foreach (TRXExtended t in trxitems) { if (t.IsToggled) { cnt++; break; } }
                if (cnt > 0)
                {
                    bool found = false;
                    // Toolbar items are matched by their Text, so the label is the key; adding
                    // only when none is found keeps a single Delete item.
                    foreach (ToolbarItem b in ToolbarItems) { if (b.Text == "Delete") { found = true; } }
                    if (!found)
                    {
                        ToolbarItems.Add(new ToolbarItem { Text = "Delete", Command = new Command(Delete_Pressed), Order = ToolbarItemOrder.Primary });
                    }
                }
                else
                {
                    // Iterating a ToList copy lets items be removed without changing the
                    // collection being enumerated.
                    foreach (ToolbarItem b in ToolbarItems.ToList()) { if (b.Text == "Delete") { ToolbarItems.Remove(b); } }
                }
            }
            catch (Exception)
            {
            }
        }


        private void BurgerMenu()
        {
            try
            {
                if (trxitems == null) { return; }
                // With rows present, Select All and Deselect All are added to the secondary menu
                // if not already there; with none, both are removed.
                if (trxitems.Count > 0)
                {
                    bool selall = false; bool deselall = false;
                    foreach (ToolbarItem b in ToolbarItems) { if (b.Text == "Select All") { selall = true; } if (b.Text == "Deselect All") { deselall = true; } }
                    if (!selall) { ToolbarItems.Add(new ToolbarItem { Text = "Select All", Command = new Command(SelectAll_Pressed), Order = ToolbarItemOrder.Secondary }); }
                    if (!deselall) { ToolbarItems.Add(new ToolbarItem { Text = "Deselect All", Command = new Command(DeSelectAll_Pressed), Order = ToolbarItemOrder.Secondary }); }
                }
                else
                {
                    // Walking backwards keeps RemoveAt from shifting the indices of items not yet
                    // visited.
                    for (int c = ToolbarItems.Count - 1; c >= 0; --c)
                    {
                        if (ToolbarItems.ElementAt(c).Text == "Select All" || ToolbarItems.ElementAt(c).Text == "Deselect All")
                        {
                            ToolbarItems.RemoveAt(c);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("BurgerMenu: " + ex.Message);
            }
        }

        private void ShareButton()
        {
            try
            {
                if (trxitems == null) { return; }
                if (trxitems.Count > 0)
                {
                    bool found = false;
                    foreach (ToolbarItem b in ToolbarItems) { if (b.Text == "Share") { found = true; } }
                    if (!found) { ToolbarItems.Add(new ToolbarItem { Text = "Share", Command = new Command(Share_Pressed), Order = ToolbarItemOrder.Primary }); }
                }
                else
                {
                    foreach (ToolbarItem b in ToolbarItems.ToList()) { if (b.Text == "Share") { ToolbarItems.Remove(b); } }
                }
            }
            catch (Exception ex)
            {
                Log.WriteLog("ShareButton: " + ex.Message);
            }
        }

        /// <summary>
        /// ForceIsToggled true marks every loaded row as selected before the rows are bound.
        /// </summary>
        private void PopulateListView(bool ForceIsToggled = false)
        {
            try
            {
                if (list.ItemsSource != null) { list.ItemsSource = null; }
                trxitems = new List<TRXExtended>();
                // The freshly created list is passed by ref, so PopulateScan1Grid may fill it or
                // replace it.
                App.DAUtil.PopulateScan1Grid(ref trxitems, TRXTypes.Scan_1);
                if (ForceIsToggled)
                {
                    foreach (TRXExtended t in trxitems) { t.IsToggled = true; }
                }
                list.ItemsSource = trxitems;
                // The list is hidden when there are no rows.
                list.IsVisible = (trxitems.Count > 0);
            }
            catch (Exception ex)
            {
                Log.WriteLog("PopulateListView: " + ex.Message);
            }
            finally
            {
                // Runs even when loading fails, so the Delete item and the count label match
                // whatever trxitems holds; Switch_Toggled ignores its arguments, so nulls are
                // accepted.
                Switch_Toggled(null, null);
                // Pluralises the label: 1 gives "1 record", while 0 or 2 give "0 records" or "2
                // records".
                lblrecs.Text = trxitems.Count.ToString() + " record" + (trxitems.Count == 1 ? "" : "s");
            }
        }

        /// <summary>
        /// As an async void command handler, nothing can await it, so every failure is caught and
        /// logged here.
        /// </summary>
        async void Delete_Pressed()
        {
            try
            {
                List<int> DeleteList = new List<int>();
                // Rows are identified for deletion by IDX, taken only from toggled rows.
                foreach (TRXExtended t in trxitems) { if (t.IsToggled) { DeleteList.Add(t.IDX); } }
                if (DeleteList.Count > 0)
                {
                    Sound.Beep(Sounds.ERROR_WARBLE);
                    bool ans = await DisplayAlert("Delete Selected Row" + (DeleteList.Count == 1 ? "" : "s"), "ARE YOU SURE ?", "Yes", "No");
                    if (ans)
                    {
                        App.DAUtil.DeleteRowsByIDX(DeleteList);
                        // Reloading clears the removed rows, and ShareButton then drops Share if
                        // no rows remain.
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

        async void Share_Pressed()
        {
            try
            {
                Sound.Beep(Sounds.BEEP_3600_130);
                var context = Android.App.Application.Context;
                // The file name is "Scan1 " plus day, month, year, then hours, minutes and
                // seconds, which keeps names distinct for shares made in different seconds.
                String fname = "Scan1 " + DateTime.Now.ToString("ddMMyyyy HHmmss") + ".txt";

                // The file goes into the app's external files directory (null asks for the root of
                // that directory).
                var file = new Java.IO.File(context.GetExternalFilesDir(null), fname);
                var stream = new Java.IO.FileOutputStream(file);
                try
                {
                    string filedata = "";
                    App.DAUtil.GetScannedData(TRXTypes.Scan_1, ref filedata);
                    byte[] bytes = System.Text.Encoding.UTF8.GetBytes(filedata);
                    stream.Write(bytes);
                }
                finally
                {
                    // The stream is closed even if reading the data or writing the bytes fails.
                    stream.Close();
                }
                IShare s = DependencyService.Get<IShare>();
                // The finished file is passed to the IShare service under the title "ScanToStore".
                await s.Share("ScanToStore", fname, file);
            }
            catch (Exception ex)
            {
                Log.WriteLog("Share_Pressed: " + ex.Message);
                // Share failures are both logged and shown to the user with the exception message.
                await DisplayAlert("Share Failed", ex.Message, "Ok");
            }
        }

        private void SelectAll_Pressed()
        {
            try
            {
                Sound.Beep(Sounds.SWEEP_UP);
                // Reloading with ForceIsToggled marks every row, and the reload's Switch_Toggled
                // call adds the Delete item.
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
                // Reloads without forcing toggles, so no row is forced on, and the Delete item is
                // removed unless a loaded row is already marked.
                PopulateListView(false);
            }
            catch (Exception ex)
            {
                Log.WriteLog("DeSelectAll_Pressed: " + ex.Message);
            }
        }

    }
}
