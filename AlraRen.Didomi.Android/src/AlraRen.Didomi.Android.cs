/*
 * Lets managed code create and read a Java purpose object, made of an id, name and description
 * maps and an optional legal-description string, through JNI, and lets Java call back into managed
 * getters. The constructors turn managed arguments into local JNI references, call the Java
 * constructor, adopt the returned handle and then free those references. Each property getter
 * calls the matching Java getter by its JNI signature and turns the returned local reference into
 * a managed value. For each getter, a lazily created static delegate lets Java reach the managed
 * property, so a managed override is what Java sees. Every member shares one static peer-members
 * table for the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.Didomi.Android {
	[global::Android.Runtime.RegisterAttribute ("io/didomi/sdk/CustomPurpose", DoNotGenerateAcw=true)]
	public class CustomPurpose : global::Java.Lang.Object {
		/// <summary>
		/// The one JNI lookup table for the Java class; handle lookups and every method call go
		/// through it, so its class name must match the RegisterAttribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/CustomPurpose", typeof (CustomPurpose));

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
		/// Wraps an existing Java object; transfer tells whether this wrapper takes ownership of
		/// the given reference.
		/// </summary>
		protected CustomPurpose (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V", "")]
		public unsafe CustomPurpose (string id, global::System.Collections.Generic.IDictionary<string, string>? name, global::System.Collections.Generic.IDictionary<string, string>? description)
			: base (
#pragma warning disable CS0618 // Type or member is obsolete
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
#pragma warning restore CS0618
		{
			const string __id = "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V";

			// A handle can already be set when the Java side created the object and is only
			// building its managed peer; making a second Java instance then would orphan the
			// first.
			if (Handle != IntPtr.Zero)
				return;

			var native_id = global::Android.Runtime.JNIEnv.NewString (id);
			var native_name = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (name);
			var native_description = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (description);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_description);
				// Passes the actual runtime type, which may be a managed subclass, so the Java
				// object created matches that type rather than always the base class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The wrapper takes over the local reference in __r, which is why the finally
				// block frees only the argument references and not this one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even if construction throws, so the argument references never leak; the
				// Java objects they point to stay alive while the new Java object refers to them.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_description);
			}

		}

		/// <summary>
		/// Same flow as the three-argument constructor, with descriptionLegal passed as the fourth
		/// argument.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)V", "")]
		public unsafe CustomPurpose (string id, global::System.Collections.Generic.IDictionary<string, string>? name, global::System.Collections.Generic.IDictionary<string, string>? description, string descriptionLegal)
			: base (
#pragma warning disable CS0618 // Type or member is obsolete
				IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
#pragma warning restore CS0618
		{
			const string __id = "(Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;Ljava/lang/String;)V";

			if (Handle != IntPtr.Zero)
				return;

			var native_id = global::Android.Runtime.JNIEnv.NewString (id);
			var native_name = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (name);
			var native_description = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (description);
			var native_descriptionLegal = global::Android.Runtime.JNIEnv.NewString (descriptionLegal);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (native_description);
				__args [3] = new JniArgumentValue (native_descriptionLegal);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_id);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_description);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_descriptionLegal);
			}

		}

		/// <summary>
		/// Cached callback, built once on first request and reused for later registrations.
		/// </summary>
		static Delegate? cb_getDescription;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Description getter, so the runtime calls it when
		/// binding the Java getDescription method to managed code.
		/// </summary>
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription is null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Java calls this when getDescription runs on an object with a managed peer. The peer is
		/// looked up with DoNotTransfer because the caller still owns native__this. The returned
		/// map is a new local reference handed to the JVM.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CustomPurpose> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Description);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? Description {
			[global::Android.Runtime.Register ("getDescription", "()Ljava/util/Map;", "GetGetDescriptionHandler")]
			get {
				const string __id = "getDescription.()Ljava/util/Map;";
				// Virtual dispatch, so a Java subclass override of getDescription is honored; null
				// because the method takes no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned dictionary wrapper takes ownership of the local reference, so it is
				// not deleted here.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getDescriptionLegal;
#pragma warning disable 0169
		static Delegate GetGetDescriptionLegalHandler ()
		{
			if (cb_getDescriptionLegal is null)
				cb_getDescriptionLegal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescriptionLegal);
			return cb_getDescriptionLegal;
		}

		static IntPtr n_GetDescriptionLegal (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed string into a new local reference for the JVM to receive.
			return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<CustomPurpose> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DescriptionLegal);
		}
#pragma warning restore 0169

		public virtual unsafe string? DescriptionLegal {
			[global::Android.Runtime.Register ("getDescriptionLegal", "()Ljava/lang/String;", "GetGetDescriptionLegalHandler")]
			get {
				const string __id = "getDescriptionLegal.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId is null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JNIEnv.NewString (global::Java.Lang.Object.GetObject<CustomPurpose> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Id);
		}
#pragma warning restore 0169

		public virtual unsafe string Id {
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The null-forgiving operator matches the non-nullable declaration of Id; a null
				// from Java would pass through unchecked.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName is null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Callback for getName, working like n_GetDescription but reading the managed Name map.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<CustomPurpose> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Name);
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/util/Map;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
