using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Natives
{
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/natives/MessagingEventListener", "", "Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerInvoker")]
	public interface IMessagingEventListener : IJavaObject, IDisposable
	{

		[global::Android.Runtime.Register ("onIncomingMessage", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;)V", "GetOnIncomingMessage_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerInvoker, zendaLix")]
		void OnIncomingMessage (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0);

		[global::Android.Runtime.Register ("onMessageDelivered", "(Lcom/galvalia/android/rtc/internal/natives/MessageInfo;)V", "GetOnMessageDelivered_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerInvoker, zendaLix")]
		void OnMessageDelivered (global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageInfo p0);

		[global::Android.Runtime.Register ("onMessageFailed", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;Lcom/galvalia/android/rtc/internal/natives/MessageError;)V", "GetOnMessageFailed_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageError_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerInvoker, zendaLix")]
		void OnMessageFailed (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0, global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageError p1);

		[global::Android.Runtime.Register ("onMessageSent", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;Lcom/galvalia/android/rtc/internal/natives/MessageInfo;)V", "GetOnMessageSent_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Lcom_galvalia_android_rtc_internal_natives_MessageInfo_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerInvoker, zendaLix")]
		void OnMessageSent (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0, global::Com.Galvalia.Android.Rtc.Internal.Natives.MessageInfo p1);

		[global::Android.Runtime.Register ("onShouldSendPushData", "(Lcom/galvalia/android/rtc/internal/natives/jni/NativeMessage;Ljava/util/List;)V", "GetOnShouldSendPushData_Lcom_galvalia_android_rtc_internal_natives_jni_NativeMessage_Ljava_util_List_Handler:Com.Galvalia.Android.Rtc.Internal.Natives.IMessagingEventListenerInvoker, zendaLix")]
		void OnShouldSendPushData (global::Com.Galvalia.Android.Rtc.Internal.Natives.Jni.NativeMessage p0, global::System.Collections.Generic.IList<global::Com.Galvalia.Android.Rtc.Internal.Natives.PushPayloadDataPair> p1);
	}
}
