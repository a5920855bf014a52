/*
 * Binds the Java PersistenceService interface: a getter returns every key as a list, Clear takes
 * no arguments, and GetValue and SetValue each take two strings, with only GetValue returning one.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Persistence {

	[Register ("com/galvalia/android/rtc/internal/service/persistence/PersistenceService", "", "Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceServiceInvoker")]
	public interface IPersistenceService : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// The getAllKeys result, a java.util.List, is bound as a read-only IList of string.
		/// </summary>
		unsafe global::System.Collections.Generic.IList<string> AllKeys {
			[Register ("getAllKeys", "()Ljava/util/List;", "GetGetAllKeysHandler:Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceServiceInvoker, sinchaarBinding")]
			get;
		}

		[Register ("clear", "()V", "GetClearHandler:Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceServiceInvoker, sinchaarBinding")]
		unsafe void Clear ();

		/// <summary>
		/// The signature ends in String, while the setValue signature below ends in V, so GetValue
		/// is the only one of the pair that returns a value.
		/// </summary>
		[Register ("getValue", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGetValue_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceServiceInvoker, sinchaarBinding")]
		unsafe string GetValue (string p0, string p1);

		[Register ("setValue", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetValue_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Service.Persistence.IPersistenceServiceInvoker, sinchaarBinding")]
		unsafe void SetValue (string p0, string p1);

	}
}
