/*
 * Callback interface through which the Java client reports its lifecycle to C#: started, stopped,
 * or failed with an error, plus log lines and requests for registration credentials. Each
 * callback's connector string names a handler on the invoker type that the binding uses to route
 * the Java call into a managed implementation.
 */
using Android.Runtime;
using System;

namespace Com.Galvalia.Android.Rtc
{
    [Register("com/galvalia/android/rtc/GalvaliaClientListener", "", "Com.Galvalia.Android.Rtc.IGalvaliaClientListenerInvoker")]
    public interface IGalvaliaClientListener : IJavaObject, IDisposable
    {
        /// <summary>
        /// The error arrives as an IGalvaliaError wrapper whose Code, ErrorType and Message
        /// describe the failure.
        /// </summary>
        [Register("onClientFailed", "(Lcom/galvalia/android/rtc/GalvaliaClient;Lcom/galvalia/android/rtc/GalvaliaError;)V", "GetOnClientFailed_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_GalvaliaError_Handler:Com.Galvalia.Android.Rtc.IGalvaliaClientListenerInvoker, sinchaarBinding")]
        void OnClientFailed(IGalvaliaClient p0, IGalvaliaError p1);

        [Register("onClientStarted", "(Lcom/galvalia/android/rtc/GalvaliaClient;)V", "GetOnClientStarted_Lcom_galvalia_android_rtc_GalvaliaClient_Handler:Com.Galvalia.Android.Rtc.IGalvaliaClientListenerInvoker, sinchaarBinding")]
        void OnClientStarted(IGalvaliaClient p0);

        [Register("onClientStopped", "(Lcom/galvalia/android/rtc/GalvaliaClient;)V", "GetOnClientStopped_Lcom_galvalia_android_rtc_GalvaliaClient_Handler:Com.Galvalia.Android.Rtc.IGalvaliaClientListenerInvoker, sinchaarBinding")]
        void OnClientStopped(IGalvaliaClient p0);

        /// <summary>
        /// The JNI signature (ILjava/lang/String;Ljava/lang/String;)V gives p0 as a Java int and p1
        /// and p2 as strings.
        /// </summary>
        [Register("onLogMessage", "(ILjava/lang/String;Ljava/lang/String;)V", "GetOnLogMessage_ILjava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.IGalvaliaClientListenerInvoker, sinchaarBinding")]
        void OnLogMessage(int p0, string p1, string p2);

        /// <summary>
        /// Receives the client together with an IClientRegistration wrapper for the Java
        /// ClientRegistration argument.
        /// </summary>
        [Register("onRegistrationCredentialsRequired", "(Lcom/galvalia/android/rtc/GalvaliaClient;Lcom/galvalia/android/rtc/ClientRegistration;)V", "GetOnRegistrationCredentialsRequired_Lcom_galvalia_android_rtc_GalvaliaClient_Lcom_galvalia_android_rtc_ClientRegistration_Handler:Com.Galvalia.Android.Rtc.IGalvaliaClientListenerInvoker, sinchaarBinding")]
        void OnRegistrationCredentialsRequired(IGalvaliaClient p0, IClientRegistration p1);

    }
}
