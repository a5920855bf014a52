/*
 * Wraps a Java response class and its nested builder for managed code through JNI, so C# can
 * construct a response, parse one from a string, and read its validity flag, time token and
 * messages. Each instance member looks up its Java method ID once and caches it in a static field.
 * It then calls through Handle, using a virtual call when the object is exactly this type and a
 * non-virtual call to the Java class's implementation when it is a managed subclass. Each virtual
 * member also has a handler/n_ pair that the runtime uses when Java calls that method on a managed
 * subclass, turning JNI handles into managed values and back. Builder setters return a Builder so
 * calls can chain before Build.
 */
using Android.Runtime;
using Java.Lang;
using System;
using System.Collections.Generic;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Pubnub
{


	// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubResponse']"
	[global::Android.Runtime.Register("com/galvalia/android/rtc/internal/service/pubnub/PubNubResponse", DoNotGenerateAcw = true)]
	public class PubNubResponse : global::Java.Lang.Object
	{
		/// <summary>
		/// Holds the Java class reference; it stays IntPtr.Zero until class_ref first runs
		/// FindClass, and later reads reuse it without searching again.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method-ID lookup and non-virtual call in this class resolves the Java class
		/// through this property, so the class is found at first member use rather than when the
		/// type loads.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/pubnub/PubNubResponse", ref java_class_handle);
			}
		}

		/// <summary>
		/// The members below compare GetType() with ThresholdType and call this class reference
		/// directly for a subclass, so it must name the Java class whose implementation is the base
		/// behaviour.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// A managed subclass never equals typeof(PubNubResponse), which sends its calls down the
		/// non-virtual branch; that keeps a managed override that calls base from being dispatched
		/// back into itself by Java.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (PubNubResponse); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer tells the wrapper
		/// whether it takes over the JNI reference it is given.
		/// </summary>
		protected PubNubResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubResponse']/constructor[@name='PubNubResponse' and count(parameter)=3 and parameter[1][@type='java.lang.Long'] and parameter[2][@type='boolean'] and parameter[3][@type='java.util.ArrayList']]"
		[Register(".ctor", "(Ljava/lang/Long;ZLjava/util/ArrayList;)V", "")]
		public unsafe PubNubResponse(global::Java.Lang.Long p0, bool p1, global::System.Collections.Generic.IList<string>? p2)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance already exists for this managed peer, so
			// building another would leave the first one unused.
			if (Handle != IntPtr.Zero)
				return;

			// p2 becomes a local Java list reference; the finally block frees it even when
			// construction throws.
			var native_p2 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(p2);
			try {
				// Arguments follow the constructor signature order: the Long's handle, the
				// boolean, then the list handle.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				// A managed subclass needs its Java object created from its own registered Java
				// type, found through GetType(), so that Java-side calls reach its overrides; only
				// the signature is passed because the method ID belongs to that other class.
				if (GetType () != typeof (PubNubResponse)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/Long;ZLjava/util/ArrayList;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/Long;ZLjava/util/ArrayList;)V", __args);
					return;
				}

				// The constructor ID is looked up on the first exact-type construction and reused
				// afterwards.
				if (id_ctor_Ljava_lang_Long_ZLjava_util_ArrayList_ == IntPtr.Zero)
					id_ctor_Ljava_lang_Long_ZLjava_util_ArrayList_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Long;ZLjava/util/ArrayList;)V");
				// StartCreateInstance allocates the Java object and SetHandle takes over the new
				// local reference; FinishCreateInstance then runs the Java constructor with the
				// same three arguments.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Long_ZLjava_util_ArrayList_, __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Long_ZLjava_util_ArrayList_, __args);
			} finally {
				// Frees only the temporary Java list reference created at the start of this
				// constructor; the managed p2 is left as it was.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
		/// <summary>
		/// Callback for Java-to-managed isValid calls, created once by GetIsValidHandler and kept
		/// in this static field.
		/// </summary>
		static Delegate? cb_isValid;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubResponse']/method[@name='isValid' and count(parameter)=0]"
		public unsafe virtual bool IsValid {
			[Register ("isValid", "()Z", "GetIsValidHandler")]
			get {
				// Fills id_isValid on first use; the non-virtual branch below does not use it and
				// looks up its ID on every call.
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				try {

					// Example: a plain PubNubResponse takes the virtual call; an instance of a C#
					// subclass makes GetType() differ from ThresholdType, so the Java class's own
					// isValid runs and a managed override is not re-entered.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (Handle, id_isValid);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isValid", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Named in the Register attribute above, so the runtime asks it for the callback when
		/// isValid is bound for a managed subclass; the delegate is built only when cb_isValid is
		/// still null.
		/// </summary>
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValid);
			return cb_isValid;
		}

		/// <summary>
		/// Runs when Java calls isValid on a managed subclass. It finds the managed peer without
		/// taking ownership, since the JNI call owns native__this, and returns the property, which
		/// may be an override.
		/// </summary>
		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.IsValid;
			return __ret;
		}
		/// <summary>
		/// Callback for Java-to-managed getMessages calls, filled by GetGetMessagesHandler.
		/// </summary>
		static Delegate? cb_getMessages;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubResponse']/method[@name='getMessages' and count(parameter)=0]"
		public unsafe virtual global::System.Collections.Generic.IList<string>? Messages {
			[global::Android.Runtime.Register ("getMessages", "()Ljava/util/ArrayList;", "GetGetMessagesHandler")]
			get {
				// Same lookup-once rule as IsValid; a subclass call looks up its own ID each time
				// instead.
				if (id_getMessages == IntPtr.Zero)
					id_getMessages = JNIEnv.GetMethodID (class_ref, "getMessages", "()Ljava/util/ArrayList;");
				try {

					// The returned Java ArrayList is wrapped in a JavaList<string> that takes over
					// the local reference, so the result is backed by the Java list rather than
					// being a managed List.
					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getMessages), JniHandleOwnership.TransferLocalRef)!;
					else
						return global::Android.Runtime.JavaList<string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessages", "()Ljava/util/ArrayList;")), JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Builds the getMessages callback on the first request and returns the cached delegate
		/// after that.
		/// </summary>
		static Delegate GetGetMessagesHandler ()
		{
			if (cb_getMessages == null)
				cb_getMessages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessages);
			return cb_getMessages;
		}

		/// <summary>
		/// Converts whatever IList&lt;string&gt; the possibly overridden Messages returns into a
		/// fresh local Java list reference handed back as the JNI return value.
		/// </summary>
		static IntPtr n_GetMessages (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.Messages);
		}
		/// <summary>
		/// Callback for Java-to-managed getTimeToken calls.
		/// </summary>
		static Delegate? cb_getTimeToken;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubResponse']/method[@name='getTimeToken' and count(parameter)=0]"
		public unsafe virtual global::Java.Lang.Long? TimeToken {
			[global::Android.Runtime.Register ("getTimeToken", "()Ljava/lang/Long;", "GetGetTimeTokenHandler")]
			get {
				// Cached like the other getter IDs; zero means not yet looked up.
				if (id_getTimeToken == IntPtr.Zero)
					id_getTimeToken = JNIEnv.GetMethodID (class_ref, "getTimeToken", "()Ljava/lang/Long;");
				try {

					// GetObject wraps the returned java.lang.Long and takes over its local
					// reference; the property is declared nullable, so callers check before
					// unboxing.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod  (Handle, id_getTimeToken), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimeToken", "()Ljava/lang/Long;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Creates the getTimeToken callback once and reuses it.
		/// </summary>
		static Delegate GetGetTimeTokenHandler ()
		{
			if (cb_getTimeToken == null)
				cb_getTimeToken = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTimeToken);
			return cb_getTimeToken;
		}

		static IntPtr n_GetTimeToken (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed Long back into a local reference for the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.TimeToken);
		}
		/// <summary>
		/// Callback for Java-to-managed getMessagesAsArray calls.
		/// </summary>
		static Delegate? cb_getMessagesAsArray;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubResponse']/method[@name='getMessagesAsArray' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getMessagesAsArray", "()[Ljava/lang/String;", "GetGetMessagesAsArrayHandler")]
		public unsafe virtual string[] GetMessagesAsArray ()
		{
			// Looked up once like the other instance method IDs.
			if (id_getMessagesAsArray == IntPtr.Zero)
				id_getMessagesAsArray = JNIEnv.GetMethodID (class_ref, "getMessagesAsArray", "()[Ljava/lang/String;");
			try {

				// GetArray copies the Java String[] into a new managed string[], so edits to the
				// returned array do not reach the Java object, unlike the list returned by
				// Messages.
				if (GetType () == ThresholdType)
					return (string[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getMessagesAsArray), JniHandleOwnership.TransferLocalRef, typeof (string))!;
				else
					return (string[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMessagesAsArray", "()[Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef, typeof (string))!;
			} finally {
			}
		}

		/// <summary>
		/// Creates the getMessagesAsArray callback once and reuses it.
		/// </summary>
		static Delegate GetGetMessagesAsArrayHandler ()
		{
			if (cb_getMessagesAsArray == null)
				cb_getMessagesAsArray = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessagesAsArray);
			return cb_getMessagesAsArray;
		}

		static IntPtr n_GetMessagesAsArray (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewArray builds a new Java String[] from the managed result and returns its local
			// reference to Java.
			return JNIEnv.NewArray (__this.GetMessagesAsArray ());
		}
		/// <summary>
		/// Method and constructor IDs for this class; each stays zero until its first lookup and is
		/// then reused for every call.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_Long_ZLjava_util_ArrayList_;
		static IntPtr id_isValid;
		static IntPtr id_getMessages;
		static IntPtr id_getTimeToken;
		static IntPtr id_getMessagesAsArray;
		/// <summary>
		/// ID for the static parse method, which GetStaticMethodID resolves rather than
		/// GetMethodID.
		/// </summary>
		static IntPtr id_parse_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubResponse']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parse", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubResponse;", "")]
		public unsafe static global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse Parse (string? p0)
		{
			if (id_parse_Ljava_lang_String_ == IntPtr.Zero)
				id_parse_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "parse", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubResponse;");
			// Makes a local Java string from p0; the finally block frees it whether or not parse
			// succeeds.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A static call has no subclass case, so there is no virtual/non-virtual branch;
				// the wrapper takes over the returned object's local reference.
				var __rm = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse> (JNIEnv.CallStaticObjectMethod  (class_ref, id_parse_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubResponse.Builder']"
		[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/service/pubnub/PubNubResponse$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Builder's own class reference, separate from the outer one because it resolves the
			/// nested Java class PubNubResponse$Builder.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/galvalia/android/rtc/internal/service/pubnub/PubNubResponse$Builder", ref java_class_handle);
				}
			}

			/// <summary>
			/// Gives Builder calls the same dispatch rule as the outer class, keyed to the Builder
			/// Java class.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Only an exact Builder takes the virtual path; a managed subclass of Builder calls
			/// the Java builder's methods non-virtually.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (Builder); }
			}

			/// <summary>
			/// Wraps an existing Java builder without creating a new one.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Per-method IDs for the builder, each zero until first use.
			/// </summary>
			static IntPtr id_addMessage_Ljava_lang_String_;
			static IntPtr id_build;
			static IntPtr id_setIsValid_Z;
			static IntPtr id_setTimeToken_Ljava_lang_Long_;

			/// <summary>
			/// Callback for Java-to-managed addMessage calls.
			/// </summary>
			static Delegate? cb_addMessage_Ljava_lang_String_;
#pragma warning disable 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubResponse.Builder']/method[@name='addMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("addMessage", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubResponse$Builder;", "GetAddMessage_Ljava_lang_String_Handler")]
			public unsafe virtual global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse.Builder? AddMessage (string? p0)
			{
				if (id_addMessage_Ljava_lang_String_ == IntPtr.Zero)
					id_addMessage_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addMessage", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubResponse$Builder;");
				// The message is passed as a local Java string reference that the finally block
				// frees after the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse.Builder __retval;
					// The Java method returns a Builder, which is wrapped and returned so calls
					// can chain; whether it is the same instance depends on the Java
					// implementation.
					if (GetType () == ThresholdType)
						__retval = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_addMessage_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
					else
						__retval = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addMessage", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubResponse$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
					return __retval;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
#pragma warning restore 0169
			}

			/// <summary>
			/// Creates the addMessage callback once and reuses it.
			/// </summary>
			static Delegate GetAddMessage_Ljava_lang_String_Handler ()
			{
				if (cb_addMessage_Ljava_lang_String_ == null)
					cb_addMessage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddMessage_Ljava_lang_String_);
				return cb_addMessage_Ljava_lang_String_;
			}

			static IntPtr n_AddMessage_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the Java string into a managed string without freeing the reference,
				// which belongs to the JNI call.
				string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse.Builder __ret = __this.AddMessage (p0);
				// Hands the builder returned by the possibly overridden AddMessage back to Java as
				// a new local reference.
				return JNIEnv.ToLocalJniHandle (__ret);
			}
			/// <summary>
			/// ID of the no-argument builder constructor.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubResponse.Builder']/constructor[@name='PubNubResponse.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java builder already backs this peer.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// A managed subclass is created from its own Java type with no arguments, so
					// Java-side overrides reach managed code.
					if (GetType () != typeof (Builder)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// Looked up on the first exact-type construction only.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// SetHandle takes over the new object's local reference before
					// FinishCreateInstance runs the Java constructor.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// Callback for Java-to-managed build calls.
			/// </summary>
			static Delegate? cb_build;
#pragma warning disable 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubResponse.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubResponse;", "GetBuildHandler")]
			public virtual unsafe global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse? Build ()
			{
				// Cached on first Build; the subclass branch looks its ID up per call.
				if (id_build == IntPtr.Zero)
					id_build = JNIEnv.GetMethodID (class_ref, "build", "()Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubResponse;");
				try {

					// Wraps the response object Java returns and takes over its local reference;
					// the result is declared nullable.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse> (JNIEnv.CallObjectMethod  (Handle, id_build), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "build", "()Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubResponse;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
#pragma warning restore 0169
			}

			/// <summary>
			/// Creates the build callback once and reuses it.
			/// </summary>
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Build);
				return cb_build;
			}

			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse __ret = __this.Build ();
				// Returns the possibly overridden Build result to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			/// <summary>
			/// Callback for Java-to-managed setIsValid calls.
			/// </summary>
			static Delegate? cb_setIsValid_Z;
#pragma warning disable 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubResponse.Builder']/method[@name='setIsValid' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setIsValid", "(Z)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubResponse$Builder;", "GetSetIsValid_ZHandler")]
			public unsafe virtual global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse.Builder? SetIsValid (bool p0)
			{
				// Looked up once, like the other setters.
				if (id_setIsValid_Z == IntPtr.Zero)
					id_setIsValid_Z = JNIEnv.GetMethodID (class_ref, "setIsValid", "(Z)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubResponse$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// The boolean is passed directly as a JNI value; no reference needs freeing
					// afterwards.
					__args [0] = new JValue (p0);
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setIsValid_Z, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setIsValid", "(Z)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubResponse$Builder;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
#pragma warning restore 0169
			}

			/// <summary>
			/// Creates the setIsValid callback once and reuses it.
			/// </summary>
			static Delegate GetSetIsValid_ZHandler ()
			{
				if (cb_setIsValid_Z == null)
					cb_setIsValid_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SetIsValid_Z);
				return cb_setIsValid_Z;
			}

			static IntPtr n_SetIsValid_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse.Builder __ret = __this.SetIsValid (p0);
				// Converts the returned builder to a local reference so Java can keep chaining.
				return JNIEnv.ToLocalJniHandle (__ret);
			}

			/// <summary>
			/// Callback for Java-to-managed setTimeToken calls.
			/// </summary>
			static Delegate? cb_setTimeToken_Ljava_lang_Long_;
#pragma warning disable 0169
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvalia.android.rtc.internal.service.pubnub']/class[@name='PubNubResponse.Builder']/method[@name='setTimeToken' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
			[Register ("setTimeToken", "(Ljava/lang/Long;)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubResponse$Builder;", "GetSetTimeToken_Ljava_lang_Long_Handler")]
			public unsafe virtual global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse.Builder? SetTimeToken (global::Java.Lang.Long? p0)
			{
				// Looked up once, like the other setters.
				if (id_setTimeToken_Ljava_lang_Long_ == IntPtr.Zero)
					id_setTimeToken_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setTimeToken", "(Ljava/lang/Long;)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubResponse$Builder;");
				try {
					JValue* __args = stackalloc JValue [1];
					// Passes the Long's existing handle, so nothing is created here and the
					// finally block has nothing to free.
					__args [0] = new JValue (p0);
					global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse.Builder __retval;
					if (GetType () == ThresholdType)
						__retval = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse.Builder> (JNIEnv.CallObjectMethod  (Handle, id_setTimeToken_Ljava_lang_Long_, __args), JniHandleOwnership.TransferLocalRef)!;
					else
						__retval = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse.Builder> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTimeToken", "(Ljava/lang/Long;)Lcom/galvalia/android/rtc/internal/service/pubnub/PubNubResponse$Builder;"), __args), JniHandleOwnership.TransferLocalRef)!;
					return __retval;
				} finally {
				}
#pragma warning restore 0169
			}

			/// <summary>
			/// Creates the setTimeToken callback once and reuses it.
			/// </summary>
			static Delegate GetSetTimeToken_Ljava_lang_Long_Handler ()
			{
				if (cb_setTimeToken_Ljava_lang_Long_ == null)
					cb_setTimeToken_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetTimeToken_Ljava_lang_Long_);
				return cb_setTimeToken_Ljava_lang_Long_;
			}

			static IntPtr n_SetTimeToken_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the incoming Long without taking ownership, since the JNI call owns
				// native_p0.
				global::Java.Lang.Long? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Galvalia.Android.Rtc.Internal.Service.Pubnub.PubNubResponse.Builder __ret = __this.SetTimeToken (p0);
				// Returns the builder from the possibly overridden SetTimeToken to Java as a new
				// local reference.
				return JNIEnv.ToLocalJniHandle (__ret);
			}
		}
	}
}
