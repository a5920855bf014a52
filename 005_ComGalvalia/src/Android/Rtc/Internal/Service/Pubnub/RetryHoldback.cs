/*
 * Wraps a Java object built from an ISleepable and passes the int-taking calls GetCurrentHoldBack
 * and Holdback across JNI. It also gives read access to a static int array field. The class
 * handle, field ID and method IDs are looked up on first use and kept in static fields that all
 * instances share. Each method has a static n_ entry point that Java reaches when a managed
 * subclass overrides it. On the managed side, each call chooses virtual or nonvirtual dispatch so
 * that an override is not re-entered.
 */
using System;
using Android.Runtime;
using Com.Galvalia.Android.Rtc.Internal.Client;
using System.Collections.Generic;


namespace Com.Galvalia.Android.Rtc.Internal.Service.Pubnub {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='RetryHoldback']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/pubnub/RetryHoldback", DoNotGenerateAcw=true)]
	public class RetryHoldback : global::Java.Lang.Object {
		/// <summary>
		/// Field ID for HOLDBACK_STEPS, zero until the getter first runs.
		/// </summary>
		static IntPtr HOLDBACK_STEPS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='RetryHoldback']/field[@name='HOLDBACK_STEPS']"
		[Register ("HOLDBACK_STEPS")]
		public static global::System.Collections.Generic.IList<int> HoldbackSteps {
			// Each read fetches the static field again and wraps the int array it gets.
			// TransferLocalRef gives the wrapper the local reference that GetStaticObjectField
			// returned. The getter goes through class_ref only, so it works without any instance.
			get {
				if (HOLDBACK_STEPS_jfieldId == IntPtr.Zero)
					HOLDBACK_STEPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HOLDBACK_STEPS", "[I");
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, HOLDBACK_STEPS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached JNI class reference, filled by FindClass the first time class_ref is read.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/pubnub/RetryHoldback", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used by the methods below: a match with ThresholdType means this exact class; anything
		/// else means a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (RetryHoldback); }
		}

		/// <summary>
		/// Wraps an existing Java reference, as the runtime does for objects handed over from Java.
		/// </summary>
		protected RetryHoldback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_galvalia_android_rtc_internal_client_Sleepable_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='RetryHoldback']/constructor[@name='RetryHoldback' and count(parameter)=1 and parameter[1][@type='com.galvalia.android.rtc.internal.client.Sleepable']]"
		[Register (".ctor", "(Lcom/galvalia/android/rtc/internal/client/Sleepable;)V", "")]
		[global::Android.Runtime.PreserveAttribute (Conditional = true)]
		public unsafe RetryHoldback (global::Com.Galvalia.Android.Rtc.Internal.Client.ISleepable p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound to a Java peer, so no new Java object is built.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument block is filled before branching because both creation paths pass
				// p0 to the Java constructor.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// A managed subclass needs a Java object of its own Java type, so creation goes by
				// GetType() instead of this class's constructor ID.
				if (GetType () != typeof (RetryHoldback)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/galvalia/android/rtc/internal/client/Sleepable;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/galvalia/android/rtc/internal/client/Sleepable;)V", __args);
					return;
				}

				// Constructor ID resolved once and shared by later instances.
				if (id_ctor_Lcom_galvalia_android_rtc_internal_client_Sleepable_ == IntPtr.Zero)
					id_ctor_Lcom_galvalia_android_rtc_internal_client_Sleepable_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/galvalia/android/rtc/internal/client/Sleepable;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_client_Sleepable_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_galvalia_android_rtc_internal_client_Sleepable_, __args);
			} finally {
			}
		}

		static Delegate cb_getCurrentHoldBack_I;
#pragma warning disable 0169
		static Delegate GetGetCurrentHoldBack_IHandler ()
		{
			if (cb_getCurrentHoldBack_I == null)
				cb_getCurrentHoldBack_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetCurrentHoldBack_I);
			return cb_getCurrentHoldBack_I;
		}

		/// <summary>
		/// Wraps the Java receiver without taking its reference and calls the virtual
		/// GetCurrentHoldBack, so a managed override answers the Java call; the int passes through
		/// unchanged.
		/// </summary>
		static int n_GetCurrentHoldBack_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			RetryHoldback __this = global::Java.Lang.Object.GetObject<RetryHoldback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetCurrentHoldBack (p0);
		}
#pragma warning restore 0169

		static IntPtr id_getCurrentHoldBack_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='RetryHoldback']/method[@name='getCurrentHoldBack' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getCurrentHoldBack", "(I)I", "GetGetCurrentHoldBack_IHandler")]
		[global::Android.Runtime.PreserveAttribute (Conditional = true)]
		public virtual unsafe int GetCurrentHoldBack (int p0)
		{
			if (id_getCurrentHoldBack_I == IntPtr.Zero)
				id_getCurrentHoldBack_I = JNIEnv.GetMethodID (class_ref, "getCurrentHoldBack", "(I)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// On this exact class the call is virtual, using the cached ID. On a subclass, a
				// nonvirtual call on ThresholdClass runs the Java implementation, which keeps an
				// override that calls base from coming back into itself.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCurrentHoldBack_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCurrentHoldBack", "(I)I"), __args);
			} finally {
			}
		}

		static Delegate cb_holdback_I;
#pragma warning disable 0169
		static Delegate GetHoldback_IHandler ()
		{
			if (cb_holdback_I == null)
				cb_holdback_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Holdback_I);
			return cb_holdback_I;
		}

		/// <summary>
		/// Same bridge for holdback: the Java receiver is wrapped with DoNotTransfer, and the
		/// managed Holdback runs, including any override.
		/// </summary>
		static void n_Holdback_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			RetryHoldback __this = global::Java.Lang.Object.GetObject<RetryHoldback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Holdback (p0);
		}
#pragma warning restore 0169

		static IntPtr id_holdback_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='RetryHoldback']/method[@name='holdback' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("holdback", "(I)V", "GetHoldback_IHandler")]
		[global::Android.Runtime.PreserveAttribute (Conditional = true)]
		public virtual unsafe void Holdback (int p0)
		{
			if (id_holdback_I == IntPtr.Zero)
				id_holdback_I = JNIEnv.GetMethodID (class_ref, "holdback", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// Same dispatch rule as GetCurrentHoldBack. No references are created here, so the
				// finally block has nothing to release.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_holdback_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "holdback", "(I)V"), __args);
			} finally {
			}
		}

	}
}
