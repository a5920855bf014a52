/*
 * Binds the Java CryptoService interface with three operations, Decrypt, Encrypt and Sign, which
 * share one JNI shape: an int, a Java byte array and a string go in, and a string comes back.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Service.Crypto {

	[Register ("com/galvalia/android/rtc/internal/service/crypto/CryptoService", "", "Com.Galvalia.Android.Rtc.Internal.Service.Crypto.ICryptoServiceInvoker")]
	public interface ICryptoService : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// The (I[BLjava/lang/String;) prefix maps p0 to int, p1 to byte[] and p2 to string;
		/// Encrypt and Sign use the same positional order.
		/// </summary>
		[Register ("decrypt", "(I[BLjava/lang/String;)Ljava/lang/String;", "GetDecrypt_IarrayBLjava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Service.Crypto.ICryptoServiceInvoker, sinchaarBinding")]
		unsafe string Decrypt (int p0, byte[] p1, string p2);

		[Register ("encrypt", "(I[BLjava/lang/String;)Ljava/lang/String;", "GetEncrypt_IarrayBLjava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Service.Crypto.ICryptoServiceInvoker, sinchaarBinding")]
		unsafe string Encrypt (int p0, byte[] p1, string p2);

		[Register ("sign", "(I[BLjava/lang/String;)Ljava/lang/String;", "GetSign_IarrayBLjava_lang_String_Handler:Com.Galvalia.Android.Rtc.Internal.Service.Crypto.ICryptoServiceInvoker, sinchaarBinding")]
		unsafe string Sign (int p0, byte[] p1, string p2);

	}
}
