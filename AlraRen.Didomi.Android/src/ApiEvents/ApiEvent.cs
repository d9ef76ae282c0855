/*
 * Wraps a Java event class so C# code can read an event's type, threshold rate, timestamp, user
 * and source. Each property getter calls the matching Java getter over JNI through the shared
 * _members table and turns the returned local reference into a managed string or peer object. The
 * static n_* methods handle calls in the other direction. When Java calls a getter on an object
 * backed by a managed subclass, the runtime gets a delegate from the matching Get*Handler method,
 * finds the managed instance and reads its possibly overridden property. The five-argument
 * constructor creates a new Java object, and the handle constructor adopts an existing one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.Didomi.Android.ApiEvents
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.didomi.sdk.apiEvents']/class[@name='ApiEvent']"
	[Register ("io/didomi/sdk/apiEvents/ApiEvent", DoNotGenerateAcw=true)]
	public partial class ApiEvent : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class reference and the cached method and constructor ids for the Java
		/// class, shared by every instance; each getter and the constructor finds its Java member
		/// here by its name and JNI signature string.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/apiEvents/ApiEvent", typeof (ApiEvent));

		/// <summary>
		/// Raw handle of the Java class, for other code in this assembly that needs the class
		/// reference itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime reads JniPeerMembers to resolve this type's Java methods when it invokes
		/// them on an instance.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members return the Java class and managed type this binding covers; the
		/// runtime compares them with an instance's actual type when it decides how a call is
		/// dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this peer takes over the given reference, for example TransferLocalRef makes it own and
		/// release a local reference.
		/// </summary>
		protected ApiEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.didomi.sdk.apiEvents']/class[@name='ApiEvent']/constructor[@name='ApiEvent' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float'] and parameter[3][@type='io.didomi.sdk.apiEvents.User'] and parameter[4][@type='io.didomi.sdk.apiEvents.Source'] and parameter[5][@type='io.didomi.sdk.apiEvents.ApiEventParameters']]"
		[Register (".ctor", "(Ljava/lang/String;FLio/didomi/sdk/apiEvents/User;Lio/didomi/sdk/apiEvents/Source;Lio/didomi/sdk/apiEvents/ApiEventParameters;)V", "")]
		protected unsafe ApiEvent (string type, float thresholdRate, global::AlraRen.Didomi.Android.ApiEvents.User user, global::AlraRen.Didomi.Android.ApiEvents.Source source, global::AlraRen.Didomi.Android.ApiEvents.ApiEventParameters parameters) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already bound to a Java object, so returning
			// here avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string must become a Java string before it can be passed; the finally
			// block deletes that local reference whether construction succeeds or throws.
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				// Five argument slots in the order of the JNI signature: String, float, User,
				// Source, parameters; stackalloc keeps them on the stack only for the length of
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_type);
				__args [1] = new JniArgumentValue (thresholdRate);
				// A null managed argument is passed to Java as a null reference (IntPtr.Zero);
				// otherwise the peer's existing handle is passed, with no new reference created.
				__args [2] = new JniArgumentValue ((user == null) ? IntPtr.Zero : ((global::Java.Lang.Object) user).Handle);
				__args [3] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [4] = new JniArgumentValue ((parameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parameters).Handle);
				// GetType() passes the runtime type, so a subclass is created as its own Java type
				// rather than as the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;FLio/didomi/sdk/apiEvents/User;Lio/didomi/sdk/apiEvents/Source;Lio/didomi/sdk/apiEvents/ApiEventParameters;)V", GetType (), __args);
				// The peer takes ownership of the new object's local reference here, before
				// FinishCreateInstance runs, so it is already bound while construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;FLio/didomi/sdk/apiEvents/User;Lio/didomi/sdk/apiEvents/Source;Lio/didomi/sdk/apiEvents/ApiEventParameters;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_type);
			}
		}

		/// <summary>
		/// Cached callback delegate, created on the first request and reused after that.
		/// </summary>
		static Delegate cb_getSource;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this through the handler name given in the getter's Register attribute
		/// when it registers the Java method for a managed subclass.
		/// </summary>
		static Delegate GetGetSourceHandler ()
		{
			if (cb_getSource == null)
				cb_getSource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSource);
			return cb_getSource;
		}

		/// <summary>
		/// Maps the Java this to its managed peer without taking over the reference, reads Source,
		/// and hands the result back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetSource (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.ApiEvents.ApiEvent __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ApiEvents.ApiEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Source);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.apiEvents']/class[@name='ApiEvent']/method[@name='getSource' and count(parameter)=0]"
		public virtual unsafe global::AlraRen.Didomi.Android.ApiEvents.Source Source {
			[Register ("getSource", "()Lio/didomi/sdk/apiEvents/Source;", "GetGetSourceHandler")]
			get {
				const string __id = "getSource.()Lio/didomi/sdk/apiEvents/Source;";
				try {
					// Calls getSource virtually on the Java object; GetObject takes over the
					// returned local reference (TransferLocalRef) and returns the matching managed
					// peer.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<AlraRen.Didomi.Android.ApiEvents.Source> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getThresholdRate;
#pragma warning disable 0169
		static Delegate GetGetThresholdRateHandler ()
		{
			if (cb_getThresholdRate == null)
				cb_getThresholdRate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetThresholdRate);
			return cb_getThresholdRate;
		}

		/// <summary>
		/// The float goes back to Java by value, so there is no reference to create or release.
		/// </summary>
		static float n_GetThresholdRate (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.ApiEvents.ApiEvent __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ApiEvents.ApiEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ThresholdRate;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.apiEvents']/class[@name='ApiEvent']/method[@name='getThresholdRate' and count(parameter)=0]"
		public virtual unsafe float ThresholdRate {
			[Register ("getThresholdRate", "()F", "GetGetThresholdRateHandler")]
			get {
				const string __id = "getThresholdRate.()F";
				try {
					// The float result comes back by value, so this getter has no JNI reference to
					// release.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getTimestamp;
#pragma warning disable 0169
		static Delegate GetGetTimestampHandler ()
		{
			if (cb_getTimestamp == null)
				cb_getTimestamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTimestamp);
			return cb_getTimestamp;
		}

		static IntPtr n_GetTimestamp (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.ApiEvents.ApiEvent __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ApiEvents.ApiEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Creates a new Java string from the managed value for the caller on the Java side.
			return JNIEnv.NewString (__this.Timestamp);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.apiEvents']/class[@name='ApiEvent']/method[@name='getTimestamp' and count(parameter)=0]"
		public virtual unsafe string Timestamp {
			[Register ("getTimestamp", "()Ljava/lang/String;", "GetGetTimestampHandler")]
			get {
				const string __id = "getTimestamp.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a managed string and releases the
					// local reference; a null Java result gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.ApiEvents.ApiEvent __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ApiEvents.ApiEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same path as n_GetTimestamp, using the Type property.
			return JNIEnv.NewString (__this.Type);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.apiEvents']/class[@name='ApiEvent']/method[@name='getType' and count(parameter)=0]"
		public virtual unsafe string Type {
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getUser;
#pragma warning disable 0169
		static Delegate GetGetUserHandler ()
		{
			if (cb_getUser == null)
				cb_getUser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUser);
			return cb_getUser;
		}

		static IntPtr n_GetUser (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.ApiEvents.ApiEvent __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.ApiEvents.ApiEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the peer's Java object back as a new local reference so the Java caller gets
			// a reference it is allowed to hold.
			return JNIEnv.ToLocalJniHandle (__this.User);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.apiEvents']/class[@name='ApiEvent']/method[@name='getUser' and count(parameter)=0]"
		public virtual unsafe global::AlraRen.Didomi.Android.ApiEvents.User User {
			[Register ("getUser", "()Lio/didomi/sdk/apiEvents/User;", "GetGetUserHandler")]
			get {
				const string __id = "getUser.()Lio/didomi/sdk/apiEvents/User;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject takes over the local reference from getUser and returns the
					// managed User peer for it.
					return global::Java.Lang.Object.GetObject<AlraRen.Didomi.Android.ApiEvents.User> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
