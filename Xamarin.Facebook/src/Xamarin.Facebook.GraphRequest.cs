/*
 * Managed peers for five Java classes of the Facebook SDK and one callback interface; none exposes
 * a Java method or field, so they only carry references to Java objects. Each class builds one
 * static XAPeerMembers from its JNI name, and its JniPeerMembers, ThresholdClass and ThresholdType
 * overrides all read that cache. Instances come only from the (IntPtr, JniHandleOwnership)
 * constructor, which wraps a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.Facebook {
	/// <summary>
	/// An access token for using Facebook APIs.
	/// </summary>
	/// <java-name>
	/// com/facebook/AccessToken
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/AccessToken", DoNotGenerateAcw=true)]
	public sealed class AccessToken : global::Java.Lang.Object {
		/// <summary>
		/// Gives the base Java.Lang.Object this type's member cache rather than its own, so JNI
		/// lookups made through the peer target com/facebook/AccessToken.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The JNI class handle, and below it the managed type, both taken from the same cache, so
		/// they always name the same class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, and the class sealed, so only this assembly wraps a Java AccessToken; transfer
		/// says whether the wrapper takes over the reference it is given or leaves it to the
		/// caller.
		/// </summary>
		internal AccessToken (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// One cache per type, shared by all instances; the JNI name must match the Register
		/// attribute, since both name the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/AccessToken", typeof (AccessToken));
	}

	/// <summary>
	/// A single request to the Facebook Graph API.
	/// </summary>
	/// <java-name>
	/// com/facebook/GraphRequest
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/GraphRequest", DoNotGenerateAcw=true)]
	public class GraphRequest : global::Java.Lang.Object {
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
		/// Protected, and the class unsealed, so a managed subclass can chain here when wrapping a
		/// Java object.
		/// </summary>
		protected GraphRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/GraphRequest", typeof (GraphRequest));

		/// <summary>
		/// Receives the response of a request once it completes.
		/// </summary>
		/// <java-name>
		/// com/facebook/GraphRequest$Callback
		/// </java-name>
		[global::Android.Runtime.Register ("com/facebook/GraphRequest$Callback", "", "Xamarin.Facebook.GraphRequest/ICallbackInvoker")]
		public interface ICallback : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {
		}
	}

	/// <summary>
	/// The task on which a batch of requests runs in the background.
	/// </summary>
	/// <java-name>
	/// com/facebook/GraphRequestAsyncTask
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/GraphRequestAsyncTask", DoNotGenerateAcw=true)]
	public class GraphRequestAsyncTask : global::Java.Lang.Object {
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
		/// Same pattern as GraphRequest: protected, for subclasses.
		/// </summary>
		protected GraphRequestAsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/GraphRequestAsyncTask", typeof (GraphRequestAsyncTask));
	}

	/// <summary>
	/// The response of a request to the Facebook Graph API.
	/// </summary>
	/// <java-name>
	/// com/facebook/GraphResponse
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/GraphResponse", DoNotGenerateAcw=true)]
	public class GraphResponse : global::Java.Lang.Object {
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected GraphResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/GraphResponse", typeof (GraphResponse));
	}

	/// <summary>
	/// The kinds of SDK logging that can be turned on.
	/// </summary>
	/// <java-name>
	/// com/facebook/LoggingBehavior
	/// </java-name>
	[global::Android.Runtime.Register ("com/facebook/LoggingBehavior", DoNotGenerateAcw=true)]
	public sealed class LoggingBehavior : global::Java.Lang.Enum {
		/// <summary>
		/// LoggingBehavior derives from Java.Lang.Enum because the Java type is an enum; no
		/// constant is exposed here, so a value is only obtained by wrapping a handle.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal LoggingBehavior (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/facebook/LoggingBehavior", typeof (LoggingBehavior));
	}
}
