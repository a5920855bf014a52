/*
 * Lets managed code create and hold a Java object for a 64-bit program header. The public
 * constructor packs an ElfParser, an ElfHeader and a long into a JNI argument array. It then has
 * the Java side run the matching constructor and binds the resulting reference to this wrapper.
 * The class reference and the constructor ID are looked up once and cached in static fields, so
 * later constructions skip the lookups.
 */
using System;
using Android.Runtime;

namespace Com.Galvalia.Relinker.Elf
{
    [global::Android.Runtime.RegisterAttribute("com/galvalia/relinker/elf/Program64Header", DoNotGenerateAcw = true)]
    public class Program64Header : ElfProgramHeader
    {
        /// <summary>
        /// Filled in by FindClass the first time class_ref is read, then reused so the class is not
        /// looked up again.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Zero until the first direct construction looks up the constructor ID; every later
        /// construction reuses it.
        /// </summary>
        static IntPtr id_ctor_Lcom_galvalia_relinker_elf_ElfParser_Lcom_galvalia_relinker_elf_Elf_Header_J;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/galvalia/relinker/elf/Program64Header", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(Program64Header); }
        }

        /// <summary>
        /// Wraps a Java reference that already exists; no Java constructor runs, and transfer
        /// decides who owns the reference.
        /// </summary>
        protected Program64Header(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute(".ctor", "(Lcom/galvalia/relinker/elf/ElfParser;Lcom/galvalia/relinker/elf/Elf$Header;J)V", "")]
        public unsafe Program64Header(global::Com.Galvalia.Relinker.Elf.ElfParser p0, global::Com.Galvalia.Relinker.Elf.ElfHeader p1, long p2)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If base construction already set a handle, the Java object exists, so creating a
            // second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JValue* __args = stackalloc JValue[3];
                // A null parser or header is passed to Java as a null reference rather than
                // failing here.
                __args[0] = new JValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                __args[2] = new JValue(p2);
                // A managed subclass has to be built as its own Java type, found through GetType
                // and the signature, because this class's cached constructor ID would create a
                // plain Program64Header instead.
                if (GetType() != typeof(Program64Header))
                {
                    SetHandle(
                            global::Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "(Lcom/galvalia/relinker/elf/ElfParser;Lcom/galvalia/relinker/elf/Elf$Header;J)V", __args),
                            JniHandleOwnership.TransferLocalRef);
                    global::Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "(Lcom/galvalia/relinker/elf/ElfParser;Lcom/galvalia/relinker/elf/Elf$Header;J)V", __args);
                    return;
                }
                if (id_ctor_Lcom_galvalia_relinker_elf_ElfParser_Lcom_galvalia_relinker_elf_Elf_Header_J == IntPtr.Zero)
                    id_ctor_Lcom_galvalia_relinker_elf_ElfParser_Lcom_galvalia_relinker_elf_Elf_Header_J = JNIEnv.GetMethodID(class_ref, "<init>", "(Lcom/galvalia/relinker/elf/ElfParser;Lcom/galvalia/relinker/elf/Elf$Header;J)V");
                // The object is allocated and bound to this wrapper first, and
                // FinishCreateInstance then runs the constructor on it.
                SetHandle(
                        global::Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_galvalia_relinker_elf_ElfParser_Lcom_galvalia_relinker_elf_Elf_Header_J, __args),
                        JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_galvalia_relinker_elf_ElfParser_Lcom_galvalia_relinker_elf_Elf_Header_J, __args);
            }
            finally
            {
            }
        }

    }
}
