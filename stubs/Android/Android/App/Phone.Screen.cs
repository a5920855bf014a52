// Stand-in's own (no Android class): what the phone's console and the tests see and do on the screen:
// print the current activity's views by id, list rows and pages, tap, type, go back, answer dialogs.
// Each action runs on the phone's main thread and then pumps the main looper until idle.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Content.Res;
using Android.Gms.Maps;
using Android.Graphics.Drawables;
using Android.Support.V4.View;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Wang.Avi;

namespace Android.App
{
    public partial class Phone
    {
        int toastsPrinted;

        public static string IdName(int id) => ResourceTable.Name("Id", id);

        public static int Id(string idName) => ResourceTable.Value("Id", idName);

        public static string DrawableName(int id) => ResourceTable.Name("Drawable", id);

        // The top of the current activity's view tree.
        public View RootView => CurrentActivity?.Content;

        static IEnumerable<View> Walk(View v)
        {
            yield return v;
            if (v is ViewGroup g)
                foreach (var c in g.Children.ToList())
                    foreach (var d in Walk(c))
                        yield return d;
        }

        static bool Shown(View v)
        {
            for (var x = v; x != null; x = x.Parent as View)
                if (x.Visibility != ViewStates.Visible)
                    return false;
            return true;
        }

        // The first view with this id on the screen (a showing dialog's content first), rows included.
        public View Find(string idName)
        {
            int id = Id(idName);
            if (id == 0)
                throw new ArgumentException("No id " + idName + " in the app's Resource.Id");
            var roots = Dialogs.Where(d => d.ContentView != null).Select(d => d.ContentView).Reverse().ToList();
            if (RootView != null)
                roots.Add(RootView);
            var all = roots.SelectMany(Walk).Where(v => v.Id == id).ToList();
            return all.FirstOrDefault(Shown) ?? all.FirstOrDefault() ?? throw new ArgumentException("No view " + idName + " on " + CurrentActivity?.GetType().Name);
        }

        public T Find<T>(string idName) where T : View => (T) Find(idName);

        // The row views of a ListView, ExpandableListView or RecyclerView, or the pages of a ViewPager.
        public static IReadOnlyList<View> RowsOf(View list)
        {
            switch (list)
            {
                case AdapterView a:
                    return a.Rows;
                case RecyclerView r:
                    return r.Holders.Select(h => h.ItemView).ToList();
                case ViewPager p:
                    return p.Adapter == null ? new List<View>() : p.Pages;
                default:
                    throw new ArgumentException(list.GetType().Name + " has no rows");
            }
        }

        public IReadOnlyList<View> Rows(string listIdName) => RowsOf(Find(listIdName));

        // The screen takes touches; while the system's permission dialog shows, it covers the screen.
        void Act(Action action)
        {
            if (PermissionRequests.Count > 0)
                throw new InvalidOperationException("The permission dialog is showing: grant or refuse first");
            RunOnMain(action);
            RunUntilIdle();
        }

        // A tap goes to the view, or the nearest enclosing view that takes taps (a group row opens its group).
        public void Tap(View view)
        {
            if (!Shown(view))
                throw new InvalidOperationException("The view is not on the screen");
            Act(() =>
            {
                for (var v = view; v != null; v = v.Parent as View)
                {
                    if (!v.Enabled)
                        return;
                    if (v.HasClickHandler)
                    {
                        v.PerformClick();
                        return;
                    }
                    if (v.Parent is ExpandableListView e)
                    {
                        e.TapRow(e.IndexOfChild(v));
                        return;
                    }
                }
            });
        }

        public void Tap(string idName) => Tap(Find(idName));

        // Taps row N of a list (or page N of a pager), or the view with the given id inside that row.
        public void TapRow(string listIdName, int row, string idName = null)
        {
            var rows = Rows(listIdName);
            if (row < 0 || row >= rows.Count)
                throw new ArgumentException(listIdName + " has " + rows.Count + " rows");
            var target = rows[row];
            if (idName != null)
                target = target.FindViewById(Id(idName)) ?? throw new ArgumentException("No view " + idName + " in row " + row);
            Tap(target);
        }

        public void Type(string idName, string text)
        {
            var view = Find(idName) as TextView ?? throw new ArgumentException(idName + " is not a text field");
            if (!Shown(view) || !view.Enabled)
                throw new InvalidOperationException(idName + " cannot be typed into");
            Act(() =>
            {
                view.RequestFocus();
                view.Text = text;
            });
        }

        public void SwipeTo(string pagerIdName, int page)
        {
            var pager = Find(pagerIdName) as ViewPager ?? throw new ArgumentException(pagerIdName + " is not a pager");
            Act(() => pager.SetCurrentItem(page, true));
        }

        // The back key: refuses a showing permission dialog, closes a cancelable dialog, else goes to the activity.
        public void Back()
        {
            if (PermissionRequests.Count > 0)
            {
                AnswerPermissions(false);
                return;
            }
            var dialog = Dialogs.LastOrDefault();
            if (dialog != null)
            {
                if (dialog.Cancelable)
                    Act(dialog.Cancel);
                return;
            }
            var activity = CurrentActivity ?? throw new InvalidOperationException("No activity is showing");
            Act(activity.OnBackPressed);
        }

        public void TapDialogButton(string text)
        {
            var dialog = Dialogs.OfType<AlertDialog>().LastOrDefault(d => d.Buttons.Contains(text, StringComparer.OrdinalIgnoreCase))
                ?? throw new InvalidOperationException("No dialog with a button " + text);
            Act(() => dialog.TapButton(text));
        }

        // Opens the activity's options menu and picks the item with this id.
        public void SelectMenuItem(string idName)
        {
            var activity = CurrentActivity ?? throw new InvalidOperationException("No activity is showing");
            Act(() =>
            {
                var menu = new Menu();
                // Each pick builds a new menu and calls OnCreateOptionsMenu again. Android calls
                // it once, until InvalidateOptionsMenu, and calls only OnPrepareOptionsMenu each
                // time the menu opens.
                activity.OnCreateOptionsMenu(menu);
                activity.OnPrepareOptionsMenu(menu);
                var item = menu.FindItem(Id(idName)) ?? throw new ArgumentException("No menu item " + idName);
                activity.OnOptionsItemSelected(item);
            });
        }

        // The screen as text: the activity, its views by id, rows and pages, new toasts, dialogs,
        // permission requests and sounds.
        public string Describe()
        {
            var sb = new StringBuilder();
            var activity = CurrentActivity;
            sb.Append("[").Append(Name).Append("] ").AppendLine(activity == null ? "(home screen)" : activity.GetType().Name + (activity.state == Activity.State.Resumed ? "" : " (" + activity.state.ToString().ToLowerInvariant() + ")"));
            if (activity != null)
                Print(sb, activity.Content, 1);
            var shown = Toasts;
            for (; toastsPrinted < shown.Count; toastsPrinted++)
                sb.Append("toast: ").AppendLine(shown[toastsPrinted]);
            foreach (var d in Dialogs)
            {
                sb.Append(d is ProgressDialog ? "progress dialog:" : "dialog:");
                if (!string.IsNullOrEmpty(d.Title))
                    sb.Append(" \"").Append(d.Title).Append("\"");
                if (d is AlertDialog a)
                {
                    if (!string.IsNullOrEmpty(a.Message))
                        sb.Append(" \"").Append(a.Message).Append("\"");
                    foreach (var b in a.Buttons)
                        sb.Append(" [").Append(b).Append("]");
                }
                sb.AppendLine();
                if (d.ContentView != null)
                    Print(sb, d.ContentView, 1);
            }
            foreach (var r in PermissionRequests)
                sb.Append("permission request: ").AppendLine(string.Join(", ", r.Permissions));
            foreach (var p in Playing)
                sb.Append("playing: ").AppendLine(p.Source);
            foreach (var r in Ringing)
                sb.Append("ringing: ").AppendLine(r.Uri.ToString());
            if (Vibrator.Pattern != null)
                sb.AppendLine("vibrating");
            return sb.ToString();
        }

        static void Print(StringBuilder sb, View v, int depth)
        {
            var id = IdName(v.Id);
            if (v.Visibility == ViewStates.Gone && !(v is AVLoadingIndicatorView))
            {
                if (id != null)
                    Line(sb, depth, v, id).AppendLine(" (gone)");
                return;
            }
            var details = Details(v);
            bool printed = id != null || details.Length > 0;
            if (printed)
            {
                Line(sb, depth, v, id).Append(details);
                if (v.Visibility != ViewStates.Visible)
                    sb.Append(" (" + v.Visibility.ToString().ToLowerInvariant() + ")");
                if (!v.Enabled)
                    sb.Append(" (disabled)");
                if (v.HasClickHandler)
                    sb.Append(" (tap)");
                sb.AppendLine();
            }
            int inner = printed ? depth + 1 : depth;
            if (v is MapView map)
            {
                PrintMap(sb, map.Map, inner);
                return;
            }
            if (v is AdapterView || v is RecyclerView || v is ViewPager)
            {
                var rows = RowsOf(v);
                var pager = v as ViewPager;
                for (int i = 0; i < rows.Count; i++)
                {
                    sb.Append(' ', inner * 2).Append(pager != null ? "page " : "row ").Append(i).AppendLine(pager != null && pager.CurrentItem == i ? ": (current)" : ":");
                    if (rows[i] != null)
                        Print(sb, rows[i], inner + 1);
                }
                return;
            }
            if (v is ViewGroup g)
                foreach (var c in g.Children.ToList())
                    Print(sb, c, inner);
        }

        static StringBuilder Line(StringBuilder sb, int depth, View v, string id)
        {
            sb.Append(' ', depth * 2).Append(v.GetType().Name);
            if (id != null)
                sb.Append(" #").Append(id);
            return sb;
        }

        static string Details(View v)
        {
            var sb = new StringBuilder();
            if (v is TextView t)
            {
                if (!string.IsNullOrEmpty(t.Text))
                    sb.Append(" \"").Append(t.Text).Append("\"");
                else if (!string.IsNullOrEmpty(t.Hint))
                    sb.Append(" hint \"").Append(t.Hint).Append("\"");
            }
            if (v is ImageView i)
            {
                if (i.ImageUrl != null)
                    sb.Append(" url=").Append(i.ImageUrl);
                else if (i.ImageResource != 0)
                    sb.Append(" image=@drawable/").Append(DrawableName(i.ImageResource) ?? i.ImageResource.ToString());
                else if (i.Drawable != null)
                    sb.Append(" image");
            }
            if (v is VideoView video && video.VideoUri != null)
                sb.Append(" video=").Append(video.VideoUri).Append(video.IsPlaying ? " (playing)" : "");
            if (v is AVLoadingIndicatorView)
                sb.Append(v.Visibility == ViewStates.Visible ? " (loading)" : "");
            if (v is AdapterView || v is RecyclerView)
                sb.Append(" [").Append(RowsOf(v).Count).Append(" rows]");
            return sb.ToString();
        }

        static void PrintMap(StringBuilder sb, GoogleMap map, int depth)
        {
            var c = map.CameraPosition;
            sb.Append(' ', depth * 2).Append("camera ").Append(c.Target.Latitude).Append(",").Append(c.Target.Longitude)
                .Append(" zoom ").Append(c.Zoom).Append(" bearing ").Append(c.Bearing).Append(" tilt ").Append(c.Tilt).AppendLine();
            foreach (var m in map.Markers)
                sb.Append(' ', depth * 2).Append("marker ").Append(m.Position.Latitude).Append(",").Append(m.Position.Longitude).AppendLine();
            foreach (var p in map.Polylines)
                sb.Append(' ', depth * 2).Append("polyline ").Append(p.Points.Count).AppendLine(" points");
        }
    }
}
