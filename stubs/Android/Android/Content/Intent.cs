// Stand-in for Android.Content.Intent, ComponentName and ActivityFlags: what to start or broadcast, with its extras.
using System;
using Android.OS;

namespace Android.Content
{
    public partial class Intent : Java.Lang.Object
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionHeadsetPlug = "android.intent.action.HEADSET_PLUG";

        readonly Bundle extras = new Bundle();

        public Intent(string action)
        {
            Action = action;
        }

        /// <summary>
        /// The context argument is ignored in this stub; on Android it supplies the package that
        /// the component name carries.
        /// </summary>
        public Intent(Context packageContext, Type type)
        {
            Component = new ComponentName(type);
        }

        public Intent(Intent o)
        {
            Action = o.Action;
            Component = o.Component;
            Flags = o.Flags;
            extras = new Bundle(o.extras);
        }

        public string Action { get; set; }

        public ComponentName Component { get; set; }

        public ActivityFlags Flags { get; set; }

        // A copy of the extras, or null when there are none, as on the device.
        public Bundle Extras => extras.IsEmpty ? null : new Bundle(extras);

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent PutExtra(string name, string value)
        {
            extras.PutString(name, value);
            return this;
        }

        public Intent PutExtra(string name, int value)
        {
            extras.PutInt(name, value);
            return this;
        }

        public Intent PutExtra(string name, long value)
        {
            extras.PutLong(name, value);
            return this;
        }

        public string GetStringExtra(string name)
        {
            return extras.GetString(name);
        }

        public int GetIntExtra(string name, int defaultValue)
        {
            return extras.GetInt(name, defaultValue);
        }

        public override string ToString()
        {
            return "Intent { act=" + Action + " cmp=" + Component?.ClassName + " }";
        }
    }

    public partial class ComponentName : Java.Lang.Object
    {
        internal ComponentName(Type type)
        {
            Type = type;
            ClassName = type.FullName;
        }

        // Stand-in's own: the managed class the component names.
        internal Type Type { get; }

        /// <summary>
        /// Here this is the managed type's full name; on Android it is the Java class name of the
        /// component.
        /// </summary>
        public string ClassName { get; }
    }

    [Flags]
    public enum ActivityFlags
    {
        NewTask = 0x10000000
    }

    [Flags]
    public enum Bind
    {
        AutoCreate = 1
    }

    public partial class ActivityNotFoundException : Java.Lang.Exception
    {
        public ActivityNotFoundException(string message)
            : base(message)
        {
        }
    }
}
