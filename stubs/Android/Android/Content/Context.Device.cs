// Stand-in for the members of Android.Content.Context that reach the phone: system services, starting
// activities and services, broadcasts and permission checks, each on the phone this context belongs to.
using System;
using Android.App;
using Android.Content.PM;

namespace Android.Content
{
    public abstract partial class Context
    {
        public const string AudioService = "audio";
        public const string ConnectivityService = "connectivity";
        public const string InputMethodService = "input_method";
        public const string LayoutInflaterService = "layout_inflater";
        public const string LocationService = "location";
        public const string VibratorService = "vibrator";

        internal Phone phone;

        // Stand-in's own: the phone this context lives on.
        internal Phone OwnerPhone => phone ?? Phone.Current;

        public virtual Context ApplicationContext => OwnerPhone.Application;

        public virtual string PackageName => OwnerPhone.PackageName;

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            return OwnerPhone.GetSystemService(name, this);
        }

        public virtual void StartActivity(Intent intent)
        {
            OwnerPhone.StartActivity(intent);
        }

        public virtual void StartActivity(Type type)
        {
            StartActivity(new Intent(this, type));
        }

        /// <summary>
        /// The flags argument is ignored in this stub, unlike Android, where flags such as
        /// AutoCreate decide whether binding creates the service when it is not running.
        /// </summary>
        public virtual bool BindService(Intent service, IServiceConnection conn, Bind flags)
        {
            return OwnerPhone.BindService(service, conn, this);
        }

        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            return OwnerPhone.RegisterReceiver(receiver, filter, this);
        }

        public virtual void UnregisterReceiver(BroadcastReceiver receiver)
        {
            OwnerPhone.UnregisterReceiver(receiver);
        }

        public virtual Permission CheckSelfPermission(string permission)
        {
            return OwnerPhone.IsGranted(permission) ? Permission.Granted : Permission.Denied;
        }
    }

    public partial class ContextWrapper : Context
    {
        public ContextWrapper()
        {
        }

        public ContextWrapper(Context @base)
        {
            BaseContext = @base;
            phone = @base?.phone;
        }

        public Context BaseContext { get; private set; }
    }
}
