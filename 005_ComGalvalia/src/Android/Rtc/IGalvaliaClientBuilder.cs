/*
 * Fluent builder for a Java GalvaliaClient: each setter's JNI signature returns the
 * GalvaliaClientBuilder itself, so calls can chain, and Build returns the constructed client
 * wrapped as IGalvaliaClient. Every setter takes a string except Context, which takes an Android
 * Context.
 */
using Android.Runtime;
using System;

namespace Com.Galvalia.Android.Rtc
{
    [Register("com/galvalia/android/rtc/GalvaliaClientBuilder", "", "Com.Galvalia.Android.Rtc.IGalvaliaClientBuilderInvoker")]
    public interface IGalvaliaClientBuilder : IJavaObject, IDisposable
    {
        /// <summary>
        /// The string is passed to Java applicationKey as given, with no checking in this binding.
        /// </summary>
        [Register("applicationKey", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/GalvaliaClientBuilder;", "GetApplicationKey_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.IGalvaliaClientBuilderInvoker, sinchaarBinding")]
        IGalvaliaClientBuilder ApplicationKey(string p0);

        [Register("applicationSecret", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/GalvaliaClientBuilder;", "GetApplicationSecret_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.IGalvaliaClientBuilderInvoker, sinchaarBinding")]
        IGalvaliaClientBuilder ApplicationSecret(string p0);

        /// <summary>
        /// Build is the only member that returns the client rather than the builder; what happens
        /// when a setter was skipped is left to the Java implementation.
        /// </summary>
        [Register("build", "()Lcom/galvalia/android/rtc/GalvaliaClient;", "GetBuildHandler:Com.Galvalia.Android.Rtc.IGalvaliaClientBuilderInvoker, sinchaarBinding")]
        IGalvaliaClient Build();

        [Register("callerIdentifier", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/GalvaliaClientBuilder;", "GetCallerIdentifier_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.IGalvaliaClientBuilderInvoker, sinchaarBinding")]
        IGalvaliaClientBuilder CallerIdentifier(string p0);

        /// <summary>
        /// The global:: prefix is needed because inside this namespace the name Android resolves to
        /// Com.Galvalia.Android, so a plain Android.Content.Context would not be found.
        /// </summary>
        [Register("context", "(Landroid/content/Context;)Lcom/galvalia/android/rtc/GalvaliaClientBuilder;", "GetContext_Landroid_content_Context_Handler:Com.Galvalia.Android.Rtc.IGalvaliaClientBuilderInvoker, sinchaarBinding")]
        IGalvaliaClientBuilder Context(global::Android.Content.Context p0);

        [Register("environmentHost", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/GalvaliaClientBuilder;", "GetEnvironmentHost_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.IGalvaliaClientBuilderInvoker, sinchaarBinding")]
        IGalvaliaClientBuilder EnvironmentHost(string p0);

        [Register("userId", "(Ljava/lang/String;)Lcom/galvalia/android/rtc/GalvaliaClientBuilder;", "GetUserId_Ljava_lang_String_Handler:Com.Galvalia.Android.Rtc.IGalvaliaClientBuilderInvoker, sinchaarBinding")]
        IGalvaliaClientBuilder UserId(string p0);

    }
}
