/*
 * Turns calls on a LocalAudioListener into C# events. ILocalAudioListenerImplementor is created as
 * a Java object of the implementor class, so Java code can hold it as a listener, and each
 * callback raises the matching EventHandler field with the stored sender and an EventArgs object
 * built from the callback's arguments.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc {
	/// <summary>
	/// Carries the two int values and the ByteBuffer of an OnAudioBuffer callback, unchanged, to
	/// event handlers.
	/// </summary>
	public class AudioBufferEventArgs : global::System.EventArgs {
		public AudioBufferEventArgs (int p0, int p1, global::Java.Nio.ByteBuffer p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}
		int p0;
		public int P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}

		global::Java.Nio.ByteBuffer p2;
		public global::Java.Nio.ByteBuffer P2 {
			get { return p2; }
		}
	}

	/// <summary>
	/// Carries the four int values of an OnAudioRecordingStarted callback, in call order, to event
	/// handlers.
	/// </summary>
	public class AudioRecordingStartedEventArgs : global::System.EventArgs {
		public AudioRecordingStartedEventArgs (int p0, int p1, int p2, int p3)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
		}
		int p0;
		public int P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}

		int p2;
		public int P2 {
			get { return p2; }
		}

		int p3;
		public int P3 {
			get { return p3; }
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvalia.android.rtc']/interface[@name='LocalAudioListener']"
	[global::Android.Runtime.Register ("mono/com/galvalia/android/rtc/LocalAudioListenerImplementor")]
	internal sealed class ILocalAudioListenerImplementor : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.ILocalAudioListener {
		/// <summary>
		/// The object passed as sender to every raised event, set once in the constructor.
		/// </summary>
		object sender;

		/// <summary>
		/// StartCreateInstance creates the Java peer of the implementor class, and
		/// FinishCreateInstance completes it on the handle now owned by this wrapper, both with the
		/// no-argument constructor "()V".
		/// </summary>
		public ILocalAudioListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/galvalia/android/rtc/LocalAudioListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<AudioBufferEventArgs> OnAudioBufferHandler;
		public void OnAudioBuffer (int p0, int p1, global::Java.Nio.ByteBuffer p2)
		{
			// The handler is copied to a local before the null check, so a handler removed between
			// the check and the call cannot cause a null invocation.
			var __h = OnAudioBufferHandler;
			if (__h != null)
				__h (sender, new AudioBufferEventArgs (p0, p1, p2));
		}

		public EventHandler<AudioRecordingStartedEventArgs> OnAudioRecordingStartedHandler;
		public void OnAudioRecordingStarted (int p0, int p1, int p2, int p3)
		{
			var __h = OnAudioRecordingStartedHandler;
			if (__h != null)
				__h (sender, new AudioRecordingStartedEventArgs (p0, p1, p2, p3));
		}

		public EventHandler<AudioRecordingStoppedEventArgs> OnAudioRecordingStoppedHandler;
		public void OnAudioRecordingStopped (int p0)
		{
			var __h = OnAudioRecordingStoppedHandler;
			if (__h != null)
				__h (sender, new AudioRecordingStoppedEventArgs (p0));
		}

		/// <summary>
		/// True when none of the three handler fields is set, meaning no event would be raised by
		/// any callback.
		/// </summary>
		internal static bool __IsEmpty (ILocalAudioListenerImplementor value)
		{
			return value.OnAudioBufferHandler == null && value.OnAudioRecordingStartedHandler == null && value.OnAudioRecordingStoppedHandler == null;
		}
	}

}
