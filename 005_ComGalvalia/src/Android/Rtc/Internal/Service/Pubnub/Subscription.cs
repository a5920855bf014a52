/*
 * Wraps a Java object of class com/galvalia/android/rtc/internal/service/pubnub/Subscription so
 * .NET code can construct one and read its channel list, subscription key, time offset and time
 * token through JNI. The constructors create the Java peer with JNIEnv.StartCreateInstance and
 * FinishCreateInstance and attach its handle to this wrapper. The property getters look up JNI
 * method IDs once, cache them in static fields, call into Java, and convert the returned
 * references to .NET strings and lists. The static n_ methods, reached through the handler
 * factories named in the Register attributes, work the other way: a Java call lands there, finds
 * the managed wrapper and reads the same properties.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Pubnub
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='Subscription']"
	[global::Android.Runtime.Register("com/galvalia/android/rtc/internal/service/pubnub/Subscription", DoNotGenerateAcw = true)]
	public class Subscription : global::Java.Lang.Object
	{
		
		/// <summary>
		/// Used when the runtime wraps a Java reference that already exists; transfer decides
		/// whether this wrapper takes ownership of javaReference.
		/// </summary>
		protected Subscription (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='Subscription']/constructor[@name='Subscription' and count(parameter)=2 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.lang.String']]"
		// Metadata.xml XPath type reference: path="java.util.List.String"
		[Register(".ctor", "(Ljava/util/List;Ljava/lang/String;)V", "")]
		public unsafe Subscription (global::System.Collections.Generic.IList<string> p0, string p1)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached to this wrapper, so the
			// constructor stops instead of creating a second Java instance.
			if (Handle != IntPtr.Zero)
				return;

			// p0 becomes a local reference to a Java list and p1 a local reference to a Java
			// string; the finally block deletes both whichever path leaves the try.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				// The argument array lives on the stack only for this call, and its order must
				// match the signature in __id: list first, then string.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [2];
				__args [0] = new global::Android.Runtime.JValue (native_p0);
				__args [1] = new global::Android.Runtime.JValue (native_p1);
				const string __id = "(Ljava/util/List;Ljava/lang/String;)V";
				
				// For a .NET subclass, creation goes by the runtime type so that subclass's own
				// Java class is instantiated; the cached constructor ID belongs only to the base
				// Java class and would build the wrong object.
				if (((object) this).GetType () != typeof (Subscription)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// The constructor ID is looked up on first use only and then reused from the
				// static field by every later construction.
				if (id_ctor_Ljava_util_List_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_util_List_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/List;Ljava/lang/String;)V");
				// TransferLocalRef hands the new local reference to this wrapper, which then owns
				// it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_List_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_List_Ljava_lang_String_, __args);
			} finally {
				// The argument references are needed only for the constructor call, so they are
				// freed here on both return paths and also if construction throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='Subscription']/constructor[@name='Subscription' and count(parameter)=3 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int']]"
		// Metadata.xml XPath type reference: path="java.util.List.String"
		[Register(".ctor", "(Ljava/util/List;Ljava/lang/String;I)V", "")]
		public unsafe Subscription (global::System.Collections.Generic.IList<string> p0, string p1, int p2)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same conversion as the two-argument constructor; p2 is an int and needs no
			// reference.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
				__args [0] = new global::Android.Runtime.JValue (native_p0);
				__args [1] = new global::Android.Runtime.JValue (native_p1);
				// The int goes into the JValue by value, which is why the finally block frees only
				// two references.
				__args [2] = new global::Android.Runtime.JValue (p2);
				const string __id = "(Ljava/util/List;Ljava/lang/String;I)V";
				
				if (((object) this).GetType () != typeof (Subscription)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Ljava_util_List_Ljava_lang_String_I == IntPtr.Zero)
					id_ctor_Ljava_util_List_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/List;Ljava/lang/String;I)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_List_Ljava_lang_String_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_List_Ljava_lang_String_I, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='Subscription']/constructor[@name='Subscription' and count(parameter)=3 and parameter[1][@type='java.util.List'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		// Metadata.xml XPath type reference: path="java.util.List.String"
		[Register(".ctor", "(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe Subscription (global::System.Collections.Generic.IList<string> p0, string p1, string p2)
			: base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// All three arguments here are reference types, so three local references are created
			// and three are deleted in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				// Order must match "(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)V":
				// list, then p1, then p2.
				global::Android.Runtime.JValue* __args = stackalloc global::Android.Runtime.JValue [3];
				__args [0] = new global::Android.Runtime.JValue (native_p0);
				__args [1] = new global::Android.Runtime.JValue (native_p1);
				__args [2] = new global::Android.Runtime.JValue (native_p2);
				const string __id = "(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)V";
				
				// Same subclass branch as the other constructors, with the three-argument
				// signature.
				if (((object) this).GetType () != typeof (Subscription)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				if (id_ctor_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/List;Ljava/lang/String;Ljava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='Subscription']/method[@name='getChannels' and count(parameter)=0]"
		// Metadata.xml XPath type reference: path="java.util.List.String"
		public virtual unsafe global::System.Collections.Generic.IList<string> Channels {
			[Register ("getChannels", "()Ljava/util/List;", "GetGetChannelsHandler")]
			get {
				// The virtual-call method ID is cached after the first read of the property.
				if (id_getChannels == IntPtr.Zero)
					id_getChannels = JNIEnv.GetMethodID (class_ref, "getChannels", "()Ljava/util/List;");
				
				// The returned local reference passes to JavaList with TransferLocalRef, which
				// takes ownership of it.
				try {
					// If the runtime type is exactly this class, a plain virtual call is made. For
					// a .NET subclass, a nonvirtual call on ThresholdClass runs the Java base
					// getChannels directly, so a managed override that calls base.Channels does
					// not dispatch back into itself. The nonvirtual ID is looked up on every such
					// call rather than cached.
					if (((object) this).GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<string>.FromJniHandle (global::Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_getChannels), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaList<string>.FromJniHandle (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChannels", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='Subscription']/method[@name='getSubscriptionKey' and count(parameter)=0]"
		public virtual unsafe string SubscriptionKey {
			[Register ("getSubscriptionKey", "()Ljava/lang/String;", "GetGetSubscriptionKeyHandler")]
			get {
				// Cached on first use, like the other getter IDs.
				if (id_getSubscriptionKey == IntPtr.Zero)
					id_getSubscriptionKey = JNIEnv.GetMethodID (class_ref, "getSubscriptionKey", "()Ljava/lang/String;");
				
				try {
					// JNIEnv.GetString reads the Java string into a .NET string and, with
					// TransferLocalRef, takes ownership of the returned local reference.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getSubscriptionKey), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSubscriptionKey", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='Subscription']/method[@name='getTimeOffsetOnSubscribeInMs' and count(parameter)=0]"
		public virtual unsafe int TimeOffsetOnSubscribeInMs {
			[Register ("getTimeOffsetOnSubscribeInMs", "()I", "GetGetTimeOffsetOnSubscribeInMsHandler")]
			get {
				// Cached on first use; the signature "()I" returns a Java int.
				if (id_getTimeOffsetOnSubscribeInMs == IntPtr.Zero)
					id_getTimeOffsetOnSubscribeInMs = JNIEnv.GetMethodID (class_ref, "getTimeOffsetOnSubscribeInMs", "()I");
				
				try {
					// A primitive int comes back directly, so no reference has to be converted or
					// freed.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getTimeOffsetOnSubscribeInMs);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimeOffsetOnSubscribeInMs", "()I"));
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='Subscription']/method[@name='getTimeToken' and count(parameter)=0]"
		public virtual unsafe string TimeToken {
			[Register ("getTimeToken", "()Ljava/lang/String;", "GetGetTimeTokenHandler")]
			get {
				if (id_getTimeToken == IntPtr.Zero)
					id_getTimeToken = JNIEnv.GetMethodID (class_ref, "getTimeToken", "()Ljava/lang/String;");
				
				try {
					// Same virtual and nonvirtual split as SubscriptionKey, here for getTimeToken.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getTimeToken), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimeToken", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
		/// <summary>
		/// Holds the delegate once it is created; the static field keeps it reachable while native
		/// code may still call through it.
		/// </summary>
		static Delegate cb_getChannels;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on the Channels getter and creates the delegate on first
		/// request only, so every request returns the same instance.
		/// </summary>
		static Delegate GetGetChannelsHandler ()
		{
			if (cb_getChannels == null)
				cb_getChannels = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChannels);
			return cb_getChannels;
		}
		
		/// <summary>
		/// Entry point for a Java call to getChannels; native__this is the Java object that
		/// received the call.
		/// </summary>
		static IntPtr n_GetChannels (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the caller's reference stays owned by the caller; it is used
			// only to find the matching managed wrapper.
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Subscription __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Subscription> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading Channels runs any managed override, and the list goes back to Java as a new
			// local reference.
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Channels);
		}
		static Delegate cb_getSubscriptionKey;
		/// <summary>
		/// Factory named in the SubscriptionKey getter's Register attribute, caching its delegate
		/// the same way.
		/// </summary>
		static Delegate GetGetSubscriptionKeyHandler ()
		{
			if (cb_getSubscriptionKey == null)
				cb_getSubscriptionKey = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSubscriptionKey);
			return cb_getSubscriptionKey;
		}
		
		static IntPtr n_GetSubscriptionKey (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Subscription __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Subscription> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The .NET string is copied into a new Java string for the caller.
			return JNIEnv.NewString (__this.SubscriptionKey);
		}
		static Delegate cb_getTimeOffsetOnSubscribeInMs;
		/// <summary>
		/// Factory named in the TimeOffsetOnSubscribeInMs getter's Register attribute.
		/// </summary>
		static Delegate GetGetTimeOffsetOnSubscribeInMsHandler ()
		{
			if (cb_getTimeOffsetOnSubscribeInMs == null)
				cb_getTimeOffsetOnSubscribeInMs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTimeOffsetOnSubscribeInMs);
			return cb_getTimeOffsetOnSubscribeInMs;
		}
		
		static int n_GetTimeOffsetOnSubscribeInMs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Subscription __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Subscription> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An int crosses JNI by value, so no conversion is needed.
			return __this.TimeOffsetOnSubscribeInMs;
		}
		static Delegate cb_getTimeToken;
		/// <summary>
		/// Factory named in the TimeToken getter's Register attribute.
		/// </summary>
		static Delegate GetGetTimeTokenHandler ()
		{
			if (cb_getTimeToken == null)
				cb_getTimeToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTimeToken);
			return cb_getTimeToken;
		}
		
		static IntPtr n_GetTimeToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Subscription __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Subscription> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new Java string built from the managed property.
			return JNIEnv.NewString (__this.TimeToken);
		}
#pragma warning restore 0169
		
		/// <summary>
		/// JNIEnv.FindClass with the ref argument resolves the class once and keeps its handle in
		/// java_class_handle for later calls.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/pubnub/Subscription", ref java_class_handle); }
		}
		
		/// <summary>
		/// Compared with the runtime type in each getter to choose between a virtual and a
		/// nonvirtual call.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.Subscription); }
		}
		
		/// <summary>
		/// The class on which nonvirtual calls are made when a .NET subclass reads a property.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		/// <summary>
		/// JNI method IDs stay zero until first use and are then filled in by the constructor or
		/// getter with the matching signature.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_List_Ljava_lang_String_;
		static IntPtr id_ctor_Ljava_util_List_Ljava_lang_String_I;
		static IntPtr id_ctor_Ljava_util_List_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_getChannels;
		static IntPtr id_getSubscriptionKey;
		static IntPtr id_getTimeOffsetOnSubscribeInMs;
		static IntPtr id_getTimeToken;
		/// <summary>
		/// Java class handle cached by class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
	}
}
