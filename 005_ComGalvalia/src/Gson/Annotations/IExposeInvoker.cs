/*
 * Forwards the no-argument boolean queries deserialize() and serialize() to the wrapped Java
 * object through JNI. Each one finds the Java method by its name and JNI signature and returns the
 * Java boolean unchanged.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Com.Galvalia.Gson.Annotations {
	partial class IExposeInvoker
	{

		#region I_methods_deserialize__Z

		public unsafe bool Deserialize ()
		{
			const string __id = "deserialize.()Z";

			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}
		#endregion
		#region I_methods_serialize__Z

		public unsafe bool Serialize ()
		{
			const string __id = "serialize.()Z";

			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}
		#endregion
	}
}
