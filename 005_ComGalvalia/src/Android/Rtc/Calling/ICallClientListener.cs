/*
 * Callback interface that Java invokes through onIncomingCall, handing the listener the CallClient
 * that received the call as p0 and the new Call as p1.
 */
using Android.Runtime;
using System;

namespace Com.Galvalia.Android.Rtc.Calling
{
    [Register("com/galvalia/android/rtc/calling/CallClientListener", "", "Com.Galvalia.Android.Rtc.Calling.ICallClientListenerInvoker")]
    public interface ICallClientListener : IJavaObject, IDisposable
    {

        [Register("onIncomingCall", "(Lcom/galvalia/android/rtc/calling/CallClient;Lcom/galvalia/android/rtc/calling/Call;)V", "GetOnIncomingCall_Lcom_galvalia_android_rtc_calling_CallClient_Lcom_galvalia_android_rtc_calling_Call_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientListenerInvoker, sinchaarBinding")]
        void OnIncomingCall(ICallClient p0, ICall p1);

    }
}
