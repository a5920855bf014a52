// Stand-in for Android.Locations: a position fix and the phone's location manager.
using Android.App;

namespace Android.Locations
{
    public partial class Location : Java.Lang.Object
    {
        public Location(string provider)
        {
            Provider = provider;
        }

        public string Provider { get; }

        public double Latitude { get; }

        public double Longitude { get; }
    }

    public partial class LocationManager : Java.Lang.Object
    {
        public const string GpsProvider = "gps";
        public const string NetworkProvider = "network";

        readonly Phone phone;

        internal LocationManager(Phone phone)
        {
            this.phone = phone;
        }

        public Location GetLastKnownLocation(string provider)
        {
            // The provider is ignored in this stub; Android answers per provider, so gps and
            // network can give different fixes or null.
            return phone.LastKnownLocation;
        }
    }
}
