/*
 * Calls switchCamera on the wrapped Java capturer. The switch handler is passed as a JNI local
 * reference, which is deleted afterwards.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Org.Webrtc.Galvalia;

namespace Org.Webrtc.Galvalia
{
	partial class ICameraVideoCapturerInvoker
    {
        #region I_fields_switchCamera_Lorg_webrtc_galvalia_CameraVideoCapturer_CameraSwitchHandler_

		public unsafe void SwitchCamera(Org.Webrtc.Galvalia.ICameraVideoCapturerCameraSwitchHandler p0)
        {
            const string __id = "switchCamera.(Lorg/webrtc/galvalia/CameraVideoCapturer$CameraSwitchHandler;)V";

            IntPtr native_p0 = JNIEnv.ToLocalJniHandle(p0);
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(native_p0);
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            JNIEnv.DeleteLocalRef(native_p0);
            // Keeps the handler's managed wrapper reachable until the JNI call has returned, so
            // its Java peer is not released while native_p0 still points to it.
            global::System.GC.KeepAlive(p0);
        }
        #endregion
    }
}
