/*
 * Exposes the wrapped Java video capturer's supported formats as a property, and forwards
 * stopCapture() and dispose() through JNI as no-argument calls.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Org.Webrtc.Galvalia;

namespace Org.Webrtc.Galvalia
{
	partial class IVideoCapturerInvoker
    {
        #region I_methods_getSupportedFormats

		public unsafe IList<CameraEnumerationAndroid.CaptureFormat> SupportedFormats
        {
            get
            {
                const string __id = "getSupportedFormats.()Ljava/util/List;";

                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // The returned Java List is wrapped as an IList of CaptureFormat, and
                // TransferLocalRef gives the returned reference to that wrapper.
                return Android.Runtime.JavaList<CameraEnumerationAndroid.CaptureFormat>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        #endregion

        #region I_methods_stopCapture__V

        public unsafe void StopCapture()
        {
            const string __id = "stopCapture.()V";

            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }
        #endregion

        #region I_methods_dispose__V

        public unsafe void Dispose()
        {
            const string __id = "dispose.()V";

            // The body only calls the Java dispose() method. It releases nothing on the managed
            // side itself.
            _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
        }
        #endregion
    }
}
