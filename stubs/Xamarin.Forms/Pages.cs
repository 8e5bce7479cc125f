// Stand-in for Xamarin.Forms: Application (with its Properties saved to the app's files folder), Page,
// ContentPage, NavigationPage and its navigation stack, ToolbarItem, ResourceDictionary and DisplayAlert.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using System.Xml.Linq;

namespace Xamarin.Forms
{
    /// <summary>
    /// Unlike the Xamarin.Forms class, this is a plain dictionary with no merged dictionaries or
    /// implicit styles.
    /// </summary>
    public class ResourceDictionary : Dictionary<string, object>
    {
    }

    public class Application : Element
    {
        const string PropertiesFile = "PropertyStore.forms";
        Page mainPage;
        ResourceDictionary resources;
        Dictionary<string, object> properties;
        bool started;

        public Application()
        {
            Current = this;
        }

        public static Application Current { get; set; }

        public Page MainPage
        {
            get { return mainPage; }
            set
            {
                Page old = mainPage;
                mainPage = value;
                // Xamarin.Forms throws ArgumentNullException for a null MainPage; this stub
                // accepts it.
                if (value != null)
                {
                    value.Parent = this;
                }
                if (started)
                {
                    old?.SendDisappearing();
                    value?.SendAppearing();
                }
            }
        }

        public ResourceDictionary Resources { get => resources ?? (resources = new ResourceDictionary()); set => resources = value; }

        /// <summary>Values kept between runs: read from the app's files folder on first use, written by SavePropertiesAsync.</summary>
        public IDictionary<string, object> Properties => properties ?? (properties = LoadProperties());

        public Task SavePropertiesAsync()
        {
            // Values are saved as text with their type name and restored with Convert.ChangeType,
            // so null values are dropped and only types it can rebuild from a string come back;
            // the file is written at once and the returned task is already complete.
            var doc = new XElement("properties", Properties.Where(p => p.Value != null).Select(p => new XElement("property",
                new XAttribute("key", p.Key), new XAttribute("type", p.Value.GetType().FullName),
                Convert.ToString(p.Value, CultureInfo.InvariantCulture))));
            doc.Save(PropertiesPath());
            return Task.FromResult(true);
        }

        static string PropertiesPath() => Path.Combine(global::Android.App.Application.Context.FilesDir.AbsolutePath, PropertiesFile);

        static Dictionary<string, object> LoadProperties()
        {
            var result = new Dictionary<string, object>();
            string path = PropertiesPath();
            if (File.Exists(path))
            {
                foreach (XElement p in XElement.Load(path).Elements("property"))
                {
                    Type type = Type.GetType((string)p.Attribute("type")) ?? typeof(string);
                    result[(string)p.Attribute("key")] = Convert.ChangeType(p.Value, type, CultureInfo.InvariantCulture);
                }
            }
            return result;
        }

        protected virtual void OnStart()
        {
        }

        /// <summary>The app is shown: OnStart, then the main page appears.</summary>
        internal void SendStart()
        {
            started = true;
            OnStart();
            mainPage?.SendAppearing();
        }

        internal override IEnumerable<Element> LogicalChildren => mainPage == null ? new Element[0] : new Element[] { mainPage };
    }

    public class Page : VisualElement
    {
        public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(Page));

        bool appeared;

        public Page()
        {
            Navigation = new NavigationProxy(this);
        }

        public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
        public Thickness Padding { get; set; }
        public IList<ToolbarItem> ToolbarItems { get; } = new ObservableCollection<ToolbarItem>();
        public INavigation Navigation { get; }

        /// <summary>The NavigationPage this page was last pushed on or inserted in.</summary>
        internal NavigationPage Host;

        internal bool HasAppeared => appeared;

        /// <summary>The page shown inside this one (a NavigationPage's current page).</summary>
        internal virtual Page InnerPage => null;

        public event EventHandler Appearing;
        public event EventHandler Disappearing;

        protected virtual void OnAppearing()
        {
        }

        protected virtual void OnDisappearing()
        {
        }

        /// <summary>Back key: true when the page handled it; false lets the navigation pop the page.</summary>
        protected virtual bool OnBackButtonPressed() => false;

        public bool SendBackButtonPressed() => OnBackButtonPressed();

        public void SendAppearing()
        {
            if (appeared)
            {
                return;
            }
            appeared = true;
            OnAppearing();
            Appearing?.Invoke(this, EventArgs.Empty);
            InnerPage?.SendAppearing();
        }

        public void SendDisappearing()
        {
            if (!appeared)
            {
                return;
            }
            InnerPage?.SendDisappearing();
            appeared = false;
            OnDisappearing();
            Disappearing?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// No dialog is shown in this stub: the alert is queued in Alerts, and the task completes
        /// only when Alerts.Answer is called for it.
        /// </summary>
        public Task<bool> DisplayAlert(string title, string message, string cancel) => Alerts.Show(title, message, null, cancel);
        public Task<bool> DisplayAlert(string title, string message, string accept, string cancel) => Alerts.Show(title, message, accept, cancel);
    }

    [ContentProperty("Content")]
    public class ContentPage : Page
    {
        View content;

        public View Content
        {
            get { return content; }
            set
            {
                if (content != null && content.Parent == this)
                {
                    content.Parent = null;
                }
                content = value;
                if (value != null)
                {
                    value.Parent = this;
                }
            }
        }

        internal override IEnumerable<Element> LogicalChildren => content == null ? new Element[0] : new Element[] { content };
    }

    public interface INavigation
    {
        IReadOnlyList<Page> NavigationStack { get; }
        void InsertPageBefore(Page page, Page before);
        Task PushAsync(Page page);
        Task PushAsync(Page page, bool animated);
        Task<Page> PopAsync();
        Task<Page> PopAsync(bool animated);
        Task PopToRootAsync();
        Task PopToRootAsync(bool animated);
    }

    /// <summary>A page's Navigation: the stack of the NavigationPage that holds it.</summary>
    sealed class NavigationProxy : INavigation
    {
        readonly Page page;

        public NavigationProxy(Page page)
        {
            this.page = page;
        }

        NavigationPage Nav => page as NavigationPage ?? page.Host
            ?? throw new InvalidOperationException("PushAsync is not supported globally on Android, please use a NavigationPage.");

        public IReadOnlyList<Page> NavigationStack => (page as NavigationPage ?? page.Host)?.Stack ?? new List<Page>();
        public void InsertPageBefore(Page newPage, Page before) => Nav.Insert(newPage, before);
        public Task PushAsync(Page newPage) => Nav.PushAsync(newPage);
        /// <summary>
        /// The animated flag is ignored in this stub, and every call here acts at once.
        /// </summary>
        public Task PushAsync(Page newPage, bool animated) => Nav.PushAsync(newPage);
        public Task<Page> PopAsync() => Nav.PopAsync();
        public Task<Page> PopAsync(bool animated) => Nav.PopAsync();
        public Task PopToRootAsync() => Nav.PopToRootAsync();
        public Task PopToRootAsync(bool animated) => Nav.PopToRootAsync();
    }

    /// <summary>A stack of pages; the top one is shown. The leaving page disappears before the arriving one appears.</summary>
    public class NavigationPage : Page
    {
        public static readonly BindableProperty HasBackButtonProperty = BindableProperty.CreateAttached("HasBackButton", typeof(bool), typeof(NavigationPage), true);
        public static readonly BindableProperty HasNavigationBarProperty = BindableProperty.CreateAttached("HasNavigationBar", typeof(bool), typeof(NavigationPage), true);

        readonly List<Page> stack = new List<Page>();

        public NavigationPage(Page root)
        {
            Add(root);
        }

        public static bool GetHasBackButton(Page page) => (bool)page.GetValue(HasBackButtonProperty);
        public static void SetHasBackButton(Page page, bool value) => page.SetValue(HasBackButtonProperty, value);
        public static bool GetHasNavigationBar(BindableObject page) => (bool)page.GetValue(HasNavigationBarProperty);
        public static void SetHasNavigationBar(BindableObject page, bool value) => page.SetValue(HasNavigationBarProperty, value);

        public Page CurrentPage => stack.LastOrDefault();
        public Page RootPage => stack.FirstOrDefault();
        internal IReadOnlyList<Page> Stack => stack.ToList();
        internal override Page InnerPage => CurrentPage;
        internal override IEnumerable<Element> LogicalChildren => stack.ToList();

        public Task PushAsync(Page page)
        {
            Page old = CurrentPage;
            Add(page);
            if (HasAppeared)
            {
                old?.SendDisappearing();
                CurrentPage.SendAppearing();
            }
            return Task.FromResult(true);
        }

        public Task PushAsync(Page page, bool animated) => PushAsync(page);

        public Task<Page> PopAsync()
        {
            if (stack.Count < 2)
            {
                return Task.FromResult<Page>(null);
            }
            Page old = CurrentPage;
            stack.RemoveAt(stack.Count - 1);
            Leave(old);
            return Task.FromResult(old);
        }

        public Task<Page> PopAsync(bool animated) => PopAsync();

        public Task PopToRootAsync()
        {
            if (stack.Count > 1)
            {
                Page old = CurrentPage;
                List<Page> removed = stack.GetRange(1, stack.Count - 1);
                stack.RemoveRange(1, stack.Count - 1);
                Leave(old);
                removed.ForEach(p => Release(p));
            }
            return Task.FromResult(true);
        }

        public Task PopToRootAsync(bool animated) => PopToRootAsync();

        internal void Insert(Page page, Page before)
        {
            int index = stack.IndexOf(before);
            if (index < 0)
            {
                throw new ArgumentException("before must be in the navigation stack", nameof(before));
            }
            if (stack.Contains(page))
            {
                throw new ArgumentException("page is already in the navigation stack", nameof(page));
            }
            stack.Insert(index, page);
            Adopt(page);
        }

        /// <summary>Back: the current page first; else pop; false at the root.</summary>
        protected override bool OnBackButtonPressed()
        {
            if (CurrentPage != null && CurrentPage.SendBackButtonPressed())
            {
                return true;
            }
            if (stack.Count > 1)
            {
                PopAsync();
                return true;
            }
            return false;
        }

        void Add(Page page)
        {
            // Only stack membership is checked here; Xamarin.Forms also throws when the page
            // already has a parent.
            if (stack.Contains(page))
            {
                throw new InvalidOperationException("Page must not already be in the navigation stack");
            }
            stack.Add(page);
            Adopt(page);
        }

        // The top page left: it disappears, then the page now on top appears.
        void Leave(Page old)
        {
            if (HasAppeared)
            {
                old.SendDisappearing();
            }
            Release(old);
            if (HasAppeared)
            {
                CurrentPage?.SendAppearing();
            }
        }

        void Adopt(Page page)
        {
            page.Parent = this;
            page.Host = this;
        }

        void Release(Page page)
        {
            if (page.Parent == this && !stack.Contains(page))
            {
                page.Parent = null;
            }
        }
    }

    public class ToolbarItem : Element
    {
        public ToolbarItem()
        {
        }

        public ToolbarItem(string name, string icon, Action activated, ToolbarItemOrder order = ToolbarItemOrder.Default, int priority = 0)
        {
            Text = name;
            IconImageSource = icon == null ? null : ImageSource.FromFile(icon);
            // The action becomes the Command, so setting Command later drops it; Xamarin.Forms
            // attaches it to Clicked instead.
            Command = activated == null ? null : new Command(activated);
            Order = order;
            Priority = priority;
        }

        public string Text { get; set; }
        public ImageSource IconImageSource { get; set; }
        public ICommand Command { get; set; }
        public ToolbarItemOrder Order { get; set; }
        public int Priority { get; set; }

        public event EventHandler Clicked;

        /// <summary>The item is chosen: its Command, then Clicked.</summary>
        internal void Activate()
        {
            if (Command != null && Command.CanExecute(null))
            {
                Command.Execute(null);
            }
            Clicked?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>An alert dialog; the result completes when the user answers.</summary>
    sealed class Alert
    {
        public string Title, Message, Accept, Cancel;
        public readonly TaskCompletionSource<bool> Result = new TaskCompletionSource<bool>();

        public override string ToString() => "alert: " + Title + " | " + Message + (Accept == null ? "" : " [" + Accept + "]") + (Cancel == null ? "" : " [" + Cancel + "]");
    }

    /// <summary>The open alert dialogs, first shown first; each is printed as it is shown.</summary>
    static class Alerts
    {
        static readonly List<Alert> open = new List<Alert>();

        public static Alert Current
        {
            get
            {
                lock (open)
                {
                    return open.FirstOrDefault();
                }
            }
        }

        public static Task<bool> Show(string title, string message, string accept, string cancel)
        {
            var alert = new Alert { Title = title, Message = message, Accept = accept, Cancel = cancel };
            bool shown;
            lock (open)
            {
                open.Add(alert);
                shown = open.Count == 1;
            }
            if (shown)
            {
                global::Android.App.AndroidHost.Print(alert.ToString());
            }
            return alert.Result.Task;
        }

        /// <summary>Closes the current alert with the result (true: accept) and shows the next one.</summary>
        public static void Answer(bool result)
        {
            Alert alert, next;
            lock (open)
            {
                if (open.Count == 0)
                {
                    return;
                }
                alert = open[0];
                open.RemoveAt(0);
                next = open.FirstOrDefault();
            }
            if (next != null)
            {
                global::Android.App.AndroidHost.Print(next.ToString());
            }
            alert.Result.TrySetResult(result);
        }

        /// <summary>A new app run starts without dialogs.</summary>
        public static void Clear()
        {
            lock (open)
            {
                open.Clear();
            }
        }
    }
}
