/*
 * Wraps three Java event classes so managed code can create and hold them: Event is the base, and
 * ConsentChangedEvent and ErrorEvent derive from it. Each type keeps one static JniPeerMembers
 * bound to its own Java class name, and every class lookup, constructor call and method call of
 * that type goes through it. The public constructors build a new Java object and attach its
 * handle, while the (IntPtr, JniHandleOwnership) constructors wrap a Java object that already
 * exists. ErrorEvent also carries its message string across JNI, creating a Java string for each
 * call and deleting that local reference afterwards.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace AlraRen.Didomi.Android.Events
{
    // Metadata.xml XPath class reference: path="/api/package[@name='io.didomi.sdk.events']/class[@name='ConsentChangedEvent']"
    [global::Android.Runtime.Register("io/didomi/sdk/events/ConsentChangedEvent", DoNotGenerateAcw = true)]
    public class ConsentChangedEvent : AlraRen.Didomi.Android.Events.Event
    {
        /// <summary>
        /// Keyed by the Java class name, so class_ref, the threshold members and the create calls
        /// below all resolve against io/didomi/sdk/events/ConsentChangedEvent rather than the base
        /// Event class.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("io/didomi/sdk/events/ConsentChangedEvent", typeof(ConsentChangedEvent));

        /// <summary>
        /// Declared new to hide Event.class_ref, so this type reports its own Java class handle
        /// instead of the base's.
        /// </summary>
        internal new static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType give Java.Lang.Object this binding's Java class and
        /// managed type; both are read from the same _members, so they always stay paired.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether this wrapper takes over the
        /// given reference or leaves it with the caller.
        /// </summary>
        protected ConsentChangedEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.didomi.sdk.events']/class[@name='ConsentChangedEvent']/constructor[@name='ConsentChangedEvent' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe ConsentChangedEvent() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already present when the runtime built this object around an existing
            // Java instance; returning here keeps a second Java object from being created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {

                // Passing GetType() rather than typeof(ConsentChangedEvent) lets a managed
                // subclass be created through its own Java type instead of this one.
                var __r = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                // SetHandle attaches the new Java object before FinishCreateInstance completes
                // construction, and TransferLocalRef hands the local reference over to this
                // wrapper.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='io.didomi.sdk.events']/class[@name='ErrorEvent']"
    [global::Android.Runtime.Register("io/didomi/sdk/events/ErrorEvent", DoNotGenerateAcw = true)]
    public sealed class ErrorEvent : AlraRen.Didomi.Android.Events.Event
    {
        /// <summary>
        /// Hides Event.class_ref with ErrorEvent's own Java class handle.
        /// </summary>
        internal new static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Internal, so only this assembly can wrap an existing Java ErrorEvent handle directly;
        /// the class is sealed, so no subclass chains to it either.
        /// </summary>
        internal ErrorEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Declared after the members that read it, which still works because a static field
        /// initializer has run by the time the field is first read.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("io/didomi/sdk/events/ErrorEvent", typeof(ErrorEvent));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.didomi.sdk.events']/class[@name='ErrorEvent']/constructor[@name='ErrorEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe ErrorEvent(string errorMessage) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The Java string is a local reference created before the try, so the finally can
            // delete it whether construction succeeds or throws.
            IntPtr native_errorMessage = JNIEnv.NewString(errorMessage);
            try
            {
                // One stack slot matches the single String parameter in the (Ljava/lang/String;)V
                // signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_errorMessage);
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // The same argument array goes to both steps because both are keyed by the same
                // constructor signature.
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // Deleting here keeps each constructor call from leaving a local reference behind
                // in the JNI local reference table.
                JNIEnv.DeleteLocalRef(native_errorMessage);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.events']/class[@name='ErrorEvent']/method[@name='getErrorMessage' and count(parameter)=0]"
        public unsafe string ErrorMessage
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.events']/class[@name='ErrorEvent']/method[@name='getErrorMessage' and count(parameter)=0]"
            [global::Android.Runtime.Register("getErrorMessage", "()Ljava/lang/String;", "")]
            get
            {
                // The nonvirtual call runs ErrorEvent's own getErrorMessage; GetString with
                // TransferLocalRef converts the returned Java string to a .NET string and releases
                // its local reference.
                return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getErrorMessage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.events']/class[@name='ErrorEvent']/method[@name='setErrorMessage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register("setErrorMessage", "(Ljava/lang/String;)V", "")]
            set
            {
                // Each assignment creates a fresh Java string and deletes it in the finally,
                // following the same pattern as the constructor.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setErrorMessage.(Ljava/lang/String;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='io.didomi.sdk.events']/class[@name='Event']"
    [global::Android.Runtime.Register("io/didomi/sdk/events/Event", DoNotGenerateAcw = true)]
    public class Event : global::Java.Lang.Object
    {
        /// <summary>
        /// Root of this hierarchy; each subclass declares its own _members, so calls made through a
        /// subclass resolve against that subclass's Java class.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("io/didomi/sdk/events/Event", typeof(Event));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Protected, so subclasses such as ConsentChangedEvent and ErrorEvent chain to it when
        /// wrapping an existing handle.
        /// </summary>
        protected Event(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.didomi.sdk.events']/class[@name='Event']/constructor[@name='Event' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe Event() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same guard as in the subclasses: when a handle is already attached, no new Java
            // object is made.
            if (Handle != IntPtr.Zero)
                return;

            try
            {

                // GetType() lets a managed subclass that calls this constructor be created through
                // its own Java type.
                var __r = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }
    }
}
