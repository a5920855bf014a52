/*
 * Declares C# interfaces that mirror Java interfaces of an Android real-time communication
 * library, so C# code can call Java objects and C# classes can implement Java callback interfaces.
 * Each type's Register attribute links it to a Java interface path and to an invoker type that
 * wraps a Java instance handed to C#. Each member's Register gives the Java method name, its JNI
 * signature and a connector naming the handler used when Java calls a managed implementation.
 * Calls go out through clients and controllers (publish, send, HTTP, video setup), and results
 * come back through listener, subscriber and consumer objects. No state is kept here.
 */
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Pubnub {
    /// <summary>
    /// The type-level attribute takes the Java path in slash form, an empty signature (types carry
    /// none) and the invoker type that wraps a Java instance of this interface when it reaches C#.
    /// </summary>
    [Register ("com/galvalia/android/rtc/internal/service/pubnub/CallbackHandlerFactory", "", "Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.ICallbackHandlerFactoryInvoker")]
    public interface ICallbackHandlerFactory : IJavaObject, System.IDisposable {
        /// <summary>
        /// The signature "(L…PubSubscriber;)V" means one subscriber object in and a void return.
        /// The text after it names the static handler getter on the invoker and the assembly
        /// holding it. The Java name, the signature and the connector must change together with the
        /// Java declaration, or the lookup by name and signature fails at runtime.
        /// </summary>
        [Register ("createCallback", "(Lcom/galvalia/android/rtc/internal/natives/PubSubscriber;)V", "GetCreateCallback_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Handler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.ICallbackHandlerFactoryInvoker, sinchaarBinding")]
        void CreateCallback (Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber subscriber);
    }

    /// <summary>
    /// Apart from the Host accessors, every member returns void. Results of publishing, subscribing
    /// and history reads can only come back through the publisher, subscriber and consumer objects
    /// passed in.
    /// </summary>
    [Register ("com/galvalia/android/rtc/internal/service/pubnub/PubSubClient", "", "Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClientInvoker")]
    public interface IPubSubClient : IJavaObject, System.IDisposable {
        /// <summary>
        /// A C# property built from a Java getter and setter pair. Each accessor has its own
        /// Register, so reading Host calls getHost and assigning it calls setHost.
        /// </summary>
        string Host {
            [Register ("getHost", "()Ljava/lang/String;", "GetGetHostHandler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClientInvoker, sinchaarBinding")]
            get;
            // "(Ljava/lang/String;)V" takes one string and returns nothing. This registration is
            // what makes Host writable from C#.
            [Register ("setHost", "(Ljava/lang/String;)V", "GetSetHost_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClientInvoker, sinchaarBinding")]
            set;
        }

        /// <summary>
        /// The trailing D before the closing parenthesis is a Java double, matching the timetoken
        /// parameter. The connector repeats the mangled signature ("_DHandler"), which keeps
        /// handler names distinct across overloads.
        /// </summary>
        [Register ("beginBroadcastHistoryGet", "(Lcom/galvalia/android/rtc/internal/natives/PubSubHistoryConsumer;D)V", "GetBeginBroadcastHistoryGet_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_DHandler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClientInvoker, sinchaarBinding")]
        void BeginBroadcastHistoryGet (Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer consumer, double timetoken);

        /// <summary>
        /// The signature decodes in order: the consumer object, I (int count), two strings
        /// (channel, timetoken), Z (boolean reverse), then V for void. Timetoken is a string here
        /// but a double in BeginBroadcastHistoryGet, so callers pass whichever form each method
        /// declares.
        /// </summary>
        [Register ("getHistory", "(Lcom/galvalia/android/rtc/internal/natives/PubSubHistoryConsumer;ILjava/lang/String;Ljava/lang/String;Z)V", "GetGetHistory_Lcom_galvalia_android_rtc_internal_natives_PubSubHistoryConsumer_ILjava_lang_String_Ljava_lang_String_ZHandler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClientInvoker, sinchaarBinding")]
        void GetHistory (Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer consumer, int count, string channel, string timetoken, bool reverse);

        /// <summary>
        /// JNI passes arguments by position, so the C# parameter order must match the four strings
        /// and the trailing publisher in the signature. The publish and subscribe keys are passed
        /// on every call rather than set once on the client.
        /// </summary>
        [Register ("publish", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lcom/galvalia/android/rtc/internal/natives/PubPublisher;)V", "GetPublish_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Lcom_galvalia_android_rtc_internal_natives_PubPublisher_Handler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClientInvoker, sinchaarBinding")]
        void Publish (string publishKey, string subscribeKey, string channel, string message, Com.Galvalia.Android.Rtc.Internal.Natives.IPubPublisher publisher);

        /// <summary>
        /// Z is a Java boolean. No getUseSsl is registered, so the flag can be set from C# but not
        /// read.
        /// </summary>
        [Register ("setUseSsl", "(Z)V", "GetSetUseSsl_ZHandler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClientInvoker, sinchaarBinding")]
        void SetUseSsl (bool useSsl);

        /// <summary>
        /// Takes and returns nothing ("()V"). Together with StopPubSubClient, it is one of the two
        /// lifecycle calls on this interface.
        /// </summary>
        [Register ("startPubSubClient", "()V", "GetStartPubSubClientHandler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClientInvoker, sinchaarBinding")]
        void StartPubSubClient ();

        /// <summary>
        /// Both overloads map to the Java name startSubscribe and differ only in the type of
        /// timetoken. C# picks one from the static argument type: passing 0.0 binds to this D
        /// version, while passing "0" binds to the string version below.
        /// </summary>
        [Register ("startSubscribe", "(Lcom/galvalia/android/rtc/internal/natives/PubSubscriber;D)V", "GetStartSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_DHandler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClientInvoker, sinchaarBinding")]
        void StartSubscribe (Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber subscriber, double timetoken);

        /// <summary>
        /// Its connector ends in "_Ljava_lang_String_Handler" rather than "_DHandler". The two
        /// overloads need separate handler names, which would collide if the suffixes were made
        /// equal.
        /// </summary>
        [Register ("startSubscribe", "(Lcom/galvalia/android/rtc/internal/natives/PubSubscriber;Ljava/lang/String;)V", "GetStartSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClientInvoker, sinchaarBinding")]
        void StartSubscribe (Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber subscriber, string timetoken);

        /// <summary>
        /// Takes no consumer, so unlike StopSubscribe it cannot single out one target; the Java
        /// implementation decides what it covers.
        /// </summary>
        [Register ("stopAllHistoryGet", "()V", "GetStopAllHistoryGetHandler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClientInvoker, sinchaarBinding")]
        void StopAllHistoryGet ();

        [Register ("stopPubSubClient", "()V", "GetStopPubSubClientHandler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClientInvoker, sinchaarBinding")]
        void StopPubSubClient ();

        /// <summary>
        /// Identifies the target by a subscriber object of the same type StartSubscribe accepts.
        /// How that object is matched is decided by the Java implementation.
        /// </summary>
        [Register ("stopSubscribe", "(Lcom/galvalia/android/rtc/internal/natives/PubSubscriber;)V", "GetStopSubscribe_Lcom_galvalia_android_rtc_internal_natives_PubSubscriber_Handler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClientInvoker, sinchaarBinding")]
        void StopSubscribe (Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber subscriber);

        /// <summary>
        /// Takes no arguments ("()V"). Anything selective has to go through StopSubscribe or
        /// StopAllHistoryGet.
        /// </summary>
        [Register ("stopSubscribersAndHistory", "()V", "GetStopSubscribersAndHistoryHandler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClientInvoker, sinchaarBinding")]
        void StopSubscribersAndHistory ();
    }
}

namespace Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http {
    /// <summary>
    /// Both methods return a Java string directly rather than through a callback. A C# caller
    /// therefore waits on the calling thread until the Java method returns.
    /// </summary>
    [Register ("com/galvalia/android/rtc/internal/service/pubnub/http/HttpRequester", "", "Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequesterInvoker")]
    public interface IHttpRequester : IJavaObject, System.IDisposable {
        /// <summary>
        /// The signature "(Ljava/lang/String;I)Ljava/lang/String;" is a URL string and an int
        /// timeout, returning a string. The unit of the timeout is not stated in the signature.
        /// </summary>
        [Register ("get", "(Ljava/lang/String;I)Ljava/lang/String;", "GetGet_Ljava_lang_String_IHandler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequesterInvoker, sinchaarBinding")]
        string Get (string url, int timeout);

        /// <summary>
        /// The body is the JsonObject type bound in the Gson namespace, not a C# string, so callers
        /// build that Java-backed object before posting.
        /// </summary>
        [Register ("postJson", "(Ljava/lang/String;Lcom/galvalia/gson/JsonObject;I)Ljava/lang/String;", "GetPostJson_Ljava_lang_String_Lcom_galvalia_gson_JsonObject_IHandler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequesterInvoker, sinchaarBinding")]
        string PostJson (string url, Com.Galvalia.Gson.JsonObject json, int timeout);
    }

    /// <summary>
    /// Hands out requesters, and each one comes back to C# wrapped by the invoker named on
    /// IHttpRequester's Register.
    /// </summary>
    [Register ("com/galvalia/android/rtc/internal/service/pubnub/http/HttpRequesterFactory", "", "Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequesterFactoryInvoker")]
    public interface IHttpRequesterFactory : IJavaObject, System.IDisposable {
        /// <summary>
        /// The return descriptor after ")" is the HttpRequester interface path. That descriptor is
        /// what lets the result surface as IHttpRequester rather than a bare Java object.
        /// </summary>
        [Register ("createHttpRequester", "()Lcom/galvalia/android/rtc/internal/service/pubnub/http/HttpRequester;", "GetCreateHttpRequesterHandler:Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Http.IHttpRequesterFactoryInvoker, sinchaarBinding")]
        IHttpRequester CreateHttpRequester ();
    }
}

namespace Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider {
    /// <summary>
    /// Five get-only properties, each handing out one service object; no setters are registered.
    /// Inside this namespace the name IServiceProvider resolves to this interface, not to
    /// System.IServiceProvider.
    /// </summary>
    [Register ("com/galvalia/android/rtc/internal/service/serviceprovider/ServiceProvider", "", "Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.IServiceProviderInvoker")]
    public interface IServiceProvider : IJavaObject, System.IDisposable {
        /// <summary>
        /// The getter's return descriptor names the Java CryptoService interface, so the result
        /// arrives wrapped by that type's invoker.
        /// </summary>
        Com.Galvalia.Android.Rtc.Internal.Service.Crypto.ICryptoService CryptoService {
            [Register ("getCryptoService", "()Lcom/galvalia/android/rtc/internal/service/crypto/CryptoService;", "GetGetCryptoServiceHandler:Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.IServiceProviderInvoker, sinchaarBinding")]
            get;
        }

        Com.Galvalia.Android.Rtc.Internal.Service.Dispatcher.IDispatcher Dispatcher {
            [Register ("getDispatcher", "()Lcom/galvalia/android/rtc/internal/service/dispatcher/Dispatcher;", "GetGetDispatcherHandler:Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.IServiceProviderInvoker, sinchaarBinding")]
            get;
        }

        /// <summary>
        /// Only the getter is registered, so C# code cannot replace the HTTP service.
        /// </summary>
        Com.Galvalia.Android.Rtc.Internal.Service.Http.IHttpService HttpService {
            [Register ("getHttpService", "()Lcom/galvalia/android/rtc/internal/service/http/HttpService;", "GetGetHttpServiceHandler:Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.IServiceProviderInvoker, sinchaarBinding")]
            get;
        }

        Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceService PersistenceService {
            [Register ("getPersistenceService", "()Lcom/galvalia/android/rtc/internal/service/persistence/PersistenceService;", "GetGetPersistenceServiceHandler:Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.IServiceProviderInvoker, sinchaarBinding")]
            get;
        }

        /// <summary>
        /// This is the same IPubSubClient type declared in the publish/subscribe namespace above.
        /// </summary>
        Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.IPubSubClient PubSubClient {
            [Register ("getPubSubClient", "()Lcom/galvalia/android/rtc/internal/service/pubnub/PubSubClient;", "GetGetPubSubClientHandler:Com.Galvalia.Android.Rtc.Internal.Service.Serviceprovider.IServiceProviderInvoker, sinchaarBinding")]
            get;
        }
    }
}

namespace Com.Galvalia.Android.Rtc.Messaging {
    /// <summary>
    /// A read-only view of a message: six getters and no setters. Outgoing messages go through the
    /// separate WritableMessage class that Send takes.
    /// </summary>
    [Register ("com/galvalia/android/rtc/messaging/Message", "", "Com.Galvalia.Android.Rtc.Messaging.IMessageInvoker")]
    public interface IMessage : IJavaObject, System.IDisposable {
        /// <summary>
        /// The Java return type is a raw java.util.Map. The string-to-string key and value types
        /// exist only on the C# side, because the JNI signature carries no generic arguments.
        /// </summary>
        System.Collections.Generic.IDictionary<string, string> Headers {
            [Register ("getHeaders", "()Ljava/util/Map;", "GetGetHeadersHandler:Com.Galvalia.Android.Rtc.Messaging.IMessageInvoker, sinchaarBinding")]
            get;
        }

        string MessageId {
            [Register ("getMessageId", "()Ljava/lang/String;", "GetGetMessageIdHandler:Com.Galvalia.Android.Rtc.Messaging.IMessageInvoker, sinchaarBinding")]
            get;
        }

        /// <summary>
        /// As with Headers, the Java side returns a raw java.util.List, and the element type string
        /// is supplied only by the C# declaration.
        /// </summary>
        System.Collections.Generic.IList<string> RecipientIds {
            [Register ("getRecipientIds", "()Ljava/util/List;", "GetGetRecipientIdsHandler:Com.Galvalia.Android.Rtc.Messaging.IMessageInvoker, sinchaarBinding")]
            get;
        }

        string SenderId {
            [Register ("getSenderId", "()Ljava/lang/String;", "GetGetSenderIdHandler:Com.Galvalia.Android.Rtc.Messaging.IMessageInvoker, sinchaarBinding")]
            get;
        }

        string TextBody {
            [Register ("getTextBody", "()Ljava/lang/String;", "GetGetTextBodyHandler:Com.Galvalia.Android.Rtc.Messaging.IMessageInvoker, sinchaarBinding")]
            get;
        }

        /// <summary>
        /// A Java.Util.Date, not a System.DateTime. Turning it into a .NET time goes through the
        /// Date's own value.
        /// </summary>
        Java.Util.Date Timestamp {
            [Register ("getTimestamp", "()Ljava/util/Date;", "GetGetTimestampHandler:Com.Galvalia.Android.Rtc.Messaging.IMessageInvoker, sinchaarBinding")]
            get;
        }
    }

    /// <summary>
    /// Send returns void, so delivery, failure and sent events reach callers only through listeners
    /// added with AddMessageClientListener.
    /// </summary>
    [Register ("com/galvalia/android/rtc/messaging/MessageClient", "", "Com.Galvalia.Android.Rtc.Messaging.IMessageClientInvoker")]
    public interface IMessageClient : IJavaObject, System.IDisposable {
        [Register ("addMessageClientListener", "(Lcom/galvalia/android/rtc/messaging/MessageClientListener;)V", "GetAddMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_Handler:Com.Galvalia.Android.Rtc.Messaging.IMessageClientInvoker, sinchaarBinding")]
        void AddMessageClientListener (IMessageClientListener listener);

        /// <summary>
        /// Takes the same listener type as the add method. Which registered listener gets removed
        /// is decided by the Java implementation.
        /// </summary>
        [Register ("removeMessageClientListener", "(Lcom/galvalia/android/rtc/messaging/MessageClientListener;)V", "GetRemoveMessageClientListener_Lcom_galvalia_android_rtc_messaging_MessageClientListener_Handler:Com.Galvalia.Android.Rtc.Messaging.IMessageClientInvoker, sinchaarBinding")]
        void RemoveMessageClientListener (IMessageClientListener listener);

        /// <summary>
        /// The parameter is the WritableMessage class (no "I" prefix, and the signature names a
        /// concrete path), so callers construct that class. Events then report the message as
        /// IMessage.
        /// </summary>
        [Register ("send", "(Lcom/galvalia/android/rtc/messaging/WritableMessage;)V", "GetSend_Lcom_galvalia_android_rtc_messaging_WritableMessage_Handler:Com.Galvalia.Android.Rtc.Messaging.IMessageClientInvoker, sinchaarBinding")]
        void Send (WritableMessage message);
    }

    /// <summary>
    /// Each of the five callbacks receives the client as its first argument, so one listener object
    /// can be added to several clients and tell them apart.
    /// </summary>
    [Register ("com/galvalia/android/rtc/messaging/MessageClientListener", "", "Com.Galvalia.Android.Rtc.Messaging.IMessageClientListenerInvoker")]
    public interface IMessageClientListener : IJavaObject, System.IDisposable {
        /// <summary>
        /// Java invokes this on a managed implementation through the handler named in the
        /// connector, carrying the client and the received message.
        /// </summary>
        [Register ("onIncomingMessage", "(Lcom/galvalia/android/rtc/messaging/MessageClient;Lcom/galvalia/android/rtc/messaging/Message;)V", "GetOnIncomingMessage_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Handler:Com.Galvalia.Android.Rtc.Messaging.IMessageClientListenerInvoker, sinchaarBinding")]
        void OnIncomingMessage (IMessageClient client, IMessage message);

        [Register ("onMessageDelivered", "(Lcom/galvalia/android/rtc/messaging/MessageClient;Lcom/galvalia/android/rtc/messaging/MessageDeliveryInfo;)V", "GetOnMessageDelivered_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_MessageDeliveryInfo_Handler:Com.Galvalia.Android.Rtc.Messaging.IMessageClientListenerInvoker, sinchaarBinding")]
        void OnMessageDelivered (IMessageClient client, IMessageDeliveryInfo deliveryInfo);

        /// <summary>
        /// Passes the message and a failure-info object. The failure info carries a message id, a
        /// recipient id and an error object.
        /// </summary>
        [Register ("onMessageFailed", "(Lcom/galvalia/android/rtc/messaging/MessageClient;Lcom/galvalia/android/rtc/messaging/Message;Lcom/galvalia/android/rtc/messaging/MessageFailureInfo;)V", "GetOnMessageFailed_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Lcom_galvalia_android_rtc_messaging_MessageFailureInfo_Handler:Com.Galvalia.Android.Rtc.Messaging.IMessageClientListenerInvoker, sinchaarBinding")]
        void OnMessageFailed (IMessageClient client, IMessage message, IMessageFailureInfo failureInfo);

        /// <summary>
        /// Besides the message, this callback carries one recipient id string.
        /// </summary>
        [Register ("onMessageSent", "(Lcom/galvalia/android/rtc/messaging/MessageClient;Lcom/galvalia/android/rtc/messaging/Message;Ljava/lang/String;)V", "GetOnMessageSent_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Messaging.IMessageClientListenerInvoker, sinchaarBinding")]
        void OnMessageSent (IMessageClient client, IMessage message, string recipientId);

        /// <summary>
        /// "Ljava/util/List;" is erased in the signature. The element type IPushPair is supplied by
        /// the C# declaration only.
        /// </summary>
        [Register ("onShouldSendPushData", "(Lcom/galvalia/android/rtc/messaging/MessageClient;Lcom/galvalia/android/rtc/messaging/Message;Ljava/util/List;)V", "GetOnShouldSendPushData_Lcom_galvalia_android_rtc_messaging_MessageClient_Lcom_galvalia_android_rtc_messaging_Message_Ljava_util_List_Handler:Com.Galvalia.Android.Rtc.Messaging.IMessageClientListenerInvoker, sinchaarBinding")]
        void OnShouldSendPushData (IMessageClient client, IMessage message, System.Collections.Generic.IList<IPushPair> pushPairs);
    }

    /// <summary>
    /// Three getters and no setters. MessageId links it to a message, and the recipient id names
    /// the delivery target.
    /// </summary>
    [Register ("com/galvalia/android/rtc/messaging/MessageDeliveryInfo", "", "Com.Galvalia.Android.Rtc.Messaging.IMessageDeliveryInfoInvoker")]
    public interface IMessageDeliveryInfo : IJavaObject, System.IDisposable {
        string MessageId {
            [Register ("getMessageId", "()Ljava/lang/String;", "GetGetMessageIdHandler:Com.Galvalia.Android.Rtc.Messaging.IMessageDeliveryInfoInvoker, sinchaarBinding")]
            get;
        }

        string RecipientId {
            [Register ("getRecipientId", "()Ljava/lang/String;", "GetGetRecipientIdHandler:Com.Galvalia.Android.Rtc.Messaging.IMessageDeliveryInfoInvoker, sinchaarBinding")]
            get;
        }

        Java.Util.Date Timestamp {
            [Register ("getTimestamp", "()Ljava/util/Date;", "GetGetTimestampHandler:Com.Galvalia.Android.Rtc.Messaging.IMessageDeliveryInfoInvoker, sinchaarBinding")]
            get;
        }
    }

    /// <summary>
    /// Same id pair as the delivery info, plus an error getter in place of a timestamp.
    /// </summary>
    [Register ("com/galvalia/android/rtc/messaging/MessageFailureInfo", "", "Com.Galvalia.Android.Rtc.Messaging.IMessageFailureInfoInvoker")]
    public interface IMessageFailureInfo : IJavaObject, System.IDisposable {
        string MessageId {
            [Register ("getMessageId", "()Ljava/lang/String;", "GetGetMessageIdHandler:Com.Galvalia.Android.Rtc.Messaging.IMessageFailureInfoInvoker, sinchaarBinding")]
            get;
        }

        string RecipientId {
            [Register ("getRecipientId", "()Ljava/lang/String;", "GetGetRecipientIdHandler:Com.Galvalia.Android.Rtc.Messaging.IMessageFailureInfoInvoker, sinchaarBinding")]
            get;
        }

        /// <summary>
        /// Returns an object typed by the error interface, whose Java path is in the descriptor.
        /// </summary>
        IGalvaliaError GalvaliaError {
            [Register ("getGalvaliaError", "()Lcom/galvalia/android/rtc/GalvaliaError;", "GetGetGalvaliaErrorHandler:Com.Galvalia.Android.Rtc.Messaging.IMessageFailureInfoInvoker, sinchaarBinding")]
            get;
        }
    }

    /// <summary>
    /// Exposes only a message id and a sender id, with no body, recipients or timestamp.
    /// </summary>
    [Register ("com/galvalia/android/rtc/messaging/MessageNotificationResult", "", "Com.Galvalia.Android.Rtc.Messaging.IMessageNotificationResultInvoker")]
    public interface IMessageNotificationResult : IJavaObject, System.IDisposable {
        string MessageId {
            [Register ("getMessageId", "()Ljava/lang/String;", "GetGetMessageIdHandler:Com.Galvalia.Android.Rtc.Messaging.IMessageNotificationResultInvoker, sinchaarBinding")]
            get;
        }

        string SenderId {
            [Register ("getSenderId", "()Ljava/lang/String;", "GetGetSenderIdHandler:Com.Galvalia.Android.Rtc.Messaging.IMessageNotificationResultInvoker, sinchaarBinding")]
            get;
        }
    }
}

namespace Com.Galvalia.Android.Rtc.Video {
    /// <summary>
    /// The second argument is itself a listener whose OnFrame takes a YuvImage. This lets an
    /// implementation pass its output frame back by calling OnFrame on processedListener.
    /// </summary>
    [Register ("com/galvalia/android/rtc/video/LocalVideoFrameListener", "", "Com.Galvalia.Android.Rtc.Video.ILocalVideoFrameListenerInvoker")]
    public interface ILocalVideoFrameListener : IJavaObject, System.IDisposable {
        /// <summary>
        /// The signature's first object is android.graphics.YuvImage, bound as
        /// global::Android.Graphics.YuvImage. The global:: prefix is needed because this code sits
        /// under a namespace that also contains an Android segment.
        /// </summary>
        [Register ("onFrame", "(Landroid/graphics/YuvImage;Lcom/galvalia/android/rtc/video/ProcessedVideoFrameListener;)V", "GetOnFrame_Landroid_graphics_YuvImage_Lcom_galvalia_android_rtc_video_ProcessedVideoFrameListener_Handler:Com.Galvalia.Android.Rtc.Video.ILocalVideoFrameListenerInvoker, sinchaarBinding")]
        void OnFrame (global::Android.Graphics.YuvImage image, IProcessedVideoFrameListener processedListener);
    }

    [Register ("com/galvalia/android/rtc/video/ProcessedVideoFrameListener", "", "Com.Galvalia.Android.Rtc.Video.IProcessedVideoFrameListenerInvoker")]
    public interface IProcessedVideoFrameListener : IJavaObject, System.IDisposable {
        [Register ("onFrame", "(Landroid/graphics/YuvImage;)V", "GetOnFrame_Landroid_graphics_YuvImage_Handler:Com.Galvalia.Android.Rtc.Video.IProcessedVideoFrameListenerInvoker, sinchaarBinding")]
        void OnFrame (global::Android.Graphics.YuvImage image);
    }

    /// <summary>
    /// Extends ICallListener, so an implementation must also supply every member of that interface
    /// in addition to the three video callbacks.
    /// </summary>
    [Register ("com/galvalia/android/rtc/video/VideoCallListener", "", "Com.Galvalia.Android.Rtc.Video.IVideoCallListenerInvoker")]
    public interface IVideoCallListener : Com.Galvalia.Android.Rtc.Calling.ICallListener, IJavaObject, System.IDisposable {
        /// <summary>
        /// Each video callback receives only the call object, given as the ICall interface.
        /// </summary>
        [Register ("onVideoTrackAdded", "(Lcom/galvalia/android/rtc/calling/Call;)V", "GetOnVideoTrackAdded_Lcom_galvalia_android_rtc_calling_Call_Handler:Com.Galvalia.Android.Rtc.Video.IVideoCallListenerInvoker, sinchaarBinding")]
        void OnVideoTrackAdded (Com.Galvalia.Android.Rtc.Calling.ICall call);

        [Register ("onVideoTrackPaused", "(Lcom/galvalia/android/rtc/calling/Call;)V", "GetOnVideoTrackPaused_Lcom_galvalia_android_rtc_calling_Call_Handler:Com.Galvalia.Android.Rtc.Video.IVideoCallListenerInvoker, sinchaarBinding")]
        void OnVideoTrackPaused (Com.Galvalia.Android.Rtc.Calling.ICall call);

        [Register ("onVideoTrackResumed", "(Lcom/galvalia/android/rtc/calling/Call;)V", "GetOnVideoTrackResumed_Lcom_galvalia_android_rtc_calling_Call_Handler:Com.Galvalia.Android.Rtc.Video.IVideoCallListenerInvoker, sinchaarBinding")]
        void OnVideoTrackResumed (Com.Galvalia.Android.Rtc.Calling.ICall call);
    }

    /// <summary>
    /// Combines camera choice, access to the local and remote views, rendering options and three
    /// kinds of frame listener.
    /// </summary>
    [Register ("com/galvalia/android/rtc/video/VideoController", "", "Com.Galvalia.Android.Rtc.Video.IVideoControllerInvoker")]
    public interface IVideoController : IJavaObject, System.IDisposable {
        /// <summary>
        /// A plain Java int with getter and setter registrations. The meaning of each value is
        /// defined on the Java side and is not given here.
        /// </summary>
        int CaptureDevicePosition {
            [Register ("getCaptureDevicePosition", "()I", "GetGetCaptureDevicePositionHandler:Com.Galvalia.Android.Rtc.Video.IVideoControllerInvoker, sinchaarBinding")]
            get;
            [Register ("setCaptureDevicePosition", "(I)V", "GetSetCaptureDevicePosition_IHandler:Com.Galvalia.Android.Rtc.Video.IVideoControllerInvoker, sinchaarBinding")]
            set;
        }

        /// <summary>
        /// A get-only Android View. Showing it is up to the caller, for example by adding it to a
        /// layout.
        /// </summary>
        global::Android.Views.View LocalView {
            [Register ("getLocalView", "()Landroid/view/View;", "GetGetLocalViewHandler:Com.Galvalia.Android.Rtc.Video.IVideoControllerInvoker, sinchaarBinding")]
            get;
        }

        global::Android.Views.View RemoteView {
            [Register ("getRemoteView", "()Landroid/view/View;", "GetGetRemoteViewHandler:Com.Galvalia.Android.Rtc.Video.IVideoControllerInvoker, sinchaarBinding")]
            get;
        }

        /// <summary>
        /// "(FFF)V" takes three Java floats in the order red, green, blue. Their valid range is not
        /// expressed in the signature.
        /// </summary>
        [Register ("setBorderColor", "(FFF)V", "GetSetBorderColor_FFFHandler:Com.Galvalia.Android.Rtc.Video.IVideoControllerInvoker, sinchaarBinding")]
        void SetBorderColor (float red, float green, float blue);

        [Register ("setCaptureToTexture", "(Z)V", "GetSetCaptureToTexture_ZHandler:Com.Galvalia.Android.Rtc.Video.IVideoControllerInvoker, sinchaarBinding")]
        void SetCaptureToTexture (bool enabled);

        /// <summary>
        /// Registers a listener of the YuvImage kind, which receives a processed-frame listener
        /// with each frame.
        /// </summary>
        [Register ("setLocalVideoFrameListener", "(Lcom/galvalia/android/rtc/video/LocalVideoFrameListener;)V", "GetSetLocalVideoFrameListener_Lcom_galvalia_android_rtc_video_LocalVideoFrameListener_Handler:Com.Galvalia.Android.Rtc.Video.IVideoControllerInvoker, sinchaarBinding")]
        void SetLocalVideoFrameListener (ILocalVideoFrameListener listener);

        /// <summary>
        /// The parameter is the VideoScalingType class, not an int or a C# enum, so callers pass an
        /// instance of that bound type.
        /// </summary>
        [Register ("setResizeBehaviour", "(Lcom/galvalia/android/rtc/video/VideoScalingType;)V", "GetSetResizeBehaviour_Lcom_galvalia_android_rtc_video_VideoScalingType_Handler:Com.Galvalia.Android.Rtc.Video.IVideoControllerInvoker, sinchaarBinding")]
        void SetResizeBehaviour (VideoScalingType scalingType);

        /// <summary>
        /// Unlike SetLocalVideoFrameListener, its callback receives a call id string and an
        /// IVideoFrame instead of a YuvImage.
        /// </summary>
        [Register ("setVideoFrameListener", "(Lcom/galvalia/android/rtc/video/VideoFrameListener;)V", "GetSetVideoFrameListener_Lcom_galvalia_android_rtc_video_VideoFrameListener_Handler:Com.Galvalia.Android.Rtc.Video.IVideoControllerInvoker, sinchaarBinding")]
        void SetVideoFrameListener (IVideoFrameListener listener);

        /// <summary>
        /// A no-argument alternative to assigning CaptureDevicePosition.
        /// </summary>
        [Register ("toggleCaptureDevicePosition", "()V", "GetToggleCaptureDevicePositionHandler:Com.Galvalia.Android.Rtc.Video.IVideoControllerInvoker, sinchaarBinding")]
        void ToggleCaptureDevicePosition ();
    }

    /// <summary>
    /// The Java names height and width have no "get" prefix, so they are bound as methods. Callers
    /// write Height() and Width(), not properties.
    /// </summary>
    [Register ("com/galvalia/android/rtc/video/VideoFrame", "", "Com.Galvalia.Android.Rtc.Video.IVideoFrameInvoker")]
    public interface IVideoFrame : IJavaObject, System.IDisposable {
        [Register ("height", "()I", "GetHeightHandler:Com.Galvalia.Android.Rtc.Video.IVideoFrameInvoker, sinchaarBinding")]
        int Height ();

        /// <summary>
        /// A Java method, separate from the Dispose member inherited through IDisposable.
        /// </summary>
        [Register ("release", "()V", "GetReleaseHandler:Com.Galvalia.Android.Rtc.Video.IVideoFrameInvoker, sinchaarBinding")]
        void Release ();

        [Register ("width", "()I", "GetWidthHandler:Com.Galvalia.Android.Rtc.Video.IVideoFrameInvoker, sinchaarBinding")]
        int Width ();

        /// <summary>
        /// "[Ljava/nio/ByteBuffer;" is a Java array of ByteBuffer, returned as a managed array of
        /// Java.Nio.ByteBuffer wrappers.
        /// </summary>
        [Register ("yuvPlanes", "()[Ljava/nio/ByteBuffer;", "GetYuvPlanesHandler:Com.Galvalia.Android.Rtc.Video.IVideoFrameInvoker, sinchaarBinding")]
        Java.Nio.ByteBuffer[] YuvPlanes ();

        /// <summary>
        /// "[I" is a Java int array, returned as int[]. It comes from a separate call than the
        /// plane buffers.
        /// </summary>
        [Register ("yuvStrides", "()[I", "GetYuvStridesHandler:Com.Galvalia.Android.Rtc.Video.IVideoFrameInvoker, sinchaarBinding")]
        int[] YuvStrides ();
    }

    /// <summary>
    /// Each frame comes with a call id string, so one listener can receive frames belonging to
    /// different calls.
    /// </summary>
    [Register ("com/galvalia/android/rtc/video/VideoFrameListener", "", "Com.Galvalia.Android.Rtc.Video.IVideoFrameListenerInvoker")]
    public interface IVideoFrameListener : IJavaObject, System.IDisposable {
        [Register ("onFrame", "(Ljava/lang/String;Lcom/galvalia/android/rtc/video/VideoFrame;)V", "GetOnFrame_Ljava_lang_String_Lcom_galvalia_android_rtc_video_VideoFrame_Handler:Com.Galvalia.Android.Rtc.Video.IVideoFrameListenerInvoker, sinchaarBinding")]
        void OnFrame (string callId, IVideoFrame frame);
    }
}

namespace Com.Galvalia.Gson {
    /// <summary>
    /// Both members are predicates returning Java boolean (Z). Java calls into a managed
    /// implementation through the connectors named here.
    /// </summary>
    [Register ("com/galvalia/gson/ExclusionStrategy", "", "Com.Galvalia.Gson.IExclusionStrategyInvoker")]
    public interface IExclusionStrategy : IJavaObject, System.IDisposable {
        /// <summary>
        /// The argument is a Java.Lang.Class, not a System.Type, so an implementation compares Java
        /// class objects.
        /// </summary>
        [Register ("shouldSkipClass", "(Ljava/lang/Class;)Z", "GetShouldSkipClass_Ljava_lang_Class_Handler:Com.Galvalia.Gson.IExclusionStrategyInvoker, sinchaarBinding")]
        bool ShouldSkipClass (Java.Lang.Class clazz);

        /// <summary>
        /// FieldAttributes is a class bound in this same namespace, passed in by Java for each
        /// field considered.
        /// </summary>
        [Register ("shouldSkipField", "(Lcom/galvalia/gson/FieldAttributes;)Z", "GetShouldSkipField_Lcom_galvalia_gson_FieldAttributes_Handler:Com.Galvalia.Gson.IExclusionStrategyInvoker, sinchaarBinding")]
        bool ShouldSkipField (FieldAttributes field);
    }
}
