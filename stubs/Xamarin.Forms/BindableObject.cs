// Stand-in for Xamarin.Forms: BindableObject, BindableProperty and bindings (Binding, its modes, converters,
// string formats, and the BindingContext that children inherit).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Xamarin.Forms
{
    public enum BindingMode { Default, TwoWay, OneWay, OneWayToSource, OneTime }

    public delegate void BindingPropertyChangedDelegate(BindableObject bindable, object oldValue, object newValue);
    public delegate object CoerceValueDelegate(BindableObject bindable, object value);

    public sealed class BindableProperty
    {
        BindableProperty()
        {
        }

        public string PropertyName { get; private set; }
        public Type ReturnType { get; private set; }
        public Type DeclaringType { get; private set; }
        public object DefaultValue { get; private set; }
        public BindingMode DefaultBindingMode { get; private set; }
        public bool IsAttached { get; private set; }
        internal BindingPropertyChangedDelegate Changed;
        internal CoerceValueDelegate Coerce;

        /// <summary>
        /// Unlike Xamarin.Forms, which throws ArgumentNullException for a null name or type and
        /// also takes validateValue and propertyChanging, this stub checks nothing and has neither
        /// parameter, so arguments after defaultBindingMode must be passed by name to match.
        /// </summary>
        public static BindableProperty Create(string propertyName, Type returnType, Type declaringType, object defaultValue = null,
            BindingMode defaultBindingMode = BindingMode.OneWay, BindingPropertyChangedDelegate propertyChanged = null,
            CoerceValueDelegate coerceValue = null)
        {
            return new BindableProperty
            {
                PropertyName = propertyName,
                ReturnType = returnType,
                DeclaringType = declaringType,
                DefaultValue = defaultValue ?? (returnType.IsValueType ? Activator.CreateInstance(returnType) : null),
                DefaultBindingMode = defaultBindingMode == BindingMode.Default ? BindingMode.OneWay : defaultBindingMode,
                Changed = propertyChanged,
                Coerce = coerceValue
            };
        }

        public static BindableProperty CreateAttached(string propertyName, Type returnType, Type declaringType, object defaultValue = null,
            BindingMode defaultBindingMode = BindingMode.OneWay, BindingPropertyChangedDelegate propertyChanged = null,
            CoerceValueDelegate coerceValue = null)
        {
            BindableProperty p = Create(propertyName, returnType, declaringType, defaultValue, defaultBindingMode, propertyChanged, coerceValue);
            p.IsAttached = true;
            return p;
        }

        public override string ToString() => DeclaringType.Name + "." + PropertyName;
    }

    /// <summary>
    /// This stub raises only PropertyChanged; the BindingContextChanged and PropertyChanging events
    /// of Xamarin.Forms are absent.
    /// </summary>
    public abstract class BindableObject : INotifyPropertyChanged
    {
        readonly Dictionary<BindableProperty, object> values = new Dictionary<BindableProperty, object>();
        readonly Dictionary<BindableProperty, BindingExpression> bindings = new Dictionary<BindableProperty, BindingExpression>();
        object context;
        bool contextIsLocal;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>The source of the bindings without a Source; inherited from the parent unless set here.</summary>
        public object BindingContext
        {
            get { return context; }
            set
            {
                contextIsLocal = true;
                ChangeContext(value);
            }
        }

        internal void InheritContext(object value)
        {
            if (!contextIsLocal)
            {
                ChangeContext(value);
            }
        }

        void ChangeContext(object value)
        {
            if (ReferenceEquals(context, value))
            {
                return;
            }
            context = value;
            foreach (BindingExpression b in new List<BindingExpression>(bindings.Values))
            {
                b.Apply();
            }
            OnBindingContextChanged();
        }

        protected virtual void OnBindingContextChanged() => OnPropertyChanged(nameof(BindingContext));

        public object GetValue(BindableProperty property)
        {
            object value;
            return values.TryGetValue(property, out value) ? value : property.DefaultValue;
        }

        /// <summary>Sets a value from code: a OneWay binding on the property is replaced by it.</summary>
        public void SetValue(BindableProperty property, object value)
        {
            BindingExpression b;
            if (bindings.TryGetValue(property, out b) && (b.Mode == BindingMode.OneWay || b.Mode == BindingMode.OneTime))
            {
                RemoveBinding(property);
            }
            SetValueCore(property, value, false);
        }

        internal void SetValueCore(BindableProperty property, object value, bool fromBinding)
        {
            if (property.Coerce != null)
            {
                value = property.Coerce(this, value);
            }
            object old = GetValue(property);
            if (Equals(old, value))
            {
                return;
            }
            values[property] = value;
            BindingExpression b;
            if (!fromBinding && bindings.TryGetValue(property, out b))
            {
                b.UpdateSource();
            }
            OnPropertyChanged(property.PropertyName);
            property.Changed?.Invoke(this, old, value);
        }

        public void SetBinding(BindableProperty targetProperty, BindingBase binding)
        {
            RemoveBinding(targetProperty);
            // Only Binding is handled here: any other BindingBase throws InvalidCastException, and
            // a null binding fails with NullReferenceException in the expression's constructor,
            // where Xamarin.Forms throws ArgumentNullException.
            var expression = new BindingExpression(this, targetProperty, (Binding)binding);
            bindings[targetProperty] = expression;
            expression.Apply();
        }

        public void RemoveBinding(BindableProperty property)
        {
            BindingExpression b;
            if (bindings.TryGetValue(property, out b))
            {
                b.Detach();
                bindings.Remove(property);
            }
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null) =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    public abstract class BindingBase
    {
        public BindingMode Mode { get; set; }
        public string StringFormat { get; set; }
    }

    [ContentProperty("Path")]
    public sealed class Binding : BindingBase
    {
        public string Path { get; set; }
        public IValueConverter Converter { get; set; }
        public object ConverterParameter { get; set; }
        public object Source { get; set; }
    }

    /// <summary>A binding applied to one target property: watches the source path and writes back when TwoWay.</summary>
    sealed class BindingExpression
    {
        readonly BindableObject target;
        readonly BindableProperty property;
        readonly Binding binding;
        readonly string[] path;
        readonly List<INotifyPropertyChanged> watched = new List<INotifyPropertyChanged>();

        public BindingExpression(BindableObject target, BindableProperty property, Binding binding)
        {
            this.target = target;
            this.property = property;
            this.binding = binding;
            Mode = binding.Mode == BindingMode.Default ? property.DefaultBindingMode : binding.Mode;
            string p = (binding.Path ?? "").Trim();
            // Paths are split on dots only, so an indexer step such as Items[0], which
            // Xamarin.Forms supports, is passed whole as a property name.
            path = p == "" || p == "." ? new string[0] : p.Split('.');
        }

        public BindingMode Mode { get; }

        object Source => binding.Source ?? target.BindingContext;

        public void Apply()
        {
            Detach();
            object source = Source;
            if (source == null)
            {
                return;
            }
            if (Mode == BindingMode.OneWayToSource)
            {
                UpdateSource();
                return;
            }
            object value = source;
            for (int i = 0; i < path.Length; i++)
            {
                if (Mode != BindingMode.OneTime)
                {
                    Watch(value);
                }
                PropertyInfo pi = TypeConversion.Property(value.GetType(), path[i]);
                value = pi?.GetValue(value);
                if (pi == null || (value == null && i < path.Length - 1))
                {
                    return;
                }
            }
            if (binding.Converter != null)
            {
                value = binding.Converter.Convert(value, property.ReturnType, binding.ConverterParameter, CultureInfo.CurrentUICulture);
            }
            if (binding.StringFormat != null && value != null)
            {
                value = string.Format(binding.StringFormat, value);
            }
            target.SetValueCore(property, value == null ? property.DefaultValue : TypeConversion.ConvertTo(value, property.ReturnType), true);
        }

        /// <summary>Writes the target's value back to the source (TwoWay and OneWayToSource).</summary>
        public void UpdateSource()
        {
            object owner = Source;
            if ((Mode != BindingMode.TwoWay && Mode != BindingMode.OneWayToSource) || owner == null || path.Length == 0)
            {
                return;
            }
            for (int i = 0; i < path.Length - 1 && owner != null; i++)
            {
                owner = TypeConversion.Property(owner.GetType(), path[i])?.GetValue(owner);
            }
            PropertyInfo pi = owner == null ? null : TypeConversion.Property(owner.GetType(), path[path.Length - 1]);
            if (pi == null || !pi.CanWrite)
            {
                return;
            }
            object value = target.GetValue(property);
            if (binding.Converter != null)
            {
                value = binding.Converter.ConvertBack(value, pi.PropertyType, binding.ConverterParameter, CultureInfo.CurrentUICulture);
            }
            pi.SetValue(owner, TypeConversion.ConvertTo(value, pi.PropertyType));
        }

        void Watch(object source)
        {
            var npc = source as INotifyPropertyChanged;
            if (npc != null)
            {
                npc.PropertyChanged += OnSourceChanged;
                watched.Add(npc);
            }
        }

        public void Detach()
        {
            foreach (INotifyPropertyChanged npc in watched)
            {
                npc.PropertyChanged -= OnSourceChanged;
            }
            watched.Clear();
        }

        void OnSourceChanged(object sender, PropertyChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(e.PropertyName) || Array.IndexOf(path, e.PropertyName) >= 0)
            {
                Apply();
            }
        }
    }
}
