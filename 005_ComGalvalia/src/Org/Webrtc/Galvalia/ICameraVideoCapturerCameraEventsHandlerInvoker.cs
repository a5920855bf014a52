/*
 * Forwards camera event callbacks to a Java events handler through JNI. Error and freeze messages
 * go as strings, opening passes an int, and first-frame and closed carry no arguments. Methods
 * with a string argument create a Java string and delete its local reference after the call. The
 * others put the value straight into a slot, or pass null when there are no arguments.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Org.Webrtc.Galvalia
{
	partial class ICameraVideoCapturerCameraEventsHandlerInvoker
    {
        #region I_methods_onCameraError_Ljava_lang_String_

		public unsafe void OnCameraError(string p0)
        {
            const string __id = "onCameraError.(Ljava/lang/String;)V";

            // The message becomes a new Java string whose local reference belongs to this method,
            // so it must be deleted after the call.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(native_p0);
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            JNIEnv.DeleteLocalRef(native_p0);
        }
        #endregion

        #region I_methods_onCameraFreezed_Ljava_lang_String_

		public unsafe void OnCameraFreezed(string p0)
        {
            const string __id = "onCameraFreezed.(Ljava/lang/String;)V";

            IntPtr native_p0 = JNIEnv.NewString(p0);
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(native_p0);
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            JNIEnv.DeleteLocalRef(native_p0);
        }
        #endregion

        #region I_methods_onCameraOpening_I

		public unsafe void OnCameraOpening(int p0)
        {
            const string __id = "onCameraOpening.(I)V";

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // An int is a primitive JNI value, so it goes into the slot directly, with no handle
            // to create or free.
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
        }
        #endregion

        #region I_methods_onFirstFrameAvailable__V

		public unsafe void OnFirstFrameAvailable()
        {
            const string __id = "onFirstFrameAvailable.()V";

            // A null argument pointer matches the empty () in the signature: the Java method takes
            // no parameters.
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }
        #endregion

        #region I_methods_onCameraClosed__V

		public unsafe void OnCameraClosed()
        {
            const string __id = "onCameraClosed.()V";

            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }
        #endregion
    }
}
