/*
 * Declares an empty BAPhotoSelectActivity class with only a parameterless constructor and no state
 * or behaviour.
 */
using Android.Widget;
using Android.Support.V7.App;
using Android.Content;
using Android.Graphics;
using Android.Provider;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Support.V7.Widget;
using Android.Views.Animations;

namespace FenreRelAndroid {
	class BAPhotoSelectActivity {
		public BAPhotoSelectActivity ()
		{
		}
	}
}
