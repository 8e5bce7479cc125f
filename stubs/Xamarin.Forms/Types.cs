// Stand-in for Xamarin.Forms: value types, enums, attributes, Command, ImageSource and the XAML interfaces.
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Xamarin.Forms
{
    public enum FontAttributes { None = 0, Bold = 1, Italic = 2 }
    public enum TextAlignment { Start, Center, End }
    public enum LineBreakMode { NoWrap, WordWrap, CharacterWrap, HeadTruncation, TailTruncation, MiddleTruncation }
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

        Color(double r, double g, double b, double a, bool raw)
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }

        public Color(double r, double g, double b, double a) : this(Clamp(r), Clamp(g), Clamp(b), Clamp(a), true)
        {
        }

        public Color(double r, double g, double b) : this(r, g, b, 1)
        {
        }

        static double Clamp(double v)
        {
            return Math.Min(1, Math.Max(0, v));
        }

        public static Color FromRgba(int r, int g, int b, int a)
        {
            return new Color(r / 255.0, g / 255.0, b / 255.0, a / 255.0);
        }

        public static Color FromRgb(int r, int g, int b)
        {
            return FromRgba(r, g, b, 255);
        }

        public static Color FromRgba(double r, double g, double b, double a)
        {
            return new Color(r, g, b, a);
        }

        public static Color FromRgb(double r, double g, double b)
        {
            return new Color(r, g, b, 1);
        }

        static Color Rgb(uint rgb)
        {
            return FromRgb((int)(rgb >> 16) & 255, (int)(rgb >> 8) & 255, (int)rgb & 255);
        }

        /// <summary>#RGB, #ARGB, #RRGGBB or #AARRGGBB.</summary>
        public static Color FromHex(string hex)
        {
            hex = hex.TrimStart('#');
            if (hex.Length == 3 || hex.Length == 4)
            {
                var sb = new System.Text.StringBuilder();
                foreach (char c in hex)
                {
                    sb.Append(c).Append(c);
                }
                hex = sb.ToString();
            }
            uint v = uint.Parse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            int a = hex.Length == 8 ? (int)(v >> 24) & 255 : 255;
            return FromRgba((int)(v >> 16) & 255, (int)(v >> 8) & 255, (int)v & 255, a);
        }

        public string ToHex()
        {
            return string.Format("#{0:X2}{1:X2}{2:X2}{3:X2}", (int)(A * 255), (int)(R * 255), (int)(G * 255), (int)(B * 255));
        }

        internal static Color Parse(string s)
        {
            if (s.StartsWith("#"))
            {
                return FromHex(s);
            }
            throw new FormatException("Not a colour: " + s);
        }

        public bool Equals(Color other)
        {
            return R == other.R && G == other.G && B == other.B && A == other.A;
        }

        public override bool Equals(object obj)
        {
            return obj is Color && Equals((Color)obj);
        }

        public override int GetHashCode()
        {
            return (R, G, B, A).GetHashCode();
        }

        public static bool operator ==(Color a, Color b)
        {
            return a.Equals(b);
        }

        public static bool operator !=(Color a, Color b)
        {
            return !a.Equals(b);
        }

        public override string ToString()
        {
            return this == Default ? "Default" : ToHex();
        }

        public static readonly Color Default = new Color(-1, -1, -1, -1, true);
        public static readonly Color Accent = Rgb(0x3498DB);
        public static readonly Color Transparent = FromRgba(255, 255, 255, 0);
        public static readonly Color
            AliceBlue = Rgb(0xF0F8FF), AntiqueWhite = Rgb(0xFAEBD7), Aqua = Rgb(0x00FFFF), Aquamarine = Rgb(0x7FFFD4),
            Azure = Rgb(0xF0FFFF), Beige = Rgb(0xF5F5DC), Bisque = Rgb(0xFFE4C4), Black = Rgb(0x000000),
            BlanchedAlmond = Rgb(0xFFEBCD), Blue = Rgb(0x0000FF), BlueViolet = Rgb(0x8A2BE2), Brown = Rgb(0xA52A2A),
            BurlyWood = Rgb(0xDEB887), CadetBlue = Rgb(0x5F9EA0), Chartreuse = Rgb(0x7FFF00), Chocolate = Rgb(0xD2691E),
            Coral = Rgb(0xFF7F50), CornflowerBlue = Rgb(0x6495ED), Cornsilk = Rgb(0xFFF8DC), Crimson = Rgb(0xDC143C),
            Cyan = Rgb(0x00FFFF), DarkBlue = Rgb(0x00008B), DarkCyan = Rgb(0x008B8B), DarkGoldenrod = Rgb(0xB8860B),
            DarkGray = Rgb(0xA9A9A9), DarkGreen = Rgb(0x006400), DarkKhaki = Rgb(0xBDB76B), DarkMagenta = Rgb(0x8B008B),
            DarkOliveGreen = Rgb(0x556B2F), DarkOrange = Rgb(0xFF8C00), DarkOrchid = Rgb(0x9932CC), DarkRed = Rgb(0x8B0000),
            DarkSalmon = Rgb(0xE9967A), DarkSeaGreen = Rgb(0x8FBC8F), DarkSlateBlue = Rgb(0x483D8B), DarkSlateGray = Rgb(0x2F4F4F),
            DarkTurquoise = Rgb(0x00CED1), DarkViolet = Rgb(0x9400D3), DeepPink = Rgb(0xFF1493), DeepSkyBlue = Rgb(0x00BFFF),
            DimGray = Rgb(0x696969), DodgerBlue = Rgb(0x1E90FF), Firebrick = Rgb(0xB22222), FloralWhite = Rgb(0xFFFAF0),
            ForestGreen = Rgb(0x228B22), Fuchsia = Rgb(0xFF00FF), Gainsboro = Rgb(0xDCDCDC), GhostWhite = Rgb(0xF8F8FF),
            Gold = Rgb(0xFFD700), Goldenrod = Rgb(0xDAA520), Gray = Rgb(0x808080), Green = Rgb(0x008000),
            GreenYellow = Rgb(0xADFF2F), Honeydew = Rgb(0xF0FFF0), HotPink = Rgb(0xFF69B4), IndianRed = Rgb(0xCD5C5C),
            Indigo = Rgb(0x4B0082), Ivory = Rgb(0xFFFFF0), Khaki = Rgb(0xF0E68C), Lavender = Rgb(0xE6E6FA),
            LavenderBlush = Rgb(0xFFF0F5), LawnGreen = Rgb(0x7CFC00), LemonChiffon = Rgb(0xFFFACD), LightBlue = Rgb(0xADD8E6),
            LightCoral = Rgb(0xF08080), LightCyan = Rgb(0xE0FFFF), LightGoldenrodYellow = Rgb(0xFAFAD2), LightGray = Rgb(0xD3D3D3),
            LightGreen = Rgb(0x90EE90), LightPink = Rgb(0xFFB6C1), LightSalmon = Rgb(0xFFA07A), LightSeaGreen = Rgb(0x20B2AA),
            LightSkyBlue = Rgb(0x87CEFA), LightSlateGray = Rgb(0x778899), LightSteelBlue = Rgb(0xB0C4DE), LightYellow = Rgb(0xFFFFE0),
            Lime = Rgb(0x00FF00), LimeGreen = Rgb(0x32CD32), Linen = Rgb(0xFAF0E6), Magenta = Rgb(0xFF00FF),
            Maroon = Rgb(0x800000), MediumAquamarine = Rgb(0x66CDAA), MediumBlue = Rgb(0x0000CD), MediumOrchid = Rgb(0xBA55D3),
            MediumPurple = Rgb(0x9370DB), MediumSeaGreen = Rgb(0x3CB371), MediumSlateBlue = Rgb(0x7B68EE), MediumSpringGreen = Rgb(0x00FA9A),
            MediumTurquoise = Rgb(0x48D1CC), MediumVioletRed = Rgb(0xC71585), MidnightBlue = Rgb(0x191970), MintCream = Rgb(0xF5FFFA),
            MistyRose = Rgb(0xFFE4E1), Moccasin = Rgb(0xFFE4B5), NavajoWhite = Rgb(0xFFDEAD), Navy = Rgb(0x000080),
            OldLace = Rgb(0xFDF5E6), Olive = Rgb(0x808000), OliveDrab = Rgb(0x6B8E23), Orange = Rgb(0xFFA500),
            OrangeRed = Rgb(0xFF4500), Orchid = Rgb(0xDA70D6), PaleGoldenrod = Rgb(0xEEE8AA), PaleGreen = Rgb(0x98FB98),
            PaleTurquoise = Rgb(0xAFEEEE), PaleVioletRed = Rgb(0xDB7093), PapayaWhip = Rgb(0xFFEFD5), PeachPuff = Rgb(0xFFDAB9),
            Peru = Rgb(0xCD853F), Pink = Rgb(0xFFC0CB), Plum = Rgb(0xDDA0DD), PowderBlue = Rgb(0xB0E0E6),
            Purple = Rgb(0x800080), Red = Rgb(0xFF0000), RosyBrown = Rgb(0xBC8F8F), RoyalBlue = Rgb(0x4169E1),
            SaddleBrown = Rgb(0x8B4513), Salmon = Rgb(0xFA8072), SandyBrown = Rgb(0xF4A460), SeaGreen = Rgb(0x2E8B57),
            SeaShell = Rgb(0xFFF5EE), Sienna = Rgb(0xA0522D), Silver = Rgb(0xC0C0C0), SkyBlue = Rgb(0x87CEEB),
            SlateBlue = Rgb(0x6A5ACD), SlateGray = Rgb(0x708090), Snow = Rgb(0xFFFAFA), SpringGreen = Rgb(0x00FF7F),
            SteelBlue = Rgb(0x4682B4), Tan = Rgb(0xD2B48C), Teal = Rgb(0x008080), Thistle = Rgb(0xD8BFD8),
            Tomato = Rgb(0xFF6347), Turquoise = Rgb(0x40E0D0), Violet = Rgb(0xEE82EE), Wheat = Rgb(0xF5DEB3),
            White = Rgb(0xFFFFFF), WhiteSmoke = Rgb(0xF5F5F5), Yellow = Rgb(0xFFFF00), YellowGreen = Rgb(0x9ACD32);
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

        public static implicit operator Thickness(double uniformSize)
        {
            return new Thickness(uniformSize);
        }

        internal static Thickness Parse(string s)
        {
            double[] v = Numbers(s);
            switch (v.Length)
            {
                case 1: return new Thickness(v[0]);
                case 2: return new Thickness(v[0], v[1]);
                case 4: return new Thickness(v[0], v[1], v[2], v[3]);
                default: throw new FormatException("Not a thickness: " + s);
            }
        }

        internal static double[] Numbers(string s)
        {
            string[] parts = s.Split(',');
            var v = new double[parts.Length];
            for (int i = 0; i < parts.Length; i++)
            {
                string p = parts[i].Trim();
                v[i] = p.Equals("AutoSize", StringComparison.OrdinalIgnoreCase) ? AbsoluteLayout.AutoSize : double.Parse(p, CultureInfo.InvariantCulture);
            }
            return v;
        }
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

        internal static Rectangle Parse(string s)
        {
            double[] v = Thickness.Numbers(s);
            if (v.Length != 4)
            {
                throw new FormatException("Not a rectangle: " + s);
            }
            return new Rectangle(v[0], v[1], v[2], v[3]);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{{X={0} Y={1} Width={2} Height={3}}}", X, Y, Width, Height);
        }
    }

    public struct LayoutOptions
    {
        public LayoutAlignment Alignment { get; set; }
        public bool Expands { get; set; }

        public LayoutOptions(LayoutAlignment alignment, bool expands)
        {
            Alignment = alignment;
            Expands = expands;
        }

        public static readonly LayoutOptions Start = new LayoutOptions(LayoutAlignment.Start, false);
        public static readonly LayoutOptions Center = new LayoutOptions(LayoutAlignment.Center, false);
        public static readonly LayoutOptions End = new LayoutOptions(LayoutAlignment.End, false);
        public static readonly LayoutOptions Fill = new LayoutOptions(LayoutAlignment.Fill, false);
        public static readonly LayoutOptions StartAndExpand = new LayoutOptions(LayoutAlignment.Start, true);
        public static readonly LayoutOptions CenterAndExpand = new LayoutOptions(LayoutAlignment.Center, true);
        public static readonly LayoutOptions EndAndExpand = new LayoutOptions(LayoutAlignment.End, true);
        public static readonly LayoutOptions FillAndExpand = new LayoutOptions(LayoutAlignment.Fill, true);
    }

    public class Keyboard
    {
        readonly string name;

        Keyboard(string name)
        {
            this.name = name;
        }

        public static Keyboard Default { get; } = new Keyboard("Default");
        public static Keyboard Plain { get; } = new Keyboard("Plain");
        public static Keyboard Text { get; } = new Keyboard("Text");
        public static Keyboard Numeric { get; } = new Keyboard("Numeric");
        public static Keyboard Telephone { get; } = new Keyboard("Telephone");
        public static Keyboard Email { get; } = new Keyboard("Email");
        public static Keyboard Url { get; } = new Keyboard("Url");
        public static Keyboard Chat { get; } = new Keyboard("Chat");

        public override string ToString()
        {
            return name;
        }
    }

    public sealed class Command : ICommand
    {
        readonly Action<object> execute;
        readonly Func<object, bool> canExecute;

        public Command(Action<object> execute, Func<object, bool> canExecute = null)
        {
            this.execute = execute ?? throw new ArgumentNullException(nameof(execute));
            this.canExecute = canExecute;
        }

        public Command(Action execute) : this(o => execute())
        {
        }

        public Command(Action execute, Func<bool> canExecute) : this(o => execute(), o => canExecute())
        {
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter)
        {
            return canExecute == null || canExecute(parameter);
        }

        public void Execute(object parameter)
        {
            execute(parameter);
        }

        public void ChangeCanExecute()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public abstract class ImageSource : Element
    {
        public static ImageSource FromFile(string file)
        {
            return new FileImageSource { File = file };
        }

        public static ImageSource FromStream(Func<Stream> stream)
        {
            return new StreamImageSource { Stream = token => Task.FromResult(stream()) };
        }

        /// <summary>An embedded resource of the given assembly (the calling one when null).</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static ImageSource FromResource(string resource, Assembly sourceAssembly = null)
        {
            Assembly assembly = sourceAssembly ?? Assembly.GetCallingAssembly();
            return new StreamImageSource { Resource = resource, Stream = token => Task.FromResult(assembly.GetManifestResourceStream(resource)) };
        }

        public static ImageSource FromResource(string resource, Type resolvingType)
        {
            return FromResource(resource, resolvingType.Assembly);
        }

        public static implicit operator ImageSource(string source)
        {
            return FromFile(source);
        }
    }

    public sealed class FileImageSource : ImageSource
    {
        public string File { get; set; }

        public override string ToString()
        {
            return File;
        }
    }

    public class StreamImageSource : ImageSource
    {
        internal string Resource;

        public Func<CancellationToken, Task<Stream>> Stream { get; set; }

        public override string ToString()
        {
            return Resource ?? "stream";
        }
    }

    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ContentPropertyAttribute : Attribute
    {
        public ContentPropertyAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>Registers an implementation for DependencyService: [assembly: Xamarin.Forms.Dependency(typeof(X))].</summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class DependencyAttribute : Attribute
    {
        public DependencyAttribute(Type implementorType)
        {
            Implementor = implementorType;
        }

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
        public ToggledEventArgs(bool value)
        {
            Value = value;
        }

        public bool Value { get; }
    }

    public class ValueChangedEventArgs : EventArgs
    {
        public ValueChangedEventArgs(double oldValue, double newValue)
        {
            OldValue = oldValue;
            NewValue = newValue;
        }

        public double OldValue { get; }
        public double NewValue { get; }
    }

    public class SelectedItemChangedEventArgs : EventArgs
    {
        public SelectedItemChangedEventArgs(object selectedItem, int selectedItemIndex)
        {
            SelectedItem = selectedItem;
            SelectedItemIndex = selectedItemIndex;
        }

        public object SelectedItem { get; }
        public int SelectedItemIndex { get; }
    }

    public class ItemTappedEventArgs : EventArgs
    {
        public ItemTappedEventArgs(object group, object item, int itemIndex)
        {
            Group = group;
            Item = item;
            ItemIndex = itemIndex;
        }

        public object Group { get; }
        public object Item { get; }
        public int ItemIndex { get; }
    }

    public class TappedEventArgs : EventArgs
    {
        public TappedEventArgs(object parameter)
        {
            Parameter = parameter;
        }

        public object Parameter { get; }
    }
}

namespace Xamarin.Forms.Xaml
{
    public enum XamlCompilationOptions { Skip = 1, Compile = 2 }

    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Module | AttributeTargets.Class, Inherited = false)]
    public sealed class XamlCompilationAttribute : Attribute
    {
        public XamlCompilationAttribute(XamlCompilationOptions xamlCompilationOptions)
        {
            XamlCompilationOptions = xamlCompilationOptions;
        }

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
        public XamlParseException(string message, Exception innerException = null) : base(message, innerException)
        {
        }
    }
}
