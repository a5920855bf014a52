/*
 * Exposes a Java call object to C#: each property and method carries a Register attribute giving
 * the Java member name and JNI signature, so a managed call is forwarded through JNI to the Java
 * peer. Six read-only properties report identity, details, direction, headers, remote user and
 * state, while the methods act on the call and manage listeners. A listener passed to
 * AddCallListener is sent as a Java CallListener argument, so it must be a Java-bridged object as
 * well.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;

namespace Com.Galvalia.Android.Rtc.Calling
{
    /// <summary>
    /// The third argument names the invoker type used to wrap a Java Call instance that arrives
    /// from Java, such as the one handed to OnIncomingCall.
    /// </summary>
    [Register ("com/galvalia/android/rtc/calling/Call", "", "Com.Galvalia.Android.Rtc.Calling.ICallInvoker")]
    public interface ICall : IJavaObject, IDisposable
    {
        string CallId
        {
            [Register("getCallId", "()Ljava/lang/String;", "GetGetCallIdHandler:Com.Galvalia.Android.Rtc.Calling.ICallInvoker, sinchaarBinding")]
            get;
        }
        ICallDetails Details
        {
            [Register("getDetails", "()Lcom/galvalia/android/rtc/calling/CallDetails;", "GetGetDetailsHandler:Com.Galvalia.Android.Rtc.Calling.ICallInvoker, sinchaarBinding")]
            get;
        }
        CallDirection Direction
        {
            [Register("getDirection", "()Lcom/galvalia/android/rtc/calling/CallDirection;", "GetGetDirectionHandler:Com.Galvalia.Android.Rtc.Calling.ICallInvoker, sinchaarBinding")]
            get;
        }

        /// <summary>
        /// The JNI signature returns a raw java.util.Map, which the binding presents here as a
        /// string-to-string dictionary.
        /// </summary>
        System.Collections.Generic.IDictionary<string, string> Headers
        {
            [Register("getHeaders", "()Ljava/util/Map;", "GetGetHeadersHandler:Com.Galvalia.Android.Rtc.Calling.ICallInvoker, sinchaarBinding")]
            get;
        }
        string RemoteUserId
        {
            [Register("getRemoteUserId", "()Ljava/lang/String;", "GetGetRemoteUserIdHandler:Com.Galvalia.Android.Rtc.Calling.ICallInvoker, sinchaarBinding")]
            get;
        }
        CallState State
        {
            [Register("getState", "()Lcom/galvalia/android/rtc/calling/CallState;", "GetGetStateHandler:Com.Galvalia.Android.Rtc.Calling.ICallInvoker, sinchaarBinding")]
            get;
        }

        [Register("addCallListener", "(Lcom/galvalia/android/rtc/calling/CallListener;)V", "GetAddCallListener_Lcom_galvalia_android_rtc_calling_CallListener_Handler:Com.Galvalia.Android.Rtc.Calling.ICallInvoker, sinchaarBinding")]
        void AddCallListener(ICallListener p0);

        [Register("answer", "()V", "GetAnswerHandler:Com.Galvalia.Android.Rtc.Calling.ICallInvoker, sinchaarBinding")]
        void Answer();

        [Register("hangup", "()V", "GetHangupHandler:Com.Galvalia.Android.Rtc.Calling.ICallInvoker, sinchaarBinding")]
        void Hangup();

        [Register("pauseVideo", "()V", "GetPauseVideoHandler:Com.Galvalia.Android.Rtc.Calling.ICallInvoker, sinchaarBinding")]
        void PauseVideo();

        [Register("removeCallListener", "(Lcom/galvalia/android/rtc/calling/CallListener;)V", "GetRemoveCallListener_Lcom_galvalia_android_rtc_calling_CallListener_Handler:Com.Galvalia.Android.Rtc.Calling.ICallInvoker, sinchaarBinding")]
        void RemoveCallListener(ICallListener p0);

        [Register("resumeVideo", "()V", "GetResumeVideoHandler:Com.Galvalia.Android.Rtc.Calling.ICallInvoker, sinchaarBinding")]
        void ResumeVideo();

        /// <summary>
        /// The string argument goes unchanged into the single java.lang.String parameter of
        /// sendDTMF; which characters are accepted is decided on the Java side, since nothing here
        /// checks them.
        /// </summary>
        [Register("sendDTMF", "(Ljava/lang/String;)V", "GetSendDTMF_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Calling.ICallInvoker, sinchaarBinding")]
        void SendDTMF(string p0);

    }
}
