/*
 * Lets managed code create a Java object for a 32-bit section header, built from an ElfParser, an
 * ElfHeader and an int. The constructor marshals those three values over JNI and binds the new
 * Java object to this wrapper. It caches the class reference and the constructor ID in static
 * fields after their first lookup.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Relinker.Elf
{
    [global::Android.Runtime.RegisterAttribute("com/galvalia/relinker/elf/Section32Header", DoNotGenerateAcw = true)]
    public class Section32Header : ElfSectionHeader
    {
        /// <summary>
        /// Cached by FindClass on the first read of class_ref; it is shared by every instance of
        /// this wrapper.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Holds the constructor ID for the signature below; it is looked up lazily, so it stays
        /// zero until the first direct construction.
        /// </summary>
        static IntPtr id_ctor_Lcom_galvalia_relinker_elf_ElfParser_Lcom_galvalia_relinker_elf_Elf_Header_I;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/galvalia/relinker/elf/Section32Header", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(Section32Header); }
        }

        /// <summary>
        /// Used when a Java reference already exists, for example one returned from a Java call; it
        /// only binds the reference.
        /// </summary>
        protected Section32Header(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute(".ctor", "(Lcom/galvalia/relinker/elf/ElfParser;Lcom/galvalia/relinker/elf/Elf$Header;I)V", "")]
        public unsafe Section32Header(global::Com.Galvalia.Relinker.Elf.ElfParser p0, global::Com.Galvalia.Relinker.Elf.ElfHeader p1, int p2)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java peer was made during base construction,
            // so nothing more is done.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                // The int is passed by value as the third JNI argument; the JNI signature ends in
                // I, so its type must stay int.
                __args[2] = new JValue(p2);
                // Subclasses take this path because the Java class is chosen from the runtime
                // type, and the cached ID belongs only to Section32Header.
                if (GetType() != typeof(Section32Header))
                {
                    SetHandle(
                            global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "(Lcom/galvalia/relinker/elf/ElfParser;Lcom/galvalia/relinker/elf/Elf$Header;I)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "(Lcom/galvalia/relinker/elf/ElfParser;Lcom/galvalia/relinker/elf/Elf$Header;I)V", __args);
                    return;
                }
                // The lookup runs once; after it, every direct construction reuses the stored ID.
                if (id_ctor_Lcom_galvalia_relinker_elf_ElfParser_Lcom_galvalia_relinker_elf_Elf_Header_I == IntPtr.Zero)
                    id_ctor_Lcom_galvalia_relinker_elf_ElfParser_Lcom_galvalia_relinker_elf_Elf_Header_I = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/galvalia/relinker/elf/ElfParser;Lcom/galvalia/relinker/elf/Elf$Header;I)V");
                SetHandle(
                        global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_galvalia_relinker_elf_ElfParser_Lcom_galvalia_relinker_elf_Elf_Header_I, __args),
                        JniHandleOwnership.TransferLocalRef);
                // The constructor runs on the object that was already allocated and bound, so the
                // wrapper's handle is valid from then on.
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_galvalia_relinker_elf_ElfParser_Lcom_galvalia_relinker_elf_Elf_Header_I, __args);
            }
            finally
            {
            }
        }

    }
}
