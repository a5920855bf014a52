// Stand-in for Square.Picasso (image loading): a request put into an ImageView leaves the view holding
// the image's URL, or no image when there is no URL to load.
using System;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Widget;

namespace Square.Picasso
{
    public partial class Picasso : Java.Lang.Object
    {
        Picasso()
        {
        }

        /// <summary>
        /// Here each call makes a new instance; the library returns one shared instance.
        /// </summary>
        public static Picasso With(Context context)
        {
            if (context == null)
                throw new ArgumentException("Context must not be null.");
            return new Picasso();
        }

        public RequestCreator Load(string path)
        {
            if (path != null && path.Trim().Length == 0)
                throw new ArgumentException("Path must not be empty.");
            return new RequestCreator(path);
        }

        public partial class Builder : Java.Lang.Object
        {
            public Builder(Context context)
            {
                if (context == null)
                    throw new ArgumentException("Context must not be null.");
            }
        }
    }

    public partial class RequestCreator : Java.Lang.Object
    {
        readonly string url;

        internal RequestCreator(string url)
        {
            this.url = url;
        }

        /// <summary>
        /// Resize and CenterCrop change nothing here; the library scales and crops the image.
        /// </summary>
        public RequestCreator Resize(int targetWidth, int targetHeight)
        {
            return this;
        }

        public RequestCreator CenterCrop()
        {
            return this;
        }

        public void Into(ImageView target)
        {
            if (target == null)
                throw new ArgumentException("Target must not be null.");
            target.SetImageDrawable(url == null ? null : new UrlDrawable(url));
        }
    }
}
