// Stand-in for the Android Support Library v4 the app uses: FragmentActivity, ContextCompat and
// ActivityCompat (permissions checked and asked on the phone), ViewPager with PagerAdapter.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.App
{
    public partial class FragmentActivity : Activity
    {
    }

    public partial class ActivityCompat : Android.Support.V4.Content.ContextCompat
    {
        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            activity.RequestPermissions(permissions, requestCode);
        }
    }
}

namespace Android.Support.V4.Content
{
    public partial class ContextCompat : Java.Lang.Object
    {
        // Granted when the phone holds the permission (install-time ones always, run-time ones once granted).
        public static Permission CheckSelfPermission(Context context, string permission)
        {
            return context.CheckSelfPermission(permission);
        }

        /// <summary>
        /// Here the context is not used and the colour is read from a fixed table, not from the
        /// context's resources and theme as in the library.
        /// </summary>
        public static int GetColor(Context context, int id)
        {
            return Android.Content.Res.ResourceTable.Color(id);
        }
    }
}

namespace Android.Support.V4.Content.Res
{
    // Named by the app's usings only.
    public partial class ResourcesCompat : Java.Lang.Object
    {
    }
}

namespace Android.Support.V4.Graphics.Drawable
{
    // Named by the app's usings only.
    public partial class DrawableCompat : Java.Lang.Object
    {
    }
}

namespace Android.Support.V4.View
{
    public abstract partial class PagerAdapter : Java.Lang.Object
    {
        public abstract int Count { get; }

        public abstract bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object);

        public virtual Java.Lang.Object InstantiateItem(Android.Views.View container, int position)
        {
            throw new NotSupportedException("Required method instantiateItem was not overridden");
        }

        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            return InstantiateItem((Android.Views.View) container, position);
        }

        public virtual void DestroyItem(Android.Views.View container, int position, Java.Lang.Object @object)
        {
            throw new NotSupportedException("Required method destroyItem was not overridden");
        }

        public virtual void DestroyItem(ViewGroup container, int position, Java.Lang.Object @object)
        {
            DestroyItem((Android.Views.View) container, position, @object);
        }
    }

    // A page is made for every position when the adapter is set.
    public partial class ViewPager : ViewGroup
    {
        PagerAdapter adapter;
        readonly List<Java.Lang.Object> items = new List<Java.Lang.Object>();
        readonly List<IOnPageChangeListener> listeners = new List<IOnPageChangeListener>();
        int current;

        public ViewPager(Context context)
            : base(context)
        {
        }

        public ViewPager(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public PagerAdapter Adapter
        {
            get { return adapter; }
            set
            {
                if (adapter != null)
                {
                    for (int i = items.Count - 1; i >= 0; i--)
                        adapter.DestroyItem(this, i, items[i]);
                    items.Clear();
                }
                adapter = value;
                current = 0;
                // Here every page is instantiated at once; the library builds only the current
                // page and those within its offscreen limit, one on each side by default.
                for (int i = 0; i < (adapter?.Count ?? 0); i++)
                    items.Add(adapter.InstantiateItem(this, i));
            }
        }

        public int CurrentItem
        {
            get { return current; }
        }

        // Stand-in's own: the view of each page, in page order.
        public IReadOnlyList<Android.Views.View> Pages => items.Select(o => Children.FirstOrDefault(c => adapter.IsViewFromObject(c, o))).ToList();

        public void AddOnPageChangeListener(IOnPageChangeListener listener)
        {
            listeners.Add(listener);
        }

        /// <summary>
        /// Here smoothScroll is ignored and only OnPageSelected is sent; the library also reports
        /// the movement through OnPageScrolled and, for a smooth scroll, through
        /// OnPageScrollStateChanged.
        /// </summary>
        public void SetCurrentItem(int item, bool smoothScroll)
        {
            if (adapter == null || adapter.Count == 0)
                return;
            item = Math.Max(0, Math.Min(item, adapter.Count - 1));
            if (item == current)
                return;
            current = item;
            foreach (var l in listeners.ToList())
                l.OnPageSelected(item);
        }

        public partial interface IOnPageChangeListener : IJavaObject
        {
            void OnPageScrollStateChanged(int state);

            void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);

            void OnPageSelected(int position);
        }
    }
}
