// Stand-in for Java.Interop.JniArgumentValue and JniObjectReference: one JNI argument, and a JNI reference.
using System;
using System.Runtime.InteropServices;

namespace Java.Interop
{
    // Same layout as Android.Runtime.JValue.
    [StructLayout(LayoutKind.Explicit)]
    public partial struct JniArgumentValue
    {
        /// <summary>
        /// Unlike Java.Interop's JniArgumentValue, this stub has no byte, char or short
        /// constructors.
        /// </summary>
        [FieldOffset(0)] long value;
        [FieldOffset(0)] IntPtr l;

        public JniArgumentValue(bool value) : this() { this.value = value ? 1 : 0; }
        public JniArgumentValue(int value) : this() { this.value = (uint)value; }
        public JniArgumentValue(long value) : this() { this.value = value; }
        public JniArgumentValue(double value) : this() { this.value = BitConverter.DoubleToInt64Bits(value); }
        public JniArgumentValue(float value) : this() { this.value = (uint)BitConverter.SingleToInt32Bits(value); }
        public JniArgumentValue(IntPtr value) : this() { l = value; }
        public JniArgumentValue(JniObjectReference value) : this() { l = value.Handle; }
    }

    public partial struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; private set; }
    }
}
