/*
 * Lets managed code use a Java camera enumerator through JNI. It lists device names, reports
 * whether a named device faces front or back, and creates a capturer for a device name together
 * with an events handler. Device names cross the boundary as strings, so every method that takes
 * one builds a new Java string with NewString and deletes that local reference after the call. The
 * array and capturer results are turned into managed values with TransferLocalRef, so the returned
 * references are released by the conversion.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Org.Webrtc.Galvalia;

namespace Org.Webrtc.Galvalia
{
    partial class ICameraEnumeratorInvoker
    {
        #region I_fields_createCapturer_Ljava_lang_String_Lorg_webrtc_galvalia_CameraVideoCapturer_CameraEventsHandler_

		public unsafe ICameraVideoCapturer CreateCapturer (string p0, Org.Webrtc.Galvalia.ICameraVideoCapturerCameraEventsHandler p1)
        {
            const string __id = "createCapturer.(Ljava/lang/String;Lorg/webrtc/galvalia/CameraVideoCapturer$CameraEventsHandler;)Lorg/webrtc/galvalia/CameraVideoCapturer;";

            // NewString makes a new Java string from p0, so p0 has no managed peer to keep alive.
            // Only p1 needs the KeepAlive below, while both local references are deleted.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.ToLocalJniHandle(p1);
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(native_p0);
            __args[1] = new JniArgumentValue(native_p1);
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
            // The capturer comes back as the ICameraVideoCapturer interface type, and it is
            // wrapped before the argument references are freed.
            var __rsval = global::Java.Lang.Object.GetObject<Org.Webrtc.Galvalia.ICameraVideoCapturer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef(native_p0);
            JNIEnv.DeleteLocalRef(native_p1);
            global::System.GC.KeepAlive(p1);
            return __rsval;
        }

        #endregion

        #region I_fields_getDeviceNames_

        public unsafe string[] GetDeviceNames()
        {
            const string __id = "getDeviceNames.()[Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
            // GetArray turns the Java String[] into a managed string[], and TransferLocalRef frees
            // the returned reference.
            return (string[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(string));
        }

        #endregion

        #region I_methods_isFrontFacing_Ljava_lang_String_

        public unsafe bool IsFrontFacing(string p0)
        {
            const string __id = "isFrontFacing.(Ljava/lang/String;)Z";

            IntPtr native_p0 = JNIEnv.NewString(p0);
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(native_p0);
            var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, __args);
            // The boolean is saved before the string reference is deleted, so the reference is
            // freed even though the result is still needed for the return.
            var __rsval = __rm;
            JNIEnv.DeleteLocalRef(native_p0);
            return __rsval;
        }

        #endregion

        #region I_methods_isBackFacing_Ljava_lang_String_

        public unsafe bool IsBackFacing(string p0)
        {
            const string __id = "isBackFacing.(Ljava/lang/String;)Z";

            // This follows the same pattern as IsFrontFacing: a new Java string for the name, a
            // one-slot boolean call, then the reference is deleted before returning.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(native_p0);
            var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, __args);
            var __rsval = __rm;
            JNIEnv.DeleteLocalRef(native_p0);
            return __rsval;
        }

        #endregion
    }
}
