/*
 * Wraps an existing Java object that implements the UserAgent interface, so managed code can call
 * it through JNI. It also supplies the callbacks that let Java call a managed implementation of
 * the same interface. The constructor checks the handle against a class reference found once per
 * type, then keeps a global reference to the object's actual class. Each outgoing member looks up
 * its method ID on that class the first time it runs, caches it per instance, packs arguments into
 * a stack-allocated JValue array and calls through Handle. Each incoming call enters a static n_
 * method, which finds the managed object behind native__this and forwards to the matching
 * interface member. Dispose(bool) releases the class reference before the base releases the
 * handle.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives.Jni {
	/// <summary>
	/// The attribute ties this managed class to the Java type name UserAgent. DoNotGenerateAcw=true
	/// keeps the build from creating a Java-side wrapper class for it, because instances only wrap
	/// Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/galvalia/android/rtc/internal/natives/jni/UserAgent", DoNotGenerateAcw=true)]
	internal class IUserAgentInvoker : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent {

		/// <summary>
		/// Looked up once, when the type is initialized, and shared by all instances. It is used
		/// only by Validate for the instance-of check. Method IDs are not resolved against it; they
		/// use the per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/galvalia/android/rtc/internal/natives/jni/UserAgent");

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, taken in the
		/// constructor. It can be a subclass or an implementing class rather than UserAgent itself.
		/// Every method-ID lookup below uses it. It is IntPtr.Zero before construction finishes and
		/// after Dispose(bool).
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hands the base Java.Lang.Object the wrapped object's own class (class_ref) as the Java
		/// class this wrapper works against.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this invoker type as the managed side of that boundary, paired with class_ref
		/// above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (IUserAgentInvoker); }
		}

		/// <summary>
		/// Returns a managed wrapper typed as the interface for a raw JNI handle. The transfer
		/// value decides whether the wrapper takes over, and later releases, the reference it is
		/// given or leaves it with the caller.
		/// </summary>
		public static global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so the type check happens before the base
		/// type takes ownership of the handle. If the handle's object is not an instance of
		/// UserAgent, it throws an InvalidCastException that names the object's actual Java class.
		/// Otherwise it returns the handle unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.galvalia.android.rtc.internal.natives.jni.UserAgent"));
			return handle;
		}

		/// <summary>
		/// Order matters here. The class reference is deleted and zeroed first, and the base then
		/// releases Handle. Zeroing the field means a second call skips DeleteGlobalRef, so the
		/// same global reference is never deleted twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is valid only after the base constructor has run, which is why the class lookup
		/// happens in the body. GetObjectClass returns a local reference that lasts only for the
		/// current JNI frame. It is promoted to a global reference so it can outlive that frame,
		/// and the local one is then deleted right away.
		/// </summary>
		public IUserAgentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Caches the delegate that Java-side registration uses for getAudioController. Holding it
		/// in a static field keeps the delegate reachable for the life of the type. Each cb_ field
		/// below follows the same pattern.
		/// </summary>
		static Delegate cb_getAudioController;
		/// <summary>
		/// Builds the delegate on first request and returns the same instance afterward. The null
		/// check takes no lock, so two threads making the first request at once may each build a
		/// delegate; the last write is the one that stays cached.
		/// </summary>
		static Delegate GetGetAudioControllerHandler ()
		{
			if (cb_getAudioController == null)
				cb_getAudioController = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAudioController);
			return cb_getAudioController;
		}

		/// <summary>
		/// Entry point for a call coming from Java. The managed object for native__this is looked
		/// up with DoNotTransfer, because the Java caller still owns that reference. The property
		/// result is turned into a new local JNI handle, which is the form a JNI method returns to
		/// Java.
		/// </summary>
		static IntPtr n_GetAudioController (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AudioController);
		}

		/// <summary>
		/// Method ID for getAudioController, cached on the first call. IntPtr.Zero means it has not
		/// been looked up yet. Each id_ field below plays the same role for its own member.
		/// </summary>
		IntPtr id_getAudioController;
		public global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.AsyncAudioController AudioController {
			get {
				if (id_getAudioController == IntPtr.Zero)
					id_getAudioController = JNIEnv.GetMethodID (class_ref, "getAudioController", "()Lcom/galvalia/android/rtc/internal/natives/jni/AsyncAudioController;");
				// CallObjectMethod returns a local reference. TransferLocalRef hands it to
				// GetObject, which takes ownership, so it is not deleted here. If the ID lookup
				// above fails, this call never runs.
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.AsyncAudioController> (JNIEnv.CallObjectMethod  (Handle, id_getAudioController), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getCallClient;
		static Delegate GetGetCallClientHandler ()
		{
			if (cb_getCallClient == null)
				cb_getCallClient = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCallClient);
			return cb_getCallClient;
		}

		/// <summary>
		/// Same incoming path as n_GetAudioController. The managed CallClient result is converted
		/// to a local handle for the Java caller.
		/// </summary>
		static IntPtr n_GetCallClient (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CallClient);
		}

		IntPtr id_getCallClient;
		/// <summary>
		/// The JNI signature names the Java class CallClient, while the managed result is typed as
		/// the ICallClient interface. GetObject creates or reuses the wrapper for whatever object
		/// comes back.
		/// </summary>
		public global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClient CallClient {
			get {
				if (id_getCallClient == IntPtr.Zero)
					id_getCallClient = JNIEnv.GetMethodID (class_ref, "getCallClient", "()Lcom/galvalia/android/rtc/internal/natives/jni/CallClient;");
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.ICallClient> (JNIEnv.CallObjectMethod  (Handle, id_getCallClient), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isStarted;
		static Delegate GetIsStartedHandler ()
		{
			if (cb_isStarted == null)
				cb_isStarted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStarted);
			return cb_isStarted;
		}

		/// <summary>
		/// The bool result goes straight back to Java. A primitive needs no handle conversion,
		/// unlike the object-returning callbacks above.
		/// </summary>
		static bool n_IsStarted (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsStarted;
		}

		IntPtr id_isStarted;
		/// <summary>
		/// "()Z" is the JNI signature for a method with no parameters that returns a boolean, so
		/// CallBooleanMethod is used and no argument array is built.
		/// </summary>
		public unsafe bool IsStarted {
			get {
				if (id_isStarted == IntPtr.Zero)
					id_isStarted = JNIEnv.GetMethodID (class_ref, "isStarted", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isStarted);
			}
		}

		static Delegate cb_getMessaging;
		static Delegate GetGetMessagingHandler ()
		{
			if (cb_getMessaging == null)
				cb_getMessaging = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessaging);
			return cb_getMessaging;
		}

		/// <summary>
		/// Incoming getMessaging: finds the managed object, reads Messaging and returns it to Java
		/// as a new local handle.
		/// </summary>
		static IntPtr n_GetMessaging (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Messaging);
		}

		IntPtr id_getMessaging;
		/// <summary>
		/// Same lookup-then-call pattern as AudioController. The returned local reference is owned
		/// by the new wrapper.
		/// </summary>
		public global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Messaging Messaging {
			get {
				if (id_getMessaging == IntPtr.Zero)
					id_getMessaging = JNIEnv.GetMethodID (class_ref, "getMessaging", "()Lcom/galvalia/android/rtc/internal/natives/jni/Messaging;");
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.Messaging> (JNIEnv.CallObjectMethod  (Handle, id_getMessaging), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getState;
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetState);
			return cb_getState;
		}

		/// <summary>
		/// Incoming getState. The managed State object is converted to a local handle for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.State);
		}

		IntPtr id_getState;
		/// <summary>
		/// The signature's return type is UserAgentState in the natives package, not in the jni
		/// package that the other members use. The descriptor string must match the Java
		/// declaration exactly, or GetMethodID finds nothing.
		/// </summary>
		public global::Com.Galvalia.Android.Rtc.Internal.Natives.UserAgentState State {
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Lcom/galvalia/android/rtc/internal/natives/UserAgentState;");
				return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.UserAgentState> (JNIEnv.CallObjectMethod  (Handle, id_getState), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_deletePushData;
		static Delegate GetDeletePushDataHandler ()
		{
			if (cb_deletePushData == null)
				cb_deletePushData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeletePushData);
			return cb_deletePushData;
		}

		/// <summary>
		/// Incoming deletePushData: no arguments to convert, so it simply forwards to the managed
		/// method.
		/// </summary>
		static void n_DeletePushData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeletePushData ();
		}

		IntPtr id_deletePushData;
		/// <summary>
		/// Calls a method that takes no parameters and returns void ("()V"). DoHouseKeeping,
		/// RefreshConfig, ResendFailedRequests, Start, StartBroadcastListener, Stop,
		/// StopBroadcastListener and TriggerNewPushProfileRequest use the same shape.
		/// </summary>
		public unsafe void DeletePushData ()
		{
			if (id_deletePushData == IntPtr.Zero)
				id_deletePushData = JNIEnv.GetMethodID (class_ref, "deletePushData", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_deletePushData);
		}

		static Delegate cb_disableCapability_Ljava_lang_String_;
		static Delegate GetDisableCapability_Ljava_lang_String_Handler ()
		{
			if (cb_disableCapability_Ljava_lang_String_ == null)
				cb_disableCapability_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DisableCapability_Ljava_lang_String_);
			return cb_disableCapability_Ljava_lang_String_;
		}

		/// <summary>
		/// The jstring argument is copied into a managed string with DoNotTransfer, so the Java
		/// caller keeps its reference and nothing is deleted here.
		/// </summary>
		static void n_DisableCapability_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DisableCapability (p0);
		}

		IntPtr id_disableCapability_Ljava_lang_String_;
		/// <summary>
		/// The managed string is copied into a new Java string, which is a local reference. That
		/// reference is passed as the only argument and deleted after the call, so repeated calls
		/// do not pile up local references.
		/// </summary>
		public unsafe void DisableCapability (string p0)
		{
			if (id_disableCapability_Ljava_lang_String_ == IntPtr.Zero)
				id_disableCapability_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "disableCapability", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// The argument array lives on the stack only for this call. Its length must equal the
			// number of parameters in the JNI signature, here 1.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_disableCapability_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_dispose;
		static Delegate GetDisposeHandler ()
		{
			if (cb_dispose == null)
				cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
			return cb_dispose;
		}

		/// <summary>
		/// Incoming dispose forwards to the parameterless Dispose below, not to Dispose(bool).
		/// </summary>
		static void n_Dispose (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Dispose ();
		}

		IntPtr id_dispose;
		/// <summary>
		/// Differs from Dispose(bool): this only invokes the Java object's dispose method. It does
		/// not release class_ref or Handle, so the wrapper can still be used for calls afterward.
		/// </summary>
		public unsafe void Dispose ()
		{
			if (id_dispose == IntPtr.Zero)
				id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_dispose);
		}

		static Delegate cb_doHouseKeeping;
		static Delegate GetDoHouseKeepingHandler ()
		{
			if (cb_doHouseKeeping == null)
				cb_doHouseKeeping = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DoHouseKeeping);
			return cb_doHouseKeeping;
		}

		/// <summary>
		/// Incoming doHouseKeeping, forwarded with no arguments.
		/// </summary>
		static void n_DoHouseKeeping (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DoHouseKeeping ();
		}

		IntPtr id_doHouseKeeping;
		/// <summary>
		/// No-argument void call to doHouseKeeping, following the shared pattern.
		/// </summary>
		public unsafe void DoHouseKeeping ()
		{
			if (id_doHouseKeeping == IntPtr.Zero)
				id_doHouseKeeping = JNIEnv.GetMethodID (class_ref, "doHouseKeeping", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_doHouseKeeping);
		}

		static Delegate cb_enableCapability_Ljava_lang_String_;
		static Delegate GetEnableCapability_Ljava_lang_String_Handler ()
		{
			if (cb_enableCapability_Ljava_lang_String_ == null)
				cb_enableCapability_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EnableCapability_Ljava_lang_String_);
			return cb_enableCapability_Ljava_lang_String_;
		}

		/// <summary>
		/// Incoming enableCapability: the Java string is read without taking ownership, then
		/// forwarded.
		/// </summary>
		static void n_EnableCapability_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EnableCapability (p0);
		}

		IntPtr id_enableCapability_Ljava_lang_String_;
		/// <summary>
		/// Mirror of DisableCapability. It builds a temporary Java string, makes the call and
		/// deletes the local reference afterward.
		/// </summary>
		public unsafe void EnableCapability (string p0)
		{
			if (id_enableCapability_Ljava_lang_String_ == IntPtr.Zero)
				id_enableCapability_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "enableCapability", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_enableCapability_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_getDestinationCapabilities_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetGetDestinationCapabilities_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getDestinationCapabilities_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getDestinationCapabilities_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDestinationCapabilities_Ljava_lang_String_Ljava_lang_String_);
			return cb_getDestinationCapabilities_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both jstring arguments are converted in parameter order before forwarding. The Java
		/// caller keeps ownership of both.
		/// </summary>
		static void n_GetDestinationCapabilities_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.GetDestinationCapabilities (p0, p1);
		}

		IntPtr id_getDestinationCapabilities_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Slot order in the argument array must follow the signature. Index 0 holds p0 and index 1
		/// holds p1, so swapping the slots would pass the strings to the wrong parameters. Both
		/// temporary Java strings are deleted after the call.
		/// </summary>
		public unsafe void GetDestinationCapabilities (string p0, string p1)
		{
			if (id_getDestinationCapabilities_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_getDestinationCapabilities_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getDestinationCapabilities", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_getDestinationCapabilities_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_getNativeVideoCapturer_Ljava_lang_Object_;
		static Delegate GetGetNativeVideoCapturer_Ljava_lang_Object_Handler ()
		{
			if (cb_getNativeVideoCapturer_Ljava_lang_Object_ == null)
				cb_getNativeVideoCapturer_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetNativeVideoCapturer_Ljava_lang_Object_);
			return cb_getNativeVideoCapturer_Ljava_lang_Object_;
		}

		/// <summary>
		/// The argument is wrapped as a plain Java.Lang.Object, because the signature only promises
		/// java.lang.Object.
		/// </summary>
		static void n_GetNativeVideoCapturer_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetNativeVideoCapturer (p0);
		}

		IntPtr id_getNativeVideoCapturer_Ljava_lang_Object_;
		/// <summary>
		/// p0 is already a Java object, so JValue takes its existing handle. No new reference is
		/// created here and none needs deleting.
		/// </summary>
		public unsafe void GetNativeVideoCapturer (global::Java.Lang.Object p0)
		{
			if (id_getNativeVideoCapturer_Ljava_lang_Object_ == IntPtr.Zero)
				id_getNativeVideoCapturer_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getNativeVideoCapturer", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_getNativeVideoCapturer_Ljava_lang_Object_, __args);
		}

		static Delegate cb_isCapabilityEnabled_Ljava_lang_String_;
		static Delegate GetIsCapabilityEnabled_Ljava_lang_String_Handler ()
		{
			if (cb_isCapabilityEnabled_Ljava_lang_String_ == null)
				cb_isCapabilityEnabled_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsCapabilityEnabled_Ljava_lang_String_);
			return cb_isCapabilityEnabled_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the string argument, calls the managed check and returns its bool to Java
		/// unchanged.
		/// </summary>
		static bool n_IsCapabilityEnabled_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsCapabilityEnabled (p0);
			return __ret;
		}

		IntPtr id_isCapabilityEnabled_Ljava_lang_String_;
		/// <summary>
		/// The result is stored before the temporary Java string is deleted. That way the local
		/// reference is released before returning, whichever value comes back.
		/// </summary>
		public unsafe bool IsCapabilityEnabled (string p0)
		{
			if (id_isCapabilityEnabled_Ljava_lang_String_ == IntPtr.Zero)
				id_isCapabilityEnabled_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isCapabilityEnabled", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_isCapabilityEnabled_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_refreshConfig;
		static Delegate GetRefreshConfigHandler ()
		{
			if (cb_refreshConfig == null)
				cb_refreshConfig = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RefreshConfig);
			return cb_refreshConfig;
		}

		/// <summary>
		/// Incoming refreshConfig, forwarded with no arguments.
		/// </summary>
		static void n_RefreshConfig (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RefreshConfig ();
		}

		IntPtr id_refreshConfig;
		/// <summary>
		/// No-argument void call to refreshConfig.
		/// </summary>
		public unsafe void RefreshConfig ()
		{
			if (id_refreshConfig == IntPtr.Zero)
				id_refreshConfig = JNIEnv.GetMethodID (class_ref, "refreshConfig", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_refreshConfig);
		}

		static Delegate cb_resendFailedRequests;
		static Delegate GetResendFailedRequestsHandler ()
		{
			if (cb_resendFailedRequests == null)
				cb_resendFailedRequests = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResendFailedRequests);
			return cb_resendFailedRequests;
		}

		/// <summary>
		/// Incoming resendFailedRequests, forwarded with no arguments.
		/// </summary>
		static void n_ResendFailedRequests (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResendFailedRequests ();
		}

		IntPtr id_resendFailedRequests;
		/// <summary>
		/// No-argument void call to resendFailedRequests.
		/// </summary>
		public unsafe void ResendFailedRequests ()
		{
			if (id_resendFailedRequests == IntPtr.Zero)
				id_resendFailedRequests = JNIEnv.GetMethodID (class_ref, "resendFailedRequests", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_resendFailedRequests);
		}

		static Delegate cb_setApplicationContext_J;
		static Delegate GetSetApplicationContext_JHandler ()
		{
			if (cb_setApplicationContext_J == null)
				cb_setApplicationContext_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetApplicationContext_J);
			return cb_setApplicationContext_J;
		}

		/// <summary>
		/// "J" is the JNI type code for long. The 64-bit value arrives as a primitive and is
		/// forwarded unchanged, with no handle involved.
		/// </summary>
		static void n_SetApplicationContext_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetApplicationContext (p0);
		}

		IntPtr id_setApplicationContext_J;
		/// <summary>
		/// The long is placed straight into the JValue slot. No reference is created, so there is
		/// nothing to delete afterward.
		/// </summary>
		public unsafe void SetApplicationContext (long p0)
		{
			if (id_setApplicationContext_J == IntPtr.Zero)
				id_setApplicationContext_J = JNIEnv.GetMethodID (class_ref, "setApplicationContext", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setApplicationContext_J, __args);
		}

		static Delegate cb_setEventListener_Lcom_galvalia_android_rtc_internal_natives_UserAgentEventListener_;
		static Delegate GetSetEventListener_Lcom_galvalia_android_rtc_internal_natives_UserAgentEventListener_Handler ()
		{
			if (cb_setEventListener_Lcom_galvalia_android_rtc_internal_natives_UserAgentEventListener_ == null)
				cb_setEventListener_Lcom_galvalia_android_rtc_internal_natives_UserAgentEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEventListener_Lcom_galvalia_android_rtc_internal_natives_UserAgentEventListener_);
			return cb_setEventListener_Lcom_galvalia_android_rtc_internal_natives_UserAgentEventListener_;
		}

		/// <summary>
		/// The listener handle is wrapped as the managed listener interface without taking
		/// ownership, then passed on.
		/// </summary>
		static void n_SetEventListener_Lcom_galvalia_android_rtc_internal_natives_UserAgentEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEventListener (p0);
		}

		IntPtr id_setEventListener_Lcom_galvalia_android_rtc_internal_natives_UserAgentEventListener_;
		/// <summary>
		/// The listener's existing Java handle goes into the argument slot. Unlike the string
		/// methods, nothing is created here, so nothing is deleted.
		/// </summary>
		public unsafe void SetEventListener (global::Com.Galvalia.Android.Rtc.Internal.Natives.IUserAgentEventListener p0)
		{
			if (id_setEventListener_Lcom_galvalia_android_rtc_internal_natives_UserAgentEventListener_ == IntPtr.Zero)
				id_setEventListener_Lcom_galvalia_android_rtc_internal_natives_UserAgentEventListener_ = JNIEnv.GetMethodID (class_ref, "setEventListener", "(Lcom/galvalia/android/rtc/internal/natives/UserAgentEventListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setEventListener_Lcom_galvalia_android_rtc_internal_natives_UserAgentEventListener_, __args);
		}

		static Delegate cb_setManagedPushProfile_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetSetManagedPushProfile_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setManagedPushProfile_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_setManagedPushProfile_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetManagedPushProfile_Ljava_lang_String_Ljava_lang_String_);
			return cb_setManagedPushProfile_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both string arguments are converted in order, without taking ownership, before
		/// forwarding.
		/// </summary>
		static void n_SetManagedPushProfile_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetManagedPushProfile (p0, p1);
		}

		IntPtr id_setManagedPushProfile_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Same two-string pattern as GetDestinationCapabilities. Each temporary Java string is
		/// deleted once the call returns.
		/// </summary>
		public unsafe void SetManagedPushProfile (string p0, string p1)
		{
			if (id_setManagedPushProfile_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setManagedPushProfile_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setManagedPushProfile", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_setManagedPushProfile_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_setMediaHandover_Z;
		static Delegate GetSetMediaHandover_ZHandler ()
		{
			if (cb_setMediaHandover_Z == null)
				cb_setMediaHandover_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetMediaHandover_Z);
			return cb_setMediaHandover_Z;
		}

		/// <summary>
		/// "Z" is JNI boolean. The value arrives as a primitive and is forwarded as is.
		/// </summary>
		static void n_SetMediaHandover_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMediaHandover (p0);
		}

		IntPtr id_setMediaHandover_Z;
		/// <summary>
		/// The bool goes straight into the JValue slot, with no reference to clean up.
		/// </summary>
		public unsafe void SetMediaHandover (bool p0)
		{
			if (id_setMediaHandover_Z == IntPtr.Zero)
				id_setMediaHandover_Z = JNIEnv.GetMethodID (class_ref, "setMediaHandover", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setMediaHandover_Z, __args);
		}

		static Delegate cb_setMinimumLogLevel_I;
		static Delegate GetSetMinimumLogLevel_IHandler ()
		{
			if (cb_setMinimumLogLevel_I == null)
				cb_setMinimumLogLevel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMinimumLogLevel_I);
			return cb_setMinimumLogLevel_I;
		}

		/// <summary>
		/// "I" is JNI int. The value is forwarded without a range check at this layer.
		/// </summary>
		static void n_SetMinimumLogLevel_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMinimumLogLevel (p0);
		}

		IntPtr id_setMinimumLogLevel_I;
		/// <summary>
		/// The int is passed through unchanged. Any limits on the log level are left to the Java
		/// side.
		/// </summary>
		public unsafe void SetMinimumLogLevel (int p0)
		{
			if (id_setMinimumLogLevel_I == IntPtr.Zero)
				id_setMinimumLogLevel_I = JNIEnv.GetMethodID (class_ref, "setMinimumLogLevel", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setMinimumLogLevel_I, __args);
		}

		static Delegate cb_setPushData_arrayB;
		static Delegate GetSetPushData_arrayBHandler ()
		{
			if (cb_setPushData_arrayB == null)
				cb_setPushData_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPushData_arrayB);
			return cb_setPushData_arrayB;
		}

		/// <summary>
		/// The Java byte array is copied into a new managed byte[] and passed to the managed
		/// method. The bytes are then copied back into the Java array, so changes made by the
		/// managed side reach the Java caller. When the array is null, the copy-back is skipped.
		/// </summary>
		static void n_SetPushData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.SetPushData (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		IntPtr id_setPushData_arrayB;
		/// <summary>
		/// NewArray copies p0 into a new Java byte array. After the call, that array is copied back
		/// over p0, so changes made by Java show up in the caller's array. For example, a 4-byte p0
		/// becomes a 4-element Java array whose 4 bytes are written back after the call. The
		/// copy-back and the local-reference delete both happen only when p0 is not null.
		/// </summary>
		public unsafe void SetPushData (byte[] p0)
		{
			if (id_setPushData_arrayB == IntPtr.Zero)
				id_setPushData_arrayB = JNIEnv.GetMethodID (class_ref, "setPushData", "([B)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_setPushData_arrayB, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setPushNotificationDisplayName_Ljava_lang_String_;
		static Delegate GetSetPushNotificationDisplayName_Ljava_lang_String_Handler ()
		{
			if (cb_setPushNotificationDisplayName_Ljava_lang_String_ == null)
				cb_setPushNotificationDisplayName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPushNotificationDisplayName_Ljava_lang_String_);
			return cb_setPushNotificationDisplayName_Ljava_lang_String_;
		}

		/// <summary>
		/// Incoming setPushNotificationDisplayName: reads the string without taking ownership, then
		/// forwards it.
		/// </summary>
		static void n_SetPushNotificationDisplayName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPushNotificationDisplayName (p0);
		}

		IntPtr id_setPushNotificationDisplayName_Ljava_lang_String_;
		/// <summary>
		/// Temporary Java string, a single-argument call, then deletion of the local reference, the
		/// same as the other one-string methods.
		/// </summary>
		public unsafe void SetPushNotificationDisplayName (string p0)
		{
			if (id_setPushNotificationDisplayName_Ljava_lang_String_ == IntPtr.Zero)
				id_setPushNotificationDisplayName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPushNotificationDisplayName", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_setPushNotificationDisplayName_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_setUseManagedPush_Z;
		static Delegate GetSetUseManagedPush_ZHandler ()
		{
			if (cb_setUseManagedPush_Z == null)
				cb_setUseManagedPush_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetUseManagedPush_Z);
			return cb_setUseManagedPush_Z;
		}

		/// <summary>
		/// Incoming setUseManagedPush: the boolean primitive is forwarded unchanged.
		/// </summary>
		static void n_SetUseManagedPush_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetUseManagedPush (p0);
		}

		IntPtr id_setUseManagedPush_Z;
		/// <summary>
		/// The boolean is passed by value in the argument slot, so no cleanup is needed.
		/// </summary>
		public unsafe void SetUseManagedPush (bool p0)
		{
			if (id_setUseManagedPush_Z == IntPtr.Zero)
				id_setUseManagedPush_Z = JNIEnv.GetMethodID (class_ref, "setUseManagedPush", "(Z)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setUseManagedPush_Z, __args);
		}

		static Delegate cb_start;
		static Delegate GetStartHandler ()
		{
			if (cb_start == null)
				cb_start = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Start);
			return cb_start;
		}

		/// <summary>
		/// Incoming start, forwarded with no arguments.
		/// </summary>
		static void n_Start (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Start ();
		}

		IntPtr id_start;
		/// <summary>
		/// No-argument void call to start. This wrapper adds no check of IsStarted before making
		/// the call.
		/// </summary>
		public unsafe void Start ()
		{
			if (id_start == IntPtr.Zero)
				id_start = JNIEnv.GetMethodID (class_ref, "start", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_start);
		}

		static Delegate cb_startBroadcastListener;
		static Delegate GetStartBroadcastListenerHandler ()
		{
			if (cb_startBroadcastListener == null)
				cb_startBroadcastListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartBroadcastListener);
			return cb_startBroadcastListener;
		}

		/// <summary>
		/// Incoming startBroadcastListener, forwarded with no arguments.
		/// </summary>
		static void n_StartBroadcastListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartBroadcastListener ();
		}

		IntPtr id_startBroadcastListener;
		/// <summary>
		/// No-argument void call to startBroadcastListener.
		/// </summary>
		public unsafe void StartBroadcastListener ()
		{
			if (id_startBroadcastListener == IntPtr.Zero)
				id_startBroadcastListener = JNIEnv.GetMethodID (class_ref, "startBroadcastListener", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_startBroadcastListener);
		}

		static Delegate cb_stop;
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Incoming stop, forwarded with no arguments.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}

		IntPtr id_stop;
		/// <summary>
		/// No-argument void call to stop. Like Start, it has no state check in this layer.
		/// </summary>
		public unsafe void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_stop);
		}

		static Delegate cb_stopBroadcastListener;
		static Delegate GetStopBroadcastListenerHandler ()
		{
			if (cb_stopBroadcastListener == null)
				cb_stopBroadcastListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopBroadcastListener);
			return cb_stopBroadcastListener;
		}

		/// <summary>
		/// Incoming stopBroadcastListener, forwarded with no arguments.
		/// </summary>
		static void n_StopBroadcastListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopBroadcastListener ();
		}

		IntPtr id_stopBroadcastListener;
		/// <summary>
		/// No-argument void call to stopBroadcastListener.
		/// </summary>
		public unsafe void StopBroadcastListener ()
		{
			if (id_stopBroadcastListener == IntPtr.Zero)
				id_stopBroadcastListener = JNIEnv.GetMethodID (class_ref, "stopBroadcastListener", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_stopBroadcastListener);
		}

		static Delegate cb_triggerNewPushProfileRequest;
		static Delegate GetTriggerNewPushProfileRequestHandler ()
		{
			if (cb_triggerNewPushProfileRequest == null)
				cb_triggerNewPushProfileRequest = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TriggerNewPushProfileRequest);
			return cb_triggerNewPushProfileRequest;
		}

		/// <summary>
		/// Incoming triggerNewPushProfileRequest, forwarded with no arguments.
		/// </summary>
		static void n_TriggerNewPushProfileRequest (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.IUserAgent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TriggerNewPushProfileRequest ();
		}

		IntPtr id_triggerNewPushProfileRequest;
		/// <summary>
		/// No-argument void call to triggerNewPushProfileRequest. Like every outgoing member, it
		/// looks up its method ID on class_ref, so it depends on the object not having gone through
		/// Dispose(bool) yet.
		/// </summary>
		public unsafe void TriggerNewPushProfileRequest ()
		{
			if (id_triggerNewPushProfileRequest == IntPtr.Zero)
				id_triggerNewPushProfileRequest = JNIEnv.GetMethodID (class_ref, "triggerNewPushProfileRequest", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_triggerNewPushProfileRequest);
		}
	}
}
