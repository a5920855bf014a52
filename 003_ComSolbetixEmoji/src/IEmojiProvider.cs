/*
 * Binds the Java emoji provider interface, the type EmojiManager.Install accepts. Its one member
 * returns the emoji categories. IEmojiProviderInvoker serves Java providers to managed callers: it
 * validates the handle, holds a global reference to the object's class and calls getCategories on
 * it. A managed implementation is reached from Java through n_GetCategories, whose delegate
 * GetGetCategoriesHandler builds once and caches.
 */
using System;
using Android.Runtime;

namespace Com.Solbetix.Emoji {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solbetix.emoji']/interface[@name='EmojiProvider']"
	[Register ("com/solbetix/emoji/EmojiProvider", "", "Com.Solbetix.Emoji.IEmojiProviderInvoker")]
	public partial interface IEmojiProvider : IJavaObject, IDisposable {

		global::Com.Solbetix.Emoji.Emoji.IEmojiCategory[] Categories {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji']/interface[@name='EmojiProvider']/method[@name='getCategories' and count(parameter)=0]"
			[Register ("getCategories", "()[Lcom/solbetix/emoji/emoji/EmojiCategory;", "GetGetCategoriesHandler:Com.Solbetix.Emoji.IEmojiProviderInvoker, ComSolbetixEmoji")] get;
		}

	}

	[global::Android.Runtime.Register ("com/solbetix/emoji/EmojiProvider", DoNotGenerateAcw=true)]
	internal class IEmojiProviderInvoker : global::Java.Lang.Object, IEmojiProvider {

		/// <summary>
		/// Looked up once, and used only by Validate to check that a handle implements the Java
		/// interface.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/solbetix/emoji/EmojiProvider");

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IEmojiProviderInvoker); }
		}

		/// <summary>
		/// Holds a global reference to the wrapped object's class, one per instance; the
		/// constructor sets it and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		static IntPtr Validate (IntPtr handle)
		{
			// A handle of another Java type is rejected here with InvalidCastException, before the
			// base constructor takes ownership.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solbetix.emoji.EmojiProvider"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed after deletion so a repeated Dispose leaves the reference alone.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEmojiProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is made global before being freed, so it stays valid
			// across JNI calls for the wrapper's life.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getCategories;
#pragma warning disable 0169
		static Delegate GetGetCategoriesHandler ()
		{
			// The delegate is created once and kept in cb_getCategories for every later request
			// from the runtime.
			if (cb_getCategories == null)
				cb_getCategories = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCategories);
			return cb_getCategories;
		}

		static IntPtr n_GetCategories (IntPtr jnienv, IntPtr native__this)
		{
			// The incoming handle is wrapped with DoNotTransfer, since the JNI frame owns it.
			global::Com.Solbetix.Emoji.IEmojiProvider __this = global::Java.Lang.Object.GetObject<global::Com.Solbetix.Emoji.IEmojiProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed categories are converted to a Java array reference, which is the value
			// Java receives.
			return JNIEnv.NewArray (__this.Categories);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per instance, because the lookup uses this instance's class_ref rather than a shared
		/// class.
		/// </summary>
		IntPtr id_getCategories;
		public unsafe global::Com.Solbetix.Emoji.Emoji.IEmojiCategory[] Categories {
			get {
				if (id_getCategories == IntPtr.Zero)
					id_getCategories = JNIEnv.GetMethodID (class_ref, "getCategories", "()[Lcom/solbetix/emoji/emoji/EmojiCategory;");
				// The Java array is read into a managed IEmojiCategory[], and its local reference
				// is released.
				return (global::Com.Solbetix.Emoji.Emoji.IEmojiCategory[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getCategories), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solbetix.Emoji.Emoji.IEmojiCategory));
			}
		}

	}
}
