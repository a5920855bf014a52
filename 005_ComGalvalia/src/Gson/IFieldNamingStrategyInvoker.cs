/*
 * Calls translateName(Field) on the wrapped Java object and returns the Java String result as a
 * managed string.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Galvalia.Gson {
	partial class IFieldNamingStrategyInvoker
	{
		#region I_fields_translateName_Ljava_lang_reflect_Field_
		public unsafe string TranslateName (global::Java.Lang.Reflect.Field p0)
		{
			const string __id = "translateName.(Ljava/lang/reflect/Field;)Ljava/lang/String;";

			// A new local reference gives the JNI call a raw handle for the field. It is deleted
			// after the call, because local references pile up until the native frame returns.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			var __rsval = global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			global::System.GC.KeepAlive (p0);
			return __rsval;
		}
		#endregion
	}
}
