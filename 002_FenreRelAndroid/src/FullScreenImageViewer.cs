using System;
using Android.App;
using Android.OS;
using Android.Widget;
using Square.Picasso;

namespace FenreRelAndroid
{
    /// <summary>
    /// One image, from the URL in the "aa" extra, over the whole screen.
    /// </summary>
    [Activity(Label = "FullScreenImageViewer", Name = "fenreRelAndroid.fullScreenImageViewer")]
    public class FullScreenImageViewer : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.FullScreenImageViewer);
            ImageView fullImage = FindViewById<ImageView>(Resource.Id.fullImage);
            Picasso.With(this).Load(Intent.Extras.GetString("aa")).Into(fullImage);
        }
    }
}
