/*
 * Forwards video-capturer observer callbacks to a Java observer through JNI: a started flag,
 * texture frames, output format requests and byte-buffer frames. Primitive arguments go straight
 * into stack-allocated slots. The float and byte arrays are instead copied into new Java arrays,
 * whose local references are deleted after each call.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Org.Webrtc.Galvalia
{
	partial class IVideoCapturerCapturerObserverInvoker
    {
		#region I_methods_onCapturerStarted_Z
		public unsafe void OnCapturerStarted (bool p0)
		{
			const string __id = "onCapturerStarted.(Z)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The started flag travels as a JNI boolean (Z), so there is nothing to free after the
			// call.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
		#endregion

		#region I_methods_onTextureFrameCaptured_III_arrayFIJ
		public unsafe void OnTextureFrameCaptured (int p0, int p1, int p2, float[] p3, int p4, long p5)
		{
			const string __id = "onTextureFrameCaptured.(III[FIJ)V";

			// Convert the float[] array into a Java float[]
			var native_p3 = JNIEnv.NewArray(p3);

			// The six slots match the signature (III[FIJ): three ints, the float array handle, one
			// int and one long, in that order.
			JniArgumentValue* args = stackalloc JniArgumentValue [6];
			args [0] = new JniArgumentValue (p0);
			args [1] = new JniArgumentValue (p1);
			args [2] = new JniArgumentValue (p2);
			args [3] = new JniArgumentValue (native_p3);
			args [4] = new JniArgumentValue (p4);
			args [5] = new JniArgumentValue (p5);

			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, args);
			// Only the array reference is freed, because the other five arguments are primitives.
			// Changes the Java side makes to its copy of the array are not written back into p3.
			JNIEnv.DeleteLocalRef (native_p3);

		}
		#endregion

		#region I_methods_onOutputFormatRequest_III
		public unsafe void OnOutputFormatRequest (int p0, int p1, int p2)
		{
			const string __id = "onOutputFormatRequest.(III)V";

			// The three ints fill three slots in signature order (III), and no references are
			// created.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
		#endregion

		#region I_methods_onByteBufferFrameCaptured__BIIIJ_array
		public unsafe void OnByteBufferFrameCaptured (byte[] p0, int p1, int p2, int p3, long p4)
		{
			const string __id = "onByteBufferFrameCaptured.([BIIIJ)V";

			// Each frame's bytes are copied into a new Java byte[], so the cost of every call
			// grows with the frame size. For example, a 1000-byte buffer means a 1000-byte copy.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
            __args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}
		#endregion
	}
}
