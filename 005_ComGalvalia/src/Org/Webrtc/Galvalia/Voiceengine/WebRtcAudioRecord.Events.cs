/*
 * Exposes the native recorder's single local-audio listener as three .NET events: buffer captured,
 * recording started and recording stopped. All three share one listener implementor, held through
 * a weak reference, which is created and registered with the static SetLocalAudioListener on the
 * first subscription to any of them. Each add or remove only edits that implementor's handler
 * lists. A removal detaches the Java listener by passing null once the implementor reports it has
 * no handlers left.
 */
using System;
using Android.Runtime;

namespace Org.Webrtc.Galvalia.Voiceengine
{
    public partial class WebRtcAudioRecord
    {
        /// <summary>
        /// Weak reference to the shared implementor. When its target is gone, the next subscription
        /// creates and registers a fresh one instead of reusing it.
        /// </summary>
        WeakReference weak_implementor_SetLocalAudioListener;

        public event EventHandler<Com.Galvalia.Android.Rtc.AudioBufferEventArgs> AudioBuffer
        {
            add
            {
                // Reuses the live implementor if there is one. Otherwise it builds one with the
                // factory below and hands it to SetLocalAudioListener before attaching the
                // handler.
                Java.Interop.EventHelper.AddEventHandler<Com.Galvalia.Android.Rtc.ILocalAudioListener, Com.Galvalia.Android.Rtc.ILocalAudioListenerImplementor>(
                        ref weak_implementor_SetLocalAudioListener,
                        __CreateILocalAudioListenerImplementor,
                        SetLocalAudioListener,
                        (__h) => __h.OnAudioBufferHandler += value);
            }

            remove
            {
                // Detaches the handler first. The Java listener is set to null and the weak
                // reference cleared only when __IsEmpty holds, so registration stays in place
                // while the implementor still reports handlers.
                Java.Interop.EventHelper.RemoveEventHandler<Com.Galvalia.Android.Rtc.ILocalAudioListener, Com.Galvalia.Android.Rtc.ILocalAudioListenerImplementor>(
                        ref weak_implementor_SetLocalAudioListener,
                        Com.Galvalia.Android.Rtc.ILocalAudioListenerImplementor.__IsEmpty,
                        (v) => WebRtcAudioRecord.SetLocalAudioListener(null),
                        (__h) => __h.OnAudioBufferHandler -= value);
            }
        }

        public event EventHandler<Com.Galvalia.Android.Rtc.AudioRecordingStartedEventArgs> AudioRecordingStarted
        {
            add
            {
                Java.Interop.EventHelper.AddEventHandler<Com.Galvalia.Android.Rtc.ILocalAudioListener, Com.Galvalia.Android.Rtc.ILocalAudioListenerImplementor>(
                        ref weak_implementor_SetLocalAudioListener,
                        __CreateILocalAudioListenerImplementor,
                        SetLocalAudioListener,
                        (__h) => __h.OnAudioRecordingStartedHandler += value);
            }

            remove
            {
                Java.Interop.EventHelper.RemoveEventHandler<Com.Galvalia.Android.Rtc.ILocalAudioListener, Com.Galvalia.Android.Rtc.ILocalAudioListenerImplementor>(
                        ref weak_implementor_SetLocalAudioListener,
                        Com.Galvalia.Android.Rtc.ILocalAudioListenerImplementor.__IsEmpty,
                        (v) => WebRtcAudioRecord.SetLocalAudioListener(null),
                        (__h) => __h.OnAudioRecordingStartedHandler -= value);
            }
        }


        public event EventHandler<Com.Galvalia.Android.Rtc.AudioRecordingStoppedEventArgs> AudioRecordingStopped
        {
            add
            {
                Java.Interop.EventHelper.AddEventHandler<Com.Galvalia.Android.Rtc.ILocalAudioListener, Com.Galvalia.Android.Rtc.ILocalAudioListenerImplementor>(
                        ref weak_implementor_SetLocalAudioListener,
                        __CreateILocalAudioListenerImplementor,
                        SetLocalAudioListener,
                        (__h) => __h.OnAudioRecordingStoppedHandler += value);
            }

            remove
            {
                Java.Interop.EventHelper.RemoveEventHandler<Com.Galvalia.Android.Rtc.ILocalAudioListener, Com.Galvalia.Android.Rtc.ILocalAudioListenerImplementor>(
                        ref weak_implementor_SetLocalAudioListener,
                        Com.Galvalia.Android.Rtc.ILocalAudioListenerImplementor.__IsEmpty,
                        (v) => WebRtcAudioRecord.SetLocalAudioListener(null),
                        (__h) => __h.OnAudioRecordingStoppedHandler -= value);
            }
        }


        /// <summary>
        /// Factory passed to AddEventHandler and called only when no live implementor exists. It
        /// hands this instance to the new implementor.
        /// </summary>
        Com.Galvalia.Android.Rtc.ILocalAudioListenerImplementor __CreateILocalAudioListenerImplementor()
        {
            return new Com.Galvalia.Android.Rtc.ILocalAudioListenerImplementor(this);
        }
    }
}
