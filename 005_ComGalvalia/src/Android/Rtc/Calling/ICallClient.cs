using Android.Runtime;
using System;
using System.Collections.Generic;

namespace Com.Galvalia.Android.Rtc.Calling
{
    [Register ("com/galvalia/android/rtc/calling/CallClient", "", "Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker")]
    public interface ICallClient : IJavaObject, IDisposable
    {
        [Register("addCallClientListener", "(Lcom/galvalia/android/rtc/calling/CallClientListener;)V", "GetAddCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, sinchaarBinding")]
        void AddCallClientListener(ICallClientListener p0);

        [Register("callConference", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallConference_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, sinchaarBinding")]
        ICall CallConference(string p0);

        [Register("callConference", "(Ljava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallConference_Ljava_lang_String_Ljava_util_Map_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, sinchaarBinding")]
        ICall CallConference(string p0, System.Collections.Generic.IDictionary<string, string> p1);

        [Register("callPhoneNumber", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallPhoneNumber_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, sinchaarBinding")]
        ICall CallPhoneNumber(string p0);

        [Register("callPhoneNumber", "(Ljava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallPhoneNumber_Ljava_lang_String_Ljava_util_Map_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, sinchaarBinding")]
        ICall CallPhoneNumber(string p0, System.Collections.Generic.IDictionary<string, string> p1);

        [Register("callSip", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallSip_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, sinchaarBinding")]
        ICall CallSip(string p0);

        [Register("callSip", "(Ljava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallSip_Ljava_lang_String_Ljava_util_Map_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, sinchaarBinding")]
        ICall CallSip(string p0, System.Collections.Generic.IDictionary<string, string> p1);

        [Register("callUser", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallUser_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, sinchaarBinding")]
        ICall CallUser(string p0);

        [Register("callUser", "(Ljava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallUser_Ljava_lang_String_Ljava_util_Map_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, sinchaarBinding")]
        ICall CallUser(string p0, System.Collections.Generic.IDictionary<string, string> p1);

        [Register("callUserVideo", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallUserVideo_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, sinchaarBinding")]
        ICall CallUserVideo(string p0);

        [Register("callUserVideo", "(Ljava/lang/String;Ljava/util/Map;)Lcom/galvalia/android/rtc/calling/Call;", "GetCallUserVideo_Ljava_lang_String_Ljava_util_Map_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, sinchaarBinding")]
        ICall CallUserVideo(string p0, System.Collections.Generic.IDictionary<string, string> p1);

        [Register("getCall", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/calling/Call;", "GetGetCall_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, sinchaarBinding")]
        ICall GetCall(string p0);

        [Register("removeCallClientListener", "(Lcom/galvalia/android/rtc/calling/CallClientListener;)V", "GetRemoveCallClientListener_Lcom_galvalia_android_rtc_calling_CallClientListener_Handler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, sinchaarBinding")]
        void RemoveCallClientListener(ICallClientListener p0);

        [Register("setRespectNativeCalls", "(Z)V", "GetSetRespectNativeCalls_ZHandler:Com.Galvalia.Android.Rtc.Calling.ICallClientInvoker, sinchaarBinding")]
        void SetRespectNativeCalls(bool p0);

    }
}
