// Stand-in for Android.Views.LayoutInflater: builds views from the app's layout files (layout/*.axml),
// by element name, with android:id mapped to the app's Resource.Id and the common attributes applied.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
    public partial class LayoutInflater : Java.Lang.Object
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
        static readonly XNamespace app = "http://schemas.android.com/apk/res-auto";
        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        LayoutInflater(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public static LayoutInflater From(Context context)
        {
            return new LayoutInflater(context);
        }

        public View Inflate(int resource, ViewGroup root)
        {
            return Inflate(resource, root, root != null);
        }

        // Returns root when the views were attached to it, else the layout's top view.
        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var file = ResourceTable.File("layout", "Layout", resource);
            var top = XDocument.Load(file).Root;
            if (top.Name.LocalName == "merge")
            {
                if (root == null || !attachToRoot)
                    throw new InflateException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                AddChildren(top, root);
                return root;
            }
            var view = Build(top, root);
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        View Build(XElement e, ViewGroup parent)
        {
            var name = e.Name.LocalName;
            if (name == "include")
            {
                // A merge root throws here, as attachToRoot is false, and of the include tag's
                // attributes only android:id is applied; Android inflates a merge into the parent
                // and also applies layout_* and visibility.
                var included = Inflate(ResourceTable.Reference((string) e.Attribute("layout")), parent, false);
                var id = ResourceTable.Reference((string) e.Attribute(android + "id"));
                if (id != 0)
                    included.Id = id;
                return included;
            }
            if (name == "fragment")
                return BuildFragment(e);
            var view = Create(name, e);
            // With no parent the top view still gets layout params from its attributes, unlike
            // Android, which leaves them unset when root is null.
            view.LayoutParameters = parent != null
                ? parent.GenerateLayoutParams(Dimension((string) e.Attribute(android + "layout_width")), Dimension((string) e.Attribute(android + "layout_height")))
                : new ViewGroup.LayoutParams(Dimension((string) e.Attribute(android + "layout_width")), Dimension((string) e.Attribute(android + "layout_height")));
            Apply(view, e);
            if (view is ViewGroup group)
                AddChildren(e, group);
            return view;
        }

        void AddChildren(XElement e, ViewGroup group)
        {
            foreach (var child in e.Elements())
            {
                if (child.Name.LocalName == "requestFocus")
                {
                    group.RequestFocus();
                    continue;
                }
                var v = Build(child, group);
                group.AddView(v, -1, v.LayoutParameters);
            }
        }

        View BuildFragment(XElement e)
        {
            var className = (string) e.Attribute(android + "name") ?? (string) e.Attribute("class");
            var type = TypeFor(className) ?? throw new InflateException("Error inflating class fragment " + className);
            var fragment = (Fragment) Activator.CreateInstance(type);
            fragment.Id = ResourceTable.Reference((string) e.Attribute(android + "id"));
            var activity = Context as Activity ?? throw new InflateException("A <fragment> needs an activity");
            activity.FragmentManager.Add(fragment);
            var view = fragment.Attach(activity) ?? new FrameLayout(Context);
            if (view.Id == 0)
                view.Id = fragment.Id;
            return view;
        }

        View Create(string name, XElement e)
        {
            var type = TypeFor(name) ?? throw new InflateException("Binary XML file: Error inflating class " + name);
            // The view's constructor gets an empty attribute set, unlike Android, which passes the
            // element's attributes; only what Apply sets takes effect.
            var attrs = new AttributeSet();
            var ctor = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
            if (ctor != null)
                return (View) ctor.Invoke(new object[] { Context, attrs });
            // Falls back to a (Context) constructor, where Android requires the (Context,
            // AttributeSet) one.
            ctor = type.GetConstructor(new[] { typeof(Context) }) ?? throw new InflateException("No constructor for " + name);
            return (View) ctor.Invoke(new object[] { Context });
        }

        // "TextView" -> Android.Widget.TextView; "android.support.v7.widget.RecyclerView" ->
        // Android.Support.V7.Widget.RecyclerView; a managed full name is taken as it is.
        static Type TypeFor(string name)
        {
            lock (types)
            {
                if (types.TryGetValue(name, out var known))
                    return known;
                var candidates = new List<string>();
                if (name.Contains("."))
                {
                    candidates.Add(name);
                    // Bindings name a Java package with capitals and may drop its leading part
                    // (com.google.android.gms.maps -> Android.Gms.Maps).
                    var parts = name.Split('.').Select(s => s.Length == 0 ? s : char.ToUpperInvariant(s[0]) + s.Substring(1)).ToArray();
                    for (int skip = 0; skip < parts.Length - 1; skip++)
                        candidates.Add(string.Join(".", parts.Skip(skip)));
                }
                else
                {
                    candidates.Add("Android.Widget." + name);
                    candidates.Add("Android.Views." + name);
                    candidates.Add("Android.Webkit." + name);
                }
                Type found = null;
                foreach (var c in candidates)
                {
                    // Names match ignoring case, unlike Android, whose class lookup is
                    // case-sensitive.
                    found = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).Select(a => a.GetType(c, false, true)).FirstOrDefault(t => t != null);
                    if (found != null)
                        break;
                }
                types[name] = found;
                return found;
            }
        }

        static int Dimension(string value)
        {
            switch (value)
            {
                case "match_parent":
                case "fill_parent":
                    return ViewGroup.LayoutParams.MatchParent;
                case "wrap_content":
                case null:
                    return ViewGroup.LayoutParams.WrapContent;
            }
            // Only leading digits count: "16dp" gives 16 and a @dimen reference gives
            // wrap_content, where Android scales units by density and resolves references.
            var digits = new string(value.TakeWhile(c => char.IsDigit(c)).ToArray());
            return digits.Length > 0 ? int.Parse(digits) : ViewGroup.LayoutParams.WrapContent;
        }

        static void Apply(View view, XElement e)
        {
            var id = ResourceTable.Reference((string) e.Attribute(android + "id"));
            if (id != 0)
                view.Id = id;
            switch ((string) e.Attribute(android + "visibility"))
            {
                case "invisible":
                    view.Visibility = ViewStates.Invisible;
                    break;
                case "gone":
                    view.Visibility = ViewStates.Gone;
                    break;
            }
            if ((string) e.Attribute(android + "enabled") == "false")
                view.Enabled = false;
            if (view is TextView text)
            {
                var t = (string) e.Attribute(android + "text");
                if (t != null)
                    text.Text = ResourceTable.Text(t);
                var hint = (string) e.Attribute(android + "hint");
                if (hint != null)
                    text.Hint = ResourceTable.Text(hint);
            }
            if (view is ImageView image)
            {
                var src = (string) e.Attribute(android + "src") ?? (string) e.Attribute(app + "srcCompat");
                if (src != null)
                    image.SetImageResource(ResourceTable.Reference(src));
            }
        }

        sealed class AttributeSet : Java.Lang.Object, IAttributeSet
        {
        }
    }

    public partial class InflateException : Exception
    {
        public InflateException(string message)
            : base(message)
        {
        }
    }
}
