// Stand-in for Com.Wang.Avi.AVLoadingIndicatorView: a loading spinner view shown and hidden.
using Android.Content;
using Android.Util;
using Android.Views;

namespace Com.Wang.Avi
{
    public partial class AVLoadingIndicatorView : View
    {
        public AVLoadingIndicatorView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        /// <summary>
        /// Here only the visibility changes; the library's view also draws and animates its
        /// indicator.
        /// </summary>
        public void Show()
        {
            Visibility = ViewStates.Visible;
        }

        public void Hide()
        {
            Visibility = ViewStates.Gone;
        }
    }
}
