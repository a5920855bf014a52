// Stand-in for Android.Net: Uri and the phone's network state (ConnectivityManager, NetworkInfo).
using Android.App;

namespace Android.Net
{
    public abstract partial class Uri : Java.Lang.Object
    {
        public static Uri Parse(string uriString)
        {
            // Accepts null, unlike Android's Uri.parse, which throws on a null string.
            return new StringUri(uriString);
        }

        sealed class StringUri : Uri
        {
            readonly string value;

            public StringUri(string value)
            {
                this.value = value;
            }

            public override string ToString()
            {
                return value;
            }
        }
    }

    public enum ConnectivityType
    {
        Mobile = 0,
        Wifi = 1
    }

    public partial class ConnectivityManager : Java.Lang.Object
    {
        readonly Phone phone;

        internal ConnectivityManager(Phone phone)
        {
            this.phone = phone;
        }

        // The phone is on Wi-Fi when it has a network; it has no mobile data.
        public NetworkInfo GetNetworkInfo(ConnectivityType networkType)
        {
            // Never null, unlike Android, which gives null for a network type the device does not
            // support.
            return new NetworkInfo(networkType == ConnectivityType.Wifi && phone.NetworkConnected);
        }
    }

    public partial class NetworkInfo : Java.Lang.Object
    {
        readonly bool connected;

        internal NetworkInfo(bool connected)
        {
            this.connected = connected;
        }

        public State GetState()
        {
            return connected ? State.Connected : State.Disconnected;
        }

        public sealed partial class State : Java.Lang.Object
        {
            public static readonly State Connected = new State();
            public static readonly State Disconnected = new State();

            State()
            {
            }
        }
    }
}
