// Stand-in for Java.Interop's JniPeerMembers: the member cache the bindings call through. There is
// no JVM, so a call answers as an SDK that is present but not configured: object results are null
// references, boolean and numeric results are false and zero, void calls do nothing. A constructor
// gives a fresh handle, so the peer exists, and a static accessor returning its own class (such as
// getInstance) gives that class's one instance. The consent SDK (io/didomi/sdk/Didomi) answers as for
// a reader who accepted its notice at first start: it is ready, onReady calls its callback back, and
// every purpose and vendor is enabled.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Java.Interop
{
    public partial class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
            : this(jniPeerTypeName, managedPeerType, false)
        {
        }

        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType, bool isInterface)
        {
            JniPeerTypeName = jniPeerTypeName;
            ManagedPeerType = managedPeerType;
            JniPeerType = new JniType(jniPeerTypeName);
            InstanceMethods = new JniInstanceMethods(this);
            InstanceFields = new JniInstanceFields();
            StaticMethods = new JniStaticMethods(this);
            StaticFields = new JniStaticFields();
        }

        public string JniPeerTypeName { get; }

        public Type ManagedPeerType { get; }

        public JniType JniPeerType { get; }

        public JniInstanceMethods InstanceMethods { get; }

        public JniInstanceFields InstanceFields { get; }

        public JniStaticMethods StaticMethods { get; }

        public JniStaticFields StaticFields { get; }

        public sealed unsafe partial class JniInstanceMethods
        {
            readonly JniPeerMembers members;

            internal JniInstanceMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            bool IsConsentSdk => members.JniPeerTypeName == "io/didomi/sdk/Didomi";

            /// <summary>
            /// Java calling back an object made in managed code runs the member registered under
            /// that Java name and signature.
            /// </summary>
            static void CallBack(IntPtr handle, string name, string signature)
            {
                var peer = Java.Lang.Object.GetObject<Java.Lang.Object>(handle, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                peer?.GetType().GetInterfaces().SelectMany(i => i.GetMethods())
                    .FirstOrDefault(m => m.GetCustomAttribute<global::Android.Runtime.RegisterAttribute>() is var r && r?.Name == name && r.Signature == signature)
                    ?.Invoke(peer, null);
            }

            public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
                => new JniObjectReference(global::Android.Runtime.JNIEnv.NewFakeHandle());

            public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
            {
            }

            public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => IsConsentSdk && encodedMember.StartsWith("getUserConsentStatusFor", StringComparison.Ordinal) ? new JniObjectReference(Java.Lang.Boolean.True.Handle) : default;
            public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;
            public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;

            public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
            {
                if (IsConsentSdk && encodedMember.StartsWith("onReady.", StringComparison.Ordinal))
                    CallBack(parameters[0].Handle, "call", "()V");
            }
            public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }
            public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) { }

            public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => IsConsentSdk && encodedMember == "isReady.()Z";
            public bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;
            public bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;

            public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;

            public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public long InvokeNonvirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public long InvokeAbstractInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;

            public float InvokeVirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
            public float InvokeAbstractSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
        }

        public sealed unsafe partial class JniStaticMethods
        {
            readonly JniPeerMembers members;
            IntPtr instance;

            internal JniStaticMethods(JniPeerMembers members)
            {
                this.members = members;
            }

            /// <summary>
            /// A static method that returns the class's own type (a singleton accessor) answers with
            /// one instance of the class; every other object result is a null reference.
            /// </summary>
            public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters)
            {
                if (!encodedMember.EndsWith(")L" + members.JniPeerTypeName + ";", StringComparison.Ordinal))
                    return default;
                lock (this) {
                    if (instance == IntPtr.Zero)
                        instance = global::Android.Runtime.JNIEnv.NewFakeHandle();
                    return new JniObjectReference(instance);
                }
            }

            public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) { }
            public bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => false;
            public int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) => 0;
            public long InvokeInt64Method(string encodedMember, JniArgumentValue* parameters) => 0;
        }

        /// <summary>Static fields keep the values written to them.</summary>
        public sealed partial class JniStaticFields
        {
            readonly Dictionary<string, object> values = new Dictionary<string, object>();

            public JniObjectReference GetObjectValue(string encodedMember) => default;

            public bool GetBooleanValue(string encodedMember)
            {
                lock (values)
                    return values.TryGetValue(encodedMember, out var v) && (bool)v;
            }

            public void SetValue(string encodedMember, bool value)
            {
                lock (values)
                    values[encodedMember] = value;
            }
        }

        /// <summary>Instance fields keep the values written to them, per peer.</summary>
        public sealed partial class JniInstanceFields
        {
            readonly System.Runtime.CompilerServices.ConditionalWeakTable<IJavaPeerable, Dictionary<string, object>> values =
                new System.Runtime.CompilerServices.ConditionalWeakTable<IJavaPeerable, Dictionary<string, object>>();

            public bool GetBooleanValue(string encodedMember, IJavaPeerable self)
            {
                var fields = values.GetOrCreateValue(self);
                lock (fields)
                    return fields.TryGetValue(encodedMember, out var v) && (bool)v;
            }

            public void SetValue(string encodedMember, IJavaPeerable self, bool value)
            {
                var fields = values.GetOrCreateValue(self);
                lock (fields)
                    fields[encodedMember] = value;
            }
        }
    }
}
