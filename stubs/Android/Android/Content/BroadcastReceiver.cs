// Stand-in for Android.Content.BroadcastReceiver, IntentFilter, IServiceConnection and dialog clicks.
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    public abstract partial class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    public partial class IntentFilter : Java.Lang.Object
    {
        /// <summary>
        /// Only actions are kept in this stub, unlike Android's IntentFilter, which also matches
        /// categories, data schemes and types.
        /// </summary>
        readonly List<string> actions = new List<string>();

        public IntentFilter(string action)
        {
            actions.Add(action);
        }

        public bool HasAction(string action) => actions.Contains(action);
    }

    public partial interface IServiceConnection : IJavaObject
    {
        void OnServiceConnected(ComponentName name, IBinder service);

        void OnServiceDisconnected(ComponentName name);
    }

    public partial interface IDialogInterface : IJavaObject
    {
    }

    public partial class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which)
        {
            Which = which;
        }

        public int Which { get; }
    }
}
