// Stand-in for the Android Support Library v7 the app uses: AppCompatActivity with its support action
// bar, and RecyclerView (rows made and bound through the adapter) with its linear layout manager.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.App
{
    public partial class AppCompatActivity : Android.Support.V4.App.FragmentActivity
    {
        ActionBar supportActionBar;

        /// <summary>
        /// This is never null here; the library gives null when the activity's theme has no action
        /// bar and none was set.
        /// </summary>
        public ActionBar SupportActionBar => supportActionBar ?? (supportActionBar = new ActionBar());
    }

    public partial class ActionBar : Java.Lang.Object
    {
        public string Title { get; set; }

        /// <summary>
        /// These display options change nothing here; the library's action bar applies them.
        /// </summary>
        public void SetDisplayShowTitleEnabled(bool showTitle)
        {
        }

        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp)
        {
        }

        public void SetDisplayUseLogoEnabled(bool useLogo)
        {
        }

        public void SetDisplayShowHomeEnabled(bool showHome)
        {
        }
    }
}

namespace Android.Support.V7.Widget
{
    public partial class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Vertical = 1;


        public LinearLayoutManager(Context context, int orientation, bool reverseLayout)
        {
        }
    }

    // A row is made and bound for every position when the adapter is set.
    public partial class RecyclerView : ViewGroup
    {
        readonly List<ViewHolder> holders = new List<ViewHolder>();
        Adapter adapter;

        public RecyclerView(Context context)
            : base(context)
        {
        }

        public RecyclerView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public bool HasFixedSize { get; set; }

        // Stand-in's own: the view holders bound, one per row.
        public IReadOnlyList<ViewHolder> Holders => holders;

        public void SetLayoutManager(LayoutManager layout)
        {
        }

        public void SetItemViewCacheSize(int size)
        {
        }

        public Adapter GetAdapter() => adapter;

        public void SetAdapter(Adapter adapter)
        {
            this.adapter = adapter;
            RemoveAllViews();
            holders.Clear();
            int count = adapter?.ItemCount ?? 0;
            // The library binds only the rows that fit on screen and recycles their holders; here
            // each position gets its own holder, always made with view type 0.
            for (int i = 0; i < count; i++)
            {
                var holder = adapter.OnCreateViewHolder(this, 0);
                holders.Add(holder);
                adapter.OnBindViewHolder(holder, i);
                AddView(holder.ItemView);
            }
        }

        public abstract partial class Adapter : Java.Lang.Object
        {
            public abstract int ItemCount { get; }

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public virtual long GetItemId(int position)
            {
                return -1;
            }
        }

        public abstract partial class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(Android.Views.View itemView)
            {
                ItemView = itemView ?? throw new ArgumentNullException(nameof(itemView));
            }

            public Android.Views.View ItemView { get; }
        }

        public abstract partial class LayoutManager : Java.Lang.Object
        {
        }
    }
}
