/*
 * Declares an Android activity whose creation runs only the base Activity setup and sets no
 * layout.
 */
using Android.App;
using Android.Content;
using Android.OS;

using Android.Support.V7.App;
using Android.Views;
using Android.Widget;

namespace FenreRelAndroid
{
    [Activity (Label = "PaymentWithCardScreen")]			
    public class PaymentWithCardScreen : Activity
    {
        protected override void OnCreate (Bundle savedInstanceState)
        {
            // Android requires this base call.
            base.OnCreate (savedInstanceState);
        }
    }
}
