/*
 * Calls the no-argument construct() on the wrapped Java object and returns the object it produces,
 * wrapped as Java.Lang.Object. With no arguments to pass, null stands for the argument array.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Galvalia.Gson.Internal {
	partial class IObjectConstructorInvoker
	{

		#region I_methods_construct__Ljava_lang_Object_

		public unsafe Java.Lang.Object Construct ()
		{
			const string __id = "construct.()Ljava/lang/Object;";

			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		#endregion
	}
}
