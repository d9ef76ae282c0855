/*
 * Wraps a Java UserConsentPreferences object so managed code can read and change a consent status
 * string and a set of consented categories, or reset them. It can be built through the public
 * constructor, which creates the Java object from a config, or through the static Create factory.
 * The runtime uses the internal constructor to wrap an existing handle. Each string or set passed
 * to Java is turned into a local reference that a finally block deletes once the call returns or
 * throws.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace AlraRen.Tealium.Android.Internal.Data
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.tealium.internal.data']/class[@name='UserConsentPreferences']"
	[global::Android.Runtime.Register("com/tealium/internal/data/UserConsentPreferences", DoNotGenerateAcw=true)]
	public sealed class UserConsentPreferences : global::Java.Lang.Object {

		/// <summary>
		/// Links the Java class name to this type for all the name.descriptor lookups below.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tealium/internal/data/UserConsentPreferences", typeof (UserConsentPreferences));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal UserConsentPreferences (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tealium.internal.data']/class[@name='UserConsentPreferences']/constructor[@name='UserConsentPreferences' and count(parameter)=1 and parameter[1][@type='com.tealium.library.Tealium.Config']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/tealium/library/Tealium$Config;)V", "")]
		public unsafe UserConsentPreferences (Tealium.Config config)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves the handle zero. If one is already attached, the Java object
			// exists and construction is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/tealium/library/Tealium$Config;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null config is passed to Java as null.
			__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
			// StartCreateInstance produces the Java object for this managed type, SetHandle binds
			// it to this wrapper and takes over its local reference, and FinishCreateInstance
			// completes construction with the same arguments. The handle must be bound before the
			// finishing step runs.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.data']/class[@name='UserConsentPreferences']/method[@name='getConsentStatus' and count(parameter)=0]"
		public unsafe string ConsentStatus {
			[global::Android.Runtime.Register ("getConsentStatus", "()Ljava/lang/String;", "GetGetConsentStatusHandler")]
			get {
				const string __id = "getConsentStatus.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the returned Java string and releases its local reference; a Java null
				// gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setConsentStatus", "(Ljava/lang/String;)V", "GetSetConsentStatus_Ljava_lang_String_Handler")]
			set {
				// The new Java string is deleted in the finally block, whether setConsentStatus
				// returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setConsentStatus.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.data']/class[@name='UserConsentPreferences']/method[@name='getConsentedCategories' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.ICollection<string> ConsentedCategories {
			[global::Android.Runtime.Register ("getConsentedCategories", "()Ljava/util/Set;", "GetGetConsentedCategoriesHandler")]
			get {
				const string __id = "getConsentedCategories.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned Java Set is wrapped as a JavaSet<string> that takes over the local
				// reference, and it is exposed as ICollection<string>.
				return global::Android.Runtime.JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.data']/class[@name='UserConsentPreferences']/method[@name='create' and count(parameter)=1 and parameter[1][@type='com.tealium.library.Tealium.Config']]"
		[global::Android.Runtime.Register ("create", "(Lcom/tealium/library/Tealium$Config;)Lcom/tealium/internal/data/UserConsentPreferences;", "")]
		public static unsafe global::AlraRen.Tealium.Android.Internal.Data.UserConsentPreferences Create (Tealium.Config config)
		{
			const string __id = "create.(Lcom/tealium/library/Tealium$Config;)Lcom/tealium/internal/data/UserConsentPreferences;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Returns the wrapper for the object that the static create call yields, taking over
			// its local reference.
			return global::Java.Lang.Object.GetObject<global::AlraRen.Tealium.Android.Internal.Data.UserConsentPreferences> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.data']/class[@name='UserConsentPreferences']/method[@name='resetConsentPreferences' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resetConsentPreferences", "()V", "")]
		public unsafe void ResetConsentPreferences ()
		{
			const string __id = "resetConsentPreferences.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.data']/class[@name='UserConsentPreferences']/method[@name='setConsentCategories' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;java.lang.String&gt;']]"
		[global::Android.Runtime.Register ("setConsentCategories", "(Ljava/util/Set;)V", "")]
		public unsafe void SetConsentCategories (global::System.Collections.Generic.ICollection<string>? categories)
		{
			const string __id = "setConsentCategories.(Ljava/util/Set;)V";
			// Turns the managed collection into a Java Set held by a local reference, which the
			// finally block deletes after setConsentCategories returns or throws.
			IntPtr native_categories = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (categories);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_categories);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_categories);
			}
		}
	}
}
