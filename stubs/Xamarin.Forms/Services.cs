// Stand-in for Xamarin.Forms: DependencyService (implementations registered by [assembly: Dependency]),
// Device (the main thread, timers, opening a URI) and Forms.Init.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Host = Android.App.AndroidHost;

namespace Xamarin.Forms
{
    public static class DependencyService
    {
        static readonly object gate = new object();
        static readonly HashSet<Assembly> scanned = new HashSet<Assembly>();
        static readonly List<Type> implementors = new List<Type>();
        static readonly Dictionary<Type, object> globals = new Dictionary<Type, object>();

        /// <summary>An implementation of T: GlobalInstance is one shared instance per T, NewInstance a new one each call.</summary>
        public static T Get<T>(DependencyFetchTarget fetchTarget = DependencyFetchTarget.GlobalInstance) where T : class
        {
            lock (gate)
            {
                Type type = Find(typeof(T));
                if (type == null)
                {
                    Scan(AppDomain.CurrentDomain.GetAssemblies());
                    type = Find(typeof(T));
                }
                if (type == null)
                {
                    return null;
                }
                if (fetchTarget == DependencyFetchTarget.NewInstance)
                {
                    return (T)Activator.CreateInstance(type, true);
                }
                object instance;
                if (!globals.TryGetValue(typeof(T), out instance))
                {
                    instance = Activator.CreateInstance(type, true);
                    globals[typeof(T)] = instance;
                }
                return (T)instance;
            }
        }

        static Type Find(Type wanted) => implementors.FirstOrDefault(t => wanted.IsAssignableFrom(t));

        /// <summary>Reads the [assembly: Dependency(typeof(X))] attributes of assemblies not read yet.</summary>
        internal static void Scan(IEnumerable<Assembly> assemblies)
        {
            lock (gate)
            {
                foreach (Assembly assembly in assemblies.Where(a => !a.IsDynamic && scanned.Add(a)))
                {
                    foreach (DependencyAttribute d in assembly.GetCustomAttributes<DependencyAttribute>())
                    {
                        if (!implementors.Contains(d.Implementor))
                        {
                            implementors.Add(d.Implementor);
                        }
                    }
                }
            }
        }
    }

    public static class Device
    {
        public static void BeginInvokeOnMainThread(Action action) => Host.Post(action);

        /// <summary>Calls back on the main loop after each interval while the callback returns true.</summary>
        public static void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            int ms = (int)Math.Max(0, interval.TotalMilliseconds);
            Action tick = null;
            tick = () =>
            {
                if (callback())
                {
                    Host.PostDelayed(tick, ms, true);
                }
            };
            Host.PostDelayed(tick, ms, true);
        }

        /// <summary>
        /// Here the URI is only printed through the host. Xamarin.Forms on Android starts an
        /// activity to view the URI.
        /// </summary>
        public static void OpenUri(Uri uri) => Host.Print("open: " + uri);

        public static double GetNamedSize(NamedSize size, Type targetElementType)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                default: return 14;
            }
        }
    }

    public static class Forms
    {
        public static bool IsInitialized { get; private set; }

        /// <summary>The activity that initialised Forms.</summary>
        public static global::Android.Content.Context Context { get; private set; }

        /// <summary>Readies Forms for the activity: the DependencyService reads the app's [assembly: Dependency] attributes.</summary>
        public static void Init(global::Android.App.Activity activity, global::Android.OS.Bundle bundle)
        {
            // Here Init only records the activity and reads the Dependency attributes. The
            // Xamarin.Forms Init also sets up the platform services and registers the renderers.
            Context = activity;
            DependencyService.Scan(new[] { activity.GetType().Assembly }.Concat(AppDomain.CurrentDomain.GetAssemblies()));
            IsInitialized = true;
        }
    }
}
