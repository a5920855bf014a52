/*
 * Declares an empty class whose only member is a parameterless constructor.
 */
using Android.App;
using Android.Content;
using Android.Locations;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace FenreRelAndroid.adapters
{
    class GpsTracker
    {

        public GpsTracker() { }

    }
}
