/*
 * Exposes five constants of the Java enum CallState as static properties on the partial CallState
 * class. It uses the same per-field pattern as CallEndCause: each constant has one cached field
 * ID, resolved through class_ref on first access, and every get makes a JNI read that GetObject
 * wraps.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Calling {
    public partial class CallState {

	/// <summary>
	/// ENDED_jfieldId stays IntPtr.Zero until Ended is first read. The zero test is the only marker
	/// of whether the lookup has already run.
	/// </summary>
	static IntPtr ENDED_jfieldId;

	[global::Android.Runtime.Register ("ENDED")]
	public static global::Com.Galvalia.Android.Rtc.Calling.CallState Ended {
		get {
			if (ENDED_jfieldId == IntPtr.Zero)
				ENDED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ENDED", "Lcom/galvalia/android/rtc/calling/CallState;");
			// Each get returns a wrapper for the Java field's current value. Ownership of the
			// local reference passes to GetObject through TransferLocalRef.
			return GetObject<global::Com.Galvalia.Android.Rtc.Calling.CallState> (JNIEnv.GetStaticObjectField (class_ref, ENDED_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

	static IntPtr ESTABLISHED_jfieldId;

	[global::Android.Runtime.Register ("ESTABLISHED")]
	public static global::Com.Galvalia.Android.Rtc.Calling.CallState Established {
		get {
			if (ESTABLISHED_jfieldId == IntPtr.Zero)
				ESTABLISHED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ESTABLISHED", "Lcom/galvalia/android/rtc/calling/CallState;");
			return GetObject<global::Com.Galvalia.Android.Rtc.Calling.CallState> (JNIEnv.GetStaticObjectField (class_ref, ESTABLISHED_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

	static IntPtr INITIATING_jfieldId;

	[global::Android.Runtime.Register ("INITIATING")]
	public static global::Com.Galvalia.Android.Rtc.Calling.CallState Initiating {
		get {
			if (INITIATING_jfieldId == IntPtr.Zero)
				INITIATING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INITIATING", "Lcom/galvalia/android/rtc/calling/CallState;");
			return GetObject<global::Com.Galvalia.Android.Rtc.Calling.CallState> (JNIEnv.GetStaticObjectField (class_ref, INITIATING_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

	static IntPtr PROGRESSING_jfieldId;

	[global::Android.Runtime.Register ("PROGRESSING")]
	public static global::Com.Galvalia.Android.Rtc.Calling.CallState Progressing {
		get {
			if (PROGRESSING_jfieldId == IntPtr.Zero)
				PROGRESSING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PROGRESSING", "Lcom/galvalia/android/rtc/calling/CallState;");
			return GetObject<global::Com.Galvalia.Android.Rtc.Calling.CallState> (JNIEnv.GetStaticObjectField (class_ref, PROGRESSING_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

	static IntPtr TRANSFERRING_jfieldId;

	[global::Android.Runtime.Register ("TRANSFERRING")]
	public static global::Com.Galvalia.Android.Rtc.Calling.CallState Transferring {
		get {
			// The descriptor must match the Java field type exactly, here
			// Lcom/galvalia/android/rtc/calling/CallState;, or the lookup finds no field.
			if (TRANSFERRING_jfieldId == IntPtr.Zero)
				TRANSFERRING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TRANSFERRING", "Lcom/galvalia/android/rtc/calling/CallState;");
			return GetObject<global::Com.Galvalia.Android.Rtc.Calling.CallState> (JNIEnv.GetStaticObjectField (class_ref, TRANSFERRING_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

    }
}
