/*
 * Makes a Java class usable from managed code. Each managed instance wraps a Java object handle,
 * and the one method, CreateSubscriber, passes its seven arguments across JNI and wraps the Java
 * object it gets back as a PubNubSubscriber. The class handle and the method ID are looked up once
 * and kept in static fields that all instances share. When a managed subclass overrides
 * CreateSubscriber, Java calls arrive at the static n_ method. The runtime finds that method
 * through the handler named in the Register attribute; it turns the raw handles back into managed
 * values and calls the override. Managed calls to the base method choose virtual or nonvirtual
 * dispatch so that an override is not re-entered.
 */
using System;
using Android.Runtime;
using Java.Util.Concurrent;
using System.Collections.Generic;
using Com.Galvalia.Android.Rtc.Internal.Natives;


namespace Com.Galvalia.Android.Rtc.Internal.Service.Pubnub {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubSubscriberFactory']"
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriberFactory", DoNotGenerateAcw=true)]
	public class PubNubSubscriberFactory : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference, zero until class_ref is first read. FindClass fills it
		/// through the ref argument, so later reads skip the lookup.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriberFactory", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this class's own level. Comparing GetType() with
		/// ThresholdType tells the methods below whether they run on this exact class or on a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PubNubSubscriberFactory); }
		}

		/// <summary>
		/// Used when an existing Java object is wrapped; transfer says whether this wrapper takes
		/// over the given reference.
		/// </summary>
		protected PubNubSubscriberFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubSubscriberFactory']/constructor[@name='PubNubSubscriberFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		[global::Android.Runtime.PreserveAttribute (Conditional = true)]
		public unsafe PubNubSubscriberFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java peer already exists, for example when Java built the
			// object and the runtime attached this wrapper. Building a second Java object must
			// then be skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of the subclass's own Java type, so
				// creation goes by the runtime type rather than by this class's cached constructor
				// ID.
				if (GetType () != typeof (PubNubSubscriberFactory)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up once and reused by later instances.
				// TransferLocalRef hands the new local reference to SetHandle, which takes
				// ownership of it.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the call from Java into managed code, created on first request and
		/// reused afterwards.
		/// </summary>
		static Delegate cb_createSubscriber_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_util_concurrent_Executor_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of CreateSubscriber. The runtime calls it when it
		/// registers a managed override, so that Java calls to createSubscriber reach the static
		/// method below.
		/// </summary>
		static Delegate GetCreateSubscriber_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_util_concurrent_Executor_Handler ()
		{
			if (cb_createSubscriber_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_util_concurrent_Executor_ == null)
				cb_createSubscriber_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_util_concurrent_Executor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_CreateSubscriber_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_util_concurrent_Executor_);
			return cb_createSubscriber_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_util_concurrent_Executor_;
		}

		static IntPtr n_CreateSubscriber_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_util_concurrent_Executor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, int p4, IntPtr native_p5, IntPtr native_p6)
		{
			// Every handle is read with DoNotTransfer because the Java caller still owns these
			// references. The int p4 arrives as a plain value and needs no conversion.
			PubNubSubscriberFactory __this = global::Java.Lang.Object.GetObject<PubNubSubscriberFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<string> p2 = global::Android.Runtime.JavaList<string>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber p5 = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber> (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Concurrent.IExecutor p6 = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_p6, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override runs. The result goes back as a new
			// local reference that the Java caller owns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateSubscriber (p0, p1, p2, p3, p4, p5, p6));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_createSubscriber_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_util_concurrent_Executor_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubSubscriberFactory']/method[@name='createSubscriber' and count(parameter)=7 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.List&lt;java.lang.String&gt;'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='int'] and parameter[6][@type='com.galvalia.android.rtc.internal.natives.PubSubscriber'] and parameter[7][@type='java.util.concurrent.Executor']]"
		[Register ("createSubscriber", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;ILcom/galvalia/android/rtc/internal/natives/PubSubscriber;Ljava/util/concurrent/Executor;)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriber;", "GetCreateSubscriber_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_util_concurrent_Executor_Handler")]
		[global::Android.Runtime.PreserveAttribute (Conditional = true)]
		public virtual unsafe global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubSubscriber CreateSubscriber (string p0, string p1, global::System.Collections.Generic.IList<string> p2, string p3, int p4, global::Com.Galvalia.Android.Rtc.Internal.Natives.IPubSubscriber p5, global::Java.Util.Concurrent.IExecutor p6)
		{
			// The method ID is resolved once against this class and kept for every later call.
			if (id_createSubscriber_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_util_concurrent_Executor_ == IntPtr.Zero)
				id_createSubscriber_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_util_concurrent_Executor_ = JNIEnv.GetMethodID (class_ref, "createSubscriber", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;ILcom/galvalia/android/rtc/internal/natives/PubSubscriber;Ljava/util/concurrent/Executor;)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriber;");
			// The three strings and the list each need a new Java object, held as a local
			// reference that the finally block releases. p5 and p6 are passed as they are, so no
			// reference is made or freed for them here.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p2);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Seven JValue slots, one per Java parameter in signature order; p4 goes in as an
				// int, not as a reference.
				JValue* __args = stackalloc JValue [7];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				__args [3] = new JValue (native_p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				__args [6] = new JValue (p6);
				global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubSubscriber __ret;
				// On this exact class the call is virtual, using the cached ID. On a managed
				// subclass it is nonvirtual against ThresholdClass, so this class's Java
				// implementation runs. A virtual call would go to the subclass's Java type and
				// back through n_CreateSubscriber into the override, so an override that calls
				// base would recurse without end. Either way the returned local reference passes
				// to the wrapper through TransferLocalRef.
				if (GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubSubscriber> (JNIEnv.CallObjectMethod  (Handle, id_createSubscriber_Ljava_lang_String_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_ILcom_galvalia_android_rtc_internal_natives_PubSubscriber_Ljava_util_concurrent_Executor_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubSubscriber> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createSubscriber", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;ILcom/galvalia/android/rtc/internal/natives/PubSubscriber;Ljava/util/concurrent/Executor;)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubSubscriber;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Runs after a normal return and after an exception alike, so the four local
				// references made above do not pile up.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
			}
		}

	}
}
