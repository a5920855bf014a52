/*
 * Forwards value() to the wrapped Java object through JNI. The signature suffix D marks a Java
 * double return, which is passed back unchanged.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Galvalia.Gson.Annotations {
	partial class ISinceInvoker
	{

		#region I_methods_value__D

		public unsafe double Value ()
		{
			const string __id = "value.()D";

			var __rm = _members.InstanceMethods.InvokeAbstractDoubleMethod (__id, this, null);
			return __rm;
		}
		#endregion
	}
}
