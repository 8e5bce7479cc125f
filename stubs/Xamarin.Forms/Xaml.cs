// Stand-in for Xamarin.Forms: the XAML loader that InitializeComponent runs (Xamarin's runtime XAML part):
// elements, properties and type conversion, attached properties, property elements, events bound to the
// code-behind, resources, markup extensions ({StaticResource}, {x:Static}, {x:Reference}, {Binding}, local ones)
// and DataTemplates.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Xamarin.Forms
{
    /// <summary>Reflection and value conversion shared by the XAML loader and bindings.</summary>
    static class TypeConversion
    {
        /// <summary>A public instance property, the most derived one when hidden by "new".</summary>
        public static PropertyInfo Property(Type type, string name)
        {
            for (Type t = type; t != null; t = t.BaseType)
            {
                PropertyInfo pi = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (pi != null)
                {
                    return pi;
                }
            }
            return null;
        }

        public static object ConvertTo(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
            {
                return value;
            }
            var s = value as string;
            if (s != null)
            {
                return FromString(s, type);
            }
            if (type == typeof(string))
            {
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsEnum)
            {
                return Enum.ToObject(target, value);
            }
            MethodInfo op = Implicit(target, value.GetType()) ?? Implicit(value.GetType(), value.GetType(), target);
            if (op != null)
            {
                return op.Invoke(null, new[] { value });
            }
            return value is IConvertible && typeof(IConvertible).IsAssignableFrom(target) ? Convert.ChangeType(value, target, CultureInfo.InvariantCulture) : value;
        }

        static MethodInfo Implicit(Type on, Type from, Type to = null) => on.GetMethods(BindingFlags.Public | BindingFlags.Static)
            .FirstOrDefault(m => m.Name == "op_Implicit" && m.ReturnType == (to ?? on) && m.GetParameters()[0].ParameterType.IsAssignableFrom(from));

        /// <summary>A XAML attribute's text as a value of the type: names of static members (Color.Red, LayoutOptions.Fill,
        /// Keyboard.Numeric), #hex colours, "l,t,r,b" thickness, "x,y,w,h" bounds, enum flags, named font sizes, numbers.</summary>
        public static object FromString(string s, Type type)
        {
            if (type == typeof(string) || type == typeof(object))
            {
                return s;
            }
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsEnum)
            {
                return Enum.Parse(type, s, true);
            }
            if (type == typeof(bool))
            {
                return bool.Parse(s);
            }
            if (type.IsPrimitive || type == typeof(decimal))
            {
                double d;
                NamedSize size;
                if (!double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) && Enum.TryParse(s, true, out size))
                {
                    d = Device.GetNamedSize(size, (Type)null);
                    s = d.ToString(CultureInfo.InvariantCulture);
                }
                return Convert.ChangeType(s, type, CultureInfo.InvariantCulture);
            }
            const BindingFlags statics = BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase;
            object named = type.GetField(s, statics)?.GetValue(null) ?? type.GetProperty(s, statics)?.GetValue(null);
            if (type.IsInstanceOfType(named))
            {
                return named;
            }
            MethodInfo make = type.GetMethod("Parse", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, null, new[] { typeof(string) }, null)
                ?? Implicit(type, typeof(string));
            if (make != null && make.ReturnType == type)
            {
                return make.Invoke(null, new object[] { s });
            }
            TypeConverter converter = TypeDescriptor.GetConverter(type);
            if (converter.CanConvertFrom(typeof(string)))
            {
                return converter.ConvertFromInvariantString(s);
            }
            throw new Xaml.XamlParseException("Cannot convert \"" + s + "\" to " + type.FullName);
        }
    }
}

namespace Xamarin.Forms.Xaml
{
    public static class Extensions
    {
        /// <summary>Loads the XAML embedded for callingType (resource "Namespace.Class.xaml") into view.</summary>
        public static TXaml LoadFromXaml<TXaml>(this TXaml view, Type callingType)
        {
            // Only a resource named exactly as the type's full name plus ".xaml" is found here.
            // Xamarin.Forms looks the XAML up through the assembly's XamlResourceId attributes, so
            // resources named after their folder path also load there.
            string name = callingType.FullName + ".xaml";
            using (Stream stream = callingType.Assembly.GetManifestResourceStream(name))
            {
                if (stream == null)
                {
                    throw new XamlParseException("No XAML resource " + name + " in " + callingType.Assembly.GetName().Name);
                }
                new XamlLoader(view, callingType.Assembly, new List<object>()).LoadRoot(XDocument.Load(stream).Root);
            }
            return view;
        }
    }

    sealed class XamlLoader
    {
        const string FormsNs = "http://xamarin.com/schemas/2014/forms";
        const string XNs = "http://schemas.microsoft.com/winfx/2009/xaml";
        static readonly XName XName_ = XName.Get("Name", XNs);
        static readonly XName XKey = XName.Get("Key", XNs);
        /// <summary>
        /// Only these four x: types are known here, so x:Type, x:Array and x:Arguments end in a
        /// "not found" XamlParseException, whether written as elements or as extensions.
        /// Xamarin.Forms supports all of them.
        /// </summary>
        static readonly Dictionary<string, Type> XTypes = new Dictionary<string, Type>
        {
            { "String", typeof(string) }, { "Double", typeof(double) }, { "Int32", typeof(int) }, { "Boolean", typeof(bool) }
        };

        readonly object root;
        readonly Assembly assembly;
        readonly Dictionary<string, object> names = new Dictionary<string, object>();
        readonly List<Action> pending = new List<Action>();
        List<object> parents;
        bool final;

        /// <summary>A loader for root (the code-behind object); parents are the XAML ancestors (for resources).</summary>
        public XamlLoader(object root, Assembly assembly, List<object> parents)
        {
            this.root = root;
            this.assembly = assembly;
            this.parents = parents;
        }

        /// <summary>An x:Reference to a name further on: the attribute is set again at the end.</summary>
        sealed class UnresolvedReference : Exception
        {
        }

        public void LoadRoot(XElement element)
        {
            var rootElement = root as Element;
            if (rootElement != null)
            {
                rootElement.NameScope = names;
            }
            Fill(root, element);
            Finish();
        }

        // Sets what waited for a later x:Name.
        void Finish()
        {
            final = true;
            pending.ForEach(a => a());
            pending.Clear();
        }

        object Create(XElement element)
        {
            Type type = ResolveType(element.Name.NamespaceName, element.Name.LocalName, false);
            if (type == typeof(DataTemplate))
            {
                XElement content = element.Elements().First();
                var ancestors = new List<object>(parents);
                return new DataTemplate(() =>
                {
                    var loader = new XamlLoader(root, assembly, new List<object>(ancestors));
                    object made = loader.Create(content);
                    loader.Finish();
                    return made;
                });
            }
            if (!element.HasElements && element.Value.Trim() != "" && ContentProperty(type) == null)
            {
                return TypeConversion.FromString(element.Value.Trim(), type);
            }
            object obj = Activator.CreateInstance(type);
            Fill(obj, element);
            return obj;
        }

        void Fill(object obj, XElement element)
        {
            var name = (string)element.Attribute(XName_);
            if (name != null)
            {
                names[name] = obj;
                var e = obj as Element;
                if (e != null && e.StyleId == null)
                {
                    e.StyleId = name;
                }
            }
            parents.Add(obj);
            // Attributes that carry a namespace prefix are skipped. A prefixed attached property
            // such as local:Owner.Property="..." is therefore silently ignored here, while
            // Xamarin.Forms sets it.
            foreach (XAttribute a in element.Attributes().Where(a => !a.IsNamespaceDeclaration && a.Name.NamespaceName == ""))
            {
                SetAttribute(obj, element, a);
            }
            foreach (XElement child in element.Elements())
            {
                int dot = child.Name.LocalName.IndexOf('.');
                if (dot > 0)
                {
                    SetPropertyElement(obj, child, child.Name.LocalName.Substring(dot + 1));
                }
                else
                {
                    AddContent(obj, Create(child), child);
                }
            }
            parents.RemoveAt(parents.Count - 1);
        }

        void SetAttribute(object obj, XElement element, XAttribute attribute)
        {
            try
            {
                Assign(obj, element, attribute.Name.LocalName, attribute.Value);
            }
            catch (UnresolvedReference) when (!final)
            {
                var ancestors = new List<object>(parents);
                pending.Add(() =>
                {
                    List<object> saved = parents;
                    parents = ancestors;
                    Assign(obj, element, attribute.Name.LocalName, attribute.Value);
                    parents = saved;
                });
            }
        }

        void Assign(object obj, XElement element, string name, string text)
        {
            int dot = name.IndexOf('.');
            if (dot > 0)
            {
                SetAttached(obj, element, name.Substring(0, dot), name.Substring(dot + 1), text);
                return;
            }
            Type type = obj.GetType();
            EventInfo ev = type.GetEvent(name);
            if (ev != null)
            {
                ev.AddEventHandler(obj, Handler(ev.EventHandlerType, text));
                return;
            }
            PropertyInfo pi = TypeConversion.Property(type, name);
            if (pi == null)
            {
                throw new XamlParseException("No property, bindable property, or event found for '" + name + "' on " + type.Name);
            }
            SetProperty(obj, pi, Value(text, pi.PropertyType, element, obj, pi));
        }

        void SetAttached(object obj, XElement element, string ownerName, string property, string text)
        {
            Type owner = ResolveType(element.GetDefaultNamespace().NamespaceName, ownerName, false);
            MethodInfo setter = owner.GetMethod("Set" + property, BindingFlags.Public | BindingFlags.Static);
            if (setter == null)
            {
                throw new XamlParseException("No attached property " + ownerName + "." + property);
            }
            Type type = setter.GetParameters()[1].ParameterType;
            setter.Invoke(null, new[] { obj, TypeConversion.ConvertTo(Value(text, type, element, obj, null), type) });
        }

        static BindableProperty BindablePropertyOf(Type type, string name) =>
            (BindableProperty)(type.GetField(name + "Property", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy)
                ?? throw new XamlParseException(type.Name + "." + name + " is not a bindable property")).GetValue(null);

        static void SetProperty(object obj, PropertyInfo pi, object value)
        {
            var binding = value as BindingBase;
            if (binding != null && !typeof(BindingBase).IsAssignableFrom(pi.PropertyType))
            {
                ((BindableObject)obj).SetBinding(BindablePropertyOf(obj.GetType(), pi.Name), binding);
                return;
            }
            if (!pi.CanWrite)
            {
                throw new XamlParseException(pi.DeclaringType.Name + "." + pi.Name + " is read-only");
            }
            pi.SetValue(obj, TypeConversion.ConvertTo(value, pi.PropertyType));
        }

        object Value(string text, Type type, XElement element, object target, PropertyInfo pi)
        {
            if (text.StartsWith("{}"))
            {
                return TypeConversion.FromString(text.Substring(2), type);
            }
            if (text.StartsWith("{"))
            {
                int i = 0;
                return Markup(text, ref i, element, target, pi);
            }
            return TypeConversion.FromString(text, type);
        }

        // <Owner.Property> child elements: a collection to add to, a resource dictionary, or one value.
        void SetPropertyElement(object obj, XElement child, string property)
        {
            PropertyInfo pi = TypeConversion.Property(obj.GetType(), property);
            if (pi == null)
            {
                throw new XamlParseException("No property " + property + " on " + obj.GetType().Name);
            }
            List<XElement> items = child.Elements().ToList();
            if (typeof(ResourceDictionary).IsAssignableFrom(pi.PropertyType))
            {
                var dictionary = (ResourceDictionary)pi.GetValue(obj) ?? new ResourceDictionary();
                foreach (XElement item in items)
                {
                    object value = Create(item);
                    var inner = value as ResourceDictionary;
                    if (inner != null)
                    {
                        foreach (KeyValuePair<string, object> pair in inner)
                        {
                            dictionary[pair.Key] = pair.Value;
                        }
                    }
                    else
                    {
                        AddResource(dictionary, item, value);
                    }
                }
                pi.SetValue(obj, dictionary);
                return;
            }
            var list = pi.GetValue(obj) as IList;
            if (list != null && !pi.CanWrite)
            {
                items.ForEach(item => list.Add(Create(item)));
            }
            else if (items.Count == 1)
            {
                SetProperty(obj, pi, Create(items[0]));
            }
            else
            {
                SetProperty(obj, pi, Value(child.Value.Trim(), pi.PropertyType, child, obj, pi));
            }
        }

        void AddContent(object obj, object value, XElement element)
        {
            var dictionary = obj as ResourceDictionary;
            if (dictionary != null)
            {
                AddResource(dictionary, element, value);
                return;
            }
            string content = ContentProperty(obj.GetType());
            if (content == null)
            {
                throw new XamlParseException(obj.GetType().Name + " has no content property for " + element.Name.LocalName);
            }
            PropertyInfo pi = TypeConversion.Property(obj.GetType(), content);
            var list = pi.GetValue(obj) as IList;
            if (list != null && !pi.PropertyType.IsInstanceOfType(value))
            {
                list.Add(value);
            }
            else
            {
                SetProperty(obj, pi, value);
            }
        }

        static void AddResource(ResourceDictionary dictionary, XElement element, object value)
        {
            var key = (string)element.Attribute(XKey);
            if (key == null)
            {
                throw new XamlParseException("Resources need an x:Key: " + element.Name.LocalName);
            }
            dictionary[key] = value;
        }

        static string ContentProperty(Type type) => ((ContentPropertyAttribute)type.GetCustomAttributes(typeof(ContentPropertyAttribute), true).FirstOrDefault())?.Name;

        // A handler for the event: the code-behind's method of that name (any access), with a signature the event can call.
        Delegate Handler(Type delegateType, string methodName)
        {
            MethodInfo method = null;
            for (Type t = root.GetType(); t != null && method == null; t = t.BaseType)
            {
                method = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(m => m.Name == methodName);
            }
            Delegate handler = method == null ? null : Delegate.CreateDelegate(delegateType, root, method, false);
            if (handler == null)
            {
                throw new XamlParseException("No method " + methodName + " with the signature of " + delegateType.Name + " on " + root.GetType().Name);
            }
            return handler;
        }

        Type ResolveType(string ns, string name, bool extension)
        {
            Type type = null;
            string[] candidates = extension ? new[] { name + "Extension", name } : new[] { name };
            if (ns == FormsNs || ns == "")
            {
                type = candidates.Select(c => typeof(Element).Assembly.GetType("Xamarin.Forms." + c)
                    ?? typeof(Element).Assembly.GetType("Xamarin.Forms.Xaml." + c)).FirstOrDefault(t => t != null);
            }
            else if (ns == XNs)
            {
                XTypes.TryGetValue(name, out type);
            }
            else if (ns.StartsWith("clr-namespace:") || ns.StartsWith("using:"))
            {
                string clr = ns.Substring(ns.IndexOf(':') + 1).Split(';')[0].Trim();
                IEnumerable<Assembly> assemblies = new[] { assembly }.Concat(AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic));
                type = candidates.SelectMany(c => assemblies.Select(a => a.GetType(clr + "." + c))).FirstOrDefault(t => t != null);
            }
            if (type == null)
            {
                throw new XamlParseException("Type " + name + " not found in xmlns " + ns);
            }
            return type;
        }

        // A markup extension at text[i] ('{'): {Name positional, Key=Value, Key={Nested}, Key='quoted'}.
        object Markup(string text, ref int i, XElement element, object target, PropertyInfo pi)
        {
            i++;
            int start = i;
            while (i < text.Length && !char.IsWhiteSpace(text[i]) && text[i] != ',' && text[i] != '}')
            {
                i++;
            }
            string typeName = text.Substring(start, i - start);
            var positional = new List<object>();
            var named = new List<KeyValuePair<string, object>>();
            SkipSpace(text, ref i);
            while (i < text.Length && text[i] != '}')
            {
                string key = null;
                object value;
                if (text[i] == '{' || text[i] == '\'' || text[i] == '"')
                {
                    value = ArgValue(text, ref i, element);
                }
                else
                {
                    string token = Token(text, ref i, true);
                    if (i < text.Length && text[i] == '=')
                    {
                        key = token;
                        i++;
                        SkipSpace(text, ref i);
                        value = ArgValue(text, ref i, element);
                    }
                    else
                    {
                        value = token;
                    }
                }
                if (key == null)
                {
                    positional.Add(value);
                }
                else
                {
                    named.Add(new KeyValuePair<string, object>(key, value));
                }
                SkipSpace(text, ref i);
                if (i < text.Length && text[i] == ',')
                {
                    i++;
                    SkipSpace(text, ref i);
                }
            }
            i++;
            return Evaluate(typeName, positional, named, element, target, pi);
        }

        object ArgValue(string text, ref int i, XElement element)
        {
            if (text[i] == '{')
            {
                return Markup(text, ref i, element, null, null);
            }
            if (text[i] == '\'' || text[i] == '"')
            {
                char quote = text[i++];
                int start = i;
                while (i < text.Length && text[i] != quote)
                {
                    i++;
                }
                return text.Substring(start, i++ - start);
            }
            return Token(text, ref i, false);
        }

        static string Token(string text, ref int i, bool key)
        {
            int start = i;
            while (i < text.Length && text[i] != ',' && text[i] != '}' && !(key && text[i] == '='))
            {
                i++;
            }
            return text.Substring(start, i - start).Trim();
        }

        static void SkipSpace(string text, ref int i)
        {
            while (i < text.Length && char.IsWhiteSpace(text[i]))
            {
                i++;
            }
        }

        object Evaluate(string typeName, List<object> positional, List<KeyValuePair<string, object>> named, XElement element, object target, PropertyInfo pi)
        {
            int colon = typeName.IndexOf(':');
            string ns = colon < 0 ? element.GetDefaultNamespace().NamespaceName : element.GetNamespaceOfPrefix(typeName.Substring(0, colon))?.NamespaceName;
            string name = typeName.Substring(colon + 1);
            Func<string, string> arg = key => (string)(positional.FirstOrDefault() ?? named.FirstOrDefault(p => p.Key == key).Value);
            if (ns == XNs)
            {
                switch (name)
                {
                    case "Static": return Static(arg("Member"), element);
                    case "Reference": return Reference(arg("Name"));
                    case "Null": return null;
                }
            }
            else if ((ns == FormsNs || ns == "") && (name == "StaticResource" || name == "DynamicResource"))
            {
                // DynamicResource is looked up once, just like StaticResource, so the property
                // keeps the first value and does not follow later changes to the resource.
                // Xamarin.Forms keeps a DynamicResource in step with its dictionary.
                return Resource(arg("Key"));
            }
            Type type = ResolveType(ns, name, true);
            object extension = Activator.CreateInstance(type);
            if (positional.Count > 0)
            {
                string content = ContentProperty(type);
                if (content == null)
                {
                    throw new XamlParseException(type.Name + " takes no positional argument");
                }
                named.Insert(0, new KeyValuePair<string, object>(content, positional[0]));
            }
            foreach (KeyValuePair<string, object> pair in named)
            {
                PropertyInfo property = TypeConversion.Property(type, pair.Key);
                if (property == null)
                {
                    throw new XamlParseException("No property " + pair.Key + " on " + type.Name);
                }
                property.SetValue(extension, TypeConversion.ConvertTo(pair.Value, property.PropertyType));
            }
            var markup = extension as IMarkupExtension;
            return markup == null ? extension : markup.ProvideValue(new ValueTarget { TargetObject = target, TargetProperty = pi });
        }

        sealed class ValueTarget : IServiceProvider, IProvideValueTarget
        {
            public object TargetObject { get; set; }
            public object TargetProperty { get; set; }

            public object GetService(Type serviceType) => serviceType.IsInstanceOfType(this) ? this : null;
        }

        Type TypeOf(string qualified, XElement element)
        {
            int colon = qualified.IndexOf(':');
            string ns = colon < 0 ? element.GetDefaultNamespace().NamespaceName : element.GetNamespaceOfPrefix(qualified.Substring(0, colon)).NamespaceName;
            return ResolveType(ns, qualified.Substring(colon + 1), false);
        }

        // {x:Static prefix:Type.Member}: a static property, field or constant.
        object Static(string member, XElement element)
        {
            int dot = member.LastIndexOf('.');
            Type type = TypeOf(member.Substring(0, dot), element);
            string name = member.Substring(dot + 1);
            PropertyInfo property = type.GetProperty(name, BindingFlags.Public | BindingFlags.Static);
            if (property != null)
            {
                return property.GetValue(null);
            }
            FieldInfo field = type.GetField(name, BindingFlags.Public | BindingFlags.Static);
            if (field == null)
            {
                throw new XamlParseException("No static member " + member);
            }
            return field.GetValue(null);
        }

        object Reference(string name)
        {
            object value;
            if (names.TryGetValue(name, out value))
            {
                return value;
            }
            var rootElement = root as Element;
            if (rootElement?.NameScope != null && rootElement.NameScope.TryGetValue(name, out value))
            {
                return value;
            }
            if (!final)
            {
                throw new UnresolvedReference();
            }
            throw new XamlParseException("No element named " + name);
        }

        // {StaticResource key}: the nearest XAML ancestor's resources, then the application's.
        object Resource(string key)
        {
            object value;
            for (int i = parents.Count - 1; i >= 0; i--)
            {
                ResourceDictionary resources = (parents[i] as VisualElement)?.ResourcesOrNull ?? (parents[i] as Application)?.Resources;
                if (resources != null && resources.TryGetValue(key, out value))
                {
                    return value;
                }
            }
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            {
                return value;
            }
            throw new XamlParseException("StaticResource not found for key " + key);
        }
    }
}
