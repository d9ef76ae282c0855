/*
 * Exposes a Java consent-management object to C#. Each property and method forwards one call to
 * the wrapped Java object through JNI, and the Java method is identified by a key made of its name
 * and type signature. String and array arguments become JNI local references before the call and
 * are released in finally blocks afterwards. Returned objects arrive as local references that the
 * conversion helpers take over. All members share the static _members table, which resolves the
 * Java class and its methods. The sole constructor wraps an existing Java handle, and the class
 * declares two listener interfaces, with OnDispatchSend forwarding its dispatch to Java.
 */
using Android.Runtime;
using Java.Interop;
using AlraRen.Tealium.Android.Internal.Data;
using AlraRen.Tealium.Android.Internal.Listeners;
using System;
using System.Collections.Generic;
using System.Text;

namespace AlraRen.Tealium.Android
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.tealium.library']/class[@name='ConsentManager']"
    [global::Android.Runtime.Register("com/tealium/library/ConsentManager", DoNotGenerateAcw = true)]
    public sealed class ConsentManager : global::Java.Lang.Object, global::AlraRen.Tealium.Android.Internal.Listeners.IDispatchSendListener, global::AlraRen.Tealium.Android.Internal.Listeners.IBackgroundListener
    {
        /// <summary>
        /// Shared per-type JNI lookup table. It binds the Java class
        /// com/tealium/library/ConsentManager to this managed type and resolves the
        /// "name.signature" keys used by every member below, for example
        /// "getPolicy.()Ljava/lang/String;".
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tealium/library/ConsentManager", typeof (ConsentManager));

        /// <summary>
        /// Raw handle of the declared Java class, taken from the shared table rather than from any
        /// instance.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the declared Java class as this binding's threshold to the Java.Lang.Object
        /// base. Because the type is sealed, no subclass can change it.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object. transfer tells the base class whether it takes over the
        /// reference in javaReference. With TransferLocalRef, the wrapper adopts and later releases
        /// the local reference.
        /// </summary>
        internal ConsentManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.library']/class[@name='ConsentManager']/method[@name='getConsentCatergories' and count(parameter)=0]"
        public unsafe global::System.Collections.Generic.ICollection<string> ConsentCatergories
        {
            [Register("getConsentCatergories", "()Ljava/util/Set;", "GetGetConsentCatergoriesHandler")]
            get
        	{
            const string __id = "getConsentCatergories.()Ljava/util/Set;";
        		try
        		{
        			// Virtual call on the wrapped object with no arguments (null argument
        			// pointer). The result is a JNI local reference to a java.util.Set.
        			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
        			// TransferLocalRef hands that local reference to the JavaSet wrapper, so this
        			// getter deletes nothing itself.
        			return global::Android.Runtime.JavaSet<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        		}
        		finally
        		{
        		}
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.library']/class[@name='ConsentManager']/method[@name='isConsentLogging' and count(parameter)=0]"
        public unsafe bool IsConsentLogging
        {
            [Register("isConsentLogging", "()Z", "GetIsConsentLoggingHandler")]
            get
        	{
            const string __id = "isConsentLogging.()Z";
        		try
        		{
        			// A Java boolean ("Z" in the signature) comes back directly as a bool, so
        			// there is no reference to release.
        			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
        			return __rm;
        		}
        		finally
        		{
        		}
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.library']/class[@name='ConsentManager']/method[@name='getPolicy' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.library']/class[@name='ConsentManager']/method[@name='setPolicy' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public unsafe string Policy
        {
            [Register("getPolicy", "()Ljava/lang/String;", "GetGetPolicyHandler")]
            get
        	{
            const string __id = "getPolicy.()Ljava/lang/String;";
        		try
        		{
        			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
        			// GetString copies the Java string into a managed string. With
        			// TransferLocalRef, it also releases the local reference the call returned.
        			return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        		}
        		finally
        		{
        		}
            }
            [Register("setPolicy", "(Ljava/lang/String;)V", "GetSetPolicy_Ljava_lang_String_Handler")]
            set
        	{
        		const string __id = "setPolicy.(Ljava/lang/String;)V";
        		// Creates a temporary Java string as a local reference and passes it as the single
        		// argument. The reference is deleted in finally, so it is released even when the
        		// Java call throws.
        		IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
        		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        		__args [0] = new JniArgumentValue (native_value);
        		try {
        			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        		} finally {
        			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        		}
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.library']/class[@name='ConsentManager']/method[@name='getUserConsentPreferences' and count(parameter)=0]"
        public unsafe global::AlraRen.Tealium.Android.Internal.Data.UserConsentPreferences UserConsentPreferences
        {
            [Register("getUserConsentPreferences", "()Lcom/tealium/internal/data/UserConsentPreferences;", "GetGetUserConsentPreferencesHandler")]
            get
        	{
            const string __id = "getUserConsentPreferences.()Lcom/tealium/internal/data/UserConsentPreferences;";
        		try
        		{
        			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
        			// Returns the managed wrapper for the Java UserConsentPreferences object,
        			// which takes over the returned local reference.
        			return global::Java.Lang.Object.GetObject<global::AlraRen.Tealium.Android.Internal.Data.UserConsentPreferences>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        		}
        		finally
        		{
        		}
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.library']/class[@name='ConsentManager']/method[@name='getUserConsentStatus' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.library']/class[@name='ConsentManager']/method[@name='setUserConsentStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        public unsafe string UserConsentStatus
        {
            [Register("getUserConsentStatus", "()Ljava/lang/String;", "GetGetUserConsentStatusHandler")]
            get
        	{
            const string __id = "getUserConsentStatus.()Ljava/lang/String;";
        		try
        		{
        			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
        			// Same conversion as Policy: the Java string is copied into a managed string
        			// and its local reference released.
        			return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        		}
        		finally
        		{
        		}
            }
            [Register("setUserConsentStatus", "(Ljava/lang/String;)V", "GetSetUserConsentStatus_Ljava_lang_String_Handler")]
            set
        	{
        		const string __id = "setUserConsentStatus.(Ljava/lang/String;)V";
        		// Same argument handling as the Policy setter: one temporary Java string in one
        		// argument slot, released in finally.
        		IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
        		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        		__args [0] = new JniArgumentValue (native_value);
        		try {
        			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        		} finally {
        			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        		}
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.library']/class[@name='ConsentManager']/method[@name='getUserConsentCategories' and count(parameter)=0]"
        [Register ("getUserConsentCategories", "()[Ljava/lang/String;", "")]
        public unsafe string[] GetUserConsentCategories ()
        {
            const string __id = "getUserConsentCategories.()[Ljava/lang/String;";
            try {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                // Converts the Java String[] into a managed string[]. typeof(string) gives
                // GetArray the element type, and TransferLocalRef releases the Java array
                // reference.
                return (string[]) global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.library']/class[@name='ConsentManager']/method[@name='onDispatchSend' and count(parameter)=1 and parameter[1][@type='com.tealium.internal.data.Dispatch']]"
        [Register ("onDispatchSend", "(Lcom/tealium/internal/data/Dispatch;)V", "")]
        public unsafe void OnDispatchSend (AlraRen.Tealium.Android.Internal.Data.Dispatch dispatch)
        {
            const string __id = "onDispatchSend.(Lcom/tealium/internal/data/Dispatch;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null dispatch is passed to Java as a null reference (IntPtr.Zero). Otherwise
                // the wrapper's existing handle is passed, so no reference is created or released
                // here.
                __args [0] = new JniArgumentValue ((global::Java.Lang.Object) dispatch == null ? IntPtr.Zero : ((global::Java.Lang.Object) dispatch).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.library']/class[@name='ConsentManager']/method[@name='resetUserConsentPreferences' and count(parameter)=0]"
        [Register ("resetUserConsentPreferences", "()V", "")]
        public unsafe void ResetUserConsentPreferences ()
        {
            const string __id = "resetUserConsentPreferences.()V";
            try {
                // No parameters, so null is passed as the argument pointer.
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.library']/class[@name='ConsentManager']/method[@name='setConsentLoggingEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [Register ("setConsentLoggingEnabled", "(Z)V", "")]
        public unsafe void SetConsentLoggingEnabled (bool isLogging)
        {
            const string __id = "setConsentLoggingEnabled.(Z)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Packs the bool into a JNI boolean argument matching the "(Z)V" signature.
                __args [0] = new JniArgumentValue (isLogging);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.library']/class[@name='ConsentManager']/method[@name='setUserConsentCategories' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
        [Register ("setUserConsentCategories", "([Ljava/lang/String;)V", "")]
        public unsafe void SetUserConsentCategories (string[] categories)
        {
            const string __id = "setUserConsentCategories.([Ljava/lang/String;)V";
            // Copies the managed array into a new Java String[] held as a local reference. This
            // happens before the try so that the finally block can see it.
            IntPtr native_categories = global::Android.Runtime.JNIEnv.NewArray (categories);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_categories);
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            } finally {
                // After the call, CopyArray writes the Java array's elements back into categories,
                // so any change the Java method made to its array is visible to the caller. The
                // local reference is then deleted. Both steps are skipped when categories is null.
                if (categories != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_categories, categories);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_categories);
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.library']/class[@name='ConsentManager']/method[@name='setUserConsentStatusWithCategories' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String[]']]"
        [Register ("setUserConsentStatusWithCategories", "(Ljava/lang/String;[Ljava/lang/String;)V", "")]
        public unsafe void SetUserConsentStatusWithCategories (string status, string[] categories)
        {
            const string __id = "setUserConsentStatusWithCategories.(Ljava/lang/String;[Ljava/lang/String;)V";
            // Both arguments are created as local references before the try. The status string is
            // deleted unconditionally in finally, while the array follows the same
            // copy-back-then-delete rule as SetUserConsentCategories.
            IntPtr native_status = global::Android.Runtime.JNIEnv.NewString (status);
            IntPtr native_categories = global::Android.Runtime.JNIEnv.NewArray (categories);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_status);
                __args [1] = new JniArgumentValue (native_categories);
                // Two-slot argument block in the order of the signature: status first, then
                // categories.
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_status);
                if (categories != null) {
                    global::Android.Runtime.JNIEnv.CopyArray (native_categories, categories);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_categories);
                }
            }
        }

    }
}
