/*
 * Describes a scheduler for Runnable objects through three Java methods: post, postDelayed and
 * removeCallbacksAndMessages. These have the same names as the methods on Android's Handler.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal
{
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/CallbackHandler", "", "Com.Galvalia.Android.Rtc.Internal.ICallbackHandlerInvoker")]
	public interface ICallbackHandler : IJavaObject, IDisposable
	{

		/// <summary>
		/// Post returns a Java boolean while PostDelayed returns nothing, so only an immediate post
		/// tells the caller whether it was accepted.
		/// </summary>
		[global::Android.Runtime.Register ("post", "(Ljava/lang/Runnable;)Z", "GetPost_Ljava_lang_Runnable_Handler:Com.Galvalia.Android.Rtc.Internal.ICallbackHandlerInvoker, sinchaarBinding")]
		bool Post (global::Java.Lang.IRunnable p0);

		/// <summary>
		/// The delay is a Java int here, not a long, and the signature does not state its unit.
		/// </summary>
		[global::Android.Runtime.Register ("postDelayed", "(Ljava/lang/Runnable;I)V", "GetPostDelayed_Ljava_lang_Runnable_IHandler:Com.Galvalia.Android.Rtc.Internal.ICallbackHandlerInvoker, sinchaarBinding")]
		void PostDelayed (global::Java.Lang.IRunnable p0, int p1);

		[global::Android.Runtime.Register ("removeCallbacksAndMessages", "(Ljava/lang/Object;)V", "GetRemoveCallbacksAndMessages_Ljava_lang_Object_Handler:Com.Galvalia.Android.Rtc.Internal.ICallbackHandlerInvoker, sinchaarBinding")]
		void RemoveCallbacksAndMessages (global::Java.Lang.Object p0);
	}
}
