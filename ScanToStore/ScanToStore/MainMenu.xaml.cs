/*
 * Builds the main menu page in code: four full-width buttons that each beep and open a scan page,
 * plus secondary toolbar items for logs, password-gated settings and about. Each button label ends
 * with a transaction count read from the shared StatusInfo singleton. OnAppearing subscribes to
 * StatusInfo changes and loads the four counts from App.DAUtil into it. Each change event then
 * rewrites all four labels on the main thread, and OnDisappearing removes the subscription.
 * Startup work runs once, in the first instance built, behind a static flag.
 */
using System;
using System.ComponentModel;
using System.Timers;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Web.Services.Protocols;
using Xamarin.Forms;
using Plugin.CurrentActivity;

namespace ScanToStore
{
    public partial class MainMenu : ContentPage
    {
        /// <summary>
        /// The services are resolved through DependencyService when the page is constructed. si is
        /// the process-wide StatusInfo object, so its counts and its subscribers outlive this page.
        /// </summary>
        ILogging Log = DependencyService.Get<ILogging>();
        ISound Sound = DependencyService.Get<ISound>();
        IWebServices WebServices = DependencyService.Get<IWebServices>();
        StatusInfo si = StatusInfo.GetInstance();

        /// <summary>
        /// This flag is static, so every MainMenu instance shares it, and it stays true for the
        /// rest of the process once the first constructor has run the startup block.
        /// </summary>
        static bool running = false;

        private Button btnScanONE;
        private Button btnScanTWO;
        private Button btnScanPQ;
        private Button btnScanDuplicate;

        public MainMenu()
        {
            InitializeComponent();

            Title = "ScanToStore";
            ToolbarItems.Add(new ToolbarItem(
                                    "View Logs",
                                    null,
                                    () => {
                                        Sound.Beep(Sounds.BEEP_3600_130);
                                        Navigation.PushAsync(new PageViewLogs());
                                    },
                                    ToolbarItemOrder.Secondary));

            ToolbarItems.Add(new ToolbarItem(
                                    "Settings",
                                    null, 
                                    () => {

                                        var modalPage = new PagePassword();
                                        // The handler is attached before the password page is
                                        // pushed so that its closing is observed. The settings
                                        // page opens only if the password page set Result to true;
                                        // otherwise the user simply returns here.
                                        modalPage.Disappearing += async (sender2, e2) =>
                                        {
                                            if (modalPage.Result == true)
                                            {
                                                await Navigation.PushAsync(new PageSettings(),false);
                                            }
                                        };

                                        Sound.Beep(Sounds.BEEP_3600_130);
                                        Navigation.PushAsync(modalPage, false);
                                    },
                                    ToolbarItemOrder.Secondary));


            ToolbarItems.Add(new ToolbarItem(
                                    "About",
                                    null, 
                                    () => {
                                                Sound.Beep(Sounds.BEEP_3600_130);
                                                Navigation.PushAsync(new PageAbout(false),true);
                                    },
                                    ToolbarItemOrder.Secondary));

            AbsoluteLayout content = new AbsoluteLayout()
            {
                BackgroundColor = (Color)Application.Current.Resources["ersCompanyPurple"],
                HorizontalOptions = LayoutOptions.Fill,
                VerticalOptions = LayoutOptions.Fill
            };

            btnScanONE = new Button()
            {
                Text = "Scan ONE Code",
                TextColor = (Color)Application.Current.Resources["ersCompanyPurple"],
                BackgroundColor = Color.WhiteSmoke,
                FontSize = GlobalVariables.FontSize20,
                FontAttributes = FontAttributes.Bold
            };
            btnScanTWO = new Button()
            {
                Text = "Scan TWO Codes",
                TextColor = (Color)Application.Current.Resources["ersCompanyPurple"],
                BackgroundColor = Color.WhiteSmoke,
                FontSize = GlobalVariables.FontSize20,
                FontAttributes = FontAttributes.Bold
            };
            btnScanPQ = new Button()
            {
                Text = "Scan PRODUCT + QTY",
                TextColor = (Color)Application.Current.Resources["ersCompanyPurple"],
                BackgroundColor = Color.WhiteSmoke,
                FontSize = GlobalVariables.FontSize20,
                FontAttributes = FontAttributes.Bold
            };
            btnScanDuplicate = new Button()
            {
                Text = "Scan + Duplicate",
                TextColor = (Color)Application.Current.Resources["ersCompanyPurple"],
                BackgroundColor = Color.WhiteSmoke,
                FontSize = GlobalVariables.FontSize20,
                FontAttributes = FontAttributes.Bold,
                IsVisible = false
            };

            // setup ABSOLUTELAYOUT
            AbsoluteLayout.SetLayoutBounds(btnScanONE, new Rectangle(0, 0.12, 1, 0.18));
            // With AbsoluteLayoutFlags.All every bound is proportional. Each button spans the full
            // width and 0.18 of the height, and the Y values 0.12, 0.37, 0.62 and 0.87 space the
            // buttons 0.25 apart within the height left over after the button's own.
            AbsoluteLayout.SetLayoutFlags(btnScanONE, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(btnScanTWO, new Rectangle(0, 0.37, 1, 0.18));
            AbsoluteLayout.SetLayoutFlags(btnScanTWO, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(btnScanPQ, new Rectangle(0, 0.62, 1, 0.18));
            AbsoluteLayout.SetLayoutFlags(btnScanPQ, AbsoluteLayoutFlags.All);
            AbsoluteLayout.SetLayoutBounds(btnScanDuplicate, new Rectangle(0, 0.87, 1, 0.18));
            AbsoluteLayout.SetLayoutFlags(btnScanDuplicate, AbsoluteLayoutFlags.All);
            this.btnScanDuplicate.IsVisible = true;

            btnScanONE.Clicked += BtnScanONE_Clicked;
            btnScanTWO.Clicked += BtnScanTWO_Clicked;
            btnScanPQ.Clicked += BtnScanPQ_Clicked;
            btnScanDuplicate.Clicked += btnScanDuplicate_Clicked;

            // Add the Buttons to the absolute layout
            content.Children.Add(btnScanONE);
            content.Children.Add(btnScanTWO);
            content.Children.Add(btnScanPQ);
            content.Children.Add(btnScanDuplicate);
            this.Content = content;

            // This block runs only for the first MainMenu created. The usage call is started with
            // Task.Run and is not awaited, so the constructor does not wait for it.
            if (!running)
            {
                Common.ReadConfig();
                App.DAUtil.ToString();

                // track app usage
                Task.Run(() => { WebServices.UsageAsync(); });

                running = true;
            }

        }

        protected override void OnAppearing()
        {
            try
            {
                // Subscribing here and unsubscribing in OnDisappearing keeps one handler at a
                // time; without the pair, each return to this page would add another handler to
                // the singleton.
                si.PropertyChanged += OnStatusInfoPropertyChanged;
                // The handler ignores both arguments, so calling it directly with nulls refreshes
                // the labels at once.
                OnStatusInfoPropertyChanged(null, null);

                // count is passed by ref and is not reset between the four calls, so each property
                // receives whatever CountTRX leaves in it. Each assignment raises PropertyChanged,
                // so the labels are rebuilt four more times here.
                int count = 0;
                App.DAUtil.CountTRX(ref count, TRXTypes.Scan_1);
                si.ScanONE_TRXCount = count;

                App.DAUtil.CountTRX(ref count, TRXTypes.Scan_2);
                si.ScanTWO_TRXCount = count;

                App.DAUtil.CountTRX(ref count, TRXTypes.Scan_PQ);
                si.ScanPQ_TRXCount = count;

                App.DAUtil.CountTRX(ref count, TRXTypes.Scan_Duplicate);
                si.ScanDuplicate_TRXCount = count;
            }
            catch (Exception) { }

            base.OnAppearing();
        }

        protected override void OnDisappearing()
        {
            try { si.PropertyChanged -= OnStatusInfoPropertyChanged; } catch (Exception) { }

            base.OnDisappearing();
        }

        /// <summary>
        /// The handler rebuilds all four labels from the current counts, whichever property
        /// changed. The work is queued to the main thread because PropertyChanged is raised on
        /// whatever thread set the property.
        /// </summary>
        private void OnStatusInfoPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                Device.BeginInvokeOnMainThread(() =>
                    {
                        // remove text from the end if it contains a (count)
                        int n = btnScanONE.Text.LastIndexOf("(");
                        // This strips an earlier suffix. For "Scan ONE Code  (00012)" the "(" is
                        // at index 15, Substring(0, 14) gives "Scan ONE Code " and Trim leaves
                        // "Scan ONE Code". A label with no "(" gives -1 and is left alone, as on
                        // the first call.
                        if (n > 1) { btnScanONE.Text = btnScanONE.Text.Substring(0, n - 1).Trim(); }

                        n = btnScanTWO.Text.LastIndexOf("(");
                        if (n > 1) { btnScanTWO.Text = btnScanTWO.Text.Substring(0, n - 1).Trim(); }

                        n = btnScanPQ.Text.LastIndexOf("(");
                        if (n > 1) { btnScanPQ.Text = btnScanPQ.Text.Substring(0, n - 1).Trim(); }

                        n = btnScanDuplicate.Text.LastIndexOf("(");
                        if (n > 1) { btnScanDuplicate.Text = btnScanDuplicate.Text.Substring(0, n - 1).Trim(); }


                        // The "00000" format pads to at least five digits, so 12 shows as (00012)
                        // while 123456 keeps all six digits.
                        btnScanONE.Text += "  (" + si.ScanONE_TRXCount.ToString("00000") + ")";
                        btnScanTWO.Text += "  (" + si.ScanTWO_TRXCount.ToString("00000") + ")";
                        btnScanPQ.Text += "  (" + si.ScanPQ_TRXCount.ToString("00000") + ")";
                        btnScanDuplicate.Text += "  (" + si.ScanDuplicate_TRXCount.ToString("00000") + ")";
                    });
            }
            catch (Exception) { }

        }
        
        /// <summary>
        /// Each scan button beeps, then pushes its own scan page. Any exception from the beep or
        /// the navigation is caught and ignored, so the menu stays as it was.
        /// </summary>
        async void BtnScanONE_Clicked(System.Object sender, System.EventArgs e)
        {
            try
            {
                Sound.Beep(Sounds.BEEP_3600_130);
                await Navigation.PushAsync(new PageScan1());
            }
            catch (Exception) { }
        }
        
        async void BtnScanTWO_Clicked(System.Object sender, System.EventArgs e)
        {
            try
            {
                Sound.Beep(Sounds.BEEP_3600_130);
                await Navigation.PushAsync(new PageScan2());
            }
            catch (Exception) { }
        }
        
        async void BtnScanPQ_Clicked(System.Object sender, System.EventArgs e)
        {
            try
            {
                Sound.Beep(Sounds.BEEP_3600_130);
                await Navigation.PushAsync(new PageScanPQ());
            }
            catch (Exception) { }
        }
        
        /// <summary>
        /// This follows the same pattern as the other scan buttons and opens the duplicate scan
        /// page.
        /// </summary>
        async void btnScanDuplicate_Clicked(System.Object sender, System.EventArgs e)
        {
            try
            {
                Sound.Beep(Sounds.BEEP_3600_130);
                await Navigation.PushAsync(new PageScanDuplicate());
            }
            catch (Exception) { }
        }
    }
}
