// Stand-in for Xamarin.Forms: the element tree (Element, VisualElement, View) and the layouts
// (StackLayout, AbsoluteLayout). Layout properties are kept, not laid out.
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Xamarin.Forms
{
    public class Element : BindableObject
    {
        Element parent;

        public Element Parent
        {
            get { return parent; }
            set
            {
                if (parent == value)
                {
                    return;
                }
                // Unlike Xamarin.Forms, setting Parent here raises no PropertyChanged and calls no
                // OnParentSet; it only passes the parent's BindingContext down.
                parent = value;
                InheritContext(value?.BindingContext);
            }
        }

        /// <summary>x:Name of the element when it came from XAML.</summary>
        public string StyleId { get; set; }

        /// <summary>The x:Name scope of a XAML root.</summary>
        internal Dictionary<string, object> NameScope;

        internal virtual IEnumerable<Element> LogicalChildren => new Element[0];

        protected override void OnBindingContextChanged()
        {
            foreach (Element child in LogicalChildren)
            {
                child.InheritContext(BindingContext);
            }
            base.OnBindingContextChanged();
        }
    }

    public static class NameScopeExtensions
    {
        public static T FindByName<T>(this Element element, string name)
        {
            for (Element e = element; e != null; e = e.Parent)
            {
                object value;
                if (e.NameScope != null && e.NameScope.TryGetValue(name, out value))
                {
                    return (T)value;
                }
            }
            return default(T);
        }
    }

    /// <summary>A list of child elements that sets their Parent.</summary>
    sealed class ElementCollection<T> : ObservableCollection<T> where T : class
    {
        readonly Element owner;

        public ElementCollection(Element owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Adopt(item);
        }

        protected override void SetItem(int index, T item)
        {
            Release(this[index]);
            base.SetItem(index, item);
            Adopt(item);
        }

        protected override void RemoveItem(int index)
        {
            T item = this[index];
            base.RemoveItem(index);
            Release(item);
        }

        protected override void ClearItems()
        {
            var items = new List<T>(this);
            base.ClearItems();
            items.ForEach(Release);
        }

        void Adopt(T item)
        {
            var e = item as Element;
            if (e != null)
            {
                e.Parent = owner;
            }
        }

        void Release(T item)
        {
            var e = item as Element;
            if (e != null && e.Parent == owner)
            {
                e.Parent = null;
            }
        }
    }

    public class VisualElement : Element
    {
        public static readonly BindableProperty IsVisibleProperty = BindableProperty.Create(nameof(IsVisible), typeof(bool), typeof(VisualElement), true);
        public static readonly BindableProperty IsEnabledProperty = BindableProperty.Create(nameof(IsEnabled), typeof(bool), typeof(VisualElement), true);
        public static readonly BindableProperty BackgroundColorProperty = BindableProperty.Create(nameof(BackgroundColor), typeof(Color), typeof(VisualElement), Color.Default);

        static VisualElement focused;
        ResourceDictionary resources;

        public bool IsVisible { get => (bool)GetValue(IsVisibleProperty); set => SetValue(IsVisibleProperty, value); }
        public bool IsEnabled { get => (bool)GetValue(IsEnabledProperty); set => SetValue(IsEnabledProperty, value); }
        public Color BackgroundColor { get => (Color)GetValue(BackgroundColorProperty); set => SetValue(BackgroundColorProperty, value); }

        /// <summary>
        /// These, like Margin and the layout options, are plain properties in this stub rather than
        /// bindable ones as in Xamarin.Forms, so SetBinding cannot target them and changing them
        /// raises no PropertyChanged.
        /// </summary>
        public double WidthRequest { get; set; } = -1;
        public double HeightRequest { get; set; } = -1;
        public double Scale { get; set; } = 1;
        public bool IsFocused { get; private set; }
        public ResourceDictionary Resources { get => resources ?? (resources = new ResourceDictionary()); set => resources = value; }

        internal ResourceDictionary ResourcesOrNull => resources;

        /// <summary>
        /// No platform focus is requested in this stub: the element always becomes the single
        /// focused element and true is returned.
        /// </summary>
        public bool Focus()
        {
            if (focused != null && focused != this)
            {
                focused.IsFocused = false;
            }
            focused = this;
            IsFocused = true;
            return true;
        }
    }

    public interface IGestureRecognizer
    {
    }

    public class GestureRecognizer : Element, IGestureRecognizer
    {
    }

    public class View : VisualElement
    {
        public View()
        {
            GestureRecognizers = new ElementCollection<IGestureRecognizer>(this);
        }

        public Thickness Margin { get; set; }
        public LayoutOptions HorizontalOptions { get; set; } = LayoutOptions.Fill;
        public LayoutOptions VerticalOptions { get; set; } = LayoutOptions.Fill;
        public IList<IGestureRecognizer> GestureRecognizers { get; }
    }

    public abstract class Layout : View
    {
        public Thickness Padding { get; set; }
    }

    [ContentProperty("Children")]
    public abstract class Layout<T> : Layout where T : View
    {
        protected Layout()
        {
            Children = new ElementCollection<T>(this);
        }

        public IList<T> Children { get; }

        internal override IEnumerable<Element> LogicalChildren => Children;
    }

    public class StackLayout : Layout<View>
    {
        public StackOrientation Orientation { get; set; }
        public double Spacing { get; set; } = 6;
    }

    public class AbsoluteLayout : Layout<View>
    {
        public const double AutoSize = -1;

        public static readonly BindableProperty LayoutBoundsProperty =
            BindableProperty.CreateAttached("LayoutBounds", typeof(Rectangle), typeof(AbsoluteLayout), new Rectangle(0, 0, AutoSize, AutoSize));
        public static readonly BindableProperty LayoutFlagsProperty =
            BindableProperty.CreateAttached("LayoutFlags", typeof(AbsoluteLayoutFlags), typeof(AbsoluteLayout), AbsoluteLayoutFlags.None);

        public static Rectangle GetLayoutBounds(BindableObject bindable) => (Rectangle)bindable.GetValue(LayoutBoundsProperty);
        public static void SetLayoutBounds(BindableObject bindable, Rectangle bounds) => bindable.SetValue(LayoutBoundsProperty, bounds);
        public static AbsoluteLayoutFlags GetLayoutFlags(BindableObject bindable) => (AbsoluteLayoutFlags)bindable.GetValue(LayoutFlagsProperty);
        public static void SetLayoutFlags(BindableObject bindable, AbsoluteLayoutFlags flags) => bindable.SetValue(LayoutFlagsProperty, flags);
    }
}
