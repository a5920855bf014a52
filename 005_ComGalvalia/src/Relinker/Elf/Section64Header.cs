/*
 * Lets managed code create a Java object for a 64-bit section header. Its constructor takes an
 * ElfParser, an ElfHeader and an int, matching the JNI signature it registers. The constructor
 * hands them to the Java constructor and binds the result to this wrapper. As in the other header
 * wrappers, the class reference and the constructor ID are cached statically after their first
 * lookup.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Relinker.Elf
{
    [global::Android.Runtime.RegisterAttribute("com/galvalia/relinker/elf/Section64Header", DoNotGenerateAcw = true)]
    public class Section64Header : ElfSectionHeader
    {
        /// <summary>
        /// Starts as zero; the first read of class_ref stores the class reference here for reuse.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// The constructor ID, looked up once on the first direct construction and reused
        /// afterwards.
        /// </summary>
        static IntPtr id_ctor_Lcom_galvalia_relinker_elf_ElfParser_Lcom_galvalia_relinker_elf_Elf_Header_I;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/galvalia/relinker/elf/Section64Header", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(Section64Header); }
        }

        /// <summary>
        /// Binds an existing Java reference without running the Java constructor; transfer states
        /// who owns it.
        /// </summary>
        protected Section64Header(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute(".ctor", "(Lcom/galvalia/relinker/elf/ElfParser;Lcom/galvalia/relinker/elf/Elf$Header;I)V", "")]
        public unsafe Section64Header(global::Com.Galvalia.Relinker.Elf.ElfParser p0, global::Com.Galvalia.Relinker.Elf.ElfHeader p1, int p2)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already set means the Java object exists, so a second one is not
            // created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JValue* __args = stackalloc JValue[3];
                __args[0] = new JValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                __args[2] = new JValue(p2);
                // For a managed subclass, the runtime type decides which Java class is
                // instantiated, so the cached ID of this class cannot be used.
                if (GetType() != typeof(Section64Header))
                {
                    SetHandle(
                            global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "(Lcom/galvalia/relinker/elf/ElfParser;Lcom/galvalia/relinker/elf/Elf$Header;I)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "(Lcom/galvalia/relinker/elf/ElfParser;Lcom/galvalia/relinker/elf/Elf$Header;I)V", __args);
                    return;
                }
                // The lookup happens only while the cached ID is zero, so it is done once.
                if (id_ctor_Lcom_galvalia_relinker_elf_ElfParser_Lcom_galvalia_relinker_elf_Elf_Header_I == IntPtr.Zero)
                    id_ctor_Lcom_galvalia_relinker_elf_ElfParser_Lcom_galvalia_relinker_elf_Elf_Header_I = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/galvalia/relinker/elf/ElfParser;Lcom/galvalia/relinker/elf/Elf$Header;I)V");
                SetHandle(
                        global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_galvalia_relinker_elf_ElfParser_Lcom_galvalia_relinker_elf_Elf_Header_I, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_galvalia_relinker_elf_ElfParser_Lcom_galvalia_relinker_elf_Elf_Header_I, __args);
            }
            finally
            {
            }
        }

    }


}
