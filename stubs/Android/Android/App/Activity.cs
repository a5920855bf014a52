// Stand-in for Android.App.Activity: a screen on the phone with its lifecycle, content view, intent,
// results and permission requests; the phone runs the lifecycle on its main looper.
using System;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public partial class Activity : ContextThemeWrapper
    {
        internal enum State
        {
            Initialized,
            Created,
            Started,
            Resumed,
            Paused,
            Stopped,
            Destroyed
        }

        internal State state;
        FrameLayout content;
        FragmentManager fragmentManager;
        MenuInflater menuInflater;

        public Activity()
        {
        }

        public Intent Intent { get; set; }

        public bool IsFinishing { get; internal set; }

        /// <summary>
        /// Only stored in this stub; on Android, setting it also chooses which audio stream the
        /// hardware volume keys adjust.
        /// </summary>
        public Stream VolumeControlStream { get; set; }

        // The root that SetContentView fills: the window's content frame.
        internal FrameLayout Content => content ?? (content = new FrameLayout(this) { WindowTokenOfRoot = new Binder() });

        public View CurrentFocus => Content.FindFocus();

        public FragmentManager FragmentManager => fragmentManager ?? (fragmentManager = new FragmentManager(this));

        public MenuInflater MenuInflater => menuInflater ?? (menuInflater = new MenuInflater());

        public LayoutInflater LayoutInflater => LayoutInflater.From(this);

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnRestart()
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnStop()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        protected virtual void OnNewIntent(Intent intent)
        {
        }

        public virtual void OnWindowFocusChanged(bool hasFocus)
        {
        }

        public virtual void OnConfigurationChanged(Configuration newConfig)
        {
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
        }

        public virtual bool OnCreateOptionsMenu(IMenu menu)
        {
            return true;
        }

        public virtual bool OnPrepareOptionsMenu(IMenu menu)
        {
            return true;
        }

        public virtual bool OnOptionsItemSelected(IMenuItem item)
        {
            return false;
        }

        public virtual void SetContentView(int layoutResID)
        {
            Content.RemoveAllViews();
            LayoutInflater.Inflate(layoutResID, Content, true);
        }

        public View FindViewById(int id)
        {
            return Content.FindViewById(id);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return (T) FindViewById(id);
        }

        public void RunOnUiThread(Action action)
        {
            if (OwnerPhone.MainLooper.IsCurrentThread)
                action();
            else
                OwnerPhone.MainLooper.Post(action);
        }

        public virtual void Finish()
        {
            if (IsFinishing)
                return;
            IsFinishing = true;
            OwnerPhone.Finish(this);
        }

        public void RequestPermissions(string[] permissions, int requestCode)
        {
            OwnerPhone.RequestPermissions(this, permissions, requestCode);
        }

        /// <summary>
        /// Does nothing in this stub, unlike Android, which applies the given enter and exit
        /// animations to the pending transition.
        /// </summary>
        public void OverridePendingTransition(int enterAnim, int exitAnim)
        {
        }

        internal void PerformCreate()
        {
            // Always passes null here, whereas Android passes the saved-state Bundle when the
            // activity is being recreated.
            OnCreate(null);
            state = State.Created;
        }

        internal void PerformStart()
        {
            if (state == State.Stopped)
                OnRestart();
            OnStart();
            state = State.Started;
        }

        internal void PerformResume()
        {
            OnResume();
            state = State.Resumed;
        }

        internal void PerformPause()
        {
            OnPause();
            state = State.Paused;
        }

        internal void PerformStop()
        {
            OnStop();
            state = State.Stopped;
        }

        internal void PerformDestroy()
        {
            OnDestroy();
            state = State.Destroyed;
        }
    }
}
