/*
 * Wraps a Java emoji object so managed code can read its text, its variants and whether it has
 * any. Each member finds the Java class through class_ref, looks up its method ID on first use and
 * keeps it in a static field. It then calls the method on this instance's Handle and turns the
 * result into a managed string, list or bool.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Solbetix.Emoji.Emoji {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solbetix.emoji.emoji']/class[@name='Emoji']"
	[global::Android.Runtime.Register ("com/solbetix/emoji/emoji/Emoji", DoNotGenerateAcw=true)]
	public partial class Emoji : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and reuses it afterwards, so
				// the class is looked up once per process.
				return JNIEnv.FindClass ("com/solbetix/emoji/emoji/Emoji", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Emoji); }
		}

		/// <summary>
		/// The runtime uses this when it wraps an existing Java object; transfer says whether the
		/// wrapper takes over the reference.
		/// </summary>
		protected Emoji (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getUnicode;
		public virtual unsafe string Unicode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji.emoji']/class[@name='Emoji']/method[@name='getUnicode' and count(parameter)=0]"
			[Register ("getUnicode", "()Ljava/lang/String;", "GetGetUnicodeHandler")]
			get {
				// The ID check and assignment are not locked. Two threads can both look it up,
				// which only repeats the same lookup.
				if (id_getUnicode == IntPtr.Zero)
					id_getUnicode = JNIEnv.GetMethodID (class_ref, "getUnicode", "()Ljava/lang/String;");
				try {
					// TransferLocalRef lets the conversion free the returned local reference once
					// the managed string is built.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getUnicode), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getVariants;
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Solbetix.Emoji.Emoji.Emoji> Variants {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji.emoji']/class[@name='Emoji']/method[@name='getVariants' and count(parameter)=0]"
			[Register ("getVariants", "()Ljava/util/List;", "GetGetVariantsHandler")]
			get {
				if (id_getVariants == IntPtr.Zero)
					id_getVariants = JNIEnv.GetMethodID (class_ref, "getVariants", "()Ljava/util/List;");
				try {
					// The returned java.util.List becomes an IList<Emoji> under the same ownership
					// rule, so each item is an Emoji wrapper.
					return global::Android.Runtime.JavaList<global::Com.Solbetix.Emoji.Emoji.Emoji>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getVariants), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_hasVariants;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji.emoji']/class[@name='Emoji']/method[@name='hasVariants' and count(parameter)=0]"
		[Register ("hasVariants", "()Z", "GetHasVariantsHandler")]
		public virtual unsafe bool HasVariants ()
		{
			if (id_hasVariants == IntPtr.Zero)
				id_hasVariants = JNIEnv.GetMethodID (class_ref, "hasVariants", "()Z");
			try {
				// The Java boolean comes back as a plain value, so there is no reference to
				// release.
				return JNIEnv.CallBooleanMethod (Handle, id_hasVariants);
			} finally {
			}
		}

	}
}
