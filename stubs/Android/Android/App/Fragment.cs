// Stand-in for Android.App.Fragment and FragmentManager: fragments placed by <fragment> in a layout.
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public partial class Fragment : Java.Lang.Object
    {
        public int Id { get; internal set; }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            return null;
        }

        /// <summary>
        /// Only OnCreateView runs here. Android also calls the fragment's OnAttach and OnCreate
        /// first, and its later lifecycle methods afterwards.
        /// </summary>
        internal View Attach(Activity activity)
        {
            return OnCreateView(LayoutInflater.From(activity), null, null);
        }
    }

    public partial class FragmentManager : Java.Lang.Object
    {
        readonly List<Fragment> fragments = new List<Fragment>();

        internal FragmentManager(Activity activity)
        {
        }

        internal void Add(Fragment fragment)
        {
            fragments.Add(fragment);
        }

        public Fragment FindFragmentById(int id)
        {
            return fragments.LastOrDefault(f => f.Id == id);
        }

        public T FindFragmentById<T>(int id) where T : Fragment
        {
            return (T) FindFragmentById(id);
        }
    }
}
