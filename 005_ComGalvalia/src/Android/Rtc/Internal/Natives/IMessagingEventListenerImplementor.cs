/*
 * Bridges a Java listener interface to .NET delegates. Construction creates a matching Java peer
 * object, and each interface callback wraps its arguments in an event-args object, then invokes
 * the matching delegate field with the stored sender. A callback with no delegate attached is
 * dropped without effect. __IsEmpty lets a caller check whether all five delegate fields are
 * cleared.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Galvalia.Android.Rtc.Internal.Natives.Jni;

namespace Com.Galvalia.Android.Rtc.Internal.Natives
{
    /// <summary>
    /// Register ties this class to the named Java type, so calls made on the Java peer reach these
    /// methods.
    /// </summary>
    [global::Android.Runtime.Register("mono/com/galvalia/android/rtc/internal/natives/MessagingEventListenerImplementor")]
    internal sealed class IMessagingEventListenerImplementor : global::Java.Lang.Object, IMessagingEventListener
    {
        object sender;

        public IMessagingEventListenerImplementor(object sender)
            : base(
                  global::Android.Runtime.JNIEnv.StartCreateInstance("mono/com/galvalia/android/rtc/internal/natives/MessagingEventListenerImplementor", "()V"),
                  JniHandleOwnership.TransferLocalRef)
        {
            global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
            // Every event reports this stored sender rather than the listener itself.
            this.sender = sender;
        }
		
        public void OnIncomingMessage (NativeMessage p0)
        {
            OnIncomingMessageHandler?.Invoke(sender, new IncomingMessageEventArgs (p0));
        }

        public void OnMessageDelivered (MessageInfo p0)
        {
            OnMessageDeliveredHandler?.Invoke(sender, new MessageDeliveredEventArgs (p0));
        }

        public void OnMessageFailed (NativeMessage p0, MessageError p1)
        {
            OnMessageFailedHandler?.Invoke(sender, new MessageFailedEventArgs (p0, p1));
        }

        public void OnMessageSent (NativeMessage p0, MessageInfo p1)
        {
            OnMessageSentHandler?.Invoke(sender, new MessageSentEventArgs (p0, p1));
        }

        public void OnShouldSendPushData (NativeMessage p0, IList<PushPayloadDataPair> p1)
        {
            OnShouldSendPushDataHandler?.Invoke(sender, new ShouldSendPushDataEventArgs (p0, p1));
        }

        /// <summary>
        /// value is dereferenced without a null check, and the result is true only when all five
        /// fields are null.
        /// </summary>
        internal static bool __IsEmpty (IMessagingEventListenerImplementor value)
        {
            return
                value.OnIncomingMessageHandler == null &&
                value.OnMessageDeliveredHandler == null &&
                value.OnMessageFailedHandler == null &&
                value.OnMessageSentHandler == null &&
                value.OnShouldSendPushDataHandler == null;
        }

        /// <summary>
        /// These are plain public fields rather than events, so any caller can combine, remove or
        /// overwrite handlers.
        /// </summary>
        public EventHandler<IncomingMessageEventArgs> OnIncomingMessageHandler;
        public EventHandler<MessageDeliveredEventArgs> OnMessageDeliveredHandler;
        public EventHandler<MessageFailedEventArgs> OnMessageFailedHandler;
        public EventHandler<MessageSentEventArgs> OnMessageSentHandler;
        public EventHandler<ShouldSendPushDataEventArgs> OnShouldSendPushDataHandler;
    }
}
