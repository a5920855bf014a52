/*
 * Calls createInstance(Type) on the wrapped Java object. The type is passed as a JNI local
 * reference, and the returned Java object comes back wrapped as Java.Lang.Object.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Galvalia.Gson {
	partial class IInstanceCreatorInvoker
	{

		#region I_methods_createInstance_Ljava_lang_reflect_Type_

		public unsafe Java.Lang.Object CreateInstance (Java.Lang.Reflect.IType p0)
		{
			const string __id = "createInstance.(Ljava/lang/reflect/Type;)Ljava/lang/Object;";

			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			var __rsval = global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			// Keeps p0 reachable until this point, so its Java peer cannot be collected while the
			// raw handle native_p0 is still in use.
			global::System.GC.KeepAlive (p0);

			return __rsval;
		}
		#endregion
	}
}
