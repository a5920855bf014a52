// Stand-in's own (no Android class): one phone of the device stand-in. It holds what is per phone on a
// real device: the application context, the main looper, the activity stack, granted permissions,
// audio, vibrator and network state, registered receivers, running services, toasts and open dialogs.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Media;
using Android.Net;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Locations;

namespace Android.App
{
    public partial class Phone
    {
        static readonly AsyncLocal<Phone> current = new AsyncLocal<Phone>();
        static Phone first;

        // Permissions a member grants at run time; the others in the manifest hold from install.
        static readonly string[] dangerous =
        {
            "android.permission.RECORD_AUDIO", "android.permission.CAMERA", "android.permission.ACCESS_FINE_LOCATION",
            "android.permission.ACCESS_COARSE_LOCATION", "android.permission.READ_EXTERNAL_STORAGE",
            "android.permission.WRITE_EXTERNAL_STORAGE", "android.permission.READ_PHONE_STATE"
        };

        readonly object gate = new object();
        readonly List<Activity> activities = new List<Activity>();
        readonly HashSet<string> granted = new HashSet<string>();
        readonly List<PermissionRequest> permissionRequests = new List<PermissionRequest>();
        readonly List<(BroadcastReceiver Receiver, IntentFilter Filter, Context Context)> receivers = new List<(BroadcastReceiver, IntentFilter, Context)>();
        readonly Dictionary<string, Intent> sticky = new Dictionary<string, Intent>();
        readonly Dictionary<Type, ServiceRecord> services = new Dictionary<Type, ServiceRecord>();
        readonly List<string> toasts = new List<string>();
        readonly List<Dialog> dialogs = new List<Dialog>();

        class ServiceRecord
        {
            public Service Service;
            public IBinder Binder;
        }

        public Phone(string name)
        {
            Name = name;
            MainLooper = new Looper(this);
            Application = new Application { phone = this };
            Audio = new AudioManager();
            Vibrator = new Vibrator();
            lock (typeof(Phone))
                first = first ?? this;
        }

        public static Phone Current
        {
            get { return current.Value ?? first; }
            set { current.Value = value; }
        }

        internal static Phone CurrentOrNull => current.Value;

        public string Name { get; }

        public string PackageName => "fenreRelAndroid";

        public Looper MainLooper { get; }

        public Application Application { get; }

        public AudioManager Audio { get; }

        public Vibrator Vibrator { get; }

        // Stand-in's own: whether the soft keyboard shows.
        public bool KeyboardShown { get; internal set; }

        /// <summary>
        /// This is fixed at true, so the network never drops as it can on a device.
        /// </summary>
        public bool NetworkConnected { get; } = true;

        public Location LastKnownLocation { get; }

        public IReadOnlyList<string> Toasts
        {
            get { lock (gate) return toasts.ToList(); }
        }

        public IReadOnlyList<Dialog> Dialogs
        {
            get { lock (gate) return dialogs.ToList(); }
        }

        public Activity CurrentActivity
        {
            get { lock (gate) return activities.LastOrDefault(); }
        }

        public IReadOnlyList<PermissionRequest> PermissionRequests
        {
            get { lock (gate) return permissionRequests.ToList(); }
        }

        public IEnumerable<MediaPlayer> Playing => MediaPlayer.PlayingOn(this);

        public IEnumerable<Ringtone> Ringing => Ringtone.RingingOn(this);

        // Runs code as the phone's main thread would (phone current, await continuing on its looper).
        public void RunOnMain(Action action)
        {
            MainLooper.Run(action);
        }

        public bool RunUntilIdle(int timeoutMillis = 10000)
        {
            return MainLooper.RunUntilIdle(timeoutMillis);
        }

        // Starts the activity marked MainLauncher in the app's assembly, as the home screen's icon does.
        public void Launch(Assembly app)
        {
            var type = app.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)
                ?? throw new ActivityNotFoundException("No MainLauncher activity in " + app.GetName().Name);
            Launch(type);
        }

        public void Launch(Type activityType)
        {
            ResourceTable.NoteAssembly(activityType.Assembly);
            var intent = new Intent(Intent.ActionMain) { Component = new ComponentName(activityType) };
            intent.AddFlags(ActivityFlags.NewTask);
            StartActivity(intent);
            RunUntilIdle();
        }

        /// <summary>
        /// Any permission outside the list counts as granted even when the manifest does not
        /// declare it. On Android, a permission the manifest does not declare is denied.
        /// </summary>
        internal bool IsGranted(string permission)
        {
            lock (gate)
                return granted.Contains(permission) || !dangerous.Contains(permission);
        }

        // Grants a permission as the settings screen would, without a request.
        public void Grant(string permission)
        {
            lock (gate)
                granted.Add(permission);
        }

        internal Java.Lang.Object GetSystemService(string name, Context context)
        {
            switch (name)
            {
                case Context.AudioService:
                    return Audio;
                case Context.VibratorService:
                    return Vibrator;
                case Context.ConnectivityService:
                    return new ConnectivityManager(this);
                case Context.InputMethodService:
                    return new InputMethodManager(this);
                case Context.LayoutInflaterService:
                    return LayoutInflater.From(context);
                case Context.LocationService:
                    return new LocationManager(this);
                default:
                    return null;
            }
        }

        // Activities

        internal void StartActivity(Intent intent)
        {
            // Only an explicit component naming an Activity subclass is resolved, and the intent's
            // flags are never read, so each start puts a new instance on top. Android also
            // resolves implicit intents through intent filters and honors flags such as ClearTop
            // or SingleTop.
            var type = intent.Component?.Type;
            if (type == null || !typeof(Activity).IsAssignableFrom(type))
                throw new ActivityNotFoundException("No Activity found to handle " + intent);
            intent = new Intent(intent);
            MainLooper.Post(() => Create(type, intent));
        }

        // The new activity comes to the front: the one below pauses, and stops once the new one shows.
        void Create(Type type, Intent intent)
        {
            ResourceTable.NoteAssembly(type.Assembly);
            var below = CurrentActivity;
            var activity = (Activity) Activator.CreateInstance(type);
            activity.phone = this;
            activity.Intent = intent;
            if (below != null && below.state == Activity.State.Resumed)
                below.PerformPause();
            lock (gate)
                activities.Add(activity);
            activity.PerformCreate();
            if (activity.IsFinishing)
            {
                Destroy(activity);
                return;
            }
            activity.PerformStart();
            activity.PerformResume();
            if (below != null && below.state == Activity.State.Paused)
                below.PerformStop();
        }

        internal void Finish(Activity activity)
        {
            MainLooper.Post(() => Destroy(activity));
        }

        void Destroy(Activity activity)
        {
            if (activity.state == Activity.State.Destroyed)
                return;
            activity.IsFinishing = true;
            bool wasTop = activity == CurrentActivity;
            if (activity.state == Activity.State.Resumed)
                activity.PerformPause();
            lock (gate)
                activities.Remove(activity);
            var top = CurrentActivity;
            if (wasTop && top != null)
                Resume(top);
            if (activity.state == Activity.State.Started || activity.state == Activity.State.Paused)
                activity.PerformStop();
            foreach (var d in Dialogs.Where(d => d.Context == activity))
                d.Dismiss();
            activity.PerformDestroy();
            lock (gate)
                receivers.RemoveAll(r => r.Context == activity);
        }

        void Resume(Activity activity)
        {
            if (activity.state == Activity.State.Stopped)
                activity.PerformStart();
            if (activity.state != Activity.State.Resumed)
                activity.PerformResume();
        }

        // Permissions

        internal void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            MainLooper.Post(() =>
            {
                if (permissions.All(IsGranted))
                {
                    activity.OnRequestPermissionsResult(requestCode, permissions, permissions.Select(p => Permission.Granted).ToArray());
                    return;
                }
                lock (gate)
                    permissionRequests.Add(new PermissionRequest(activity, permissions, requestCode));
                // The system's permission dialog covers the screen while it asks.
                if (activity.state == Activity.State.Resumed)
                    activity.PerformPause();
            });
        }

        // The member answers the oldest permission dialog: grant or deny every permission it asks for.
        public void AnswerPermissions(bool grant)
        {
            PermissionRequest request;
            lock (gate)
            {
                request = permissionRequests.FirstOrDefault() ?? throw new InvalidOperationException("No permission request is showing");
                permissionRequests.RemoveAt(0);
                if (grant)
                    foreach (var p in request.Permissions)
                        granted.Add(p);
            }
            RunOnMain(() =>
            {
                var results = request.Permissions.Select(p => IsGranted(p) ? Permission.Granted : Permission.Denied).ToArray();
                request.Activity.OnRequestPermissionsResult(request.RequestCode, request.Permissions, results);
                if (request.Activity == CurrentActivity && request.Activity.state == Activity.State.Paused)
                    request.Activity.PerformResume();
            });
            RunUntilIdle();
        }

        // Broadcasts

        internal Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter, Context context)
        {
            Intent last = null;
            lock (gate)
            {
                receivers.Add((receiver, filter, context));
                foreach (var kv in sticky)
                    if (filter.HasAction(kv.Key))
                        last = kv.Value;
            }
            if (last != null)
            {
                var intent = last;
                MainLooper.Post(() => receiver.OnReceive(context, intent));
            }
            return last;
        }

        internal void UnregisterReceiver(BroadcastReceiver receiver)
        {
            lock (gate)
            {
                if (receivers.RemoveAll(r => r.Receiver == receiver) == 0)
                    throw new ArgumentException("Receiver not registered: " + receiver);
            }
        }

        internal void SendBroadcast(Intent intent, bool isSticky)
        {
            List<(BroadcastReceiver Receiver, IntentFilter Filter, Context Context)> matching;
            lock (gate)
            {
                if (isSticky)
                    sticky[intent.Action] = intent;
                matching = receivers.Where(r => r.Filter.HasAction(intent.Action)).ToList();
            }
            foreach (var r in matching)
                MainLooper.Post(() => r.Receiver.OnReceive(r.Context, intent));
        }

        // A wired headset is plugged in or pulled out: the audio route changes and the system broadcasts it.
        public void PlugHeadset(bool plugged)
        {
            Audio.WiredHeadsetOn = plugged;
            var intent = new Intent(Intent.ActionHeadsetPlug);
            intent.PutExtra("state", plugged ? 1 : 0);
            intent.PutExtra("name", "Headset");
            intent.PutExtra("microphone", 1);
            SendBroadcast(intent, true);
            RunUntilIdle();
        }

        // Services

        ServiceRecord Record(Type type)
        {
            lock (gate)
            {
                if (services.TryGetValue(type, out var record))
                    return record;
            }
            var service = (Service) Activator.CreateInstance(type);
            service.phone = this;
            var created = new ServiceRecord { Service = service };
            lock (gate)
                services[type] = created;
            service.OnCreate();
            return created;
        }

        // The service is made on the first binding; each connection hears of its binder on the main looper.
        internal bool BindService(Intent intent, IServiceConnection connection, Context context)
        {
            var type = intent.Component?.Type;
            if (type == null || !typeof(Service).IsAssignableFrom(type))
                throw new ArgumentException("Service Intent must be explicit: " + intent);
            MainLooper.Post(() =>
            {
                var record = Record(type);
                if (record.Binder == null)
                    record.Binder = record.Service.OnBind(intent);
                connection.OnServiceConnected(intent.Component, record.Binder);
            });
            return true;
        }

        // Toasts and dialogs

        internal void ShowToast(string text)
        {
            lock (gate)
                toasts.Add(text);
        }

        internal void ShowDialog(Dialog dialog)
        {
            lock (gate)
                if (!dialogs.Contains(dialog))
                    dialogs.Add(dialog);
        }

        internal void DismissDialog(Dialog dialog)
        {
            lock (gate)
                dialogs.Remove(dialog);
        }
    }

    // Stand-in's own: a permission dialog showing on a phone.
    public partial class PermissionRequest
    {
        internal PermissionRequest(Activity activity, string[] permissions, int requestCode)
        {
            Activity = activity;
            Permissions = permissions;
            RequestCode = requestCode;
        }

        public Activity Activity { get; }

        public string[] Permissions { get; }

        public int RequestCode { get; }
    }
}
