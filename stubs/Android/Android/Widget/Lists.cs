// Stand-in for Android.Widget.ListView, ExpandableListView and their adapters: a list asks its adapter for
// a view per row (per group, and per child of an expanded group) when the adapter is set or a group opens.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public partial interface IAdapter : IJavaObject
    {
        int Count { get; }

        View GetView(int position, View convertView, ViewGroup parent);
    }

    public partial interface IListAdapter : IAdapter
    {
    }

    public abstract partial class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        public abstract int Count { get; }

        public abstract long GetItemId(int position);

        public abstract View GetView(int position, View convertView, ViewGroup parent);
    }

    public abstract partial class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
    }

    public abstract partial class AdapterView : ViewGroup
    {
        protected AdapterView(Context context)
            : base(context)
        {
        }

        protected AdapterView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        // Stand-in's own: the views the list shows, one per row.
        public IReadOnlyList<View> Rows => Children;
    }

    public partial class ListView : AdapterView
    {
        IListAdapter adapter;

        public ListView(Context context)
            : base(context)
        {
        }

        public ListView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public IListAdapter Adapter
        {
            get { return adapter; }
            set
            {
                adapter = value;
                Bind();
            }
        }

        // Rows are asked again, each getting back the view it had as convertView.
        void Bind()
        {
            RemoveAllViews();
            // Every row's view is built at once in this stub, each with a null convertView, unlike
            // Android's ListView, which asks only for rows on screen and passes back recycled
            // views.
            for (int i = 0; i < (adapter?.Count ?? 0); i++)
                AddView(adapter.GetView(i, null, this));
        }
    }

    public partial interface IExpandableListAdapter : IJavaObject
    {
        int GroupCount { get; }

        int GetChildrenCount(int groupPosition);

        View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent);

        View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);
    }

    public abstract partial class BaseExpandableListAdapter : Java.Lang.Object, IExpandableListAdapter
    {
        public abstract int GroupCount { get; }

        public abstract bool HasStableIds { get; }

        public abstract Java.Lang.Object GetChild(int groupPosition, int childPosition);

        public abstract long GetChildId(int groupPosition, int childPosition);

        public abstract int GetChildrenCount(int groupPosition);

        public abstract View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);

        public abstract Java.Lang.Object GetGroup(int groupPosition);

        public abstract long GetGroupId(int groupPosition);

        public abstract View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent);

        public abstract bool IsChildSelectable(int groupPosition, int childPosition);
    }

    public partial class ExpandableListView : ListView
    {
        IExpandableListAdapter adapter;
        readonly HashSet<int> expanded = new HashSet<int>();
        readonly List<(int Group, int Child)> positions = new List<(int, int)>();

        public ExpandableListView(Context context)
            : base(context)
        {
        }

        public ExpandableListView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public void SetAdapter(IExpandableListAdapter adapter)
        {
            this.adapter = adapter;
            expanded.Clear();
            Bind();
        }

        public bool IsGroupExpanded(int groupPosition) => expanded.Contains(groupPosition);

        public bool ExpandGroup(int groupPosition)
        {
            if (!expanded.Add(groupPosition))
                return false;
            Bind();
            return true;
        }

        public bool CollapseGroup(int groupPosition)
        {
            if (!expanded.Remove(groupPosition))
                return false;
            Bind();
            return true;
        }

        // Stand-in's own: a tap on a group's row opens or closes the group.
        internal void TapRow(int row)
        {
            var (group, child) = positions[row];
            if (child >= 0)
                return;
            if (IsGroupExpanded(group))
                CollapseGroup(group);
            else
                ExpandGroup(group);
        }

        void Bind()
        {
            var oldGroups = new Dictionary<int, View>();
            var oldChildren = new Dictionary<(int, int), View>();
            for (int i = 0; i < positions.Count && i < ChildCount; i++)
            {
                if (positions[i].Child < 0)
                    oldGroups[positions[i].Group] = GetChildAt(i);
                else
                    oldChildren[positions[i]] = GetChildAt(i);
            }
            RemoveAllViews();
            positions.Clear();
            if (adapter == null)
                return;
            // Every group, and every child of an open group, gets a view at once in this stub, and
            // each is handed the view it had at the same position; Android's ExpandableListView
            // builds only rows on screen and may reuse any scrapped view.
            for (int g = 0; g < adapter.GroupCount; g++)
            {
                bool open = expanded.Contains(g);
                oldGroups.TryGetValue(g, out var convert);
                Add(adapter.GetGroupView(g, open, convert, this), (g, -1));
                if (!open)
                    continue;
                int n = adapter.GetChildrenCount(g);
                for (int c = 0; c < n; c++)
                {
                    oldChildren.TryGetValue((g, c), out var convertChild);
                    Add(adapter.GetChildView(g, c, c == n - 1, convertChild, this), (g, c));
                }
            }
        }

        void Add(View row, (int, int) position)
        {
            if (row.Parent is ViewGroup p)
                p.RemoveView(row);
            AddView(row);
            positions.Add(position);
        }
    }
}
