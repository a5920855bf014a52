/*
 * Exposes each constant of the Java enum com.galvalia.android.rtc.calling.CallEndCause as a static
 * managed property on the partial CallEndCause class. Every property follows the same two steps.
 * First it looks up the Java static field's ID once and keeps it in its own static IntPtr. Then it
 * reads the field through JNI and wraps the returned reference with GetObject. All lookups go
 * through class_ref, defined in the other part of the class, so the Java class is resolved before
 * any field ID. Only the field IDs are cached, so each get makes a fresh JNI read of the field.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Calling {
    public partial class CallEndCause {

	/// <summary>
	/// Field ID for CANCELED. IntPtr.Zero means it has not been looked up yet; after the first get
	/// it keeps the ID for the lifetime of the static field.
	/// </summary>
	static IntPtr CANCELED_jfieldId;

	[global::Android.Runtime.Register ("CANCELED")]
	public static global::Com.Galvalia.Android.Rtc.Calling.CallEndCause Canceled {
		get {
			// The descriptor names the field's type, so the lookup only matches a static field
			// named CANCELED of type CallEndCause. A name or type mismatch fails inside the JNI
			// lookup, not in this getter.
			if (CANCELED_jfieldId == IntPtr.Zero)
				CANCELED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CANCELED", "Lcom/galvalia/android/rtc/calling/CallEndCause;");
			// GetStaticObjectField returns a local reference. TransferLocalRef hands that
			// reference to GetObject, which releases it after wrapping, so repeated gets do not
			// pile up local references.
			return GetObject<global::Com.Galvalia.Android.Rtc.Calling.CallEndCause> (JNIEnv.GetStaticObjectField (class_ref, CANCELED_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

	static IntPtr DENIED_jfieldId;

	[global::Android.Runtime.Register ("DENIED")]
	public static global::Com.Galvalia.Android.Rtc.Calling.CallEndCause Denied {
		get {
			if (DENIED_jfieldId == IntPtr.Zero)
				DENIED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DENIED", "Lcom/galvalia/android/rtc/calling/CallEndCause;");
			return GetObject<global::Com.Galvalia.Android.Rtc.Calling.CallEndCause> (JNIEnv.GetStaticObjectField (class_ref, DENIED_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

	static IntPtr FAILURE_jfieldId;

	[global::Android.Runtime.Register ("FAILURE")]
	public static global::Com.Galvalia.Android.Rtc.Calling.CallEndCause Failure {
		get {
			if (FAILURE_jfieldId == IntPtr.Zero)
				FAILURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FAILURE", "Lcom/galvalia/android/rtc/calling/CallEndCause;");
			return GetObject<global::Com.Galvalia.Android.Rtc.Calling.CallEndCause> (JNIEnv.GetStaticObjectField (class_ref, FAILURE_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// The field ID and Register attribute keep the Java spelling with underscores, HUNG_UP, while
	/// the property uses the managed form HungUp.
	/// </summary>
	static IntPtr HUNG_UP_jfieldId;

	[global::Android.Runtime.Register ("HUNG_UP")]
	public static global::Com.Galvalia.Android.Rtc.Calling.CallEndCause HungUp {
		get {
			if (HUNG_UP_jfieldId == IntPtr.Zero)
				HUNG_UP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HUNG_UP", "Lcom/galvalia/android/rtc/calling/CallEndCause;");
			return GetObject<global::Com.Galvalia.Android.Rtc.Calling.CallEndCause> (JNIEnv.GetStaticObjectField (class_ref, HUNG_UP_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

	static IntPtr NONE_jfieldId;

	[global::Android.Runtime.Register ("NONE")]
	public static global::Com.Galvalia.Android.Rtc.Calling.CallEndCause None {
		get {
			if (NONE_jfieldId == IntPtr.Zero)
				NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lcom/galvalia/android/rtc/calling/CallEndCause;");
			return GetObject<global::Com.Galvalia.Android.Rtc.Calling.CallEndCause> (JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

	static IntPtr NO_ANSWER_jfieldId;

	[global::Android.Runtime.Register ("NO_ANSWER")]
	public static global::Com.Galvalia.Android.Rtc.Calling.CallEndCause NoAnswer {
		get {
			if (NO_ANSWER_jfieldId == IntPtr.Zero)
				NO_ANSWER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NO_ANSWER", "Lcom/galvalia/android/rtc/calling/CallEndCause;");
			return GetObject<global::Com.Galvalia.Android.Rtc.Calling.CallEndCause> (JNIEnv.GetStaticObjectField (class_ref, NO_ANSWER_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

	static IntPtr OTHER_DEVICE_ANSWERED_jfieldId;

	[global::Android.Runtime.Register ("OTHER_DEVICE_ANSWERED")]
	public static global::Com.Galvalia.Android.Rtc.Calling.CallEndCause OtherDeviceAnswered {
		get {
			if (OTHER_DEVICE_ANSWERED_jfieldId == IntPtr.Zero)
				OTHER_DEVICE_ANSWERED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OTHER_DEVICE_ANSWERED", "Lcom/galvalia/android/rtc/calling/CallEndCause;");
			return GetObject<global::Com.Galvalia.Android.Rtc.Calling.CallEndCause> (JNIEnv.GetStaticObjectField (class_ref, OTHER_DEVICE_ANSWERED_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

	static IntPtr TIMEOUT_jfieldId;

	[global::Android.Runtime.Register ("TIMEOUT")]
	public static global::Com.Galvalia.Android.Rtc.Calling.CallEndCause Timeout {
		get {
			if (TIMEOUT_jfieldId == IntPtr.Zero)
				TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TIMEOUT", "Lcom/galvalia/android/rtc/calling/CallEndCause;");
			return GetObject<global::Com.Galvalia.Android.Rtc.Calling.CallEndCause> (JNIEnv.GetStaticObjectField (class_ref, TIMEOUT_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

	static IntPtr TRANSFERRED_jfieldId;

	[global::Android.Runtime.Register ("TRANSFERRED")]
	public static global::Com.Galvalia.Android.Rtc.Calling.CallEndCause Transferred {
		get {
			// Same pattern as the other constants: the zero check on TRANSFERRED_jfieldId limits
			// the JNI lookup to the first read of Transferred.
			if (TRANSFERRED_jfieldId == IntPtr.Zero)
				TRANSFERRED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRANSFERRED", "Lcom/galvalia/android/rtc/calling/CallEndCause;");
			return GetObject<global::Com.Galvalia.Android.Rtc.Calling.CallEndCause> (JNIEnv.GetStaticObjectField (class_ref, TRANSFERRED_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

    }
}
