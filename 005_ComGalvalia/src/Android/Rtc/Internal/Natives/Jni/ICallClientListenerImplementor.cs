/*
 * Turns Java incoming-call callbacks into a .NET event. A Java peer object implements the listener
 * interface, and each OnIncomingCall raises Handler with the stored sender and a
 * CallClientEventArgs holding the Session.
 */
using System;

using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives.Jni
{
	public class CallClientEventArgs : global::System.EventArgs
	{

		public CallClientEventArgs (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0)
		{
			this.p0 = p0;
		}

		global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0;
		public global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.RegisterAttribute ("mono/com/galvalia/android/rtc/internal/natives/jni/CallClientListenerImplementor")]
	internal sealed class ICallClientListenerImplementor : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClientListener {
		object sender;

		/// <summary>
		/// Creates the Java peer in two steps using the no-argument constructor signature; the base
		/// takes ownership of the local reference returned by StartCreateInstance.
		/// </summary>
		public ICallClientListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/galvalia/android/rtc/internal/natives/jni/CallClientListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0169
		public global::System.EventHandler<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.CallClientEventArgs> Handler;
#pragma warning restore 0169

		public void OnIncomingCall (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Session p0)
		{
			// Handler is copied to a local first, so removing a handler between the null check and
			// the call cannot cause a null invocation.
			var __h = Handler;
			if (__h != null)
				__h (sender, new global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.CallClientEventArgs (p0));
		}
#pragma warning disable 0169
		/// <summary>
		/// True when no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (ICallClientListenerImplementor value)
		{
			return value.Handler == null;
		}
#pragma warning restore 0169
	}
}
