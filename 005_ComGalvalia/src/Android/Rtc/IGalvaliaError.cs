/*
 * Read-only view of a Java GalvaliaError: an int Code, an ErrorType value and a Message string,
 * each read through its Java getter via JNI.
 */
using Android.Runtime;
using System;

namespace Com.Galvalia.Android.Rtc
{
    [Register ("com/galvalia/android/rtc/GalvaliaError", "", "Com.Galvalia.Android.Rtc.IGalvaliaErrorInvoker")]
    public interface IGalvaliaError : IJavaObject, IDisposable
    {
        int Code
        {
            // The signature "()I" marks getCode as returning a Java int, which maps directly to
            // the C# int.
            [Register("getCode", "()I", "GetGetCodeHandler:Com.Galvalia.Android.Rtc.IGalvaliaErrorInvoker, sinchaarBinding")]
            get;
        }

        ErrorType ErrorType
        {
            [Register("getErrorType", "()Lcom/galvalia/android/rtc/ErrorType;", "GetGetErrorTypeHandler:Com.Galvalia.Android.Rtc.IGalvaliaErrorInvoker, sinchaarBinding")]
            get;
        }

        string Message
        {
            [Register("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler:Com.Galvalia.Android.Rtc.IGalvaliaErrorInvoker, sinchaarBinding")]
            get;
        }

    }
}
