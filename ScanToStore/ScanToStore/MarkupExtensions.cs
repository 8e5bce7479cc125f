/*
 * XAML markup helpers: EmbeddedImage loads an image compiled into this assembly by its resource
 * id, and InverseBoolConverter flips a bool in bindings both ways.
 */
using System;
using System.Globalization;
using System.Reflection;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ScanToStore.MarkupExtensions
{
    /// <summary>
    /// An image embedded in the app assembly, by its resource id
    /// </summary>
    [ContentProperty(nameof(ResourceId))]
    public class EmbeddedImage : IMarkupExtension
    {
        public string ResourceId { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // A blank id gives no image rather than a failed lookup.
            if (String.IsNullOrWhiteSpace(ResourceId))
                return null;

            return ImageSource.FromResource(ResourceId, typeof(EmbeddedImage).GetTypeInfo().Assembly);
        }
    }

    /// <summary>
    /// Converts a bool to its inverse
    /// </summary>
    public class InverseBoolConverter : IValueConverter, IMarkupExtension
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Casts directly, so a null or non-bool value throws instead of converting.
            return !(bool)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(bool)value;
        }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            // Returns itself so XAML can use it inline as the binding's converter.
            return this;
        }
    }
}
