/*
 * Lets .NET code create and query the Java class
 * com/solbetix/emoji/one/category/TravelAndPlacesCategory through JNI, exposing its icon as an int
 * and its emojis as an array. The Java class reference and the method IDs for the constructor,
 * getIcon and getEmojis are looked up on first use and kept in static fields. Calls then go to the
 * Java object through the Handle that the constructor establishes.
 */
using System;
using Android.Runtime;

namespace Com.Solbetix.Emoji.One.Category {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solbetix.emoji.one.category']/class[@name='TravelAndPlacesCategory']"
	[global::Android.Runtime.Register ("com/solbetix/emoji/one/category/TravelAndPlacesCategory", DoNotGenerateAcw=true)]
	public sealed partial class TravelAndPlacesCategory : global::Java.Lang.Object, global::Com.Solbetix.Emoji.Emoji.IEmojiCategory {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// `new` hides the base class_ref. Reading this property returns this class's reference,
		/// which FindClass caches in java_class_handle after the first lookup.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/solbetix/emoji/one/category/TravelAndPlacesCategory", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (TravelAndPlacesCategory); }
		}
		/// <summary>
		/// Wraps an existing Java reference. The transfer value decides whether the wrapper takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		internal TravelAndPlacesCategory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solbetix.emoji.one.category']/class[@name='TravelAndPlacesCategory']/constructor[@name='TravelAndPlacesCategory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe TravelAndPlacesCategory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creation is skipped when a handle is already set, so the wrapper stays tied to a
			// single Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (TravelAndPlacesCategory)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// The new object's local reference is handed to the wrapper with TransferLocalRef
				// before FinishCreateInstance invokes the constructor through id_ctor.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
			} finally {
			}
		}


		static IntPtr id_getIcon;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji.one.category']/class[@name='TravelAndPlacesCategory']/method[@name='getIcon' and count(parameter)=0]"
		public int Icon {
			[global::Android.Runtime.Register ("getIcon", "()I", "GetGetIconHandler")]
			get {
				// The getIcon method ID is fetched once and then served from the static field.
				if (id_getIcon == IntPtr.Zero)
					id_getIcon = JNIEnv.GetMethodID (class_ref, "getIcon", "()I");
				try {

					return JNIEnv.CallIntMethod (Handle, id_getIcon);
				} finally {
				}
			}
		}

		static IntPtr id_getEmojis;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solbetix.emoji.one.category']/class[@name='TravelAndPlacesCategory']/method[@name='getEmojis' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getEmojis", "()[Lcom/solbetix/emoji/one/EmojiOne;", "")]
		public unsafe global::Com.Solbetix.Emoji.Emoji.Emoji [] GetEmojis ()
		{
			// The signature must match the Java method exactly, including the EmojiOne array
			// return type, or the lookup fails.
			if (id_getEmojis == IntPtr.Zero)
				id_getEmojis = JNIEnv.GetMethodID (class_ref, "getEmojis", "()[Lcom/solbetix/emoji/one/EmojiOne;");
			try {
				// The Java array is copied element by element into managed EmojiOne wrappers, and
				// the local reference is released. The result comes back as Emoji[] by array
				// covariance.
				return (EmojiOne[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_getEmojis), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solbetix.Emoji.One.EmojiOne));
			} finally {
			}
		}

	}
}
