/*
 * Forwards nullSafe() and value() to the wrapped Java object through JNI and returns a boolean and
 * a Java Class wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Galvalia.Gson.Annotations {
	partial class IJsonAdapterInvoker
	{

		#region I_methods_nullSafe__Z

		public unsafe bool NullSafe ()
		{
			const string __id = "nullSafe.()Z";

			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}
		#endregion
		#region I_methods_value__Ljava_lang_Class_

		public unsafe global::Java.Lang.Class Value ()
		{
			const string __id = "value.()Ljava/lang/Class;";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef gives the returned local reference to the Class wrapper, so this
			// method must not delete that reference itself.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		#endregion
	}
}
