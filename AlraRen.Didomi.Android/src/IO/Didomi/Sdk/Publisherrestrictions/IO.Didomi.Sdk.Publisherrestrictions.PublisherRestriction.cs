/*
 * Wraps one Java PublisherRestriction object so managed code can construct it and read its five
 * values through JNI. A static member table finds each Java method by a "name.signature" key. The
 * constructor and Copy turn a string, an int, a bool, an optional RestrictionType and a collection
 * of Integer into JNI arguments, call into Java, and release their temporary local references
 * afterwards. The property getters and Component1 to Component5 take no arguments and turn the
 * returned JNI value back into a managed string, int, bool, RestrictionType wrapper or collection.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;


namespace IO.Didomi.Sdk.Publisherrestrictions {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.didomi.sdk.publisherrestrictions']/class[@name='PublisherRestriction']"
	[global::Android.Runtime.Register ("io/didomi/sdk/publisherrestrictions/PublisherRestriction", DoNotGenerateAcw=true)]

	public sealed class PublisherRestriction : global::Java.Lang.Object {
		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name. Every call in this class looks up
		/// its method through this table, so the class string must match the Java class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("io/didomi/sdk/publisherrestrictions/PublisherRestriction", typeof (PublisherRestriction));

		/// <summary>
		/// Raw JNI handle of the Java class object, read from the same member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared table to the base-class machinery, so that inherited calls also use
		/// this class's JNI bindings.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members report this exact Java class and managed type, taken from the
		/// shared table.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists. The transfer value decides what the wrapper
		/// does with the incoming reference; for example, TransferLocalRef takes a local reference
		/// over.
		/// </summary>
		internal PublisherRestriction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.didomi.sdk.publisherrestrictions']/class[@name='PublisherRestriction']/constructor[@name='PublisherRestriction' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='com.iabtcf.v2.RestrictionType'] and parameter[5][@type='java.util.Set<java.lang.Integer>']]"
		[Register (".ctor", "(Ljava/lang/String;IZLcom/iabtcf/v2/RestrictionType;Ljava/util/Set;)V", "")]
		public unsafe PublisherRestriction (string purposeId, int purposeIabId, bool specialFeature, global::Com.Iabtcf.V2.RestrictionType? restrictionType, global::System.Collections.Generic.ICollection<global::Java.Lang.Integer> vendorIds)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached to this object, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Both conversions create JNI local references. The finally block releases them even
			// when the Java constructor throws.
			global::System.IntPtr native_purposeId = JNIEnv.NewString (purposeId);
			global::System.IntPtr native_vendorIds = global::Android.Runtime.JavaSet<global::Java.Lang.Integer>.ToLocalJniHandle (vendorIds);
			try {
				// The five slots follow the JNI signature
				// "(Ljava/lang/String;IZLcom/iabtcf/v2/RestrictionType;Ljava/util/Set;)V": String,
				// int, boolean, RestrictionType and Set, returning void. Reordering the slots
				// would no longer match the Java constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_purposeId);
				__args [1] = new JniArgumentValue (purposeIabId);
				__args [2] = new JniArgumentValue (specialFeature);
				// A null restrictionType becomes IntPtr.Zero, which JNI passes as Java null.
				// Otherwise the wrapper's own handle is passed.
				__args [3] = new JniArgumentValue (restrictionType == null ? IntPtr.Zero : ((global::Java.Lang.Object) restrictionType).Handle);
				__args [4] = new JniArgumentValue (native_vendorIds);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;IZLcom/iabtcf/v2/RestrictionType;Ljava/util/Set;)V", this.GetType (), __args);
				// The new reference is bound to this wrapper before FinishCreateInstance runs,
				// because that call receives this and works through its handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;IZLcom/iabtcf/v2/RestrictionType;Ljava/util/Set;)V", this, __args);
			} finally {
				// Only the local references are dropped. The objects they pointed to stay alive
				// for as long as Java still reaches them.
				JNIEnv.DeleteLocalRef (native_purposeId);
				JNIEnv.DeleteLocalRef (native_vendorIds);
			}
		}
		
		public unsafe int PurposeIabId {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.publisherrestrictions']/class[@name='PublisherRestriction']/method[@name='getPurposeIabId' and count(parameter)=0]"
			[Register ("getPurposeIabId", "()I", "")]
			get {
				// The "name.signature" key selects the cached JNI method. A nonvirtual call fits
				// because the class is sealed, so no managed subclass can override the getter.
				const string __id = "getPurposeIabId.()I";
				
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}
		
		public unsafe string PurposeId {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.publisherrestrictions']/class[@name='PublisherRestriction']/method[@name='getPurposeId' and count(parameter)=0]"
			[Register ("getPurposeId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPurposeId.()Ljava/lang/String;";
				
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString turns the Java string into a managed string and takes over the local
				// reference. The trailing ! only silences the nullable warning; it checks nothing
				// at run time.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}
		}
		
		public unsafe global::Com.Iabtcf.V2.RestrictionType RestrictionType {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.publisherrestrictions']/class[@name='PublisherRestriction']/method[@name='getRestrictionType' and count(parameter)=0]"
			[Register ("getRestrictionType", "()Lcom/iabtcf/v2/RestrictionType;", "")]
			get {
				const string __id = "getRestrictionType.()Lcom/iabtcf/v2/RestrictionType;";
				
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject produces a managed RestrictionType wrapper for the returned reference
				// and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Iabtcf.V2.RestrictionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}
		}
		
		public unsafe bool SpecialFeature {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.publisherrestrictions']/class[@name='PublisherRestriction']/method[@name='getSpecialFeature' and count(parameter)=0]"
			[Register ("getSpecialFeature", "()Z", "")]
			get {
				const string __id = "getSpecialFeature.()Z";
				
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}
		
		public unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Integer> VendorIds {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.publisherrestrictions']/class[@name='PublisherRestriction']/method[@name='getVendorIds' and count(parameter)=0]"
			[Register ("getVendorIds", "()Ljava/util/Set;", "")]
			get {
				const string __id = "getVendorIds.()Ljava/util/Set;";
				
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// JavaSet.FromJniHandle presents the returned java.util.Set as an ICollection of
				// Java.Lang.Integer. The vendor ids stay boxed as Java Integer objects rather than
				// int.
				return global::Android.Runtime.JavaSet<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.publisherrestrictions']/class[@name='PublisherRestriction']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()Ljava/lang/String;", "")]
		public unsafe string Component1 ()
		{
			// Component1 to Component5 have the same types as the constructor's five parameters,
			// in order: String, int, boolean, RestrictionType and Set.
			const string __id = "component1.()Ljava/lang/String;";
			
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.publisherrestrictions']/class[@name='PublisherRestriction']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()I", "")]
		public unsafe int Component2 ()
		{
			const string __id = "component2.()I";
			
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.publisherrestrictions']/class[@name='PublisherRestriction']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Z", "")]
		public unsafe bool Component3 ()
		{
			const string __id = "component3.()Z";
			
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.publisherrestrictions']/class[@name='PublisherRestriction']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Lcom/iabtcf/v2/RestrictionType;", "")]
		public unsafe global::Com.Iabtcf.V2.RestrictionType Component4 ()
		{
			const string __id = "component4.()Lcom/iabtcf/v2/RestrictionType;";
			
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Iabtcf.V2.RestrictionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
		
		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.publisherrestrictions']/class[@name='PublisherRestriction']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Ljava/util/Set;", "")]
		public unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Integer> Component5 ()
		{
			const string __id = "component5.()Ljava/util/Set;";
			
			try {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaSet<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk.publisherrestrictions']/class[@name='PublisherRestriction']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='com.iabtcf.v2.RestrictionType'] and parameter[5][@type='java.util.Set<java.lang.Integer>']]"
		[Register ("copy", "(Ljava/lang/String;IZLcom/iabtcf/v2/RestrictionType;Ljava/util/Set;)Lio/didomi/sdk/publisherrestrictions/PublisherRestriction;", "")]
		public unsafe global::IO.Didomi.Sdk.Publisherrestrictions.PublisherRestriction Copy (string purposeId, int purposeIabId, bool specialFeature, global::Com.Iabtcf.V2.RestrictionType? restrictionType, global::System.Collections.Generic.ICollection<global::Java.Lang.Integer> vendorIds)
		{
			// Copy marshals its arguments the same way as the constructor, including the null
			// RestrictionType case and the release of both local references. The difference is
			// that it calls an instance method on this object and returns the PublisherRestriction
			// that Java produces.
			const string __id = "copy.(Ljava/lang/String;IZLcom/iabtcf/v2/RestrictionType;Ljava/util/Set;)Lio/didomi/sdk/publisherrestrictions/PublisherRestriction;";
			
			global::System.IntPtr native_purposeId = JNIEnv.NewString (purposeId);
			global::System.IntPtr native_vendorIds = global::Android.Runtime.JavaSet<global::Java.Lang.Integer>.ToLocalJniHandle (vendorIds);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_purposeId);
				__args [1] = new JniArgumentValue (purposeIabId);
				__args [2] = new JniArgumentValue (specialFeature);
				__args [3] = new JniArgumentValue (restrictionType == null ? IntPtr.Zero : ((global::Java.Lang.Object) restrictionType).Handle);
				__args [4] = new JniArgumentValue (native_vendorIds);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// The result arrives as a local reference, which GetObject takes over while
				// building the managed wrapper.
				return global::Java.Lang.Object.GetObject<global::IO.Didomi.Sdk.Publisherrestrictions.PublisherRestriction> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_purposeId);
				JNIEnv.DeleteLocalRef (native_vendorIds);
			}
		}
		
	}
}
