/*
 * Forwards camera-switch results to a Java handler. Success is sent as a boolean; failure is sent
 * as a message string, which is turned into a Java string and released after the call.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Org.Webrtc.Galvalia
{
	partial class ICameraVideoCapturerCameraSwitchHandlerInvoker
    {
        #region I_methods_onCameraSwitchDone_Z

		public unsafe void OnCameraSwitchDone(bool p0)
        {
            const string __id = "onCameraSwitchDone.(Z)V";

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The bool becomes a JNI boolean (Z) value in the slot and needs no reference
            // handling.
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
        }
        #endregion

        #region I_methods_onCameraSwitchError_Ljava_lang_String_

		public unsafe void OnCameraSwitchError(string p0)
        {
            const string __id = "onCameraSwitchError.(Ljava/lang/String;)V";

            // The error message becomes a new Java string, and it is deleted once the void call
            // returns.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(native_p0);
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            JNIEnv.DeleteLocalRef(native_p0);
        }
        #endregion
    }
}
