/*
 * Exposes a Java notification-result object to managed code through JNI, and lets Java call back
 * into managed overrides of its getters and setter. Each property looks up its Java method ID
 * once, stores it in a static field, and calls through the object's Handle. When the runtime type
 * is a managed subclass, the property calls the declared Java method non-virtually, so Java
 * dispatch does not route back into the override. The n_ static methods are the entry points Java
 * uses for overrides: they resolve the managed peer from the raw JNI pointer and forward to the
 * property, and the Get...Handler methods build and cache their delegates. Results that arrive as
 * local references are wrapped with TransferLocalRef, so the wrapper takes ownership of them.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Galvalia.Android.Rtc.Internal.Client.Model {
	/// <summary>
	/// Register maps this class to the named Java class; DoNotGenerateAcw=true means no Java
	/// callable wrapper is generated for this type itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/client/model/DefaultNotificationResult", DoNotGenerateAcw=true)]
	public class DefaultNotificationResult : global::Java.Lang.Object, global::Com.Galvalia.Android.Rtc.INotificationResult {

		/// <summary>
		/// These integer kinds are bound to the Java static fields named in each Register
		/// attribute. The values are not in declaration order: CALL_CANCEL is 3 and MESSAGE is 2.
		/// </summary>
		[Register ("CALL")]
		public const int Call = (int) 1;
		[Register ("CALL_CANCEL")]
		public const int CallCancel = (int) 3;
		[Register ("MESSAGE")]
		public const int Message = (int) 2;
		[Register ("UNKNOWN")]
		public const int Unknown = (int) 0;

		/// <summary>
		/// Cached JNI class reference, filled in by FindClass on first use; new hides the base
		/// member of the same name so this class resolves its own Java class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass with a ref argument does the lookup only while the cached handle is
				// zero and returns the stored handle after that.
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/client/model/DefaultNotificationResult", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base type compares against this class and type pair to decide between virtual and
		/// non-virtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultNotificationResult); }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object; transfer says whether the wrapper
		/// takes over the given reference.
		/// </summary>
		protected DefaultNotificationResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID for the one-argument Java constructor; it is resolved lazily below and reused
		/// for later instances of exactly this type.
		/// </summary>
		static IntPtr id_ctor_Lcom_galvalia_android_rtc_internal_natives_jni_PushPayloadQuery_PushPayloadQueryResult_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.model']/class[@name='DefaultNotificationResult']/constructor[@name='DefaultNotificationResult' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.natives.jni.PushPayloadQuery.PushPayloadQueryResult']]"
		[Register (".ctor", "(Lcom/galvalia/android/rtc/internal/natives/jni/PushPayloadQuery$PushPayloadQueryResult;)V", "")]
		public unsafe DefaultNotificationResult (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.PushPayloadQuery.PushPayloadQueryResult p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound to this wrapper, so creating
			// another one here would produce a second, unbound Java instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A single stack-allocated JValue slot holds the one constructor argument for the
				// JNI call; it lives only for this constructor frame.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// For a managed subclass, the Java object must be an instance of the subclass's
				// own Java peer class. Creation therefore goes by the managed type and signature,
				// not by the base class's cached constructor ID.
				if (GetType () != typeof (DefaultNotificationResult)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/galvalia/android/rtc/internal/natives/jni/PushPayloadQuery$PushPayloadQueryResult;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation is split into start and finish so the handle is set on this wrapper
					// before the Java constructor body runs, which lets callbacks made during
					// construction find the managed peer.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/galvalia/android/rtc/internal/natives/jni/PushPayloadQuery$PushPayloadQueryResult;)V", __args);
					// Returning here skips the exact-type path below, which would otherwise
					// construct a second Java object.
					return;
				}

				if (id_ctor_Lcom_galvalia_android_rtc_internal_natives_jni_PushPayloadQuery_PushPayloadQueryResult_ == IntPtr.Zero)
					id_ctor_Lcom_galvalia_android_rtc_internal_natives_jni_PushPayloadQuery_PushPayloadQueryResult_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/galvalia/android/rtc/internal/natives/jni/PushPayloadQuery$PushPayloadQueryResult;)V");
				// This is the exact-type path: it allocates through class_ref with the cached
				// constructor ID, and TransferLocalRef makes the wrapper own the returned local
				// reference.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_natives_jni_PushPayloadQuery_PushPayloadQueryResult_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_natives_jni_PushPayloadQuery_PushPayloadQueryResult_, __args);
			} finally {
			}
		}

		/// <summary>
		/// The method ID and the callback delegate are each cached once and shared by all
		/// instances.
		/// </summary>
		static IntPtr id_getCallResult;
		static Delegate cb_getCallResult;
		public virtual unsafe global::Com.Galvalia.Android.Rtc.Calling.ICallNotificationResult CallResult {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.model']/class[@name='DefaultNotificationResult']/method[@name='getCallResult' and count(parameter)=0]"
			[Register ("getCallResult", "()Lcom/galvalia/android/rtc/calling/CallNotificationResult;", "GetGetCallResultHandler")]
			get {
				if (id_getCallResult == IntPtr.Zero)
					id_getCallResult = JNIEnv.GetMethodID (class_ref, "getCallResult", "()Lcom/galvalia/android/rtc/calling/CallNotificationResult;");
				try {

					// For the exact type, the Java method is called virtually with the cached ID.
					// For a subclass, the ID is looked up on ThresholdClass on every call and
					// invoked non-virtually, so a managed override that calls base.CallResult
					// reaches the Java implementation instead of looping back through its own
					// override.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallNotificationResult> (JNIEnv.CallObjectMethod (Handle, id_getCallResult), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Calling.ICallNotificationResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCallResult", "()Lcom/galvalia/android/rtc/calling/CallNotificationResult;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The runtime calls this when it registers a managed override of getCallResult; creating
		/// the delegate only once keeps the same instance alive for native code.
		/// </summary>
		static Delegate GetGetCallResultHandler ()
		{
			if (cb_getCallResult == null)
				cb_getCallResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCallResult);
			return cb_getCallResult;
		}

		static IntPtr n_GetCallResult (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this is borrowed from the Java caller, and the
			// wrapper must not release it.
			global::Com.Galvalia.Android.Rtc.Internal.Client.Model.DefaultNotificationResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Model.DefaultNotificationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a local reference to the Java object behind the managed
			// result.
			return JNIEnv.ToLocalJniHandle (__this.CallResult);
		}

		static IntPtr id_getDisplayName;
		static IntPtr id_setDisplayName_Ljava_lang_String_;
		static Delegate cb_getDisplayName;
		static Delegate cb_setDisplayName_Ljava_lang_String_;
		public virtual unsafe string DisplayName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.model']/class[@name='DefaultNotificationResult']/method[@name='getDisplayName' and count(parameter)=0]"
			[Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler")]
			get {
				if (id_getDisplayName == IntPtr.Zero)
					id_getDisplayName = JNIEnv.GetMethodID (class_ref, "getDisplayName", "()Ljava/lang/String;");
				try {

					// This follows the same exact-type versus subclass dispatch as CallResult; the
					// returned string reference is read into a managed string and ownership is
					// taken so it gets released.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDisplayName), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDisplayName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.model']/class[@name='DefaultNotificationResult']/method[@name='setDisplayName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDisplayName", "(Ljava/lang/String;)V", "GetSetDisplayName_Ljava_lang_String_Handler")]
			set {
				// The setter uses the getter's lookup and dispatch pattern, but it must also pass
				// a Java string argument.
				if (id_setDisplayName_Ljava_lang_String_ == IntPtr.Zero)
					id_setDisplayName_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDisplayName", "(Ljava/lang/String;)V");
				// The managed string is copied into a new Java string local reference, which the
				// finally block releases whether or not the call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setDisplayName_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setDisplayName", "(Ljava/lang/String;)V"), __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate GetGetDisplayNameHandler ()
		{
			if (cb_getDisplayName == null)
				cb_getDisplayName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDisplayName);
			return cb_getDisplayName;
		}

		static IntPtr n_GetDisplayName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Model.DefaultNotificationResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Model.DefaultNotificationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a fresh string local reference built from the managed value, which may
			// come from an override.
			return JNIEnv.NewString (__this.DisplayName);
		}

		static Delegate GetSetDisplayName_Ljava_lang_String_Handler ()
		{
			if (cb_setDisplayName_Ljava_lang_String_ == null)
				cb_setDisplayName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDisplayName_Ljava_lang_String_);
			return cb_setDisplayName_Ljava_lang_String_;
		}

		/// <summary>
		/// Java enters here when the setter is overridden: p0 is the raw Java string argument and
		/// native__this is the Java object being set.
		/// </summary>
		static void n_SetDisplayName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Model.DefaultNotificationResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Model.DefaultNotificationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java string is read without taking ownership, because the caller still
			// holds that reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the virtual property lets a subclass override of the setter run.
			__this.DisplayName = p0;
		}

		static IntPtr id_isCall;
		static Delegate cb_isCall;
		public virtual bool IsCall {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.model']/class[@name='DefaultNotificationResult']/method[@name='isCall' and count(parameter)=0]"
			[Register ("isCall", "()Z", "GetIsCallHandler")]
			get {
				if (id_isCall == IntPtr.Zero)
					id_isCall = JNIEnv.GetMethodID (class_ref, "isCall", "()Z");
				try {

					// A boolean comes back directly from JNI, so there is no reference to wrap or
					// release.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isCall);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isCall", "()Z"));
				} finally {
				}
			}
		}

		static Delegate GetIsCallHandler ()
		{
			if (cb_isCall == null)
				cb_isCall = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCall);
			return cb_isCall;
		}

		/// <summary>
		/// This is the Java-to-managed entry for isCall; it resolves the peer and then reads the
		/// property, which a subclass may override.
		/// </summary>
		static bool n_IsCall (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Model.DefaultNotificationResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Model.DefaultNotificationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsCall;
		}

		static IntPtr id_isMessage;
		static Delegate cb_isMessage;
		public virtual bool IsMessage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.model']/class[@name='DefaultNotificationResult']/method[@name='isMessage' and count(parameter)=0]"
			[Register ("isMessage", "()Z", "GetIsMessageHandler")]
			get {
				if (id_isMessage == IntPtr.Zero)
					id_isMessage = JNIEnv.GetMethodID (class_ref, "isMessage", "()Z");
				try {

					// Same virtual versus non-virtual choice as IsCall, keyed on whether the
					// runtime type is exactly this class.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isMessage);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isMessage", "()Z"));
				} finally {
				}
			}
		}

		static Delegate GetIsMessageHandler ()
		{
			if (cb_isMessage == null)
				cb_isMessage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsMessage);
			return cb_isMessage;
		}

		/// <summary>
		/// Forwards a Java isMessage call to the managed property, borrowing native__this without
		/// taking ownership.
		/// </summary>
		static bool n_IsMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Model.DefaultNotificationResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Model.DefaultNotificationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsMessage;
		}

		static IntPtr id_isValid;
		static Delegate cb_isValid;
		public virtual bool IsValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.model']/class[@name='DefaultNotificationResult']/method[@name='isValid' and count(parameter)=0]"
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				try {

					// Same dispatch pattern as the other boolean getters; the ID is resolved
					// against ThresholdClass only on the subclass path.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isValid);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isValid", "()Z"));
				} finally {
				}
			}
		}

		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Forwards a Java isValid call to the managed property, which may be overridden.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Model.DefaultNotificationResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Model.DefaultNotificationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsValid;
		}

		static IntPtr id_getMessageResult;
		static Delegate cb_getMessageResult;
		public virtual unsafe global::Com.Galvalia.Android.Rtc.Messaging.IMessageNotificationResult MessageResult {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.model']/class[@name='DefaultNotificationResult']/method[@name='getMessageResult' and count(parameter)=0]"
			[Register ("getMessageResult", "()Lcom/galvalia/android/rtc/messaging/MessageNotificationResult;", "GetGetMessageResultHandler")]
			get {
				if (id_getMessageResult == IntPtr.Zero)
					id_getMessageResult = JNIEnv.GetMethodID (class_ref, "getMessageResult", "()Lcom/galvalia/android/rtc/messaging/MessageNotificationResult;");
				try {

					// Same dispatch as CallResult; the returned local reference is wrapped as the
					// message-result interface, and the wrapper takes ownership.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessageNotificationResult> (JNIEnv.CallObjectMethod (Handle, id_getMessageResult), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Messaging.IMessageNotificationResult> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessageResult", "()Lcom/galvalia/android/rtc/messaging/MessageNotificationResult;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetMessageResultHandler ()
		{
			if (cb_getMessageResult == null)
				cb_getMessageResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessageResult);
			return cb_getMessageResult;
		}

		static IntPtr n_GetMessageResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Client.Model.DefaultNotificationResult __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Model.DefaultNotificationResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// As in n_GetCallResult, the managed result is returned to Java as a local reference
			// to its Java object.
			return JNIEnv.ToLocalJniHandle (__this.MessageResult);
		}

		static IntPtr id_getNonValidResult;
		/// <summary>
		/// This is a static property with no instance to dispatch on, so it always calls the static
		/// Java method on class_ref and never uses the threshold check.
		/// </summary>
		public static unsafe global::Com.Galvalia.Android.Rtc.Internal.Client.Model.DefaultNotificationResult NonValidResult {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.client.model']/class[@name='DefaultNotificationResult']/method[@name='getNonValidResult' and count(parameter)=0]"
			[Register ("getNonValidResult", "()Lcom/galvalia/android/rtc/internal/client/model/DefaultNotificationResult;", "GetGetNonValidResultHandler")]
			get {
				// A static method ID is needed here because CallStaticObjectMethod invokes a
				// static method on the class, not an instance method.
				if (id_getNonValidResult == IntPtr.Zero)
					id_getNonValidResult = JNIEnv.GetStaticMethodID (class_ref, "getNonValidResult", "()Lcom/galvalia/android/rtc/internal/client/model/DefaultNotificationResult;");
				try {
					// The returned local reference is wrapped as a DefaultNotificationResult, and
					// TransferLocalRef gives the wrapper ownership of it.
					return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Client.Model.DefaultNotificationResult> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getNonValidResult), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
