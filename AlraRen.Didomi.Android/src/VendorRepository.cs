/*
 * Exposes the Java class io/didomi/sdk/VendorRepository to C# as a wrapper around an existing Java
 * object. Each property and method forwards to the Java method of the same name through JNI, then
 * turns the result into a managed collection or wrapper. Calls run in two directions. Managed
 * callers go through a property or method, which finds the Java method by a "name.signature" key
 * in the shared static _members table and invokes it on this instance. Java callers reach managed
 * overrides through the static n_ callbacks, whose delegates are built lazily by the Get...Handler
 * methods named in each Register attribute and cached in the matching cb_ field.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.Didomi.Android
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorRepository']"
	[global::Android.Runtime.Register("io/didomi/sdk/VendorRepository", DoNotGenerateAcw=true)]
	public class VendorRepository : global::Java.Lang.Object
	{
		/// <summary>
		/// Shared, per-type member table keyed by the JNI class name. Every property and method
		/// below looks up its Java method ID through it, so this class string must match the Java
		/// class exactly or none of the lookups can succeed.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/VendorRepository", typeof (VendorRepository));

		/// <summary>
		/// Raw JNI class handle, read from the same _members table, so it always names the class
		/// that the method lookups use.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared table ties this instance's Java calls to VendorRepository. The JNI
		/// invoke helpers use it, together with the instance's runtime type, to choose between
		/// virtual and non-virtual dispatch.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java.Lang.Object compares an instance against this class handle to tell whether it is
		/// exactly this type or a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass. Both must name the same type, or the runtime
		/// would misjudge which instances are subclasses.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists. transfer tells the base class whether the
		/// wrapper takes over the incoming JNI reference or must leave it to the caller. No public
		/// constructor exists, so instances come only from Java objects handed back through JNI.
		/// </summary>
		protected VendorRepository (IntPtr javaReference, JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached Java-to-managed callback for getAllRequiredVendors. It stays null until the
		/// handler below is first asked for it.
		/// </summary>
		static Delegate cb_getAllRequiredVendors;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AllRequiredVendors. When a managed subclass overrides
		/// that property, the runtime calls this method to get the native callback it binds to the
		/// Java method. The delegate is built once and held in a static field, so it stays
		/// reachable for as long as Java may call it, and later requests return the same instance.
		/// </summary>
		static Delegate GetGetAllRequiredVendorsHandler ()
		{
			if (cb_getAllRequiredVendors == null)
				cb_getAllRequiredVendors = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllRequiredVendors);
			return cb_getAllRequiredVendors;
		}

		/// <summary>
		/// Entry point when Java calls getAllRequiredVendors on an object backed by a managed
		/// subclass. jnienv is the calling thread's JNI environment and native__this is the Java
		/// receiver.
		/// </summary>
		static IntPtr n_GetAllRequiredVendors (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the receiver reference belongs to the JNI caller for the
			// length of the call; the wrapper must not delete it.
			global::AlraRen.Didomi.Android.VendorRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property so that a subclass override supplies the set,
			// then converts it into a new local JNI reference that Java receives as the return
			// value.
			return JavaSet<IVendor>.ToLocalJniHandle (__this.AllRequiredVendors);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorRepository']/method[@name='getAllRequiredVendors' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<IVendor> AllRequiredVendors {
			// Binds the getter to the Java method by name and JNI signature (no arguments, returns
			// java.util.Set). The third argument names the handler that supplies the callback for
			// overrides.
			[Register ("getAllRequiredVendors", "()Ljava/util/Set;", "GetGetAllRequiredVendorsHandler")]
			get {
				// The method ID is looked up by this exact "name.signature" text, so it must match
				// the signature in the Register attribute above.
				const string __id = "getAllRequiredVendors.()Ljava/util/Set;";
				// The argument pointer is null because the Java method takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns it, so no DeleteLocalRef follows. The Java Set comes back as an ICollection
				// of IVendor wrappers.
				return JavaSet<IVendor>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getAllRequiredVendorsIds, filled on first request by the handler
		/// below.
		/// </summary>
		static Delegate cb_getAllRequiredVendorsIds;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the other handlers: check the static field, build the delegate
		/// once, then reuse it for every later registration.
		/// </summary>
		static Delegate GetGetAllRequiredVendorsIdsHandler ()
		{
			if (cb_getAllRequiredVendorsIds == null)
				cb_getAllRequiredVendorsIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllRequiredVendorsIds);
			return cb_getAllRequiredVendorsIds;
		}

		/// <summary>
		/// Java-to-managed path for the id set. It wraps the receiver without owning it, reads the
		/// property (which may be overridden) and returns the strings as a fresh Java set
		/// reference.
		/// </summary>
		static IntPtr n_GetAllRequiredVendorsIds (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.VendorRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed collection returned by an override is converted into a Java set here, so
			// an override may return any ICollection of strings.
			return JavaSet<string>.ToLocalJniHandle (__this.AllRequiredVendorsIds);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorRepository']/method[@name='getAllRequiredVendorsIds' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<string> AllRequiredVendorsIds {
			// Same shape as AllRequiredVendors, but the elements are java.lang.String ids rather
			// than vendor objects.
			[Register ("getAllRequiredVendorsIds", "()Ljava/util/Set;", "GetGetAllRequiredVendorsIdsHandler")]
			get {
				const string __id = "getAllRequiredVendorsIds.()Ljava/util/Set;";
				// Each read of this property makes a new JNI call and builds a new wrapper. A
				// caller that needs the set several times, for example inside a loop, should keep
				// the result in a local variable.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Java String elements surface as managed strings through the JavaSet wrapper,
				// which takes over the returned local reference.
				return JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getPublisherRestrictions. Like the others, it is only filled if the
		/// handler is asked for it.
		/// </summary>
		static Delegate cb_getPublisherRestrictions;
#pragma warning disable 0169
		static Delegate GetGetPublisherRestrictionsHandler ()
		{
			if (cb_getPublisherRestrictions == null)
				cb_getPublisherRestrictions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPublisherRestrictions);
			return cb_getPublisherRestrictions;
		}

		/// <summary>
		/// Java-to-managed path for the restriction list. The delegate signature (env, receiver,
		/// result) matches a Java method with no parameters.
		/// </summary>
		static IntPtr n_GetPublisherRestrictions (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.VendorRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList rather than JavaSet, because the Java method returns java.util.List. The
			// managed list is turned into a Java list reference for the caller.
			return JavaList<global::IO.Didomi.Sdk.Publisherrestrictions.PublisherRestriction>.ToLocalJniHandle (__this.PublisherRestrictions);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorRepository']/method[@name='getPublisherRestrictions' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::IO.Didomi.Sdk.Publisherrestrictions.PublisherRestriction> PublisherRestrictions {
			// The signature returns java.util.List, so unlike the set getters the result is an
			// IList that keeps index order and may hold repeated entries.
			[Register ("getPublisherRestrictions", "()Ljava/util/List;", "GetGetPublisherRestrictionsHandler")]
			get {
				const string __id = "getPublisherRestrictions.()Ljava/util/List;";
				// Zero-argument virtual object call, identical in form to the set getters. Only
				// the key and the conversion below differ.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned list reference, taking ownership of it. Elements are
				// PublisherRestriction wrappers.
				return JavaList<global::IO.Didomi.Sdk.Publisherrestrictions.PublisherRestriction>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getPurposes, the only getter here besides Vendors that returns a map.
		/// </summary>
		static Delegate cb_getPurposes;
#pragma warning disable 0169
		static Delegate GetGetPurposesHandler ()
		{
			if (cb_getPurposes == null)
				cb_getPurposes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPurposes);
			return cb_getPurposes;
		}

		/// <summary>
		/// Java-to-managed path for the purpose map. An override's dictionary is converted back
		/// into a java.util.Map reference.
		/// </summary>
		static IntPtr n_GetPurposes (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.VendorRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Keys are strings and values are Purpose wrappers, mirroring the managed property
			// type.
			return JavaDictionary<string, Purpose>.ToLocalJniHandle (__this.Purposes);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorRepository']/method[@name='getPurposes' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, Purpose> Purposes {
			// The signature returns java.util.Map, so the property is exposed as an IDictionary
			// keyed by string.
			[Register ("getPurposes", "()Ljava/util/Map;", "GetGetPurposesHandler")]
			get {
				const string __id = "getPurposes.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// JavaDictionary takes over the returned local reference. A single purpose can
				// also be fetched with GetPurpose, which makes its own Java call rather than
				// reading this dictionary.
				return JavaDictionary<string, Purpose>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for the zero-argument getRequiredAdditionalDataProcessing. The one-vendor
		/// overload further down has its own separate cache field.
		/// </summary>
		static Delegate cb_getRequiredAdditionalDataProcessing;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the parameterless overload. Its delegate takes no argument beyond env and
		/// receiver, unlike the vendor overload's handler.
		/// </summary>
		static Delegate GetGetRequiredAdditionalDataProcessingHandler ()
		{
			if (cb_getRequiredAdditionalDataProcessing == null)
				cb_getRequiredAdditionalDataProcessing = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequiredAdditionalDataProcessing);
			return cb_getRequiredAdditionalDataProcessing;
		}

		/// <summary>
		/// Java-to-managed path for the set of DataProcessing objects required overall.
		/// </summary>
		static IntPtr n_GetRequiredAdditionalDataProcessing (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.VendorRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DataProcessing elements come from the IO.Didomi.Sdk.Models namespace, not this
			// wrapper's namespace.
			return JavaSet<global::IO.Didomi.Sdk.Models.DataProcessing>.ToLocalJniHandle (__this.RequiredAdditionalDataProcessing);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorRepository']/method[@name='getRequiredAdditionalDataProcessing' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<global::IO.Didomi.Sdk.Models.DataProcessing> RequiredAdditionalDataProcessing {
			// Shares its Java name with the vendor overload. The JNI signature "()Ljava/util/Set;"
			// is what distinguishes the two at lookup time.
			[Register ("getRequiredAdditionalDataProcessing", "()Ljava/util/Set;", "GetGetRequiredAdditionalDataProcessingHandler")]
			get {
				// This key has no parameter types, which keeps it distinct from the
				// "(Lio/didomi/sdk/Vendor;)" key of the single-vendor overload.
				const string __id = "getRequiredAdditionalDataProcessing.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Result is an ICollection of DataProcessing wrappers, and the wrapper owns the
				// returned reference.
				return JavaSet<global::IO.Didomi.Sdk.Models.DataProcessing>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getRequiredFeatureIds, the id form of RequiredFeatures.
		/// </summary>
		static Delegate cb_getRequiredFeatureIds;
#pragma warning disable 0169
		static Delegate GetGetRequiredFeatureIdsHandler ()
		{
			if (cb_getRequiredFeatureIds == null)
				cb_getRequiredFeatureIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequiredFeatureIds);
			return cb_getRequiredFeatureIds;
		}

		/// <summary>
		/// Java-to-managed path. The receiver is wrapped without ownership and the string set
		/// returned as a new local reference.
		/// </summary>
		static IntPtr n_GetRequiredFeatureIds (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.VendorRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<string>.ToLocalJniHandle (__this.RequiredFeatureIds);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorRepository']/method[@name='getRequiredFeatureIds' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<string> RequiredFeatureIds {
			// Returns feature ids as strings. RequiredFeatures below returns Feature objects, and
			// this wrapper does nothing to keep the two results in step; each asks Java
			// independently.
			[Register ("getRequiredFeatureIds", "()Ljava/util/Set;", "GetGetRequiredFeatureIdsHandler")]
			get {
				const string __id = "getRequiredFeatureIds.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Strings are surfaced through JavaSet, which takes over the returned reference.
				return JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getRequiredFeatures.
		/// </summary>
		static Delegate cb_getRequiredFeatures;
#pragma warning disable 0169
		static Delegate GetGetRequiredFeaturesHandler ()
		{
			if (cb_getRequiredFeatures == null)
				cb_getRequiredFeatures = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequiredFeatures);
			return cb_getRequiredFeatures;
		}

		/// <summary>
		/// Java-to-managed path for the Feature object set.
		/// </summary>
		static IntPtr n_GetRequiredFeatures (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.VendorRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Feature elements are wrapped as IO.Didomi.Sdk.Models.Feature, the same type
			// GetFeature returns for a single id.
			return JavaSet<global::IO.Didomi.Sdk.Models.Feature>.ToLocalJniHandle (__this.RequiredFeatures);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorRepository']/method[@name='getRequiredFeatures' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<global::IO.Didomi.Sdk.Models.Feature> RequiredFeatures {
			// Object form of RequiredFeatureIds. The JNI signature is the same
			// "()Ljava/util/Set;"; only the element type in the managed declaration differs.
			[Register ("getRequiredFeatures", "()Ljava/util/Set;", "GetGetRequiredFeaturesHandler")]
			get {
				const string __id = "getRequiredFeatures.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Taking ownership here avoids both a leaked and a doubly released local
				// reference.
				return JavaSet<global::IO.Didomi.Sdk.Models.Feature>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getRequiredPurposeIds.
		/// </summary>
		static Delegate cb_getRequiredPurposeIds;
#pragma warning disable 0169
		static Delegate GetGetRequiredPurposeIdsHandler ()
		{
			if (cb_getRequiredPurposeIds == null)
				cb_getRequiredPurposeIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequiredPurposeIds);
			return cb_getRequiredPurposeIds;
		}

		/// <summary>
		/// Java-to-managed path for the required purpose id strings.
		/// </summary>
		static IntPtr n_GetRequiredPurposeIds (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.VendorRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<string>.ToLocalJniHandle (__this.RequiredPurposeIds);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorRepository']/method[@name='getRequiredPurposeIds' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<string> RequiredPurposeIds {
			// String ids, paired with RequiredPurposes, which returns Purpose objects.
			// GetPurposesByID can map such ids back to objects with a further Java call.
			[Register ("getRequiredPurposeIds", "()Ljava/util/Set;", "GetGetRequiredPurposeIdsHandler")]
			get {
				const string __id = "getRequiredPurposeIds.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the Java set of strings, taking ownership of the local reference.
				return JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getRequiredPurposeLegIntIds.
		/// </summary>
		static Delegate cb_getRequiredPurposeLegIntIds;
#pragma warning disable 0169
		static Delegate GetGetRequiredPurposeLegIntIdsHandler ()
		{
			if (cb_getRequiredPurposeLegIntIds == null)
				cb_getRequiredPurposeLegIntIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequiredPurposeLegIntIds);
			return cb_getRequiredPurposeLegIntIds;
		}

		/// <summary>
		/// Java-to-managed path for the LegInt purpose id set.
		/// </summary>
		static IntPtr n_GetRequiredPurposeLegIntIds (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.VendorRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<string>.ToLocalJniHandle (__this.RequiredPurposeLegIntIds);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorRepository']/method[@name='getRequiredPurposeLegIntIds' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<string> RequiredPurposeLegIntIds {
			// Id form of RequiredPurposesLegInt further down; both use the "()Ljava/util/Set;"
			// signature.
			[Register ("getRequiredPurposeLegIntIds", "()Ljava/util/Set;", "GetGetRequiredPurposeLegIntIdsHandler")]
			get {
				const string __id = "getRequiredPurposeLegIntIds.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper owns the returned reference; the elements are strings.
				return JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getRequiredPurposes.
		/// </summary>
		static Delegate cb_getRequiredPurposes;
#pragma warning disable 0169
		static Delegate GetGetRequiredPurposesHandler ()
		{
			if (cb_getRequiredPurposes == null)
				cb_getRequiredPurposes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequiredPurposes);
			return cb_getRequiredPurposes;
		}

		/// <summary>
		/// Java-to-managed path. An override's ICollection of Purpose is converted into a Java set
		/// for the caller.
		/// </summary>
		static IntPtr n_GetRequiredPurposes (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.VendorRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<Purpose>.ToLocalJniHandle (__this.RequiredPurposes);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorRepository']/method[@name='getRequiredPurposes' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<Purpose> RequiredPurposes {
			// Object form of RequiredPurposeIds.
			[Register ("getRequiredPurposes", "()Ljava/util/Set;", "GetGetRequiredPurposesHandler")]
			get {
				const string __id = "getRequiredPurposes.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Elements are Purpose wrappers, the same type the Purposes dictionary holds as
				// values.
				return JavaSet<Purpose>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getRequiredPurposesConsent.
		/// </summary>
		static Delegate cb_getRequiredPurposesConsent;
#pragma warning disable 0169
		static Delegate GetGetRequiredPurposesConsentHandler ()
		{
			if (cb_getRequiredPurposesConsent == null)
				cb_getRequiredPurposesConsent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequiredPurposesConsent);
			return cb_getRequiredPurposesConsent;
		}

		/// <summary>
		/// Java-to-managed path for the consent purpose set.
		/// </summary>
		static IntPtr n_GetRequiredPurposesConsent (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.VendorRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<Purpose>.ToLocalJniHandle (__this.RequiredPurposesConsent);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorRepository']/method[@name='getRequiredPurposesConsent' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<Purpose> RequiredPurposesConsent {
			// Purpose objects. RequiredPurposesConsentIds below gives the matching string ids
			// through a separate Java call.
			[Register ("getRequiredPurposesConsent", "()Ljava/util/Set;", "GetGetRequiredPurposesConsentHandler")]
			get {
				const string __id = "getRequiredPurposesConsent.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps and owns the returned set of Purpose references.
				return JavaSet<Purpose>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getRequiredPurposesConsentIds.
		/// </summary>
		static Delegate cb_getRequiredPurposesConsentIds;
#pragma warning disable 0169
		static Delegate GetGetRequiredPurposesConsentIdsHandler ()
		{
			if (cb_getRequiredPurposesConsentIds == null)
				cb_getRequiredPurposesConsentIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequiredPurposesConsentIds);
			return cb_getRequiredPurposesConsentIds;
		}

		/// <summary>
		/// Java-to-managed path for the consent purpose ids.
		/// </summary>
		static IntPtr n_GetRequiredPurposesConsentIds (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.VendorRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<string>.ToLocalJniHandle (__this.RequiredPurposesConsentIds);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorRepository']/method[@name='getRequiredPurposesConsentIds' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<string> RequiredPurposesConsentIds {
			// Id form of RequiredPurposesConsent.
			[Register ("getRequiredPurposesConsentIds", "()Ljava/util/Set;", "GetGetRequiredPurposesConsentIdsHandler")]
			get {
				const string __id = "getRequiredPurposesConsentIds.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// String elements; the wrapper owns the returned reference.
				return JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getRequiredPurposesLegInt.
		/// </summary>
		static Delegate cb_getRequiredPurposesLegInt;
#pragma warning disable 0169
		static Delegate GetGetRequiredPurposesLegIntHandler ()
		{
			if (cb_getRequiredPurposesLegInt == null)
				cb_getRequiredPurposesLegInt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequiredPurposesLegInt);
			return cb_getRequiredPurposesLegInt;
		}

		/// <summary>
		/// Java-to-managed path for the LegInt purpose object set.
		/// </summary>
		static IntPtr n_GetRequiredPurposesLegInt (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.VendorRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<Purpose>.ToLocalJniHandle (__this.RequiredPurposesLegInt);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorRepository']/method[@name='getRequiredPurposesLegInt' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<Purpose> RequiredPurposesLegInt {
			// Object form of RequiredPurposeLegIntIds. The Java name uses "Purposes" here where
			// the id getter uses "Purpose", and each binding must keep its own spelling to match.
			[Register ("getRequiredPurposesLegInt", "()Ljava/util/Set;", "GetGetRequiredPurposesLegIntHandler")]
			get {
				const string __id = "getRequiredPurposesLegInt.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Elements are Purpose wrappers; the wrapper takes over the local reference.
				return JavaSet<Purpose>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getRequiredSpecialPurposeIds.
		/// </summary>
		static Delegate cb_getRequiredSpecialPurposeIds;
#pragma warning disable 0169
		static Delegate GetGetRequiredSpecialPurposeIdsHandler ()
		{
			if (cb_getRequiredSpecialPurposeIds == null)
				cb_getRequiredSpecialPurposeIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequiredSpecialPurposeIds);
			return cb_getRequiredSpecialPurposeIds;
		}

		/// <summary>
		/// Java-to-managed path for the special purpose id strings.
		/// </summary>
		static IntPtr n_GetRequiredSpecialPurposeIds (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.VendorRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<string>.ToLocalJniHandle (__this.RequiredSpecialPurposeIds);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorRepository']/method[@name='getRequiredSpecialPurposeIds' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<string> RequiredSpecialPurposeIds {
			// Id form of RequiredSpecialPurposes.
			[Register ("getRequiredSpecialPurposeIds", "()Ljava/util/Set;", "GetGetRequiredSpecialPurposeIdsHandler")]
			get {
				const string __id = "getRequiredSpecialPurposeIds.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// String elements, owned by the returned wrapper.
				return JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getRequiredSpecialPurposes.
		/// </summary>
		static Delegate cb_getRequiredSpecialPurposes;
#pragma warning disable 0169
		static Delegate GetGetRequiredSpecialPurposesHandler ()
		{
			if (cb_getRequiredSpecialPurposes == null)
				cb_getRequiredSpecialPurposes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequiredSpecialPurposes);
			return cb_getRequiredSpecialPurposes;
		}

		/// <summary>
		/// Java-to-managed path for SpecialPurpose objects.
		/// </summary>
		static IntPtr n_GetRequiredSpecialPurposes (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.VendorRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Elements are the models SpecialPurpose type, not Purpose, which is the same type
			// GetSpecialPurpose returns.
			return JavaSet<global::IO.Didomi.Sdk.Models.SpecialPurpose>.ToLocalJniHandle (__this.RequiredSpecialPurposes);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorRepository']/method[@name='getRequiredSpecialPurposes' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<global::IO.Didomi.Sdk.Models.SpecialPurpose> RequiredSpecialPurposes {
			// Object form of RequiredSpecialPurposeIds.
			[Register ("getRequiredSpecialPurposes", "()Ljava/util/Set;", "GetGetRequiredSpecialPurposesHandler")]
			get {
				const string __id = "getRequiredSpecialPurposes.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps and owns the returned set reference.
				return JavaSet<global::IO.Didomi.Sdk.Models.SpecialPurpose>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getRequiredVendorConsentIds.
		/// </summary>
		static Delegate cb_getRequiredVendorConsentIds;
#pragma warning disable 0169
		static Delegate GetGetRequiredVendorConsentIdsHandler ()
		{
			if (cb_getRequiredVendorConsentIds == null)
				cb_getRequiredVendorConsentIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequiredVendorConsentIds);
			return cb_getRequiredVendorConsentIds;
		}

		/// <summary>
		/// Java-to-managed path for the consent vendor ids.
		/// </summary>
		static IntPtr n_GetRequiredVendorConsentIds (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.VendorRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<string>.ToLocalJniHandle (__this.RequiredVendorConsentIds);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorRepository']/method[@name='getRequiredVendorConsentIds' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<string> RequiredVendorConsentIds {
			// Id form of RequiredVendorsConsent. GetVendorsByID can turn such ids into IVendor
			// objects.
			[Register ("getRequiredVendorConsentIds", "()Ljava/util/Set;", "GetGetRequiredVendorConsentIdsHandler")]
			get {
				const string __id = "getRequiredVendorConsentIds.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// String elements; the wrapper owns the reference.
				return JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getRequiredVendorLegIntIds.
		/// </summary>
		static Delegate cb_getRequiredVendorLegIntIds;
#pragma warning disable 0169
		static Delegate GetGetRequiredVendorLegIntIdsHandler ()
		{
			if (cb_getRequiredVendorLegIntIds == null)
				cb_getRequiredVendorLegIntIds = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequiredVendorLegIntIds);
			return cb_getRequiredVendorLegIntIds;
		}

		/// <summary>
		/// Java-to-managed path for the LegInt vendor ids.
		/// </summary>
		static IntPtr n_GetRequiredVendorLegIntIds (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.VendorRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<string>.ToLocalJniHandle (__this.RequiredVendorLegIntIds);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorRepository']/method[@name='getRequiredVendorLegIntIds' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<string> RequiredVendorLegIntIds {
			// Id form of RequiredVendorsLegInt.
			[Register ("getRequiredVendorLegIntIds", "()Ljava/util/Set;", "GetGetRequiredVendorLegIntIdsHandler")]
			get {
				const string __id = "getRequiredVendorLegIntIds.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// String elements, owned by the returned wrapper.
				return JavaSet<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getRequiredVendorsConsent.
		/// </summary>
		static Delegate cb_getRequiredVendorsConsent;
#pragma warning disable 0169
		static Delegate GetGetRequiredVendorsConsentHandler ()
		{
			if (cb_getRequiredVendorsConsent == null)
				cb_getRequiredVendorsConsent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequiredVendorsConsent);
			return cb_getRequiredVendorsConsent;
		}

		/// <summary>
		/// Java-to-managed path for the consent vendor set.
		/// </summary>
		static IntPtr n_GetRequiredVendorsConsent (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.VendorRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<IVendor>.ToLocalJniHandle (__this.RequiredVendorsConsent);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorRepository']/method[@name='getRequiredVendorsConsent' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<IVendor> RequiredVendorsConsent {
			// IVendor objects; the matching ids come from RequiredVendorConsentIds.
			[Register ("getRequiredVendorsConsent", "()Ljava/util/Set;", "GetGetRequiredVendorsConsentHandler")]
			get {
				const string __id = "getRequiredVendorsConsent.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Elements surface as IVendor, the interface this wrapper uses for the Java Vendor
				// type.
				return JavaSet<IVendor>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getRequiredVendorsLegInt.
		/// </summary>
		static Delegate cb_getRequiredVendorsLegInt;
#pragma warning disable 0169
		static Delegate GetGetRequiredVendorsLegIntHandler ()
		{
			if (cb_getRequiredVendorsLegInt == null)
				cb_getRequiredVendorsLegInt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRequiredVendorsLegInt);
			return cb_getRequiredVendorsLegInt;
		}

		/// <summary>
		/// Java-to-managed path for the LegInt vendor set.
		/// </summary>
		static IntPtr n_GetRequiredVendorsLegInt (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.VendorRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet<IVendor>.ToLocalJniHandle (__this.RequiredVendorsLegInt);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorRepository']/method[@name='getRequiredVendorsLegInt' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<IVendor> RequiredVendorsLegInt {
			// Object form of RequiredVendorLegIntIds.
			[Register ("getRequiredVendorsLegInt", "()Ljava/util/Set;", "GetGetRequiredVendorsLegIntHandler")]
			get {
				const string __id = "getRequiredVendorsLegInt.()Ljava/util/Set;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps and owns the returned set of vendor references.
				return JavaSet<IVendor>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getVendors, the second map-returning getter.
		/// </summary>
		static Delegate cb_getVendors;
#pragma warning disable 0169
		static Delegate GetGetVendorsHandler ()
		{
			if (cb_getVendors == null)
				cb_getVendors = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVendors);
			return cb_getVendors;
		}

		/// <summary>
		/// Java-to-managed path. An override's dictionary becomes a java.util.Map reference.
		/// </summary>
		static IntPtr n_GetVendors (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.Didomi.Android.VendorRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// String keys and IVendor values, as in the managed property type.
			return JavaDictionary<string, IVendor>.ToLocalJniHandle (__this.Vendors);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorRepository']/method[@name='getVendors' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, IVendor> Vendors {
			// Returns a Map keyed by string. GetVendor fetches one entry with its own Java call
			// instead of reading this map.
			[Register ("getVendors", "()Ljava/util/Map;", "GetGetVendorsHandler")]
			get {
				const string __id = "getVendors.()Ljava/util/Map;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Each read builds a new dictionary wrapper over a fresh Java reference.
				return JavaDictionary<string, IVendor>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getFeature(String), the first of the methods that take an argument.
		/// </summary>
		static Delegate cb_getFeature_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type has one more IntPtr than the getters' delegates: env, receiver, the id
		/// string, then the result.
		/// </summary>
		static Delegate GetGetFeature_Ljava_lang_String_Handler ()
		{
			if (cb_getFeature_Ljava_lang_String_ == null)
				cb_getFeature_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetFeature_Ljava_lang_String_);
			return cb_getFeature_Ljava_lang_String_;
		}

		/// <summary>
		/// native_id is a JNI string reference owned by the Java caller.
		/// </summary>
		static IntPtr n_GetFeature_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::AlraRen.Didomi.Android.VendorRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string into a managed string without taking over or deleting the
			// caller's reference.
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			global::IO.Didomi.Sdk.Models.Feature __ret = __this.GetFeature (id);
			// Turns the managed Feature into a local reference that Java receives as the return
			// value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorRepository']/method[@name='getFeature' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getFeature", "(Ljava/lang/String;)Lio/didomi/sdk/models/Feature;", "GetGetFeature_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Didomi.Sdk.Models.Feature GetFeature (string id)
		{
			// The key names the parameter type and the models Feature return type, so it must
			// change together with the Register signature.
			const string __id = "getFeature.(Ljava/lang/String;)Lio/didomi/sdk/models/Feature;";
			// Creates a Java string local reference for id. It is owned here and released in the
			// finally block.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				// One-slot argument buffer on the stack. It lives only until this method returns,
				// which is long enough because the Java call completes inside the try block.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Feature and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Didomi.Sdk.Models.Feature> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the id reference is always released; JNI
				// local references are a limited per-frame resource.
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Callback cache for getPurpose(String).
		/// </summary>
		static Delegate cb_getPurpose_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetPurpose_Ljava_lang_String_Handler ()
		{
			if (cb_getPurpose_Ljava_lang_String_ == null)
				cb_getPurpose_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPurpose_Ljava_lang_String_);
			return cb_getPurpose_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for a single purpose lookup by id.
		/// </summary>
		static IntPtr n_GetPurpose_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::AlraRen.Didomi.Android.VendorRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the id; the caller keeps ownership of its reference.
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			Purpose __ret = __this.GetPurpose (id);
			// Purpose is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorRepository']/method[@name='getPurpose' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPurpose", "(Ljava/lang/String;)Lio/didomi/sdk/Purpose;", "GetGetPurpose_Ljava_lang_String_Handler")]
		public virtual unsafe Purpose GetPurpose (string id)
		{
			// Returns io/didomi/sdk/Purpose, not a models type, which is why GetObject<Purpose> is
			// used below.
			const string __id = "getPurpose.(Ljava/lang/String;)Lio/didomi/sdk/Purpose;";
			// Local reference for the id, deleted in the finally block.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				// One argument is passed through the stack buffer holding the id reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper takes ownership of the returned Purpose reference.
				return global::Java.Lang.Object.GetObject<Purpose> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the id reference whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Callback cache for getPurposesByID(Set).
		/// </summary>
		static Delegate cb_getPurposesByID_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetGetPurposesByID_Ljava_util_Set_Handler ()
		{
			if (cb_getPurposesByID_Ljava_util_Set_ == null)
				cb_getPurposesByID_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPurposesByID_Ljava_util_Set_);
			return cb_getPurposesByID_Ljava_util_Set_;
		}

		/// <summary>
		/// Java-to-managed path. Both the argument and the result are sets.
		/// </summary>
		static IntPtr n_GetPurposesByID_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_purposeIds)
		{
			global::AlraRen.Didomi.Android.VendorRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller's java.util.Set without ownership, so the caller's reference stays
			// valid after this returns.
			global::System.Collections.Generic.ICollection<string> purposeIds = JavaSet<string>.FromJniHandle (native_purposeIds, JniHandleOwnership.DoNotTransfer);
			// Converts the override's result into a new Java set reference for the caller.
			return JavaSet<Purpose>.ToLocalJniHandle (__this.GetPurposesByID (purposeIds));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorRepository']/method[@name='getPurposesByID' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;java.lang.String&gt;']]"
		[Register ("getPurposesByID", "(Ljava/util/Set;)Ljava/util/Set;", "GetGetPurposesByID_Ljava_util_Set_Handler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<Purpose> GetPurposesByID (global::System.Collections.Generic.ICollection<string> purposeIds)
		{
			// The signature takes and returns java.util.Set; the element types are not part of the
			// JNI key.
			const string __id = "getPurposesByID.(Ljava/util/Set;)Ljava/util/Set;";
			// Converts the managed id collection into a Java set local reference that this method
			// owns.
			IntPtr native_purposeIds = JavaSet<string>.ToLocalJniHandle (purposeIds);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_purposeIds);
				// Passes the converted set as the only argument.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Result is a set of Purpose wrappers owning the returned reference.
				return JavaSet<Purpose>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument set reference built above, even if the call threw.
				JNIEnv.DeleteLocalRef (native_purposeIds);
			}
		}

		/// <summary>
		/// Callback cache for the vendor overload of getRequiredAdditionalDataProcessing, separate
		/// from the parameterless one.
		/// </summary>
		static Delegate cb_getRequiredAdditionalDataProcessing_Lio_didomi_sdk_Vendor_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the vendor overload's Register attribute. Its delegate carries the
		/// vendor reference as a third IntPtr.
		/// </summary>
		static Delegate GetGetRequiredAdditionalDataProcessing_Lio_didomi_sdk_Vendor_Handler ()
		{
			if (cb_getRequiredAdditionalDataProcessing_Lio_didomi_sdk_Vendor_ == null)
				cb_getRequiredAdditionalDataProcessing_Lio_didomi_sdk_Vendor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetRequiredAdditionalDataProcessing_Lio_didomi_sdk_Vendor_);
			return cb_getRequiredAdditionalDataProcessing_Lio_didomi_sdk_Vendor_;
		}

		/// <summary>
		/// Java-to-managed path for the per-vendor data processing set.
		/// </summary>
		static IntPtr n_GetRequiredAdditionalDataProcessing_Lio_didomi_sdk_Vendor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vendor)
		{
			global::AlraRen.Didomi.Android.VendorRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Vendor argument as IVendor without owning the caller's reference.
			IVendor vendor = global::Java.Lang.Object.GetObject<IVendor> (native_vendor, JniHandleOwnership.DoNotTransfer);
			// Returns the override's DataProcessing set as a new Java set reference.
			return JavaSet<global::IO.Didomi.Sdk.Models.DataProcessing>.ToLocalJniHandle (__this.GetRequiredAdditionalDataProcessing (vendor));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorRepository']/method[@name='getRequiredAdditionalDataProcessing' and count(parameter)=1 and parameter[1][@type='io.didomi.sdk.Vendor']]"
		[Register ("getRequiredAdditionalDataProcessing", "(Lio/didomi/sdk/Vendor;)Ljava/util/Set;", "GetGetRequiredAdditionalDataProcessing_Lio_didomi_sdk_Vendor_Handler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<global::IO.Didomi.Sdk.Models.DataProcessing> GetRequiredAdditionalDataProcessing (IVendor vendor)
		{
			// The key includes the Vendor parameter type, which separates it from the
			// parameterless overload's key.
			const string __id = "getRequiredAdditionalDataProcessing.(Lio/didomi/sdk/Vendor;)Ljava/util/Set;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the vendor's existing handle instead of creating a new reference, so nothing
			// needs releasing and no try/finally is needed. A null vendor becomes a JNI null. The
			// cast means an IVendor that is not a Java.Lang.Object throws InvalidCastException
			// before the Java call is made.
			__args [0] = new JniArgumentValue ((vendor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) vendor).Handle);
			// The call uses the one-slot stack buffer holding the vendor handle.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Result is a set of DataProcessing wrappers that own the returned reference.
			return JavaSet<global::IO.Didomi.Sdk.Models.DataProcessing>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for getSpecialFeatureFromIABID(String).
		/// </summary>
		static Delegate cb_getSpecialFeatureFromIABID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSpecialFeatureFromIABID_Ljava_lang_String_Handler ()
		{
			if (cb_getSpecialFeatureFromIABID_Ljava_lang_String_ == null)
				cb_getSpecialFeatureFromIABID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSpecialFeatureFromIABID_Ljava_lang_String_);
			return cb_getSpecialFeatureFromIABID_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for a lookup by the IABID string.
		/// </summary>
		static IntPtr n_GetSpecialFeatureFromIABID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::AlraRen.Didomi.Android.VendorRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the id; the caller's reference is left untouched.
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			// The result type is Purpose, matching the Java return type in the signature.
			Purpose __ret = __this.GetSpecialFeatureFromIABID (id);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorRepository']/method[@name='getSpecialFeatureFromIABID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSpecialFeatureFromIABID", "(Ljava/lang/String;)Lio/didomi/sdk/Purpose;", "GetGetSpecialFeatureFromIABID_Ljava_lang_String_Handler")]
		public virtual unsafe Purpose GetSpecialFeatureFromIABID (string id)
		{
			// The signature returns io/didomi/sdk/Purpose, so special features come back as
			// Purpose objects rather than Feature.
			const string __id = "getSpecialFeatureFromIABID.(Ljava/lang/String;)Lio/didomi/sdk/Purpose;";
			// The id is turned into a Java string local reference owned here.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				// Single-argument virtual call carrying the id reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Purpose and takes over its reference.
				return global::Java.Lang.Object.GetObject<Purpose> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Always releases the id reference.
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Callback cache for getSpecialPurpose(String).
		/// </summary>
		static Delegate cb_getSpecialPurpose_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSpecialPurpose_Ljava_lang_String_Handler ()
		{
			if (cb_getSpecialPurpose_Ljava_lang_String_ == null)
				cb_getSpecialPurpose_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSpecialPurpose_Ljava_lang_String_);
			return cb_getSpecialPurpose_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for a single special purpose lookup.
		/// </summary>
		static IntPtr n_GetSpecialPurpose_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::AlraRen.Didomi.Android.VendorRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the id without ownership of the caller's reference.
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			global::IO.Didomi.Sdk.Models.SpecialPurpose __ret = __this.GetSpecialPurpose (id);
			// The SpecialPurpose from the override goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorRepository']/method[@name='getSpecialPurpose' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSpecialPurpose", "(Ljava/lang/String;)Lio/didomi/sdk/models/SpecialPurpose;", "GetGetSpecialPurpose_Ljava_lang_String_Handler")]
		public virtual unsafe global::IO.Didomi.Sdk.Models.SpecialPurpose GetSpecialPurpose (string id)
		{
			// Returns the models SpecialPurpose type, the same type as the RequiredSpecialPurposes
			// elements.
			const string __id = "getSpecialPurpose.(Ljava/lang/String;)Lio/didomi/sdk/models/SpecialPurpose;";
			// Creates the id string reference, released in finally.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				// Passes the id as the only argument.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned SpecialPurpose and owns its reference.
				return global::Java.Lang.Object.GetObject<global::IO.Didomi.Sdk.Models.SpecialPurpose> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the id reference on both the normal and the exception path.
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Callback cache for getVendor(String).
		/// </summary>
		static Delegate cb_getVendor_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetVendor_Ljava_lang_String_Handler ()
		{
			if (cb_getVendor_Ljava_lang_String_ == null)
				cb_getVendor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetVendor_Ljava_lang_String_);
			return cb_getVendor_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed path for a single vendor lookup.
		/// </summary>
		static IntPtr n_GetVendor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id)
		{
			global::AlraRen.Didomi.Android.VendorRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the id without taking the caller's reference.
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			IVendor __ret = __this.GetVendor (id);
			// IVendor is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorRepository']/method[@name='getVendor' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getVendor", "(Ljava/lang/String;)Lio/didomi/sdk/Vendor;", "GetGetVendor_Ljava_lang_String_Handler")]
		public virtual unsafe IVendor GetVendor (string id)
		{
			// Java returns the class io/didomi/sdk/Vendor, exposed here through the IVendor
			// interface.
			const string __id = "getVendor.(Ljava/lang/String;)Lio/didomi/sdk/Vendor;";
			// The id becomes a Java string local reference owned by this method.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				// Single-argument call with the id reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject<IVendor> gives back an interface-typed wrapper for the returned Vendor
				// and takes over its reference.
				return global::Java.Lang.Object.GetObject<IVendor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the id reference whatever the outcome of the call.
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// Callback cache for getVendorsByID(Set).
		/// </summary>
		static Delegate cb_getVendorsByID_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetGetVendorsByID_Ljava_util_Set_Handler ()
		{
			if (cb_getVendorsByID_Ljava_util_Set_ == null)
				cb_getVendorsByID_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetVendorsByID_Ljava_util_Set_);
			return cb_getVendorsByID_Ljava_util_Set_;
		}

		/// <summary>
		/// Java-to-managed path. It mirrors GetPurposesByID, with vendor ids in and IVendor objects
		/// out.
		/// </summary>
		static IntPtr n_GetVendorsByID_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_vendorIds)
		{
			global::AlraRen.Didomi.Android.VendorRepository __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.VendorRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the caller's id set without ownership.
			global::System.Collections.Generic.ICollection<string> vendorIds = JavaSet<string>.FromJniHandle (native_vendorIds, JniHandleOwnership.DoNotTransfer);
			// The override's vendor collection becomes a new Java set reference.
			return JavaSet<IVendor>.ToLocalJniHandle (__this.GetVendorsByID (vendorIds));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='VendorRepository']/method[@name='getVendorsByID' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;java.lang.String&gt;']]"
		[Register ("getVendorsByID", "(Ljava/util/Set;)Ljava/util/Set;", "GetGetVendorsByID_Ljava_util_Set_Handler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<IVendor> GetVendorsByID (global::System.Collections.Generic.ICollection<string> vendorIds)
		{
			// Takes and returns java.util.Set, like getPurposesByID.
			const string __id = "getVendorsByID.(Ljava/util/Set;)Ljava/util/Set;";
			// Converts the managed vendor id collection into a Java set reference owned here.
			IntPtr native_vendorIds = JavaSet<string>.ToLocalJniHandle (vendorIds);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_vendorIds);
				// Passes the converted set as the only argument.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned set of vendors and takes over its reference.
				return JavaSet<IVendor>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument set reference, including when the Java call throws.
				JNIEnv.DeleteLocalRef (native_vendorIds);
			}
		}
	}
}
