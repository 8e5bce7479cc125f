// Stand-in for Xamarin.Forms: the views (Label, Entry, Button, Switch, Slider, Image, ActivityIndicator, BoxView),
// ListView with its ViewCells made from a DataTemplate, and TapGestureRecognizer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;

namespace Xamarin.Forms
{
    public class Label : View
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(Label));
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(Label), Color.Default);

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }

        /// <summary>
        /// FontSize, FontAttributes and the text alignments are plain properties here, so a binding
        /// cannot target them; the XAML loader throws when it looks for their BindableProperty
        /// fields. In Xamarin.Forms they are bindable properties.
        /// </summary>
        public double FontSize { get; set; } = 14;
        public FontAttributes FontAttributes { get; set; }
        public TextAlignment HorizontalTextAlignment { get; set; }
        public TextAlignment VerticalTextAlignment { get; set; }
    }

    public class Entry : View
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(Entry),
            defaultBindingMode: BindingMode.TwoWay,
            propertyChanged: (b, o, n) => ((Entry)b).TextChanged?.Invoke(b, new TextChangedEventArgs((string)o, (string)n)));

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }

        public Color TextColor { get; set; } = Color.Default;
        public Keyboard Keyboard { get; set; } = Keyboard.Default;
        public bool IsPassword { get; set; }
        public double FontSize { get; set; } = 14;
        public FontAttributes FontAttributes { get; set; }
        public TextAlignment HorizontalTextAlignment { get; set; }

        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler Completed;

        /// <summary>The Enter key on the keyboard.</summary>
        public void SendCompleted() => Completed?.Invoke(this, EventArgs.Empty);
    }

    public class Button : View
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(Button));

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }

        public Color TextColor { get; set; } = Color.Default;
        public double FontSize { get; set; } = 14;
        public FontAttributes FontAttributes { get; set; }

        public event EventHandler Clicked;

        public void SendClicked() => Clicked?.Invoke(this, EventArgs.Empty);
    }

    public class Switch : View
    {
        public static readonly BindableProperty IsToggledProperty = BindableProperty.Create(nameof(IsToggled), typeof(bool), typeof(Switch), false,
            BindingMode.TwoWay, propertyChanged: (b, o, n) => ((Switch)b).Toggled?.Invoke(b, new ToggledEventArgs((bool)n)));

        public bool IsToggled { get => (bool)GetValue(IsToggledProperty); set => SetValue(IsToggledProperty, value); }

        public event EventHandler<ToggledEventArgs> Toggled;
    }

    public class Slider : View
    {
        public static readonly BindableProperty ValueProperty = BindableProperty.Create(nameof(Value), typeof(double), typeof(Slider), 0.0,
            BindingMode.TwoWay, coerceValue: (b, v) => Math.Min(((Slider)b).Maximum, Math.Max(((Slider)b).Minimum, (double)v)));

        public double Value { get => (double)GetValue(ValueProperty); set => SetValue(ValueProperty, value); }

        public double Minimum { get; set; }
        public double Maximum { get; set; } = 1;
    }

    public class Image : View
    {
        public ImageSource Source { get; set; }
        public Aspect Aspect { get; set; }
    }

    public class ActivityIndicator : View
    {
        public static readonly BindableProperty IsRunningProperty = BindableProperty.Create(nameof(IsRunning), typeof(bool), typeof(ActivityIndicator), false);

        public bool IsRunning { get => (bool)GetValue(IsRunningProperty); set => SetValue(IsRunningProperty, value); }

    }

    public class BoxView : View
    {
        public Color Color { get; set; } = Color.Default;
    }

    public class TapGestureRecognizer : GestureRecognizer
    {

        public event EventHandler Tapped;

        internal void SendTapped(View sender) => Tapped?.Invoke(sender, EventArgs.Empty);
    }

    public class DataTemplate
    {
        readonly Func<object> loadTemplate;

        public DataTemplate(Func<object> loadTemplate)
        {
            this.loadTemplate = loadTemplate;
        }

        public object CreateContent() => loadTemplate();
    }

    public abstract class Cell : Element
    {
    }

    [ContentProperty("View")]
    public class ViewCell : Cell
    {
        View view;

        public View View
        {
            get { return view; }
            set
            {
                view = value;
                if (value != null)
                {
                    value.Parent = this;
                }
            }
        }

        internal override IEnumerable<Element> LogicalChildren => view == null ? new Element[0] : new Element[] { view };
    }

    /// <summary>A list of rows, one cell a source item made from ItemTemplate with the item as BindingContext.
    /// The rows are made again when the source or its collection changes (on the main thread, when next shown).</summary>
    public class ListView : View
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(ListView),
            propertyChanged: (b, o, n) => ((ListView)b).OnItemsSourceChanged((IEnumerable)o, (IEnumerable)n));
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(ListView), null,
            BindingMode.OneWayToSource, propertyChanged: (b, o, n) => ((ListView)b).OnSelectedItemChanged(n));

        DataTemplate itemTemplate;
        List<Cell> rows = new List<Cell>();
        volatile bool dirty;

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }

        public DataTemplate ItemTemplate
        {
            get { return itemTemplate; }
            set
            {
                itemTemplate = value;
                dirty = true;
            }
        }

        public bool HasUnevenRows { get; set; }

        public event EventHandler<SelectedItemChangedEventArgs> ItemSelected;

        public void BatchBegin()
        {
        }

        public void BatchCommit() => dirty = true;

        /// <summary>The rows as shown now.</summary>
        internal IReadOnlyList<Cell> Rows
        {
            get
            {
                if (dirty)
                {
                    Rebuild();
                }
                return rows;
            }
        }

        internal override IEnumerable<Element> LogicalChildren => rows;

        /// <summary>A tap on a row: its item becomes the selected item.</summary>
        internal void TapRow(int index) => SelectedItem = Rows[index].BindingContext;

        void OnItemsSourceChanged(IEnumerable oldSource, IEnumerable newSource)
        {
            var oldNotify = oldSource as INotifyCollectionChanged;
            if (oldNotify != null)
            {
                oldNotify.CollectionChanged -= OnCollectionChanged;
            }
            var newNotify = newSource as INotifyCollectionChanged;
            if (newNotify != null)
            {
                newNotify.CollectionChanged += OnCollectionChanged;
            }
            dirty = true;
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => dirty = true;

        void OnSelectedItemChanged(object item)
        {
            ItemSelected?.Invoke(this, new SelectedItemChangedEventArgs(item));
        }

        void Rebuild()
        {
            // Every change rebuilds all the rows, but only when Rows is next read: each item gets
            // a new cell and the old cells lose their parent and context. Xamarin.Forms updates
            // just the cells that the collection change touches.
            dirty = false;
            foreach (Cell old in rows)
            {
                old.BindingContext = null;
                old.Parent = null;
            }
            rows = new List<Cell>();
            foreach (object item in Snapshot())
            {
                // With no ItemTemplate, each row here is a ViewCell holding a Label with the
                // item's ToString text. Xamarin.Forms makes a TextCell for such rows.
                object content = itemTemplate != null ? itemTemplate.CreateContent() : new ViewCell { View = new Label { Text = item?.ToString() } };
                Cell cell = content as Cell ?? new ViewCell { View = (View)content };
                cell.BindingContext = item;
                cell.Parent = this;
                rows.Add(cell);
            }
        }

        // The items now; another thread may be changing the collection.
        List<object> Snapshot()
        {
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    return ItemsSource == null ? new List<object>() : ItemsSource.Cast<object>().ToList();
                }
                catch (InvalidOperationException) when (attempt < 5)
                {
                }
            }
        }
    }
}
