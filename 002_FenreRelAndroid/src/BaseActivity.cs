/*
 * Binds each screen to GalvaliaService on creation and keeps the binder for subclasses. On
 * connection it registers its start listener, then calls the subclass hook. When the client
 * starts, a public parameterless OnStarted on the actual screen type, if one exists, runs on the
 * UI thread.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using FenreRelAndroid.Galvalia;

namespace FenreRelAndroid
{
    /// <summary>
    /// A screen bound to GalvaliaService. OnServiceConnected runs once the service is bound, and a
    /// screen's own public OnStarted runs when the member's client has started.
    /// </summary>
    public abstract class BaseActivity : Activity, IServiceConnection
    {
        private GalvaliaService.GalvaliaServiceInterface mGalvaliaServiceInterface;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // AutoCreate creates the service if it is not yet running.
            ApplicationContext.BindService(new Intent(this, typeof(GalvaliaService)), this, Bind.AutoCreate);
        }

        public void OnServiceConnected(ComponentName name, IBinder service)
        {
            mGalvaliaServiceInterface = (GalvaliaService.GalvaliaServiceInterface)service;
            // Set before the hook runs, so a client started by the hook reports back to this
            // screen.
            mGalvaliaServiceInterface.SetStartListener(onClientStarted);
            OnServiceConnected();
        }

        public void OnServiceDisconnected(ComponentName name)
        {
            mGalvaliaServiceInterface = null;
        }

        protected virtual void OnServiceConnected()
        {
        }

        protected GalvaliaService.GalvaliaServiceInterface GetGalvaliaServiceInterface()
        {
            return mGalvaliaServiceInterface;
        }

        private void onClientStarted()
        {
            // Looked up on the runtime type, so subclasses need not override anything;
            // Type.EmptyTypes matches only an overload without parameters.
            var onStarted = GetType().GetMethod("OnStarted", Type.EmptyTypes);
            if (onStarted != null)
            {
                RunOnUiThread(() => onStarted.Invoke(this, null));
            }
        }
    }
}
