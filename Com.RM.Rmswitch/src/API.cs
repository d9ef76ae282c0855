/*
 * Lets .NET code drive the Java view class com/rm/rmswitch/RMTristateSwitch, and lets Java reach
 * managed overrides of its methods. Outbound, each property and method packs its arguments into a
 * stack buffer and calls the Java method by its "name.signature" key through the shared _members
 * table. Returned object handles are wrapped as managed peers. Inbound, each Java method has a
 * static cached delegate (cb_*) built on demand by a Get*Handler method named in that member's
 * Register attribute, and its n_* target finds the managed peer for the Java receiver and calls
 * the managed virtual member. The nested observer interface and its invoker class do the same for
 * a Java callback type, holding a global class reference and a cached method ID per invoker
 * instance.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace Com.RM.Rmswitch
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']"
    [global::Android.Runtime.Register("com/rm/rmswitch/RMTristateSwitch", DoNotGenerateAcw = true)]
    public class RMTristateSwitch : global::Com.RM.Rmswitch.RMAbstractSwitch
    {
        /// <summary>
        /// Peer table for this Java class: every InvokeVirtual* call, class_ref, ThresholdClass and
        /// ThresholdType below read it, so its JNI name must match the class Register attribute.
        /// The `new` modifier hides the base class's table, so members declared in the base class
        /// keep resolving against their own Java class while members here resolve against
        /// RMTristateSwitch.
        /// </summary>
        internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/rm/rmswitch/RMTristateSwitch", typeof (RMTristateSwitch));

        /// <summary>
        /// Raw JNI handle of the Java class taken from the peer table; _members owns that
        /// reference, so callers must not delete it or keep it beyond the table's lifetime.
        /// </summary>
        internal static new IntPtr class_ref
        {
            // Read on each access rather than cached in a field, so it always reflects the
            // reference held by _members.
            get
            {
                // PeerReference.Handle is the underlying jclass; the first access makes
                // Java.Interop load and look up the class by its JNI name.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Java.Interop uses this table to resolve methods invoked on this object; returning the
        /// class's own table rather than the base one makes the "name.signature" keys below resolve
        /// against RMTristateSwitch.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            // Returns the same static table for every instance; nothing per-instance is stored in
            // it except method IDs cached on first use.
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark where the bound Java type ends and managed
        /// subclassing begins; the runtime compares an instance's actual type against them when
        /// choosing how to dispatch a call.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            // Same handle as class_ref, exposed through the override the runtime queries.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// ManagedPeerType is typeof(RMTristateSwitch), the type given when _members was created.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            // A managed subclass reports a different GetType() than this, which is how the two are
            // told apart.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an already existing Java object instead of creating one; the runtime uses this
        /// when Java hands back an instance with no managed peer yet. transfer says whether the
        /// peer takes over the given reference, for example TransferLocalRef consumes a local
        /// reference.
        /// </summary>
        protected RMTristateSwitch(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/constructor[@name='RMTristateSwitch' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe RMTristateSwitch (global::Android.Content.Context context)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call above passes a zero handle, so Handle is non-zero only if a peer was
            // attached before this body ran, as when Java itself created the object and activated
            // the managed side; returning then avoids building a second Java instance.
            if (Handle != IntPtr.Zero)
                return;

            // One JNI argument slot on the stack; the memory lives until the constructor returns,
            // which covers the synchronous Java constructor call below.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null context is sent as a null JNI reference (IntPtr.Zero) instead of throwing
            // here, so how null is handled is up to the Java constructor. A non-null context is
            // passed as its existing handle, with no new reference created.
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            // StartCreateInstance allocates the Java object for the runtime type from GetType(),
            // which matters when a managed subclass is constructed, and returns a local reference
            // to it before any Java constructor has run.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
            // SetHandle must come before FinishCreateInstance: the Java constructor may call
            // overridable methods, and those n_* callbacks find this peer through its handle.
            // TransferLocalRef turns the local reference into one the peer owns.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor with the matching signature on the object that is already
            // registered; the signature string must equal the one passed to StartCreateInstance.
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/constructor[@name='RMTristateSwitch' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet']]"
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe RMTristateSwitch (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as the one-argument form: a peer that already holds a handle is
            // left as is.
            if (Handle != IntPtr.Zero)
                return;

            // Two slots, filled in the order of the JNI signature, context first and attrs second;
            // swapping them would hand each Java parameter the wrong object.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            // Null context becomes IntPtr.Zero, as in the one-argument constructor.
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            // A null attrs is likewise sent as a null reference; the cast to Java.Lang.Object
            // requires a non-null attrs object to derive from it.
            __args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
            // The signature "(Landroid/content/Context;Landroid/util/AttributeSet;)V" selects the
            // two-argument Java constructor; it must agree with the Register attribute and the
            // number of filled slots.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
            // Handle is set before the Java constructor runs so callbacks from inside that
            // constructor reach this peer.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes construction by invoking the Java constructor on the registered object.
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/constructor[@name='RMTristateSwitch' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.util.AttributeSet'] and parameter[3][@type='int']]"
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe RMTristateSwitch (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a peer handle is already set, avoiding a second Java instance.
            if (Handle != IntPtr.Zero)
                return;

            // Three slots for context, attrs and defStyleAttr, in signature order.
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            // Null context is passed as a null reference.
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            // Null attrs is passed as a null reference.
            __args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
            // defStyleAttr is a primitive int, so it is copied by value with no null check or
            // handle conversion.
            __args [2] = new JniArgumentValue (defStyleAttr);
            var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
            // Registers the new handle on this peer before Java constructor code can call back.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the three-argument Java constructor; the signature string must match the one
            // used in StartCreateInstance.
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
        }

#pragma warning disable 0169
        /// <summary>
        /// Cached native delegate for Java's isRightToLeft; static, so one delegate is shared by
        /// every instance. The Get*Handler methods below are found through the string names in
        /// Register attributes rather than called from C#.
        /// </summary>
        static Delegate cb_isRightToLeft;

        /// <summary>
        /// Builds the delegate on first request and returns the cached one afterwards. The null
        /// check has no lock, so concurrent first calls may each build a delegate and the last
        /// write is kept; both forward to the same static method.
        /// </summary>
        static Delegate GetIsRightToLeftHandler ()
        {
            // JNINativeWrapper.CreateDelegate wraps n_IsRightToLeft so a managed exception thrown
            // inside is turned into a Java exception rather than unwinding across the JNI
            // boundary.
            if (cb_isRightToLeft == null)
                cb_isRightToLeft = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRightToLeft);
            // Returns the same delegate on every later call, so the runtime registers one native
            // method per Java method.
            return cb_isRightToLeft;
        }

        /// <summary>
        /// Entry point when Java calls isRightToLeft on an object with a managed peer; jnienv is
        /// the calling thread's JNI environment and native__this the Java receiver.
        /// </summary>
        static bool n_IsRightToLeft (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because native__this belongs to the JNI caller and must not be deleted
            // here; GetObject returns the existing peer for that handle or wraps it in a new one.
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reads the virtual property, so a subclass override runs; the bool becomes the
            // jboolean result.
            return __this.RightToLeft;
        }

        /// <summary>
        /// Cached delegate for Java's setRightToLeft(boolean).
        /// </summary>
        static Delegate cb_setRightToLeft_Z;

        /// <summary>
        /// Lazily builds and caches the setter's native delegate.
        /// </summary>
        static Delegate GetSetRightToLeft_ZHandler ()
        {
            // The Action signature matches the Java method: environment, receiver, and one boolean
            // argument with no return.
            if (cb_setRightToLeft_Z == null)
                cb_setRightToLeft_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRightToLeft_Z);
            return cb_setRightToLeft_Z;
        }

        /// <summary>
        /// Java's boolean argument arrives already converted to bool through the delegate
        /// signature.
        /// </summary>
        static void n_SetRightToLeft_Z (IntPtr jnienv, IntPtr native__this, bool rightToLeft)
        {
            // Resolves the managed peer for the Java receiver without taking ownership of the
            // reference.
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Assigning the virtual property runs a subclass override when one exists.
            __this.RightToLeft = rightToLeft;
        }

        /// <summary>
        /// Cached delegate for getSwitchAspectRatio, a float getter with no setter.
        /// </summary>
        static Delegate cb_getSwitchAspectRatio;

        /// <summary>
        /// Lazily builds the delegate for the aspect-ratio callback.
        /// </summary>
        static Delegate GetGetSwitchAspectRatioHandler ()
        {
            if (cb_getSwitchAspectRatio == null)
                cb_getSwitchAspectRatio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetSwitchAspectRatio);
            return cb_getSwitchAspectRatio;
        }

        /// <summary>
        /// float here maps to the JNI jfloat return.
        /// </summary>
        static float n_GetSwitchAspectRatio (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // SwitchAspectRatio is an override of a base-class member, so this reaches the most
            // derived managed implementation.
            return __this.SwitchAspectRatio;
        }

        /// <summary>
        /// Cached delegate for getSwitchBkgLeftColor; the int color passes through unchanged in
        /// both directions for all the color getters and setters that follow.
        /// </summary>
        static Delegate cb_getSwitchBkgLeftColor;

        static Delegate GetGetSwitchBkgLeftColorHandler ()
        {
            if (cb_getSwitchBkgLeftColor == null)
                cb_getSwitchBkgLeftColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSwitchBkgLeftColor);
            return cb_getSwitchBkgLeftColor;
        }

        /// <summary>
        /// Reads the managed property and returns the int unchanged to Java.
        /// </summary>
        static int n_GetSwitchBkgLeftColor (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SwitchBkgLeftColor;
        }

        /// <summary>
        /// Cached delegate for setSwitchBkgLeftColor(int).
        /// </summary>
        static Delegate cb_setSwitchBkgLeftColor_I;

        static Delegate GetSetSwitchBkgLeftColor_IHandler ()
        {
            if (cb_setSwitchBkgLeftColor_I == null)
                cb_setSwitchBkgLeftColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSwitchBkgLeftColor_I);
            return cb_setSwitchBkgLeftColor_I;
        }

        /// <summary>
        /// The int argument arrives as is and is assigned to the virtual property.
        /// </summary>
        static void n_SetSwitchBkgLeftColor_I (IntPtr jnienv, IntPtr native__this, int color)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SwitchBkgLeftColor = color;
        }

        /// <summary>
        /// Cached delegate for getSwitchBkgMiddleColor.
        /// </summary>
        static Delegate cb_getSwitchBkgMiddleColor;

        static Delegate GetGetSwitchBkgMiddleColorHandler ()
        {
            if (cb_getSwitchBkgMiddleColor == null)
                cb_getSwitchBkgMiddleColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSwitchBkgMiddleColor);
            return cb_getSwitchBkgMiddleColor;
        }

        /// <summary>
        /// Returns the middle background color from the managed property.
        /// </summary>
        static int n_GetSwitchBkgMiddleColor (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SwitchBkgMiddleColor;
        }

        /// <summary>
        /// Cached delegate for setSwitchBkgMiddleColor(int).
        /// </summary>
        static Delegate cb_setSwitchBkgMiddleColor_I;

        static Delegate GetSetSwitchBkgMiddleColor_IHandler ()
        {
            if (cb_setSwitchBkgMiddleColor_I == null)
                cb_setSwitchBkgMiddleColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSwitchBkgMiddleColor_I);
            return cb_setSwitchBkgMiddleColor_I;
        }

        /// <summary>
        /// Assigns the incoming int through the virtual property setter.
        /// </summary>
        static void n_SetSwitchBkgMiddleColor_I (IntPtr jnienv, IntPtr native__this, int color)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SwitchBkgMiddleColor = color;
        }

        /// <summary>
        /// Cached delegate for getSwitchBkgRightColor.
        /// </summary>
        static Delegate cb_getSwitchBkgRightColor;

        static Delegate GetGetSwitchBkgRightColorHandler ()
        {
            if (cb_getSwitchBkgRightColor == null)
                cb_getSwitchBkgRightColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSwitchBkgRightColor);
            return cb_getSwitchBkgRightColor;
        }

        /// <summary>
        /// Returns the right background color from the managed property.
        /// </summary>
        static int n_GetSwitchBkgRightColor (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SwitchBkgRightColor;
        }

        /// <summary>
        /// Cached delegate for setSwitchBkgRightColor(int).
        /// </summary>
        static Delegate cb_setSwitchBkgRightColor_I;

        static Delegate GetSetSwitchBkgRightColor_IHandler ()
        {
            if (cb_setSwitchBkgRightColor_I == null)
                cb_setSwitchBkgRightColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSwitchBkgRightColor_I);
            return cb_setSwitchBkgRightColor_I;
        }

        /// <summary>
        /// Assigns the incoming int through the virtual property setter.
        /// </summary>
        static void n_SetSwitchBkgRightColor_I (IntPtr jnienv, IntPtr native__this, int color)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SwitchBkgRightColor = color;
        }

        /// <summary>
        /// Cached delegate for getSwitchCurrentBkgDrawable, whose result is an object, so the
        /// delegate returns an IntPtr handle instead of a value.
        /// </summary>
        static Delegate cb_getSwitchCurrentBkgDrawable;

        static Delegate GetGetSwitchCurrentBkgDrawableHandler ()
        {
            if (cb_getSwitchCurrentBkgDrawable == null)
                cb_getSwitchCurrentBkgDrawable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSwitchCurrentBkgDrawable);
            return cb_getSwitchCurrentBkgDrawable;
        }

        /// <summary>
        /// Returns a JNI reference to a Drawable rather than a primitive.
        /// </summary>
        static IntPtr n_GetSwitchCurrentBkgDrawable (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle makes a new local reference to the drawable's Java object, or
            // returns zero for null, so Java receives a reference of its own that stays valid
            // after this returns while the managed peer keeps its own.
            return JNIEnv.ToLocalJniHandle (__this.SwitchCurrentBkgDrawable);
        }

        /// <summary>
        /// Cached delegate for getSwitchCurrentToggleBkgDrawable; marshaled the same way as the
        /// background drawable getter.
        /// </summary>
        static Delegate cb_getSwitchCurrentToggleBkgDrawable;

        static Delegate GetGetSwitchCurrentToggleBkgDrawableHandler ()
        {
            if (cb_getSwitchCurrentToggleBkgDrawable == null)
                cb_getSwitchCurrentToggleBkgDrawable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSwitchCurrentToggleBkgDrawable);
            return cb_getSwitchCurrentToggleBkgDrawable;
        }

        /// <summary>
        /// Returns the current toggle background drawable to Java as an IntPtr handle.
        /// </summary>
        static IntPtr n_GetSwitchCurrentToggleBkgDrawable (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A fresh local reference is returned; Java releases it when the native frame ends.
            return JNIEnv.ToLocalJniHandle (__this.SwitchCurrentToggleBkgDrawable);
        }

        /// <summary>
        /// Cached delegate for getSwitchCurrentToggleDrawable.
        /// </summary>
        static Delegate cb_getSwitchCurrentToggleDrawable;

        static Delegate GetGetSwitchCurrentToggleDrawableHandler ()
        {
            if (cb_getSwitchCurrentToggleDrawable == null)
                cb_getSwitchCurrentToggleDrawable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSwitchCurrentToggleDrawable);
            return cb_getSwitchCurrentToggleDrawable;
        }

        /// <summary>
        /// Returns the current toggle drawable to Java as an IntPtr handle.
        /// </summary>
        static IntPtr n_GetSwitchCurrentToggleDrawable (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A null drawable gives a zero handle, which Java sees as null.
            return JNIEnv.ToLocalJniHandle (__this.SwitchCurrentToggleDrawable);
        }

        /// <summary>
        /// Cached delegate for getSwitchStandardHeight, an int getter with no setter.
        /// </summary>
        static Delegate cb_getSwitchStandardHeight;

        static Delegate GetGetSwitchStandardHeightHandler ()
        {
            if (cb_getSwitchStandardHeight == null)
                cb_getSwitchStandardHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSwitchStandardHeight);
            return cb_getSwitchStandardHeight;
        }

        /// <summary>
        /// Returns the standard height from the overridden property as a jint.
        /// </summary>
        static int n_GetSwitchStandardHeight (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SwitchStandardHeight;
        }

        /// <summary>
        /// Cached delegate for getSwitchStandardWidth, an int getter with no setter.
        /// </summary>
        static Delegate cb_getSwitchStandardWidth;

        static Delegate GetGetSwitchStandardWidthHandler ()
        {
            if (cb_getSwitchStandardWidth == null)
                cb_getSwitchStandardWidth = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSwitchStandardWidth);
            return cb_getSwitchStandardWidth;
        }

        /// <summary>
        /// Returns the standard width from the overridden property as a jint.
        /// </summary>
        static int n_GetSwitchStandardWidth (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SwitchStandardWidth;
        }

        /// <summary>
        /// Cached delegate for getSwitchToggleLeftColor.
        /// </summary>
        static Delegate cb_getSwitchToggleLeftColor;

        static Delegate GetGetSwitchToggleLeftColorHandler ()
        {
            if (cb_getSwitchToggleLeftColor == null)
                cb_getSwitchToggleLeftColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSwitchToggleLeftColor);
            return cb_getSwitchToggleLeftColor;
        }

        /// <summary>
        /// Returns the left toggle color as an int.
        /// </summary>
        static int n_GetSwitchToggleLeftColor (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SwitchToggleLeftColor;
        }

        /// <summary>
        /// Cached delegate for setSwitchToggleLeftColor(int).
        /// </summary>
        static Delegate cb_setSwitchToggleLeftColor_I;

        static Delegate GetSetSwitchToggleLeftColor_IHandler ()
        {
            if (cb_setSwitchToggleLeftColor_I == null)
                cb_setSwitchToggleLeftColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSwitchToggleLeftColor_I);
            return cb_setSwitchToggleLeftColor_I;
        }

        /// <summary>
        /// Assigns the int unchanged through the virtual setter.
        /// </summary>
        static void n_SetSwitchToggleLeftColor_I (IntPtr jnienv, IntPtr native__this, int color)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SwitchToggleLeftColor = color;
        }

        /// <summary>
        /// Cached delegate for getSwitchToggleLeftDrawable.
        /// </summary>
        static Delegate cb_getSwitchToggleLeftDrawable;

        static Delegate GetGetSwitchToggleLeftDrawableHandler ()
        {
            if (cb_getSwitchToggleLeftDrawable == null)
                cb_getSwitchToggleLeftDrawable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSwitchToggleLeftDrawable);
            return cb_getSwitchToggleLeftDrawable;
        }

        /// <summary>
        /// Returns the left toggle drawable to Java as an IntPtr handle.
        /// </summary>
        static IntPtr n_GetSwitchToggleLeftDrawable (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // New local reference for Java, or zero when the property is null.
            return JNIEnv.ToLocalJniHandle (__this.SwitchToggleLeftDrawable);
        }

        /// <summary>
        /// Cached delegate for setSwitchToggleLeftDrawable(Drawable).
        /// </summary>
        static Delegate cb_setSwitchToggleLeftDrawable_Landroid_graphics_drawable_Drawable_;

        static Delegate GetSetSwitchToggleLeftDrawable_Landroid_graphics_drawable_Drawable_Handler ()
        {
            if (cb_setSwitchToggleLeftDrawable_Landroid_graphics_drawable_Drawable_ == null)
                cb_setSwitchToggleLeftDrawable_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSwitchToggleLeftDrawable_Landroid_graphics_drawable_Drawable_);
            return cb_setSwitchToggleLeftDrawable_Landroid_graphics_drawable_Drawable_;
        }

        /// <summary>
        /// native_drawable is the Java Drawable argument, owned by the caller.
        /// </summary>
        static void n_SetSwitchToggleLeftDrawable_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Resolved without taking ownership; a zero handle yields a null Drawable, which is
            // then assigned as is.
            global::Android.Graphics.Drawables.Drawable drawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
            // Goes through the virtual setter, which forwards to Java unless a subclass overrides
            // it.
            __this.SwitchToggleLeftDrawable = drawable;
        }

        /// <summary>
        /// Cached delegate for getSwitchToggleMiddleColor.
        /// </summary>
        static Delegate cb_getSwitchToggleMiddleColor;

        static Delegate GetGetSwitchToggleMiddleColorHandler ()
        {
            if (cb_getSwitchToggleMiddleColor == null)
                cb_getSwitchToggleMiddleColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSwitchToggleMiddleColor);
            return cb_getSwitchToggleMiddleColor;
        }

        /// <summary>
        /// Returns the middle toggle color as an int.
        /// </summary>
        static int n_GetSwitchToggleMiddleColor (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SwitchToggleMiddleColor;
        }

        /// <summary>
        /// Cached delegate for setSwitchToggleMiddleColor(int).
        /// </summary>
        static Delegate cb_setSwitchToggleMiddleColor_I;

        static Delegate GetSetSwitchToggleMiddleColor_IHandler ()
        {
            if (cb_setSwitchToggleMiddleColor_I == null)
                cb_setSwitchToggleMiddleColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSwitchToggleMiddleColor_I);
            return cb_setSwitchToggleMiddleColor_I;
        }

        /// <summary>
        /// Assigns the int unchanged through the virtual setter.
        /// </summary>
        static void n_SetSwitchToggleMiddleColor_I (IntPtr jnienv, IntPtr native__this, int color)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SwitchToggleMiddleColor = color;
        }

        /// <summary>
        /// Cached delegate for getSwitchToggleMiddleDrawableRes; its Java signature returns a
        /// Drawable, so it is marshaled as an object handle, not an int.
        /// </summary>
        static Delegate cb_getSwitchToggleMiddleDrawableRes;

        static Delegate GetGetSwitchToggleMiddleDrawableResHandler ()
        {
            if (cb_getSwitchToggleMiddleDrawableRes == null)
                cb_getSwitchToggleMiddleDrawableRes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSwitchToggleMiddleDrawableRes);
            return cb_getSwitchToggleMiddleDrawableRes;
        }

        /// <summary>
        /// Returns a handle to a Drawable object, matching the
        /// "()Landroid/graphics/drawable/Drawable;" signature.
        /// </summary>
        static IntPtr n_GetSwitchToggleMiddleDrawableRes (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Local reference or zero, as in the other drawable getters.
            return JNIEnv.ToLocalJniHandle (__this.SwitchToggleMiddleDrawableRes);
        }

        /// <summary>
        /// Cached delegate for getSwitchToggleRightColor.
        /// </summary>
        static Delegate cb_getSwitchToggleRightColor;

        static Delegate GetGetSwitchToggleRightColorHandler ()
        {
            if (cb_getSwitchToggleRightColor == null)
                cb_getSwitchToggleRightColor = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSwitchToggleRightColor);
            return cb_getSwitchToggleRightColor;
        }

        /// <summary>
        /// Returns the right toggle color as an int.
        /// </summary>
        static int n_GetSwitchToggleRightColor (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SwitchToggleRightColor;
        }

        /// <summary>
        /// Cached delegate for setSwitchToggleRightColor(int).
        /// </summary>
        static Delegate cb_setSwitchToggleRightColor_I;

        static Delegate GetSetSwitchToggleRightColor_IHandler ()
        {
            if (cb_setSwitchToggleRightColor_I == null)
                cb_setSwitchToggleRightColor_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSwitchToggleRightColor_I);
            return cb_setSwitchToggleRightColor_I;
        }

        /// <summary>
        /// Assigns the int unchanged through the virtual setter.
        /// </summary>
        static void n_SetSwitchToggleRightColor_I (IntPtr jnienv, IntPtr native__this, int color)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SwitchToggleRightColor = color;
        }

        /// <summary>
        /// Cached delegate for getSwitchToggleRightDrawableRes, which also returns a Drawable
        /// object rather than an int.
        /// </summary>
        static Delegate cb_getSwitchToggleRightDrawableRes;

        static Delegate GetGetSwitchToggleRightDrawableResHandler ()
        {
            if (cb_getSwitchToggleRightDrawableRes == null)
                cb_getSwitchToggleRightDrawableRes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSwitchToggleRightDrawableRes);
            return cb_getSwitchToggleRightDrawableRes;
        }

        /// <summary>
        /// Returns a handle to a Drawable object, matching the Java signature.
        /// </summary>
        static IntPtr n_GetSwitchToggleRightDrawableRes (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Local reference or zero, as in the other drawable getters.
            return JNIEnv.ToLocalJniHandle (__this.SwitchToggleRightDrawableRes);
        }

        /// <summary>
        /// Cached delegate for addSwitchObserver.
        /// </summary>
        static Delegate cb_addSwitchObserver_Lcom_rm_rmswitch_RMTristateSwitch_RMTristateSwitchObserver_;

        static Delegate GetAddSwitchObserver_Lcom_rm_rmswitch_RMTristateSwitch_RMTristateSwitchObserver_Handler ()
        {
            if (cb_addSwitchObserver_Lcom_rm_rmswitch_RMTristateSwitch_RMTristateSwitchObserver_ == null)
                cb_addSwitchObserver_Lcom_rm_rmswitch_RMTristateSwitch_RMTristateSwitchObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddSwitchObserver_Lcom_rm_rmswitch_RMTristateSwitch_RMTristateSwitchObserver_);
            return cb_addSwitchObserver_Lcom_rm_rmswitch_RMTristateSwitch_RMTristateSwitchObserver_;
        }

        /// <summary>
        /// native_switchObserver is a Java object implementing the observer interface.
        /// </summary>
        static void n_AddSwitchObserver_Lcom_rm_rmswitch_RMTristateSwitch_RMTristateSwitchObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_switchObserver)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Resolving to IRMTristateSwitchObserver means a Java object with no managed peer gets
            // wrapped in IRMTristateSwitchObserverInvoker, the type named in the interface's
            // Register attribute, so managed code can call it.
            global::Com.RM.Rmswitch.RMTristateSwitch.IRMTristateSwitchObserver switchObserver = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch.IRMTristateSwitchObserver> (native_switchObserver, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual method, so a subclass override of AddSwitchObserver sees the
            // observer first.
            __this.AddSwitchObserver (switchObserver);
        }

        /// <summary>
        /// Cached delegate for changeToggleGravity, which takes no arguments and returns nothing.
        /// </summary>
        static Delegate cb_changeToggleGravity;

        static Delegate GetChangeToggleGravityHandler ()
        {
            if (cb_changeToggleGravity == null)
                cb_changeToggleGravity = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ChangeToggleGravity);
            return cb_changeToggleGravity;
        }

        /// <summary>
        /// Only the receiver is marshaled; there are no arguments.
        /// </summary>
        static void n_ChangeToggleGravity (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Calls the protected override, letting a managed subclass replace the Java behavior.
            __this.ChangeToggleGravity ();
        }

        /// <summary>
        /// Cached delegate for getTypedArrayResource, which returns an int[] to Java.
        /// </summary>
        static Delegate cb_getTypedArrayResource;

        static Delegate GetGetTypedArrayResourceHandler ()
        {
            if (cb_getTypedArrayResource == null)
                cb_getTypedArrayResource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTypedArrayResource);
            return cb_getTypedArrayResource;
        }

        /// <summary>
        /// Returns a JNI array reference rather than a managed array.
        /// </summary>
        static IntPtr n_GetTypedArrayResource (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewArray copies the managed int[] into a new Java int[] and returns a local
            // reference to it; later changes to the managed array are not seen by Java.
            return JNIEnv.NewArray (__this.GetTypedArrayResource ());
        }

        /// <summary>
        /// Cached delegate for removeSwitchObserver.
        /// </summary>
        static Delegate cb_removeSwitchObserver_Lcom_rm_rmswitch_RMTristateSwitch_RMTristateSwitchObserver_;

        static Delegate GetRemoveSwitchObserver_Lcom_rm_rmswitch_RMTristateSwitch_RMTristateSwitchObserver_Handler ()
        {
            if (cb_removeSwitchObserver_Lcom_rm_rmswitch_RMTristateSwitch_RMTristateSwitchObserver_ == null)
                cb_removeSwitchObserver_Lcom_rm_rmswitch_RMTristateSwitch_RMTristateSwitchObserver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveSwitchObserver_Lcom_rm_rmswitch_RMTristateSwitch_RMTristateSwitchObserver_);
            return cb_removeSwitchObserver_Lcom_rm_rmswitch_RMTristateSwitch_RMTristateSwitchObserver_;
        }

        /// <summary>
        /// Mirrors the add callback: receiver and observer are both looked up without taking
        /// ownership.
        /// </summary>
        static void n_RemoveSwitchObserver_Lcom_rm_rmswitch_RMTristateSwitch_RMTristateSwitchObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_switchObserver)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A Java-only observer is again wrapped in the invoker type.
            global::Com.RM.Rmswitch.RMTristateSwitch.IRMTristateSwitchObserver switchObserver = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch.IRMTristateSwitchObserver> (native_switchObserver, JniHandleOwnership.DoNotTransfer);
            // Forwards to the virtual RemoveSwitchObserver.
            __this.RemoveSwitchObserver (switchObserver);
        }

        /// <summary>
        /// Cached delegate for removeSwitchObservers, which takes no arguments.
        /// </summary>
        static Delegate cb_removeSwitchObservers;

        static Delegate GetRemoveSwitchObserversHandler ()
        {
            if (cb_removeSwitchObservers == null)
                cb_removeSwitchObservers = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveSwitchObservers);
            return cb_removeSwitchObservers;
        }

        /// <summary>
        /// No arguments besides the receiver.
        /// </summary>
        static void n_RemoveSwitchObservers (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards to the virtual RemoveSwitchObservers.
            __this.RemoveSwitchObservers ();
        }

        /// <summary>
        /// Cached delegate for setSwitchToggleLeftDrawableRes(int).
        /// </summary>
        static Delegate cb_setSwitchToggleLeftDrawableRes_I;

        static Delegate GetSetSwitchToggleLeftDrawableRes_IHandler ()
        {
            if (cb_setSwitchToggleLeftDrawableRes_I == null)
                cb_setSwitchToggleLeftDrawableRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSwitchToggleLeftDrawableRes_I);
            return cb_setSwitchToggleLeftDrawableRes_I;
        }

        /// <summary>
        /// drawable here is an int passed by value, not an object.
        /// </summary>
        static void n_SetSwitchToggleLeftDrawableRes_I (IntPtr jnienv, IntPtr native__this, int drawable)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards the int unchanged to the virtual method.
            __this.SetSwitchToggleLeftDrawableRes (drawable);
        }

        /// <summary>
        /// Cached delegate for setSwitchToggleMiddleDrawable(Drawable).
        /// </summary>
        static Delegate cb_setSwitchToggleMiddleDrawable_Landroid_graphics_drawable_Drawable_;

        static Delegate GetSetSwitchToggleMiddleDrawable_Landroid_graphics_drawable_Drawable_Handler ()
        {
            if (cb_setSwitchToggleMiddleDrawable_Landroid_graphics_drawable_Drawable_ == null)
                cb_setSwitchToggleMiddleDrawable_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSwitchToggleMiddleDrawable_Landroid_graphics_drawable_Drawable_);
            return cb_setSwitchToggleMiddleDrawable_Landroid_graphics_drawable_Drawable_;
        }

        /// <summary>
        /// Receives the Drawable as a caller-owned handle.
        /// </summary>
        static void n_SetSwitchToggleMiddleDrawable_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Zero becomes null; otherwise the existing or a new peer for the drawable is
            // returned.
            global::Android.Graphics.Drawables.Drawable drawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
            // Forwards to the virtual SetSwitchToggleMiddleDrawable.
            __this.SetSwitchToggleMiddleDrawable (drawable);
        }

        /// <summary>
        /// Cached delegate for setSwitchToggleMiddleDrawableRes(int).
        /// </summary>
        static Delegate cb_setSwitchToggleMiddleDrawableRes_I;

        static Delegate GetSetSwitchToggleMiddleDrawableRes_IHandler ()
        {
            if (cb_setSwitchToggleMiddleDrawableRes_I == null)
                cb_setSwitchToggleMiddleDrawableRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSwitchToggleMiddleDrawableRes_I);
            return cb_setSwitchToggleMiddleDrawableRes_I;
        }

        /// <summary>
        /// The int argument is passed through unchanged.
        /// </summary>
        static void n_SetSwitchToggleMiddleDrawableRes_I (IntPtr jnienv, IntPtr native__this, int drawable)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards to the virtual SetSwitchToggleMiddleDrawableRes.
            __this.SetSwitchToggleMiddleDrawableRes (drawable);
        }

        /// <summary>
        /// Cached delegate for setSwitchToggleRightDrawable(Drawable).
        /// </summary>
        static Delegate cb_setSwitchToggleRightDrawable_Landroid_graphics_drawable_Drawable_;

        static Delegate GetSetSwitchToggleRightDrawable_Landroid_graphics_drawable_Drawable_Handler ()
        {
            if (cb_setSwitchToggleRightDrawable_Landroid_graphics_drawable_Drawable_ == null)
                cb_setSwitchToggleRightDrawable_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSwitchToggleRightDrawable_Landroid_graphics_drawable_Drawable_);
            return cb_setSwitchToggleRightDrawable_Landroid_graphics_drawable_Drawable_;
        }

        /// <summary>
        /// Receives the Drawable as a caller-owned handle.
        /// </summary>
        static void n_SetSwitchToggleRightDrawable_Landroid_graphics_drawable_Drawable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Zero becomes null; otherwise the drawable's peer is returned.
            global::Android.Graphics.Drawables.Drawable drawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (native_drawable, JniHandleOwnership.DoNotTransfer);
            // Forwards to the virtual SetSwitchToggleRightDrawable.
            __this.SetSwitchToggleRightDrawable (drawable);
        }

        /// <summary>
        /// Cached delegate for setSwitchToggleRightDrawableRes(int).
        /// </summary>
        static Delegate cb_setSwitchToggleRightDrawableRes_I;

        static Delegate GetSetSwitchToggleRightDrawableRes_IHandler ()
        {
            if (cb_setSwitchToggleRightDrawableRes_I == null)
                cb_setSwitchToggleRightDrawableRes_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSwitchToggleRightDrawableRes_I);
            return cb_setSwitchToggleRightDrawableRes_I;
        }

        /// <summary>
        /// The int argument is passed through unchanged.
        /// </summary>
        static void n_SetSwitchToggleRightDrawableRes_I (IntPtr jnienv, IntPtr native__this, int drawable)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Forwards to the virtual SetSwitchToggleRightDrawableRes.
            __this.SetSwitchToggleRightDrawableRes (drawable);
        }

        /// <summary>
        /// Cached delegate for setupSwitchCustomAttributes(TypedArray).
        /// </summary>
        static Delegate cb_setupSwitchCustomAttributes_Landroid_content_res_TypedArray_;

        static Delegate GetSetupSwitchCustomAttributes_Landroid_content_res_TypedArray_Handler ()
        {
            if (cb_setupSwitchCustomAttributes_Landroid_content_res_TypedArray_ == null)
                cb_setupSwitchCustomAttributes_Landroid_content_res_TypedArray_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetupSwitchCustomAttributes_Landroid_content_res_TypedArray_);
            return cb_setupSwitchCustomAttributes_Landroid_content_res_TypedArray_;
        }

        /// <summary>
        /// native_typedArray is the Java TypedArray argument, owned by the caller.
        /// </summary>
        static void n_SetupSwitchCustomAttributes_Landroid_content_res_TypedArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_typedArray)
        {
            global::Com.RM.Rmswitch.RMTristateSwitch __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wrapped without ownership, so this wrapper does not recycle or release the Java
            // TypedArray.
            global::Android.Content.Res.TypedArray typedArray = global::Java.Lang.Object.GetObject<global::Android.Content.Res.TypedArray> (native_typedArray, JniHandleOwnership.DoNotTransfer);
            // Forwards to the override, so a managed subclass can read its own attributes from the
            // array.
            __this.SetupSwitchCustomAttributes (typedArray);
        }

#pragma warning restore 0169

        /// <summary>
        /// Read-write property backed by the Java pair isRightToLeft and setRightToLeft; each
        /// Register attribute names the handler that Java uses to reach an override.
        /// </summary>
        public virtual unsafe bool RightToLeft {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='isRightToLeft' and count(parameter)=0]"
            [Register ("isRightToLeft", "()Z", "GetIsRightToLeftHandler")]
            get {
                // The try/finally shape is shared with calls that release handles; here the
                // finally block has nothing to run.
                try {
                    // The key "isRightToLeft.()Z" is the method name, a dot, then the JNI
                    // signature: no arguments, Z for a boolean return. The method ID is looked up
                    // on first use and cached in _members.
                    return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isRightToLeft.()Z", this, null);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='setRightToLeft' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("setRightToLeft", "(Z)V", "GetSetRightToLeft_ZHandler")]
            set {
                // One slot holding the bool, marshaled as a jboolean.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                try {
                    // "(Z)V" takes one boolean and returns void; a key that does not match the
                    // Java method makes the lookup fail when the call is made.
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setRightToLeft.(Z)V", this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Read-only override of a base-class property; there is no Java setter.
        /// </summary>
        public override unsafe float SwitchAspectRatio {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='getSwitchAspectRatio' and count(parameter)=0]"
            [Register ("getSwitchAspectRatio", "()F", "GetGetSwitchAspectRatioHandler")]
            get {
                try {
                    // "()F": no arguments, float result.
                    return _members.InstanceMethods.InvokeVirtualSingleMethod ("getSwitchAspectRatio.()F", this, null);
                } finally {
                }
            }
        }

        /// <summary>
        /// Read-write int property mapped to getSwitchBkgLeftColor and setSwitchBkgLeftColor.
        /// </summary>
        public virtual unsafe int SwitchBkgLeftColor {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='getSwitchBkgLeftColor' and count(parameter)=0]"
            [Register ("getSwitchBkgLeftColor", "()I", "GetGetSwitchBkgLeftColorHandler")]
            get {
                try {
                    // "()I": no arguments, int result returned unchanged.
                    return _members.InstanceMethods.InvokeVirtualInt32Method ("getSwitchBkgLeftColor.()I", this, null);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='setSwitchBkgLeftColor' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setSwitchBkgLeftColor", "(I)V", "GetSetSwitchBkgLeftColor_IHandler")]
            set {
                // One slot for the int value.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                try {
                    // "(I)V": one int argument, void return.
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setSwitchBkgLeftColor.(I)V", this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Read-write int property mapped to the Java pair for the middle background color.
        /// </summary>
        public virtual unsafe int SwitchBkgMiddleColor {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='getSwitchBkgMiddleColor' and count(parameter)=0]"
            [Register ("getSwitchBkgMiddleColor", "()I", "GetGetSwitchBkgMiddleColorHandler")]
            get {
                try {
                    // Calls the Java getter with no arguments and returns its int.
                    return _members.InstanceMethods.InvokeVirtualInt32Method ("getSwitchBkgMiddleColor.()I", this, null);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='setSwitchBkgMiddleColor' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setSwitchBkgMiddleColor", "(I)V", "GetSetSwitchBkgMiddleColor_IHandler")]
            set {
                // One slot for the int value.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                try {
                    // Passes the int unchanged to the Java setter.
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setSwitchBkgMiddleColor.(I)V", this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Read-write int property mapped to the Java pair for the right background color.
        /// </summary>
        public virtual unsafe int SwitchBkgRightColor {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='getSwitchBkgRightColor' and count(parameter)=0]"
            [Register ("getSwitchBkgRightColor", "()I", "GetGetSwitchBkgRightColorHandler")]
            get {
                try {
                    // Calls the Java getter with no arguments and returns its int.
                    return _members.InstanceMethods.InvokeVirtualInt32Method ("getSwitchBkgRightColor.()I", this, null);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='setSwitchBkgRightColor' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setSwitchBkgRightColor", "(I)V", "GetSetSwitchBkgRightColor_IHandler")]
            set {
                // One slot for the int value.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                try {
                    // Passes the int unchanged to the Java setter.
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setSwitchBkgRightColor.(I)V", this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Read-only override returning the Java object as a managed Drawable.
        /// </summary>
        public override unsafe global::Android.Graphics.Drawables.Drawable SwitchCurrentBkgDrawable {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='getSwitchCurrentBkgDrawable' and count(parameter)=0]"
            [Register ("getSwitchCurrentBkgDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetSwitchCurrentBkgDrawableHandler")]
            get {
                try {
                    // InvokeVirtualObjectMethod returns a local reference; with TransferLocalRef,
                    // GetObject reuses or creates the peer and then deletes that local reference.
                    // A null Java result becomes null.
                    return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSwitchCurrentBkgDrawable.()Landroid/graphics/drawable/Drawable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Read-only override returning the current toggle background drawable.
        /// </summary>
        public override unsafe global::Android.Graphics.Drawables.Drawable SwitchCurrentToggleBkgDrawable {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='getSwitchCurrentToggleBkgDrawable' and count(parameter)=0]"
            [Register ("getSwitchCurrentToggleBkgDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetSwitchCurrentToggleBkgDrawableHandler")]
            get {
                try {
                    // Same marshaling as SwitchCurrentBkgDrawable: the local reference is consumed
                    // and a peer is returned, or null.
                    return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSwitchCurrentToggleBkgDrawable.()Landroid/graphics/drawable/Drawable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Read-only override returning the current toggle drawable.
        /// </summary>
        public override unsafe global::Android.Graphics.Drawables.Drawable SwitchCurrentToggleDrawable {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='getSwitchCurrentToggleDrawable' and count(parameter)=0]"
            [Register ("getSwitchCurrentToggleDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetSwitchCurrentToggleDrawableHandler")]
            get {
                try {
                    // The local reference is consumed by GetObject; null stays null.
                    return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSwitchCurrentToggleDrawable.()Landroid/graphics/drawable/Drawable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Read-only override of the base standard height.
        /// </summary>
        public override unsafe int SwitchStandardHeight {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='getSwitchStandardHeight' and count(parameter)=0]"
            [Register ("getSwitchStandardHeight", "()I", "GetGetSwitchStandardHeightHandler")]
            get {
                try {
                    // "()I": no arguments, int result.
                    return _members.InstanceMethods.InvokeVirtualInt32Method ("getSwitchStandardHeight.()I", this, null);
                } finally {
                }
            }
        }

        /// <summary>
        /// Read-only override of the base standard width.
        /// </summary>
        public override unsafe int SwitchStandardWidth {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='getSwitchStandardWidth' and count(parameter)=0]"
            [Register ("getSwitchStandardWidth", "()I", "GetGetSwitchStandardWidthHandler")]
            get {
                try {
                    // "()I": no arguments, int result.
                    return _members.InstanceMethods.InvokeVirtualInt32Method ("getSwitchStandardWidth.()I", this, null);
                } finally {
                }
            }
        }

        /// <summary>
        /// Read-write int property for the left toggle color.
        /// </summary>
        public virtual unsafe int SwitchToggleLeftColor {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='getSwitchToggleLeftColor' and count(parameter)=0]"
            [Register ("getSwitchToggleLeftColor", "()I", "GetGetSwitchToggleLeftColorHandler")]
            get {
                try {
                    // Calls the Java getter with no arguments and returns its int.
                    return _members.InstanceMethods.InvokeVirtualInt32Method ("getSwitchToggleLeftColor.()I", this, null);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='setSwitchToggleLeftColor' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setSwitchToggleLeftColor", "(I)V", "GetSetSwitchToggleLeftColor_IHandler")]
            set {
                // One slot for the int value.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                try {
                    // Passes the int unchanged to the Java setter.
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setSwitchToggleLeftColor.(I)V", this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Read-write Drawable property for the left toggle drawable.
        /// </summary>
        public virtual unsafe global::Android.Graphics.Drawables.Drawable SwitchToggleLeftDrawable {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='getSwitchToggleLeftDrawable' and count(parameter)=0]"
            [Register ("getSwitchToggleLeftDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetSwitchToggleLeftDrawableHandler")]
            get {
                try {
                    // The returned local reference is consumed by GetObject; null stays null.
                    return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSwitchToggleLeftDrawable.()Landroid/graphics/drawable/Drawable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='setSwitchToggleLeftDrawable' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
            [Register ("setSwitchToggleLeftDrawable", "(Landroid/graphics/drawable/Drawable;)V", "GetSetSwitchToggleLeftDrawable_Landroid_graphics_drawable_Drawable_Handler")]
            set {
                // One slot for the drawable reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Null is sent as a null reference; otherwise the drawable's existing handle is
                // passed with no new reference created.
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                try {
                    // The signature takes one Drawable object and returns void.
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setSwitchToggleLeftDrawable.(Landroid/graphics/drawable/Drawable;)V", this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Read-write int property for the middle toggle color.
        /// </summary>
        public virtual unsafe int SwitchToggleMiddleColor {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='getSwitchToggleMiddleColor' and count(parameter)=0]"
            [Register ("getSwitchToggleMiddleColor", "()I", "GetGetSwitchToggleMiddleColorHandler")]
            get {
                try {
                    // Calls the Java getter with no arguments and returns its int.
                    return _members.InstanceMethods.InvokeVirtualInt32Method ("getSwitchToggleMiddleColor.()I", this, null);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='setSwitchToggleMiddleColor' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setSwitchToggleMiddleColor", "(I)V", "GetSetSwitchToggleMiddleColor_IHandler")]
            set {
                // One slot for the int value.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                try {
                    // Passes the int unchanged to the Java setter.
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setSwitchToggleMiddleColor.(I)V", this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Read-only Drawable property; unlike the left toggle, the middle toggle has no property
        /// setter, and its setters are the separate methods further down.
        /// </summary>
        public virtual unsafe global::Android.Graphics.Drawables.Drawable SwitchToggleMiddleDrawableRes {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='getSwitchToggleMiddleDrawableRes' and count(parameter)=0]"
            [Register ("getSwitchToggleMiddleDrawableRes", "()Landroid/graphics/drawable/Drawable;", "GetGetSwitchToggleMiddleDrawableResHandler")]
            get {
                try {
                    // The Java method returns a Drawable, so the result is wrapped as an object;
                    // null stays null.
                    return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSwitchToggleMiddleDrawableRes.()Landroid/graphics/drawable/Drawable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Read-write int property for the right toggle color.
        /// </summary>
        public virtual unsafe int SwitchToggleRightColor {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='getSwitchToggleRightColor' and count(parameter)=0]"
            [Register ("getSwitchToggleRightColor", "()I", "GetGetSwitchToggleRightColorHandler")]
            get {
                try {
                    // Calls the Java getter with no arguments and returns its int.
                    return _members.InstanceMethods.InvokeVirtualInt32Method ("getSwitchToggleRightColor.()I", this, null);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='setSwitchToggleRightColor' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setSwitchToggleRightColor", "(I)V", "GetSetSwitchToggleRightColor_IHandler")]
            set {
                // One slot for the int value.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                try {
                    // Passes the int unchanged to the Java setter.
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setSwitchToggleRightColor.(I)V", this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Read-only Drawable property; the right toggle's drawable is set through the separate
        /// methods below.
        /// </summary>
        public virtual unsafe global::Android.Graphics.Drawables.Drawable SwitchToggleRightDrawableRes {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='getSwitchToggleRightDrawableRes' and count(parameter)=0]"
            [Register ("getSwitchToggleRightDrawableRes", "()Landroid/graphics/drawable/Drawable;", "GetGetSwitchToggleRightDrawableResHandler")]
            get {
                try {
                    // The Java result is wrapped as a Drawable and its local reference released.
                    return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSwitchToggleRightDrawableRes.()Landroid/graphics/drawable/Drawable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='addSwitchObserver' and count(parameter)=1 and parameter[1][@type='com.rm.rmswitch.RMTristateSwitch.RMTristateSwitchObserver']]"
        [Register ("addSwitchObserver", "(Lcom/rm/rmswitch/RMTristateSwitch$RMTristateSwitchObserver;)V", "GetAddSwitchObserver_Lcom_rm_rmswitch_RMTristateSwitch_RMTristateSwitchObserver_Handler")]
        public virtual unsafe void AddSwitchObserver (global::Com.RM.Rmswitch.RMTristateSwitch.IRMTristateSwitchObserver switchObserver)
        {
            // One slot for the observer reference.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The cast requires a non-null observer to be a Java.Lang.Object; an object that only
            // implements the interface throws InvalidCastException here. Null is sent as a null
            // reference.
            __args [0] = new JniArgumentValue ((switchObserver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) switchObserver).Handle);
            try {
                // The "$" in the signature names the nested Java type
                // RMTristateSwitch.RMTristateSwitchObserver.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("addSwitchObserver.(Lcom/rm/rmswitch/RMTristateSwitch$RMTristateSwitchObserver;)V", this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='changeToggleGravity' and count(parameter)=0]"
        [Register ("changeToggleGravity", "()V", "GetChangeToggleGravityHandler")]
        protected override unsafe void ChangeToggleGravity ()
        {
            // Protected override: callable from subclasses, and reachable from Java through
            // GetChangeToggleGravityHandler.
            try {
                // "()V": no arguments, no result.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("changeToggleGravity.()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='getTypedArrayResource' and count(parameter)=0]"
        [Register ("getTypedArrayResource", "()[I", "GetGetTypedArrayResourceHandler")]
        public override unsafe int[] GetTypedArrayResource ()
        {
            // Override of the base member returning an int array.
            try {
                // GetArray copies the Java int[] into a new managed int[]; TransferLocalRef
                // deletes the returned local reference afterwards, so the caller owns an
                // independent copy and writing into it does not change the Java array.
                return (int[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getTypedArrayResource.()[I", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='removeSwitchObserver' and count(parameter)=1 and parameter[1][@type='com.rm.rmswitch.RMTristateSwitch.RMTristateSwitchObserver']]"
        [Register ("removeSwitchObserver", "(Lcom/rm/rmswitch/RMTristateSwitch$RMTristateSwitchObserver;)V", "GetRemoveSwitchObserver_Lcom_rm_rmswitch_RMTristateSwitch_RMTristateSwitchObserver_Handler")]
        public virtual unsafe void RemoveSwitchObserver (global::Com.RM.Rmswitch.RMTristateSwitch.IRMTristateSwitchObserver switchObserver)
        {
            // One slot for the observer reference.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Same cast and null handling as AddSwitchObserver, so the same managed observer
            // yields the same Java handle that was added.
            __args [0] = new JniArgumentValue ((switchObserver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) switchObserver).Handle);
            try {
                // Calls Java's removeSwitchObserver with that handle.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("removeSwitchObserver.(Lcom/rm/rmswitch/RMTristateSwitch$RMTristateSwitchObserver;)V", this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='removeSwitchObservers' and count(parameter)=0]"
        [Register ("removeSwitchObservers", "()V", "GetRemoveSwitchObserversHandler")]
        public virtual unsafe void RemoveSwitchObservers ()
        {
            // Takes no arguments and passes a null argument buffer.
            try {
                // "()V": no arguments, no result.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("removeSwitchObservers.()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='setSwitchToggleLeftDrawableRes' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setSwitchToggleLeftDrawableRes", "(I)V", "GetSetSwitchToggleLeftDrawableRes_IHandler")]
        public virtual unsafe void SetSwitchToggleLeftDrawableRes (int drawable)
        {
            // One slot for the int resource argument.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The int is passed by value, unchanged.
            __args [0] = new JniArgumentValue (drawable);
            try {
                // "(I)V": one int argument, void return.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setSwitchToggleLeftDrawableRes.(I)V", this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='setSwitchToggleMiddleDrawable' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
        [Register ("setSwitchToggleMiddleDrawable", "(Landroid/graphics/drawable/Drawable;)V", "GetSetSwitchToggleMiddleDrawable_Landroid_graphics_drawable_Drawable_Handler")]
        public virtual unsafe void SetSwitchToggleMiddleDrawable (global::Android.Graphics.Drawables.Drawable drawable)
        {
            // One slot for the drawable reference.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Null is sent as a null reference; otherwise the existing handle is passed.
            __args [0] = new JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
            try {
                // Signature takes one Drawable object and returns void.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setSwitchToggleMiddleDrawable.(Landroid/graphics/drawable/Drawable;)V", this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='setSwitchToggleMiddleDrawableRes' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setSwitchToggleMiddleDrawableRes", "(I)V", "GetSetSwitchToggleMiddleDrawableRes_IHandler")]
        public virtual unsafe void SetSwitchToggleMiddleDrawableRes (int drawable)
        {
            // One slot for the int resource argument.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The int is passed by value, unchanged.
            __args [0] = new JniArgumentValue (drawable);
            try {
                // Calls Java's setSwitchToggleMiddleDrawableRes with that int.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setSwitchToggleMiddleDrawableRes.(I)V", this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='setSwitchToggleRightDrawable' and count(parameter)=1 and parameter[1][@type='android.graphics.drawable.Drawable']]"
        [Register ("setSwitchToggleRightDrawable", "(Landroid/graphics/drawable/Drawable;)V", "GetSetSwitchToggleRightDrawable_Landroid_graphics_drawable_Drawable_Handler")]
        public virtual unsafe void SetSwitchToggleRightDrawable (global::Android.Graphics.Drawables.Drawable drawable)
        {
            // One slot for the drawable reference.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Null is sent as a null reference; otherwise the existing handle is passed.
            __args [0] = new JniArgumentValue ((drawable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) drawable).Handle);
            try {
                // Calls Java's setSwitchToggleRightDrawable with that reference.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setSwitchToggleRightDrawable.(Landroid/graphics/drawable/Drawable;)V", this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='setSwitchToggleRightDrawableRes' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("setSwitchToggleRightDrawableRes", "(I)V", "GetSetSwitchToggleRightDrawableRes_IHandler")]
        public virtual unsafe void SetSwitchToggleRightDrawableRes (int drawable)
        {
            // One slot for the int resource argument.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The int is passed by value, unchanged.
            __args [0] = new JniArgumentValue (drawable);
            try {
                // Calls Java's setSwitchToggleRightDrawableRes with that int.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setSwitchToggleRightDrawableRes.(I)V", this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/method[@name='setupSwitchCustomAttributes' and count(parameter)=1 and parameter[1][@type='android.content.res.TypedArray']]"
        [Register ("setupSwitchCustomAttributes", "(Landroid/content/res/TypedArray;)V", "GetSetupSwitchCustomAttributes_Landroid_content_res_TypedArray_Handler")]
        public override unsafe void SetupSwitchCustomAttributes (global::Android.Content.Res.TypedArray typedArray)
        {
            // One slot for the TypedArray reference.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // Null is sent as a null reference; the Java method decides what that means.
            __args [0] = new JniArgumentValue ((typedArray == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typedArray).Handle);
            try {
                // Override of the base member; the call is dispatched against RMTristateSwitch's
                // Java method.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setupSwitchCustomAttributes.(Landroid/content/res/TypedArray;)V", this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/implements[@name='com.rm.rmswitch.RMTristateSwitch.RMTristateSwitchObserver']"
        [Register ("com/rm/rmswitch/RMTristateSwitch$RMTristateSwitchObserver", "", "Com.RM.Rmswitch.RMTristateSwitch/IRMTristateSwitchObserverInvoker")]
        public interface IRMTristateSwitchObserver : IJavaObject, IDisposable
        {

            // Metadata.xml XPath method reference: path="/api/package[@name='com.rm.rmswitch']/class[@name='RMTristateSwitch']/implements[@name='com.rm.rmswitch.RMTristateSwitch.RMTristateSwitchObserver']/method[@name='onCheckStateChange' and count(parameter)=2 and parameter[1][@type='com.rm.rmswitch.RMTristateSwitch'] and parameter[2][@type='int']]"
            [Register ("onCheckStateChange", "(Lcom/rm/rmswitch/RMTristateSwitch;I)V", "GetOnCheckStateChange_Lcom_rm_rmswitch_RMTristateSwitch_IHandler:Com.RM.Rmswitch.RMTristateSwitch/IRMTristateSwitchObserverInvoker, AlraRen.RmSwitch")]
            void OnCheckStateChange (global::Com.RM.Rmswitch.RMTristateSwitch p0, int p1);
        }

        /// <summary>
        /// Managed wrapper for Java objects that implement the observer interface but have no
        /// managed peer; GetObject builds one when an observer handle arrives from Java.
        /// </summary>
        [global::Android.Runtime.Register ("com/rm/rmswitch/RMTristateSwitch$RMTristateSwitchObserver", DoNotGenerateAcw=true)]
        internal class IRMTristateSwitchObserverInvoker : global::Java.Lang.Object, IRMTristateSwitchObserver
        {
            /// <summary>
            /// Plain JniPeerMembers keyed on the interface's JNI name; used for the interface class
            /// reference and ManagedPeerType.
            /// </summary>
            internal static new readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/rm/rmswitch/RMTristateSwitch$RMTristateSwitchObserver", typeof (IRMTristateSwitchObserverInvoker));

            /// <summary>
            /// Per-instance global reference to the wrapped object's concrete Java class, not the
            /// interface; method IDs are looked up against it. The `new` modifier hides any
            /// inherited member of the same name.
            /// </summary>
            new IntPtr class_ref;

            /// <summary>
            /// The interface's class reference, owned by _members; used by Validate for the
            /// instance check.
            /// </summary>
            static IntPtr java_class_ref {
                get {
                    // Read from the peer table on each access.
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Returns the interface's peer table to Java.Interop.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Reports the concrete class reference held by this instance rather than the
            /// interface's class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// ManagedPeerType here is typeof(IRMTristateSwitchObserverInvoker).
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Returns the existing peer for handle or creates one, following the transfer rule
            /// given.
            /// </summary>
            public static IRMTristateSwitchObserver GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                // The generic GetObject resolves the interface type to this invoker when the
                // object has no managed peer.
                return global::Java.Lang.Object.GetObject<IRMTristateSwitchObserver> (handle, transfer);
            }

            /// <summary>
            /// Runs inside the base constructor call, before the handle is attached, so a handle
            /// whose object does not implement the observer interface throws InvalidCastException
            /// and never becomes a peer.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                // IsInstanceOf tests the Java object against the interface class.
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.rm.rmswitch.RMTristateSwitch.RMTristateSwitchObserver"));
                // Returns the handle unchanged so the call can sit directly in the base
                // constructor argument.
                return handle;
            }

            /// <summary>
            /// Releases the global class reference created in the constructor before base disposal
            /// releases the object reference.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                // The zero check lets a second Dispose skip the delete.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                // Zeroed after deletion so a later call neither reuses nor deletes the reference
                // again.
                this.class_ref = IntPtr.Zero;
                // Base disposal handles the wrapped object reference according to its ownership.
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validate runs first; after the base constructor takes the handle, the concrete class
            /// reference is captured.
            /// </summary>
            public IRMTristateSwitchObserverInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass returns a local reference to the object's runtime class.
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
                // Promoted to a global reference so it stays valid beyond this JNI frame and on
                // other threads, until Dispose deletes it.
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                // The local reference is no longer needed once the global one exists.
                JNIEnv.DeleteLocalRef (local_ref);
            }

#pragma warning disable 0169
            /// <summary>
            /// Cached delegate for the observer's onCheckStateChange, reached when Java calls the
            /// method on an object with a managed implementation.
            /// </summary>
            static Delegate cb_onCheckStateChange_Lcom_rm_rmswitch_RMTristateSwitch_I;
#pragma warning restore 0169

            /// <summary>
            /// Lazily builds and caches the callback delegate, as the handlers in the outer class
            /// do.
            /// </summary>
            static Delegate GetOnCheckStateChange_Lcom_rm_rmswitch_RMTristateSwitch_IHandler ()
            {
                // The Action signature matches "(Lcom/rm/rmswitch/RMTristateSwitch;I)V":
                // environment, receiver, switch handle and int.
                if (cb_onCheckStateChange_Lcom_rm_rmswitch_RMTristateSwitch_I == null)
                    cb_onCheckStateChange_Lcom_rm_rmswitch_RMTristateSwitch_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnCheckStateChange_Lcom_rm_rmswitch_RMTristateSwitch_I);
                return cb_onCheckStateChange_Lcom_rm_rmswitch_RMTristateSwitch_I;
            }

            /// <summary>
            /// Java entry point: native_p0 is the switch handle and p1 an int passed by value.
            /// </summary>
            static void n_OnCheckStateChange_Lcom_rm_rmswitch_RMTristateSwitch_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
            {
                // Finds the managed observer implementation for the Java receiver, without taking
                // ownership.
                global::Com.RM.Rmswitch.RMTristateSwitch.IRMTristateSwitchObserver __this = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch.IRMTristateSwitchObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The switch handle is resolved to its RMTristateSwitch peer; zero gives null.
                global::Com.RM.Rmswitch.RMTristateSwitch p0 = global::Java.Lang.Object.GetObject<global::Com.RM.Rmswitch.RMTristateSwitch> (native_p0, JniHandleOwnership.DoNotTransfer);
                // Dispatches through the interface to the managed implementation.
                __this.OnCheckStateChange (p0, p1);
            }

            /// <summary>
            /// Method ID cached per invoker instance; zero means it has not been looked up yet
            /// against this instance's class_ref.
            /// </summary>
            IntPtr id_onCheckStateChange_Lcom_rm_rmswitch_RMTristateSwitch_I;
            /// <summary>
            /// Calls the Java observer method on the wrapped object.
            /// </summary>
            public unsafe void OnCheckStateChange (global::Com.RM.Rmswitch.RMTristateSwitch p0, int p1)
            {
                // Looked up on the first call, so an invoker that is never notified never resolves
                // the method.
                if (id_onCheckStateChange_Lcom_rm_rmswitch_RMTristateSwitch_I == IntPtr.Zero)
                    id_onCheckStateChange_Lcom_rm_rmswitch_RMTristateSwitch_I = JNIEnv.GetMethodID (class_ref, "onCheckStateChange", "(Lcom/rm/rmswitch/RMTristateSwitch;I)V");
                // Two JValue slots, for the switch reference and the int, in signature order.
                JValue* __args = stackalloc JValue [2];
                // A null switch is sent as a null reference; otherwise its existing handle is
                // passed.
                __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // The int is copied by value.
                __args [1] = new JValue (p1);
                // Calls the method virtually on the wrapped Java object through the cached method
                // ID, so its own implementation of onCheckStateChange runs.
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCheckStateChange_Lcom_rm_rmswitch_RMTristateSwitch_I, __args);
            }

        }

    }
}
