// Stand-in for Java.Interop's JniObjectReference, JniArgumentValue and JniType: handles here are
// plain numbers handed out by the stand-in, with no JVM behind them.
using System;

namespace Java.Interop
{
    public partial struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }

        public bool IsValid => Handle != IntPtr.Zero;
    }

    public partial struct JniArgumentValue
    {
        readonly long value;

        public JniArgumentValue(bool value) { this.value = value ? 1 : 0; }
        public JniArgumentValue(sbyte value) { this.value = value; }
        public JniArgumentValue(char value) { this.value = value; }
        public JniArgumentValue(short value) { this.value = value; }
        public JniArgumentValue(int value) { this.value = value; }
        public JniArgumentValue(long value) { this.value = value; }
        public JniArgumentValue(float value) { this.value = BitConverter.SingleToInt32Bits(value); }
        public JniArgumentValue(double value) { this.value = BitConverter.DoubleToInt64Bits(value); }
        public JniArgumentValue(IntPtr value) { this.value = (long)value; }
        public JniArgumentValue(JniObjectReference value) { this.value = (long)value.Handle; }

        internal IntPtr Handle => new IntPtr(value);
    }

    /// <summary>A Java class as the stand-in knows it: a name and a handle of its own.</summary>
    public sealed partial class JniType
    {
        public JniType(string classname)
        {
            Name = classname;
            PeerReference = new JniObjectReference(global::Android.Runtime.JNIEnv.NewFakeHandle());
        }

        public string Name { get; }

        public JniObjectReference PeerReference { get; }
    }
}
