/*
 * Declares a logging interface of five methods. Each is bound to a Java method with the same
 * single-letter name, takes two Java strings and returns nothing. A managed class that implements
 * the interface receives these calls from Java through the handlers named in the Register
 * attributes.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client
{
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/client/GalvaliaLogger", "", "Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaLoggerInvoker")]
	public interface IGalvaliaLogger : IJavaObject, IDisposable
	{

		/// <summary>
		/// The interface gives the two string parameters no names and no constraints. A Java String
		/// can be null, so an implementation must cope with null in either position.
		/// </summary>
		[global::Android.Runtime.Register ("d", "(Ljava/lang/String;Ljava/lang/String;)V", "GetD_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaLoggerInvoker, sinchaarBinding")]
		void D (string p0, string p1);

		[global::Android.Runtime.Register ("e", "(Ljava/lang/String;Ljava/lang/String;)V", "GetE_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaLoggerInvoker, sinchaarBinding")]
		void E (string p0, string p1);

		[global::Android.Runtime.Register ("i", "(Ljava/lang/String;Ljava/lang/String;)V", "GetI_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaLoggerInvoker, sinchaarBinding")]
		void I (string p0, string p1);

		[global::Android.Runtime.Register ("v", "(Ljava/lang/String;Ljava/lang/String;)V", "GetV_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaLoggerInvoker, sinchaarBinding")]
		void V (string p0, string p1);

		[global::Android.Runtime.Register ("w", "(Ljava/lang/String;Ljava/lang/String;)V", "GetW_Ljava_lang_String_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaLoggerInvoker, sinchaarBinding")]
		void W (string p0, string p1);
	}
}
