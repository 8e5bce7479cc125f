// Stand-in for Xamarin.Forms: value types, enums, attributes, event args, Command, ImageSource and the XAML interfaces.
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Input;

namespace Xamarin.Forms
{
    public enum FontAttributes { None = 0, Bold = 1, Italic = 2 }
    public enum TextAlignment { Start, Center, End }
    public enum StackOrientation { Vertical, Horizontal }
    public enum Aspect { AspectFit, AspectFill, Fill }
    public enum NamedSize { Default, Micro, Small, Medium, Large }
    public enum LayoutAlignment { Start, Center, End, Fill }
    public enum ToolbarItemOrder { Default, Primary, Secondary }
    public enum DependencyFetchTarget { GlobalInstance, NewInstance }

    [Flags]
    public enum AbsoluteLayoutFlags
    {
        None = 0, XProportional = 1, YProportional = 2, WidthProportional = 4, HeightProportional = 8,
        PositionProportional = 3, SizeProportional = 12, All = 15
    }

    public struct Color : IEquatable<Color>
    {
        public double R { get; }
        public double G { get; }
        public double B { get; }
        public double A { get; }

        public Color(double r, double g, double b, double a = 1)
        {
            // The components are stored as given. Xamarin.Forms clamps each one to the range 0 to
            // 1, but here FromRgba(300, 0, 0, 255) gives an R of about 1.18 where Xamarin.Forms
            // gives 1.
            R = r;
            G = g;
            B = b;
            A = a;
        }

        public static Color FromRgba(int r, int g, int b, int a) => new Color(r / 255.0, g / 255.0, b / 255.0, a / 255.0);
        public static Color FromRgb(int r, int g, int b) => FromRgba(r, g, b, 255);
        static Color Rgb(uint rgb) => FromRgb((int)(rgb >> 16) & 255, (int)(rgb >> 8) & 255, (int)rgb & 255);

        /// <summary>#RGB, #ARGB, #RRGGBB or #AARRGGBB.</summary>
        public static Color FromHex(string hex)
        {
            // Hex lengths other than 3, 4, 6 or 8 digits are not rejected here. Five or seven
            // digits parse as one number with alpha 255, and an empty string throws. Xamarin.Forms
            // returns Color.Default for those lengths.
            hex = hex.TrimStart('#');
            if (hex.Length <= 4)
            {
                hex = string.Concat(Array.ConvertAll(hex.ToCharArray(), c => new string(c, 2)));
            }
            uint v = uint.Parse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return FromRgba((int)(v >> 16) & 255, (int)(v >> 8) & 255, (int)v & 255, hex.Length == 8 ? (int)(v >> 24) & 255 : 255);
        }

        internal static Color Parse(string s) => s.StartsWith("#") ? FromHex(s) : throw new FormatException("Not a colour: " + s);

        public string ToHex() => string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", (int)(A * 255), (int)(R * 255), (int)(G * 255), (int)(B * 255));
        public bool Equals(Color other) => R == other.R && G == other.G && B == other.B && A == other.A;
        public override bool Equals(object obj) => obj is Color && Equals((Color)obj);
        public override int GetHashCode() => (R, G, B, A).GetHashCode();
        public static bool operator ==(Color a, Color b) => a.Equals(b);
        public static bool operator !=(Color a, Color b) => !a.Equals(b);
        /// <summary>
        /// This gives "Default" or "#AARRGGBB". Xamarin.Forms' Color.ToString lists the components
        /// in a bracketed "[Color: A=..., R=..., ...]" form.
        /// </summary>
        public override string ToString() => this == Default ? "Default" : ToHex();

        public static readonly Color Default = new Color(-1, -1, -1, -1);
        public static readonly Color Transparent = FromRgba(255, 255, 255, 0);
        public static readonly Color
            Black = Rgb(0x000000), Blue = Rgb(0x0000FF), DarkGray = Rgb(0xA9A9A9), DarkOrange = Rgb(0xFF8C00), DarkRed = Rgb(0x8B0000),
            DarkViolet = Rgb(0x9400D3), ForestGreen = Rgb(0x228B22), GhostWhite = Rgb(0xF8F8FF), Gray = Rgb(0x808080), Green = Rgb(0x008000),
            LightGray = Rgb(0xD3D3D3), LightYellow = Rgb(0xFFFFE0), Orange = Rgb(0xFFA500), Purple = Rgb(0x800080), Red = Rgb(0xFF0000),
            RoyalBlue = Rgb(0x4169E1), SeaGreen = Rgb(0x2E8B57), Silver = Rgb(0xC0C0C0), SteelBlue = Rgb(0x4682B4), White = Rgb(0xFFFFFF),
            WhiteSmoke = Rgb(0xF5F5F5), Yellow = Rgb(0xFFFF00);
    }

    public struct Thickness
    {
        public double Left { get; set; }
        public double Top { get; set; }
        public double Right { get; set; }
        public double Bottom { get; set; }

        public Thickness(double uniformSize) : this(uniformSize, uniformSize, uniformSize, uniformSize)
        {
        }

        public Thickness(double horizontalSize, double verticalSize) : this(horizontalSize, verticalSize, horizontalSize, verticalSize)
        {
        }

        public Thickness(double left, double top, double right, double bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }

        public static implicit operator Thickness(double uniformSize) => new Thickness(uniformSize);

        /// <summary>"a", "h,v" or "l,t,r,b".</summary>
        internal static Thickness Parse(string s)
        {
            double[] v = Numbers(s);
            return v.Length == 1 ? new Thickness(v[0]) : v.Length == 2 ? new Thickness(v[0], v[1]) : new Thickness(v[0], v[1], v[2], v[3]);
        }

        internal static double[] Numbers(string s) => Array.ConvertAll(s.Split(','), p => p.Trim().Equals("AutoSize", StringComparison.OrdinalIgnoreCase)
            ? AbsoluteLayout.AutoSize : double.Parse(p, CultureInfo.InvariantCulture));
    }

    public struct Rectangle
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }

        public Rectangle(double x, double y, double width, double height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        /// <summary>"x,y,width,height"; AutoSize for a size.</summary>
        internal static Rectangle Parse(string s)
        {
            double[] v = Thickness.Numbers(s);
            return new Rectangle(v[0], v[1], v[2], v[3]);
        }

        public override string ToString() => string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", X, Y, Width, Height);
    }

    public struct LayoutOptions
    {
        public LayoutOptions(LayoutAlignment alignment, bool expands)
        {
            Alignment = alignment;
            Expands = expands;
        }

        public LayoutAlignment Alignment { get; set; }
        public bool Expands { get; set; }

        public static readonly LayoutOptions Start = new LayoutOptions(LayoutAlignment.Start, false), Center = new LayoutOptions(LayoutAlignment.Center, false),
            End = new LayoutOptions(LayoutAlignment.End, false), Fill = new LayoutOptions(LayoutAlignment.Fill, false),
            StartAndExpand = new LayoutOptions(LayoutAlignment.Start, true), CenterAndExpand = new LayoutOptions(LayoutAlignment.Center, true),
            EndAndExpand = new LayoutOptions(LayoutAlignment.End, true), FillAndExpand = new LayoutOptions(LayoutAlignment.Fill, true);
    }

    public class Keyboard
    {
        readonly string name;

        Keyboard(string name)
        {
            this.name = name;
        }

        public static Keyboard Default { get; } = new Keyboard("Default");
        public static Keyboard Text { get; } = new Keyboard("Text");
        public static Keyboard Numeric { get; } = new Keyboard("Numeric");

        public override string ToString() => name;
    }

    public sealed class Command : ICommand
    {
        readonly Action<object> execute;

        public Command(Action<object> execute)
        {
            this.execute = execute ?? throw new ArgumentNullException(nameof(execute));
        }

        public Command(Action execute) : this(o => execute())
        {
        }

        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// CanExecute is always true here, and no canExecute predicate can be passed in.
        /// Xamarin.Forms' Command also accepts a Func that decides it, and ChangeCanExecute then
        /// makes bound controls ask again.
        /// </summary>
        public bool CanExecute(object parameter) => true;
        public void Execute(object parameter) => execute(parameter);
        public void ChangeCanExecute() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
    }

    public class ImageSource : Element
    {
        /// <summary>The file or resource name; Open gives the image's bytes.</summary>
        internal string Name;
        internal Func<Stream> Open;

        public static ImageSource FromFile(string file) => new ImageSource { Name = file, Open = () => File.OpenRead(file) };

        /// <summary>An embedded resource of the given assembly (the calling one when null).</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ImageSource FromResource(string resource, Assembly sourceAssembly = null)
        {
            Assembly assembly = sourceAssembly ?? Assembly.GetCallingAssembly();
            return new ImageSource { Name = resource, Open = () => assembly.GetManifestResourceStream(resource) };
        }

        public static ImageSource FromResource(string resource, Type resolvingType) => FromResource(resource, resolvingType.Assembly);
        public static implicit operator ImageSource(string source) => FromFile(source);
        public override string ToString() => Name;
    }

    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ContentPropertyAttribute : Attribute
    {
        public ContentPropertyAttribute(string name) => Name = name;
        public string Name { get; }
    }

    /// <summary>Registers an implementation for DependencyService: [assembly: Xamarin.Forms.Dependency(typeof(X))].</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class DependencyAttribute : Attribute
    {
        public DependencyAttribute(Type implementorType) => Implementor = implementorType;
        internal Type Implementor { get; }
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(string oldTextValue, string newTextValue)
        {
            OldTextValue = oldTextValue;
            NewTextValue = newTextValue;
        }

        public string OldTextValue { get; }
        public string NewTextValue { get; }
    }

    public class ToggledEventArgs : EventArgs
    {
        public ToggledEventArgs(bool value) => Value = value;
        public bool Value { get; }
    }

    public class SelectedItemChangedEventArgs : EventArgs
    {
        public SelectedItemChangedEventArgs(object selectedItem) => SelectedItem = selectedItem;

        public object SelectedItem { get; }
    }
}

namespace Xamarin.Forms.Xaml
{
    public enum XamlCompilationOptions { Skip = 1, Compile = 2 }

    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class, Inherited = false)]
    public sealed class XamlCompilationAttribute : Attribute
    {
        public XamlCompilationAttribute(XamlCompilationOptions xamlCompilationOptions) => XamlCompilationOptions = xamlCompilationOptions;
        public XamlCompilationOptions XamlCompilationOptions { get; set; }
    }

    public interface IMarkupExtension
    {
        object ProvideValue(IServiceProvider serviceProvider);
    }

    public interface IMarkupExtension<out T> : IMarkupExtension
    {
        new T ProvideValue(IServiceProvider serviceProvider);
    }

    public interface IProvideValueTarget
    {
        object TargetObject { get; }
        object TargetProperty { get; }
    }

    public class XamlParseException : Exception
    {
        public XamlParseException(string message) : base(message)
        {
        }
    }
}
