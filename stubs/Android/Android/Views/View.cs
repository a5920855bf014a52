// Stand-in for Android.Views.View and ViewGroup: views hold their state (id, visibility, enabled,
// background, tag, layout params, click handlers, focus) and a view group its children.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public partial class View : Java.Lang.Object
    {
        readonly Context context;
        IOnClickListener clickListener;

        public View(Context context)
        {
            this.context = context;
        }

        public View(Context context, IAttributeSet attrs)
            : this(context)
        {
        }

        public View(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        public Context Context => context ?? Android.App.Application.Context;

        /// <summary>
        /// Unset ids are 0 here; Android's default is View.NO_ID (-1).
        /// </summary>
        public int Id { get; set; }

        public ViewStates Visibility { get; set; }

        public bool Enabled { get; set; } = true;

        public bool IsFocused { get; private set; }

        public Java.Lang.Object Tag { get; set; }

        public Drawable Background { get; set; }

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public IViewParent Parent { get; internal set; }

        public bool NestedScrollingEnabled { get; set; }

        public bool DrawingCacheEnabled { get; set; }

        public DrawingCacheQuality DrawingCacheQuality { get; set; }

        // The window's token once the view is in an activity's window, else null.
        public IBinder WindowToken => Root is ViewGroup g ? g.WindowTokenOfRoot : null;

        View Root
        {
            get
            {
                var v = this;
                while (v.Parent is View p)
                    v = p;
                return v;
            }
        }

        public event EventHandler Click;

        // Stand-in's own: whether tapping the view does anything.
        public bool HasClickHandler => Click != null || clickListener != null;

        public bool PerformClick()
        {
            // A disabled view ignores the call here; Android's performClick calls the listener
            // even when the view is disabled.
            if (!Enabled || !HasClickHandler)
                return false;
            clickListener?.OnClick(this);
            Click?.Invoke(this, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// Any view takes focus and the result is always true, unlike Android, which returns false
        /// for a view that is not focusable or not visible.
        /// </summary>
        public bool RequestFocus()
        {
            Root.ClearFocusBelow();
            IsFocused = true;
            return true;
        }

        void ClearFocusBelow()
        {
            IsFocused = false;
            if (this is ViewGroup g)
                foreach (var c in g.Children)
                    c.ClearFocusBelow();
        }

        public View FindFocus()
        {
            if (IsFocused)
                return this;
            if (this is ViewGroup g)
                foreach (var c in g.Children)
                {
                    var f = c.FindFocus();
                    if (f != null)
                        return f;
                }
            return null;
        }

        public View FindViewById(int id)
        {
            return id == 0 ? null : FindViewTraversal(id);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T) FindViewById(id);
        }

        internal virtual View FindViewTraversal(int id)
        {
            return Id == id ? this : null;
        }

        public partial interface IOnClickListener : IJavaObject
        {
            void OnClick(View v);
        }
    }

    public partial interface IViewParent : IJavaObject
    {
    }

    public partial class ViewGroup : View, IViewParent
    {
        readonly List<View> children = new List<View>();

        public ViewGroup(Context context)
            : base(context)
        {
        }

        public ViewGroup(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        internal IBinder WindowTokenOfRoot { get; set; }

        internal IReadOnlyList<View> Children => children;

        public int ChildCount => children.Count;

        public View GetChildAt(int index)
        {
            return index >= 0 && index < children.Count ? children[index] : null;
        }

        public int IndexOfChild(View child)
        {
            return children.IndexOf(child);
        }

        public virtual LayoutParams GenerateLayoutParams(int width, int height)
        {
            return new LayoutParams(width, height);
        }

        public void AddView(View child)
        {
            AddView(child, -1);
        }

        public void AddView(View child, int index)
        {
            AddView(child, index, child.LayoutParameters ?? GenerateLayoutParams(LayoutParams.WrapContent, LayoutParams.WrapContent));
        }

        public void AddView(View child, int index, LayoutParams @params)
        {
            if (child.Parent != null)
                throw new InvalidOperationException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            child.LayoutParameters = @params;
            child.Parent = this;
            // An index past the end appends here; Android throws IndexOutOfBoundsException for it.
            if (index < 0 || index > children.Count)
                children.Add(child);
            else
                children.Insert(index, child);
        }

        public void RemoveView(View view)
        {
            if (children.Remove(view))
                view.Parent = null;
        }

        public void RemoveAllViews()
        {
            foreach (var c in children)
                c.Parent = null;
            children.Clear();
        }

        internal override View FindViewTraversal(int id)
        {
            if (Id == id)
                return this;
            foreach (var c in children)
            {
                var v = c.FindViewTraversal(id);
                if (v != null)
                    return v;
            }
            return null;
        }

        public partial class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }
    }

    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8
    }

    public enum DrawingCacheQuality
    {
        Auto = 0,
        High = 1048576
    }

    public partial class ContextThemeWrapper : ContextWrapper
    {
        public ContextThemeWrapper()
        {
        }
    }

    public partial class Window : Java.Lang.Object
    {
        internal Window()
        {
        }

        public Drawable Background { get; private set; }

        public void SetBackgroundDrawable(Drawable drawable)
        {
            Background = drawable;
        }
    }
}
