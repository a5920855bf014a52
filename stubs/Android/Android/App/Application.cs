// Stand-in for Android.App.Application, Service and the manifest attributes of activities and services.
using System;
using Android.Content;
using Android.OS;

namespace Android.App
{
    public partial class Application : ContextWrapper
    {
        // The application context of the phone whose code is running.
        public static Context Context => Phone.Current?.Application;
    }

    public abstract partial class Service : ContextWrapper
    {
        public virtual void OnCreate()
        {
        }

        public abstract IBinder OnBind(Intent intent);

        public virtual void OnDestroy()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed partial class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Name { get; set; }
        public bool MainLauncher { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed partial class ServiceAttribute : Attribute
    {
    }
}
