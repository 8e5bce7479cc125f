/*
 * Lets the user pick a Bluetooth printer for the duplicator settings. Building the page starts a
 * background discovery that fills an observable list bound to the list view. A nested handler
 * receives each discovered printer and adds it on the main thread. Picking an item cancels
 * discovery, stores the printer's address and friendly name in the global config, beeps and pops
 * the page. Status text, the activity indicator and alerts are posted to the main thread, because
 * discovery runs on a worker task and reports through callbacks.
 */
using LinkOS.Plugin;
using LinkOS.Plugin.Abstractions;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScanToStore
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PageSelectPrinter : ContentPage
    {
        private PageSettings page;
        private ObservableCollection<IDiscoveredPrinter> printerList;
        /// <summary>
        /// Logging and sound services are resolved through DependencyService when the page object
        /// is created.
        /// </summary>
        private ILogging Log = DependencyService.Get<ILogging>();
        private ISound Sound = DependencyService.Get<ISound>();

        public PageSelectPrinter(PageSettings page)
        {
            InitializeComponent();

            this.page = page;

            printerList = new ObservableCollection<IDiscoveredPrinter>();
            // The list is bound before discovery starts, so printers added by FoundPrinter appear
            // in the view as they arrive.
            printerLv.ItemsSource = printerList;

            // Cell was selected
            printerLv.ItemSelected += PrinterLv_ItemSelected;


            // The constructor returns at once because StartPrinterDiscovery only queues a task.
            StartPrinterDiscovery();
        }

        private void PrinterLv_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Discovery is cancelled first so that no further callbacks change the list while the
            // page closes.
            DependencyService.Get<IPrinterDiscovery>().CancelDiscovery();

            // If it's a USB printer see if we need to request permission to connect.
            if (e.SelectedItem is IDiscoveredPrinterUsb && !(e.SelectedItem as IDiscoveredPrinterUsb).HasPermissionToCommunicate)
            {
                DependencyService.Get<IPrinterDiscovery>().RequestUsbPermission(e.SelectedItem as IDiscoveredPrinterUsb);
            }

            // The selection is read as a Bluetooth printer, and its Address becomes the saved MAC
            // value.
            IDiscoveredPrinterBluetooth bp = e.SelectedItem as IDiscoveredPrinterBluetooth;
            GlobalVariables.Config.DuplicatorPrinter_MAC = bp.Address;
            GlobalVariables.Config.DuplicatorPrinter_FriendlyName = bp.FriendlyName;

            Sound.Beep(Sounds.BEEP_3600_130);            
            // The PopAsync task is not awaited, so the handler returns before the navigation
            // finishes.
            Navigation.PopAsync();
        }

        protected override bool OnBackButtonPressed()
        {
            // The hardware back button also cancels discovery before the page closes, with a
            // different beep from a selection.
            DependencyService.Get<IPrinterDiscovery>().CancelDiscovery();
            Sound.Beep(Sounds.BEEP_2400_130);
            return base.OnBackButtonPressed();
        }

        // Start printer discovery.  We'll run this on a separate thread.
        public void StartPrinterDiscovery()
        {
            // Create task to perform work on a worker thread.
            Task task = new Task(() =>
            {
                // Clear the list
                if (printerList != null && printerList.Count > 0)
                {
                    // The clear is posted to the main thread because the collection is bound to
                    // the view. It is queued ahead of any additions from the new discovery.
                    Device.BeginInvokeOnMainThread(() => printerList.Clear());
                }

                // Discover printers.
                StartDiscovery(ConnectionType.Bluetooth);

            });

            // Run the work
            task.Start();
        }

        // Start printer discovery.
        private void StartDiscovery(ConnectionType connectionType)
        {
            // ToString gives the enum member name, for example "Discovering Bluetooth
            // printers...".
            UpdateStatus(string.Format("Discovering {0} printers...", connectionType.ToString()));

            try
            {
                ShowActivityIndicator(true);

                // StartPrinterDiscovery always passes Bluetooth here. USB is otherwise reached
                // only through the fallback in the catch block.
                switch (connectionType)
                {
                    case ConnectionType.Bluetooth:
                        // MultiplatformSDK implementation
                        DependencyService.Get<IPrinterDiscovery>().FindBluetoothPrinters(new DiscoveryHandlerImplementation(this, ConnectionType.Bluetooth));
                        break;

                    case ConnectionType.Network:
                        // Legacy implementation
                        NetworkDiscoverer.Current.LocalBroadcast(new DiscoveryHandlerImplementation(this, ConnectionType.Network), 3000);
                        break;

                    case ConnectionType.USB:
                        // MultiplatformSDK implementation
                        DependencyService.Get<IPrinterDiscovery>().FindUsbPrinters(new DiscoveryHandlerImplementation(this, ConnectionType.USB));

                        break;
                }
            }
            catch (Exception e)
            {
                // The indicator is turned off here because a discovery that threw will send no
                // finish callback.
                ShowActivityIndicator(false);

                // Here we'll skip over a NotImplementedException exceptions

                if (e is NotImplementedException && connectionType == ConnectionType.USB)
                {
                    // We were searching for USB printers, which are only supported on Android.
                    // Do nothing, and discover bluetooth printers.
                    StartDiscovery(ConnectionType.Bluetooth);
                }
                else
                {
                    // Something unexpected happened

                    string msg = string.Format("Error discovering {0} printers: {1}", connectionType.ToString(), e.Message);
                    // Any other failure is logged and shown to the user with the connection type
                    // in the message.
                    Log.WriteLog(msg);
                    ShowErrorAlert(msg);
                }
            }
        }

        private void ShowErrorAlert(string message)
        {
            // The beep plays on the calling thread, while the alert itself is posted to the main
            // thread.
            Sound.Beep(Sounds.ERROR_BLEEP_4);
            Device.BeginInvokeOnMainThread(() =>
            {
                DisplayAlert("Error", message, "OK");
            });
        }

        private void UpdateStatus(string message)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                lblstatus.Text = message;
            });
        }

        private void ShowActivityIndicator(bool state)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                activityIndicator.IsRunning = state;
            });
        }

        /// <summary>
        /// Refresh clears the list and reruns the Bluetooth discovery on a new task.
        /// </summary>
        private void btnRefresh_Clicked(object sender, EventArgs e)
        {
            Sound.Beep(Sounds.BEEP_2600_070);
            StartPrinterDiscovery();
        }

        // Various delegates
        public delegate void PrinterSelectedHandler(IDiscoveredPrinter printer);

        // Instantiate the discovery handlers that we'll pass to the discoverers
        private class DiscoveryHandlerImplementation : IDiscoveryHandler
        {
            /// <summary>
            /// Each handler is bound to one page and one connection type, and the type is used only
            /// in log text.
            /// </summary>
            private PageSelectPrinter pageSelectPrinter;
            private ConnectionType connectionType;
            private ILogging Log = DependencyService.Get<ILogging>();
            private ISound Sound = DependencyService.Get<ISound>();

            public DiscoveryHandlerImplementation(PageSelectPrinter pageSelectPrinter, ConnectionType connectionType)
            {
                this.pageSelectPrinter = pageSelectPrinter;
                this.connectionType = connectionType;
            }

            public void DiscoveryError(string message)
            {
                // Enum.GetName yields the same member name as ToString, for example "Bluetooth".
                Log.WriteLog(string.Format("Error discovering {0} printers: {1}", Enum.GetName(typeof(ConnectionType), connectionType), message));
                pageSelectPrinter.ShowErrorAlert(message);
                pageSelectPrinter.ShowActivityIndicator(false);
                // An error also ends the discovery, so the indicator and status are reset as in
                // DiscoveryFinished.
                pageSelectPrinter.UpdateStatus("Discovery finished");
            }

            public void DiscoveryFinished()
            {
                // These helpers post their own main-thread work, so the callback can arrive on any
                // thread.
                pageSelectPrinter.ShowActivityIndicator(false);
                pageSelectPrinter.UpdateStatus("Discovery finished");
            }

            public void FoundPrinter(IDiscoveredPrinter discoveredPrinter)
            {
                // Every change to the bound collection is done on the main thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    // Stop updates to make sure we don't have selection being lost due to item being moved in the list
                    pageSelectPrinter.printerLv.BatchBegin();

                    // Contains uses the printer objects' equality, so a printer reported again is
                    // not added a second time.
                    if (!pageSelectPrinter.printerList.Contains(discoveredPrinter))
                    {
                        // Add discovered printer to list
                        pageSelectPrinter.printerList.Add(discoveredPrinter);
                    }

                    // The batch is committed even when nothing was added, which keeps each
                    // BatchBegin paired with a BatchCommit.
                    pageSelectPrinter.printerLv.BatchCommit();
                });
            }
        };
    }
}
