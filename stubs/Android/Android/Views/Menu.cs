// Stand-in for Android.Views.IMenu, IMenuItem and MenuInflater: menus read from the app's menu/*.xml.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Views
{
    public partial interface IMenu : IJavaObject
    {
        IMenuItem Add(int groupId, int itemId, int order, string title);

        void Clear();
    }

    public partial interface IMenuItem : IJavaObject
    {
        int ItemId { get; }
    }

    // Stand-in's own: a menu built for an activity's options.
    public partial class Menu : Java.Lang.Object, IMenu
    {
        readonly List<IMenuItem> items = new List<IMenuItem>();

        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            // Group, order and title are dropped and only the id is kept, unlike Android's menu
            // items, which keep them.
            var item = new MenuItem(itemId);
            items.Add(item);
            return item;
        }

        public void Clear()
        {
            items.Clear();
        }

        public IMenuItem FindItem(int id) => items.FirstOrDefault(i => i.ItemId == id);

        sealed class MenuItem : Java.Lang.Object, IMenuItem
        {
            public MenuItem(int id)
            {
                ItemId = id;
            }

            public int ItemId { get; }
        }
    }

    public partial class MenuInflater : Java.Lang.Object
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

        internal MenuInflater()
        {
        }

        public void Inflate(int menuRes, IMenu menu)
        {
            var root = XDocument.Load(ResourceTable.File("menu", "Menu", menuRes)).Root;
            // Submenu items land in the top menu; Android builds submenus.
            foreach (var item in root.Descendants("item"))
                menu.Add(0, ResourceTable.Reference((string) item.Attribute(android + "id")), 0, ResourceTable.Text((string) item.Attribute(android + "title")));
        }
    }
}
