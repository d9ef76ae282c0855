/*
 * Wraps a sealed Java class holding an organization user ID and four authentication strings,
 * exposing each as a string property whose getter and setter call the matching Java accessor over
 * JNI. Every call goes through the static _members table and uses nonvirtual invocation, which
 * fits the class being sealed: no managed subclass can override these members. Outgoing strings
 * become Java local references that a finally block releases once the call is made. Returned
 * strings pass through JNIEnv.GetString, which takes ownership of the returned reference.
 * SetAuthentication sends the four authentication values in one Java call rather than through four
 * separate setters.
 */
using System;
using Android.Runtime;

namespace AlraRen.Didomi.Android {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.didomi.sdk']/class[@name='UserRepository']"
	[global::Android.Runtime.Register ("io/didomi/sdk/UserRepository", DoNotGenerateAcw=true)]
	public sealed class UserRepository : global::Java.Lang.Object {
		/// <summary>
		/// Member table for the Java class; every property accessor and SetAuthentication looks up
		/// its method ID through it by signature string.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/didomi/sdk/UserRepository", typeof (UserRepository));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		/// <summary>
		/// Internal, so only this assembly can wrap an existing Java handle directly; other code
		/// uses the public no-argument constructor.
		/// </summary>
		internal UserRepository (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.didomi.sdk']/class[@name='UserRepository']/constructor[@name='UserRepository' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe UserRepository () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Stops here if a Java instance is already attached, so no second Java object is
			// created for this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// SetHandle takes ownership of the new local reference before FinishCreateInstance
			// completes the no-argument construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public unsafe string OrganizationUserId {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='UserRepository']/method[@name='getOrganizationUserId' and count(parameter)=0]"
			[Register ("getOrganizationUserId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getOrganizationUserId.()Ljava/lang/String;";
				// The Java getter returns a local reference; GetString with TransferLocalRef
				// converts it to a managed string and releases that reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='UserRepository']/method[@name='setOrganizationUserId' and count(parameter)=1]"
			[Register ("setOrganizationUserId", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setOrganizationUserId.(Ljava/lang/String;)V";
				// The managed value is copied into a new Java string local reference before the
				// call, then freed in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					// Nonvirtual call of the Java setter with the single string argument.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same get and set pattern as OrganizationUserId, bound to the Java algorithm accessors.
		/// </summary>
		public unsafe string OrganizationUserIdAuthAlgorithm {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='UserRepository']/method[@name='getOrganizationUserIdAuthAlgorithm' and count(parameter)=0]"
			[Register ("getOrganizationUserIdAuthAlgorithm", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getOrganizationUserIdAuthAlgorithm.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='UserRepository']/method[@name='setOrganizationUserIdAuthAlgorithm' and count(parameter)=1]"
			[Register ("setOrganizationUserIdAuthAlgorithm", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setOrganizationUserIdAuthAlgorithm.(Ljava/lang/String;)V";
				// Converted before the try block, so the reference exists by the time the finally
				// block deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same pattern again, bound to the Java digest accessors.
		/// </summary>
		public unsafe string OrganizationUserIdAuthDigest {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='UserRepository']/method[@name='getOrganizationUserIdAuthDigest' and count(parameter)=0]"
			[Register ("getOrganizationUserIdAuthDigest", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getOrganizationUserIdAuthDigest.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='UserRepository']/method[@name='setOrganizationUserIdAuthDigest' and count(parameter)=1]"
			[Register ("setOrganizationUserIdAuthDigest", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setOrganizationUserIdAuthDigest.(Ljava/lang/String;)V";
				// The new local reference is released after the Java setter returns or throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same pattern, bound to the Java salt accessors.
		/// </summary>
		public unsafe string OrganizationUserIdAuthSalt {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='UserRepository']/method[@name='getOrganizationUserIdAuthSalt' and count(parameter)=0]"
			[Register ("getOrganizationUserIdAuthSalt", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getOrganizationUserIdAuthSalt.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='UserRepository']/method[@name='setOrganizationUserIdAuthSalt' and count(parameter)=1]"
			[Register ("setOrganizationUserIdAuthSalt", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setOrganizationUserIdAuthSalt.(Ljava/lang/String;)V";
				// Converted to a Java string local reference and released in the finally block, as
				// in the other setters.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same pattern, bound to the Java sid accessors.
		/// </summary>
		public unsafe string OrganizationUserIdAuthSid {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='UserRepository']/method[@name='getOrganizationUserIdAuthSid' and count(parameter)=0]"
			[Register ("getOrganizationUserIdAuthSid", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getOrganizationUserIdAuthSid.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='UserRepository']/method[@name='setOrganizationUserIdAuthSid' and count(parameter)=1]"
			[Register ("setOrganizationUserIdAuthSid", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setOrganizationUserIdAuthSid.(Ljava/lang/String;)V";
				// Local reference for the sid value, released once the Java call finishes.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='UserRepository']/method[@name='setAuthentication' and count(parameter)=4]"
		[Register ("setAuthentication", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void SetAuthentication (string organizationUserIdAuthAlgorithm, string organizationUserIdAuthSid, string organizationUserIdAuthSalt, string organizationUserIdAuthDigest)
		{
			// The parameter order is algorithm, sid, salt, digest, matching the Java signature;
			// this differs from the declaration order of the properties above, so callers must
			// pass values by position with care.
			const string __id = "setAuthentication.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
			// All four Java strings are created before the try block, each as a separate local
			// reference.
			IntPtr native_organizationUserIdAuthAlgorithm = JNIEnv.NewString (organizationUserIdAuthAlgorithm);
			IntPtr native_organizationUserIdAuthSid = JNIEnv.NewString (organizationUserIdAuthSid);
			IntPtr native_organizationUserIdAuthSalt = JNIEnv.NewString (organizationUserIdAuthSalt);
			IntPtr native_organizationUserIdAuthDigest = JNIEnv.NewString (organizationUserIdAuthDigest);
			try {
				// The four slots are filled in the same order as the Java signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_organizationUserIdAuthAlgorithm);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_organizationUserIdAuthSid);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_organizationUserIdAuthSalt);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_organizationUserIdAuthDigest);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Each of the four local references is deleted whether the Java call returns
				// normally or throws.
				JNIEnv.DeleteLocalRef (native_organizationUserIdAuthAlgorithm);
				JNIEnv.DeleteLocalRef (native_organizationUserIdAuthSid);
				JNIEnv.DeleteLocalRef (native_organizationUserIdAuthSalt);
				JNIEnv.DeleteLocalRef (native_organizationUserIdAuthDigest);
			}
		}
	}
}
