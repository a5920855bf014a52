/*
 * Forwards alternate() and value() to the wrapped Java object and turns the Java results into
 * managed values: a String[] becomes a string[], and a String becomes a string.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Galvalia.Gson.Annotations {
	partial class ISerializedNameInvoker
	{

		#region I_methods_alternate___3Ljava_lang_String_

		public unsafe string[] Alternate ()
		{
			const string __id = "alternate.()[Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetArray builds a managed string[] from the Java String[], and TransferLocalRef lets
			// it free the returned local reference.
			return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}
		#endregion
		#region I_methods_value__Ljava_lang_String_

		public unsafe string Value ()
		{
			const string __id = "value.()Ljava/lang/String;";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		#endregion
	}
}
