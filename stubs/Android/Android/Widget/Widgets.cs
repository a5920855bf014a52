// Stand-in for the simple widgets of Android.Widget: text views, edit texts, buttons, image views,
// the layouts and toasts; each keeps the state the app gives it.
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public partial class TextView : View
    {
        string text = "";

        public TextView(Context context)
            : base(context)
        {
        }

        public TextView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public TextView(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        public virtual string Text
        {
            get { return text; }
            set { text = value ?? ""; }
        }

        public string Hint { get; set; }
    }

    public partial class EditText : TextView
    {
        public EditText(Context context)
            : base(context)
        {
        }

        public EditText(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public EditText(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }
    }

    public partial class Button : TextView
    {
        public Button(Context context)
            : base(context)
        {
        }

        public Button(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }

    public partial class ImageView : View
    {

        public ImageView(Context context)
            : base(context)
        {
        }

        public ImageView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public ImageView(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        public Drawable Drawable { get; private set; }

        // Stand-in's own: the image resource last set, 0 if the image came otherwise.
        public int ImageResource => (Drawable as ResourceDrawable)?.ResourceId ?? 0;

        // Stand-in's own: the URL an image loader (Picasso) put into this view, null otherwise.
        public string ImageUrl => (Drawable as UrlDrawable)?.Url;

        public void SetImageResource(int resId)
        {
            Drawable = resId == 0 ? null : new ResourceDrawable(resId);
        }

        public virtual void SetImageDrawable(Drawable drawable)
        {
            Drawable = drawable;
        }

        /// <summary>
        /// The scale type is dropped in this stub, unlike Android's ImageView, which keeps it and
        /// scales the image by it.
        /// </summary>
        public void SetScaleType(ScaleType scaleType)
        {
        }

        public sealed partial class ScaleType : Java.Lang.Object
        {
            public static readonly ScaleType FitXy = new ScaleType();

            ScaleType()
            {
            }
        }
    }

    public partial class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context)
            : base(context)
        {
        }

        public FrameLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }

    public partial class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context)
            : base(context)
        {
        }

        public LinearLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }

    public partial class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context)
            : base(context)
        {
        }

        public RelativeLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public override ViewGroup.LayoutParams GenerateLayoutParams(int width, int height)
        {
            return new LayoutParams(width, height);
        }

        public new partial class LayoutParams : ViewGroup.LayoutParams
        {
            readonly int[] rules = new int[16];

            public LayoutParams(int width, int height)
                : base(width, height)
            {
            }

            public void AddRule(LayoutRules verb)
            {
                rules[(int) verb] = -1;
            }
        }
    }

    public enum LayoutRules
    {
        CenterHorizontal = 14
    }

    public enum ToastLength
    {
        Short = 0,
        Long = 1
    }

    // A toast shown lands in its phone's list of toasts.
    public partial class Toast : Java.Lang.Object
    {
        readonly Context context;
        readonly string text;

        Toast(Context context, string text)
        {
            this.context = context;
            this.text = text;
        }

        /// <summary>
        /// The duration is ignored in this stub, while Android shows the toast for a short or long
        /// time by it.
        /// </summary>
        public static Toast MakeText(Context context, string text, ToastLength duration)
        {
            return new Toast(context, text);
        }

        public void Show()
        {
            context.OwnerPhone.ShowToast(text);
        }
    }
}
