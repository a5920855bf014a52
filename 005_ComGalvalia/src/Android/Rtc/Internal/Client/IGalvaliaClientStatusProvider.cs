/*
 * Reports a client's lifecycle and feature state as four read-only booleans: whether it has
 * started, whether it is disposed, and whether calling and messaging are supported. Each one is
 * bound to a Java boolean getter (signature Z).
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Android.Rtc.Internal.Client
{
	[global::Android.Runtime.Register ("com/galvalia/android/rtc/internal/client/GalvaliaClientStatusProvider", "", "Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaClientStatusProviderInvoker")]
	public interface IGalvaliaClientStatusProvider : IJavaObject, IDisposable
	{

		/// <summary>
		/// Started and disposed are separate flags, so callers should check both rather than infer
		/// one from the other.
		/// </summary>
		bool IsDisposed {
			[global::Android.Runtime.Register ("isDisposed", "()Z", "GetIsDisposedHandler:Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaClientStatusProviderInvoker, sinchaarBinding")] get;
		}

		bool IsStarted {
			[global::Android.Runtime.Register ("isStarted", "()Z", "GetIsStartedHandler:Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaClientStatusProviderInvoker, sinchaarBinding")] get;
		}

		bool IsSupportCalling {
			[global::Android.Runtime.Register ("isSupportCalling", "()Z", "GetIsSupportCallingHandler:Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaClientStatusProviderInvoker, sinchaarBinding")] get;
		}

		bool IsSupportMessaging {
			[global::Android.Runtime.Register ("isSupportMessaging", "()Z", "GetIsSupportMessagingHandler:Com.Galvalia.Android.Rtc.Internal.Client.IGalvaliaClientStatusProviderInvoker, sinchaarBinding")] get;
		}
	}
}
