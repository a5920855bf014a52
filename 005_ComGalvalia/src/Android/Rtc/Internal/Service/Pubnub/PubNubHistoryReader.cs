/*
 * Lets managed code create and start a Java history reader through JNI, and wraps that reader's
 * Thread-based runner as a nested type. Each constructor packs its arguments into a JValue array
 * and creates the Java object in one of two ways: by a class reference and a cached constructor ID
 * when the type is exact, or by the managed subclass type and a signature string otherwise. Class
 * references, method IDs and the callback delegate are looked up on first use and kept in static
 * fields. StartHistoryReader works in both directions: managed callers reach the Java method, and
 * Java calls reach managed overrides through n_StartHistoryReader.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Pubnub
{
    [Register("com/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryReader", DoNotGenerateAcw = true)]
    public class PubNubHistoryReader : Java.Lang.Object
    {
        /// <summary>
        /// The parameters are requester, channel string, int minimal id, consumer and executor,
        /// returning void; this string must match the Java constructor exactly or GetMethodID
        /// fails.
        /// </summary>
        private const string ConstructorSignature = "(Lcom/galvalia/android/rtc/internal/service/pubnub/http/HttpRequester;Ljava/lang/String;ILcom/galvalia/android/rtc/internal/natives/PubSubHistoryConsumer;Ljava/util/concurrent/Executor;)V";

        /// <summary>
        /// FindClass fills this on first access of class_ref and returns it afterwards.
        /// </summary>
        internal static IntPtr java_class_handle;
        private static IntPtr id_ctor_requester_channel_minimalId_consumer_executor;
        /// <summary>
        /// Kept so that every native registration reuses one delegate instance.
        /// </summary>
        private static Delegate cb_startHistoryReader;
        private static IntPtr id_startHistoryReader;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryReader", ref java_class_handle); }
        }

        /// <summary>
        /// Compared with GetType() in StartHistoryReader to decide between a virtual and a
        /// nonvirtual Java call.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(PubNubHistoryReader); }
        }

        /// <summary>
        /// Wraps an existing Java reference without creating a new Java object.
        /// </summary>
        protected PubNubHistoryReader(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", ConstructorSignature, "")]
        public unsafe PubNubHistoryReader(Http.IHttpRequester requester, string channel, int minimalId, Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubHistoryConsumer consumer, Java.Util.Concurrent.IExecutor callbackExecutor)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java peer is already attached, so creating another would
            // orphan it.
            if (Handle != IntPtr.Zero)
                return;

            // The local reference is freed in finally whether creation succeeds or throws.
            IntPtr nativeChannel = JNIEnv.NewString(channel);
            try
            {
                // Five slots, filled in the same order as ConstructorSignature.
                JValue* arguments = stackalloc JValue[5];
                arguments[0] = new JValue(requester);
                arguments[1] = new JValue(nativeChannel);
                arguments[2] = new JValue(minimalId);
                arguments[3] = new JValue(consumer);
                arguments[4] = new JValue(callbackExecutor);

                // For a managed subclass, the Java instance is created from the subclass type so
                // that its overrides are reachable from Java.
                if (GetType() != typeof(PubNubHistoryReader))
                {
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), ConstructorSignature, arguments), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, ConstructorSignature, arguments);
                    return;
                }

                if (id_ctor_requester_channel_minimalId_consumer_executor == IntPtr.Zero)
                    id_ctor_requester_channel_minimalId_consumer_executor = JNIEnv.GetMethodID(class_ref, "<init>", ConstructorSignature);

                // TransferLocalRef hands the new local reference to this wrapper, which then owns
                // it.
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_requester_channel_minimalId_consumer_executor, arguments), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_requester_channel_minimalId_consumer_executor, arguments);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeChannel);
            }
        }

        /// <summary>
        /// The Register attribute on StartHistoryReader names this method, so JNI uses it to get
        /// the native callback.
        /// </summary>
        private static Delegate GetStartHistoryReaderHandler()
        {
            if (cb_startHistoryReader == null)
                cb_startHistoryReader = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_StartHistoryReader));
            return cb_startHistoryReader;
        }

        /// <summary>
        /// Called from Java, it finds the managed wrapper for the Java object and dispatches
        /// virtually, so a managed override runs.
        /// </summary>
        private static void n_StartHistoryReader(IntPtr jnienv, IntPtr native__this)
        {
            PubNubHistoryReader reader = GetObject<PubNubHistoryReader>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            reader.StartHistoryReader();
        }

        [Register("startHistoryReader", "()V", "GetStartHistoryReaderHandler")]
        public virtual void StartHistoryReader()
        {
            if (id_startHistoryReader == IntPtr.Zero)
                id_startHistoryReader = JNIEnv.GetMethodID(class_ref, "startHistoryReader", "()V");

            // A subclass uses a nonvirtual call to the Java implementation, so a base call from an
            // override does not loop back through n_StartHistoryReader.
            if (GetType() == ThresholdType)
                JNIEnv.CallVoidMethod(Handle, id_startHistoryReader);
            else
                JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "startHistoryReader", "()V"));
        }

        [Register("com/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryReader$PubNubHistoryReaderRunner", DoNotGenerateAcw = true)]
        public class PubNubHistoryReaderRunner : Java.Lang.Thread
        {
            private const string ConstructorSignature = "(Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryReader;)V";

            /// <summary>
            /// The new modifier hides the Thread members that have the same names.
            /// </summary>
            internal static new IntPtr java_class_handle;
            private static IntPtr id_ctor_reader;

            internal static new IntPtr class_ref
            {
                get { return JNIEnv.FindClass("com/galvalia/android/rtc/internal/service/pubnub/PubNubHistoryReader$PubNubHistoryReaderRunner", ref java_class_handle); }
            }

            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            protected override Type ThresholdType
            {
                get { return typeof(PubNubHistoryReader.PubNubHistoryReaderRunner); }
            }

            protected PubNubHistoryReaderRunner(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            [Register(".ctor", ConstructorSignature, "")]
            public unsafe PubNubHistoryReaderRunner(PubNubHistoryReader reader)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Same guard as the outer constructor: an attached peer skips creation.
                if (Handle != IntPtr.Zero)
                    return;

                JValue* arguments = stackalloc JValue[1];
                arguments[0] = new JValue(reader);

                if (GetType() != typeof(PubNubHistoryReader.PubNubHistoryReaderRunner))
                {
                    // The signature is built from the JNI name of the subclass's declaring type
                    // instead of the fixed ConstructorSignature.
                    string signature = "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";)V";
                    SetHandle(JNIEnv.StartCreateInstance(GetType(), signature, arguments), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance(Handle, signature, arguments);
                    return;
                }

                if (id_ctor_reader == IntPtr.Zero)
                    id_ctor_reader = JNIEnv.GetMethodID(class_ref, "<init>", ConstructorSignature);

                // The exact type reuses the cached constructor ID, which is looked up at most
                // once.
                SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_reader, arguments), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_reader, arguments);
            }
        }
    }
}
