/*
 * Managed peer of the Java runtime exception com/galvalia/android/rtc/MissingPermissionException.
 * It exposes the permission name that the Java object reports. RequiredPermission makes a normal
 * virtual call when the managed type is exactly this class. For a managed subclass it makes a
 * nonvirtual call bound to this class, so the Java implementation runs even if the subclass
 * overrides the property.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc']/class[@name='MissingPermissionException']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/MissingPermissionException", DoNotGenerateAcw=true)]
	public partial class MissingPermissionException : global::Java.Lang.RuntimeException {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/MissingPermissionException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MissingPermissionException); }
		}

		protected MissingPermissionException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static, so the method ID is looked up once per process and shared by every instance.
		/// </summary>
		static IntPtr id_getRequiredPermission;
		public virtual unsafe string RequiredPermission {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc']/class[@name='MissingPermissionException']/method[@name='getRequiredPermission' and count(parameter)=0]"
			[Register ("getRequiredPermission", "()Ljava/lang/String;", "GetGetRequiredPermissionHandler")]
			get {
				if (id_getRequiredPermission == IntPtr.Zero)
					id_getRequiredPermission = JNIEnv.GetMethodID (class_ref, "getRequiredPermission", "()Ljava/lang/String;");
				try {

					// If the runtime type is exactly MissingPermissionException, a virtual call is
					// enough. Otherwise a nonvirtual call against ThresholdClass runs Java's own
					// getRequiredPermission, and in that branch its method ID is looked up again
					// on each call.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRequiredPermission), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRequiredPermission", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
