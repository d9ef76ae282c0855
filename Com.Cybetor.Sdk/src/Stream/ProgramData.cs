/*
 * Exposes a Java content class to C# as a wrapper subclass: four string properties and a
 * program-type accessor pair, each forwarding through JNI to the matching Java getter or setter.
 * Each member looks up its JNI method ID once and keeps it in a static field. A call goes
 * virtually when the runtime type is ProgramData itself, and non-virtually to the Java class's own
 * implementation when it is a C# subclass. The cb_ and n_ pairs work in the other direction: they
 * let Java invoke a C# override by wrapping the incoming handle back into a managed object. The
 * nested ProgramType wraps the Java enum, its AUDIO and VIDEO constants and its values() method.
 */
using System;
using Android.Runtime;

namespace Com.Cybetor.Sdk.Stream {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cybetor.sdk.stream']/class[@name='ProgramData']"
	[global::Android.Runtime.Register ("com/cybetor/sdk/stream/ProgramData", DoNotGenerateAcw=true)]
	public partial class ProgramData : global::Com.Cybetor.Sdk.Stream.ContentData {
		/// <summary>
		/// Cached JNI class reference for com/cybetor/sdk/stream/ProgramData. FindClass fills it on
		/// first use and returns the cached value afterwards. It is declared "new" so that it hides
		/// the base class's own handle, and each class keeps its own.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every method and constructor ID in this class is looked up against this class reference,
		/// so it has to resolve before any JNI call is made.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cybetor/sdk/stream/ProgramData", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdType is compared with GetType() to choose between a virtual and a non-virtual
		/// call, and ThresholdClass names the Java class whose implementation the non-virtual call
		/// runs.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ProgramData); }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the wrapper whether it now owns
		/// the JNI reference it was given.
		/// </summary>
		protected ProgramData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cybetor.sdk.stream']/class[@name='ProgramData']/constructor[@name='ProgramData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ProgramData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so building a second Java
			// object here would leave the wrapper pointing at the wrong one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a C# subclass, the instance is created from the managed type so that it
				// becomes that subclass's Java counterpart and Java calls can reach its overrides.
				// For ProgramData itself, the Java no-argument constructor is called directly.
				if (GetType () != typeof (ProgramData)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					// Allocation and the constructor call are split so that SetHandle registers
					// the wrapper before the Java constructor runs; this lets any callbacks made
					// during construction find the managed object.
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to the wrapper, which then takes
				// responsibility for it.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Holding the callback delegate in a static field returns the same instance on every
		/// request and keeps it reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_getExternalPremiereDate;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this method, and registering the Java counterpart
		/// calls it to obtain the native callback.
		/// </summary>
		static Delegate GetGetExternalPremiereDateHandler ()
		{
			if (cb_getExternalPremiereDate == null)
				cb_getExternalPremiereDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExternalPremiereDate);
			return cb_getExternalPremiereDate;
		}

		/// <summary>
		/// Runs when Java calls getExternalPremiereDate on a C# subclass. It wraps native__this
		/// with DoNotTransfer because the caller still owns that reference, reads the property
		/// (which may be an override), and returns a new Java string as a local reference.
		/// </summary>
		static IntPtr n_GetExternalPremiereDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cybetor.Sdk.Stream.ProgramData __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Stream.ProgramData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ExternalPremiereDate);
		}
#pragma warning restore 0169

		static Delegate cb_setExternalPremiereDate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetExternalPremiereDate_Ljava_lang_String_Handler ()
		{
			if (cb_setExternalPremiereDate_Ljava_lang_String_ == null)
				cb_setExternalPremiereDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExternalPremiereDate_Ljava_lang_String_);
			return cb_setExternalPremiereDate_Ljava_lang_String_;
		}

		static void n_SetExternalPremiereDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cybetor.Sdk.Stream.ProgramData __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Stream.ProgramData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string, and the caller's reference is left
			// for the caller to release.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ExternalPremiereDate = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getExternalPremiereDate;
		static IntPtr id_setExternalPremiereDate_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.cybetor.sdk.stream']/class[@name='ProgramData']/property[@name='ExternalPremiereDate']"
		public virtual unsafe string ExternalPremiereDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.stream']/class[@name='ProgramData']/method[@name='getExternalPremiereDate' and count(parameter)=0]"
			[Register ("getExternalPremiereDate", "()Ljava/lang/String;", "GetGetExternalPremiereDateHandler")]
			get {
				// The method ID is resolved against class_ref, so a lookup only happens on the
				// first access and later accesses reuse it.
				if (id_getExternalPremiereDate == IntPtr.Zero)
					id_getExternalPremiereDate = JNIEnv.GetMethodID (class_ref, "getExternalPremiereDate", "()Ljava/lang/String;");
				try {

					// On a plain ProgramData, GetType() equals ThresholdType, so the cached ID is
					// called virtually. On a subclass, a virtual call would land in the subclass's
					// Java counterpart, which forwards back to the C# override and could loop; the
					// non-virtual call runs ProgramData's Java code instead, with its ID fetched
					// again on each call. GetString frees the returned local reference after
					// converting it.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExternalPremiereDate), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExternalPremiereDate", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setExternalPremiereDate", "(Ljava/lang/String;)V", "GetSetExternalPremiereDate_Ljava_lang_String_Handler")]
			set {
				if (id_setExternalPremiereDate_Ljava_lang_String_ == IntPtr.Zero)
					id_setExternalPremiereDate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setExternalPremiereDate", "(Ljava/lang/String;)V");
				// NewString creates a local reference that has to be released, and the finally
				// block deletes it even if the Java call throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setExternalPremiereDate_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExternalPremiereDate", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// This member, and the ones for the remaining properties, follow the same callback,
		/// ID-cache and virtual/non-virtual pattern as ExternalPremiereDate, with only the Java
		/// method names changed.
		/// </summary>
		static Delegate cb_getPremiereDate;
#pragma warning disable 0169
		static Delegate GetGetPremiereDateHandler ()
		{
			if (cb_getPremiereDate == null)
				cb_getPremiereDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPremiereDate);
			return cb_getPremiereDate;
		}

		/// <summary>
		/// Gives Java the current PremiereDate, including any override, as a new local string
		/// reference.
		/// </summary>
		static IntPtr n_GetPremiereDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cybetor.Sdk.Stream.ProgramData __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Stream.ProgramData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.PremiereDate);
		}
#pragma warning restore 0169

		static Delegate cb_setPremiereDate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPremiereDate_Ljava_lang_String_Handler ()
		{
			if (cb_setPremiereDate_Ljava_lang_String_ == null)
				cb_setPremiereDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPremiereDate_Ljava_lang_String_);
			return cb_setPremiereDate_Ljava_lang_String_;
		}

		static void n_SetPremiereDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cybetor.Sdk.Stream.ProgramData __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Stream.ProgramData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The caller keeps ownership of native_p0; only a managed copy of the string is
			// assigned.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PremiereDate = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getPremiereDate;
		static IntPtr id_setPremiereDate_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.cybetor.sdk.stream']/class[@name='ProgramData']/property[@name='PremiereDate']"
		public virtual unsafe string PremiereDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.stream']/class[@name='ProgramData']/method[@name='getPremiereDate' and count(parameter)=0]"
			[Register ("getPremiereDate", "()Ljava/lang/String;", "GetGetPremiereDateHandler")]
			get {
				if (id_getPremiereDate == IntPtr.Zero)
					id_getPremiereDate = JNIEnv.GetMethodID (class_ref, "getPremiereDate", "()Ljava/lang/String;");
				try {

					// Virtual dispatch when the runtime type is ProgramData itself; otherwise a
					// non-virtual call with a fresh ID lookup, which keeps a subclass from
					// re-entering its own override.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPremiereDate), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPremiereDate", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setPremiereDate", "(Ljava/lang/String;)V", "GetSetPremiereDate_Ljava_lang_String_Handler")]
			set {
				if (id_setPremiereDate_Ljava_lang_String_ == IntPtr.Zero)
					id_setPremiereDate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPremiereDate", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setPremiereDate_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPremiereDate", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					// Freed in finally, so the local reference does not survive an exception from
					// the setter.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getSeries;
#pragma warning disable 0169
		static Delegate GetGetSeriesHandler ()
		{
			if (cb_getSeries == null)
				cb_getSeries = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSeries);
			return cb_getSeries;
		}

		/// <summary>
		/// Java-to-C# entry for getSeries: looks up the managed wrapper for the Java object and
		/// returns its Series value as a Java string.
		/// </summary>
		static IntPtr n_GetSeries (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cybetor.Sdk.Stream.ProgramData __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Stream.ProgramData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Series);
		}
#pragma warning restore 0169

		static Delegate cb_setSeries_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSeries_Ljava_lang_String_Handler ()
		{
			if (cb_setSeries_Ljava_lang_String_ == null)
				cb_setSeries_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSeries_Ljava_lang_String_);
			return cb_setSeries_Ljava_lang_String_;
		}

		static void n_SetSeries_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cybetor.Sdk.Stream.ProgramData __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Stream.ProgramData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The conversion does not take ownership, so the Java caller's reference stays valid.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Series = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getSeries;
		static IntPtr id_setSeries_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.cybetor.sdk.stream']/class[@name='ProgramData']/property[@name='Series']"
		public virtual unsafe string Series {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.stream']/class[@name='ProgramData']/method[@name='getSeries' and count(parameter)=0]"
			[Register ("getSeries", "()Ljava/lang/String;", "GetGetSeriesHandler")]
			get {
				if (id_getSeries == IntPtr.Zero)
					id_getSeries = JNIEnv.GetMethodID (class_ref, "getSeries", "()Ljava/lang/String;");
				try {

					// As with the other getters, the returned local reference is consumed by
					// GetString and is not kept.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSeries), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSeries", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setSeries", "(Ljava/lang/String;)V", "GetSetSeries_Ljava_lang_String_Handler")]
			set {
				if (id_setSeries_Ljava_lang_String_ == IntPtr.Zero)
					id_setSeries_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSeries", "(Ljava/lang/String;)V");
				// The local reference made for the argument lives only for the duration of this
				// call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setSeries_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSeries", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getTypology;
#pragma warning disable 0169
		static Delegate GetGetTypologyHandler ()
		{
			if (cb_getTypology == null)
				cb_getTypology = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTypology);
			return cb_getTypology;
		}

		/// <summary>
		/// Java-to-C# entry for getTypology, which forwards to the managed Typology property.
		/// </summary>
		static IntPtr n_GetTypology (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cybetor.Sdk.Stream.ProgramData __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Stream.ProgramData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Typology);
		}
#pragma warning restore 0169

		static Delegate cb_setTypology_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTypology_Ljava_lang_String_Handler ()
		{
			if (cb_setTypology_Ljava_lang_String_ == null)
				cb_setTypology_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTypology_Ljava_lang_String_);
			return cb_setTypology_Ljava_lang_String_;
		}

		static void n_SetTypology_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cybetor.Sdk.Stream.ProgramData __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Stream.ProgramData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converted without taking ownership and then passed to the setter, which may be an
			// override.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Typology = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getTypology;
		static IntPtr id_setTypology_Ljava_lang_String_;
		// Metadata.xml XPath property reference: path="/api/package[@name='com.cybetor.sdk.stream']/class[@name='ProgramData']/property[@name='Typology']"
		public virtual unsafe string Typology {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.stream']/class[@name='ProgramData']/method[@name='getTypology' and count(parameter)=0]"
			[Register ("getTypology", "()Ljava/lang/String;", "GetGetTypologyHandler")]
			get {
				if (id_getTypology == IntPtr.Zero)
					id_getTypology = JNIEnv.GetMethodID (class_ref, "getTypology", "()Ljava/lang/String;");
				try {

					// Virtual when the object is exactly ProgramData, otherwise non-virtual on
					// ThresholdClass.
					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTypology), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTypology", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setTypology", "(Ljava/lang/String;)V", "GetSetTypology_Ljava_lang_String_Handler")]
			set {
				if (id_setTypology_Ljava_lang_String_ == IntPtr.Zero)
					id_setTypology_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setTypology", "(Ljava/lang/String;)V");
				// Paired with DeleteLocalRef in finally, so each call leaves no local reference
				// behind.
				IntPtr native_value = JNIEnv.NewString (value);
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setTypology_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setTypology", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getProgramType;
#pragma warning disable 0169
		static Delegate GetGetProgramTypeHandler ()
		{
			if (cb_getProgramType == null)
				cb_getProgramType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProgramType);
			return cb_getProgramType;
		}

		/// <summary>
		/// Returns the enum constant to Java: ToLocalJniHandle turns the managed wrapper into a
		/// local reference, which the JNI caller then receives.
		/// </summary>
		static IntPtr n_GetProgramType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cybetor.Sdk.Stream.ProgramData __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Stream.ProgramData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetProgramType may be a C# override, so the value returned to Java can come from
			// managed code.
			return JNIEnv.ToLocalJniHandle (__this.GetProgramType ());
		}
#pragma warning restore 0169

		static IntPtr id_getProgramType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.stream']/class[@name='ProgramData']/method[@name='getProgramType' and count(parameter)=0]"
		[Register ("getProgramType", "()Lcom/cybetor/sdk/stream/ProgramData$ProgramType;", "GetGetProgramTypeHandler")]
		public virtual unsafe global::Com.Cybetor.Sdk.Stream.ProgramData.ProgramType GetProgramType ()
		{
			// The JNI signature returns the nested class ProgramData$ProgramType, and the '$' is
			// the separator JNI uses for nested class names.
			if (id_getProgramType == IntPtr.Zero)
				id_getProgramType = JNIEnv.GetMethodID (class_ref, "getProgramType", "()Lcom/cybetor/sdk/stream/ProgramData$ProgramType;");
			try {

				// GetObject wraps the returned enum reference as a ProgramType and takes ownership
				// of the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Stream.ProgramData.ProgramType> (JNIEnv.CallObjectMethod  (Handle, id_getProgramType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Stream.ProgramData.ProgramType> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getProgramType", "()Lcom/cybetor/sdk/stream/ProgramData$ProgramType;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_setProgramType_Lcom_cybetor_sdk_stream_ProgramData_ProgramType_;
#pragma warning disable 0169
		static Delegate GetSetProgramType_Lcom_cybetor_sdk_stream_ProgramData_ProgramType_Handler ()
		{
			if (cb_setProgramType_Lcom_cybetor_sdk_stream_ProgramData_ProgramType_ == null)
				cb_setProgramType_Lcom_cybetor_sdk_stream_ProgramData_ProgramType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProgramType_Lcom_cybetor_sdk_stream_ProgramData_ProgramType_);
			return cb_setProgramType_Lcom_cybetor_sdk_stream_ProgramData_ProgramType_;
		}

		static void n_SetProgramType_Lcom_cybetor_sdk_stream_ProgramData_ProgramType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cybetor.Sdk.Stream.ProgramData __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Stream.ProgramData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The enum argument is wrapped with DoNotTransfer because it belongs to the Java
			// caller.
			global::Com.Cybetor.Sdk.Stream.ProgramData.ProgramType p0 = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Stream.ProgramData.ProgramType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetProgramType (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setProgramType_Lcom_cybetor_sdk_stream_ProgramData_ProgramType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.stream']/class[@name='ProgramData']/method[@name='setProgramType' and count(parameter)=1 and parameter[1][@type='com.cybetor.sdk.stream.ProgramData.ProgramType']]"
		[Register ("setProgramType", "(Lcom/cybetor/sdk/stream/ProgramData$ProgramType;)V", "GetSetProgramType_Lcom_cybetor_sdk_stream_ProgramData_ProgramType_Handler")]
		public virtual unsafe void SetProgramType (global::Com.Cybetor.Sdk.Stream.ProgramData.ProgramType p0)
		{
			// Same ID caching as the getters; a lookup only happens on the first call.
			if (id_setProgramType_Lcom_cybetor_sdk_stream_ProgramData_ProgramType_ == IntPtr.Zero)
				id_setProgramType_Lcom_cybetor_sdk_stream_ProgramData_ProgramType_ = JNIEnv.GetMethodID (class_ref, "setProgramType", "(Lcom/cybetor/sdk/stream/ProgramData$ProgramType;)V");
			try {

				// JValue carries p0's JNI handle to Java as an object argument; unlike the string
				// setters, no local reference is created here, so nothing has to be deleted.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setProgramType_Lcom_cybetor_sdk_stream_ProgramData_ProgramType_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setProgramType", "(Lcom/cybetor/sdk/stream/ProgramData$ProgramType;)V"), new JValue (p0));
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.cybetor.sdk.stream']/class[@name='ProgramData.ProgramType']"
		[global::Android.Runtime.Register ("com/cybetor/sdk/stream/ProgramData$ProgramType", DoNotGenerateAcw=true)]
		public sealed class ProgramType : global::Java.Lang.Enum {
			/// <summary>
			/// Each enum constant is read from a static field of the Java enum class. The field ID
			/// is cached, but every access reads the field again and passes the result through
			/// GetObject.
			/// </summary>
			static IntPtr AUDIO_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.cybetor.sdk.stream']/class[@name='ProgramData.ProgramType']/field[@name='AUDIO']"
			[Register ("AUDIO")]
			public static global::Com.Cybetor.Sdk.Stream.ProgramData.ProgramType Audio {
				get {
					if (AUDIO_jfieldId == IntPtr.Zero)
						AUDIO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "AUDIO", "Lcom/cybetor/sdk/stream/ProgramData$ProgramType;");
					// GetStaticObjectField returns a local reference, and GetObject takes it over
					// with TransferLocalRef.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, AUDIO_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Stream.ProgramData.ProgramType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr VIDEO_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.cybetor.sdk.stream']/class[@name='ProgramData.ProgramType']/field[@name='VIDEO']"
			[Register ("VIDEO")]
			public static global::Com.Cybetor.Sdk.Stream.ProgramData.ProgramType Video {
				get {
					if (VIDEO_jfieldId == IntPtr.Zero)
						VIDEO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "VIDEO", "Lcom/cybetor/sdk/stream/ProgramData$ProgramType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, VIDEO_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Stream.ProgramData.ProgramType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			/// <summary>
			/// These members hide the outer class's java_class_handle and class_ref inside
			/// ProgramType, so Audio, Video and Values resolve against the enum class and not
			/// ProgramData.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/cybetor/sdk/stream/ProgramData$ProgramType", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Any managed subclass would differ from this type, but the class is sealed, so
			/// GetType() always equals ThresholdType here.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (ProgramType); }
			}

			/// <summary>
			/// Internal, so ProgramType wrappers are only created from existing Java references and
			/// never directly by callers.
			/// </summary>
			internal ProgramType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			static IntPtr id_values;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.stream']/class[@name='ProgramData.ProgramType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/cybetor/sdk/stream/ProgramData$ProgramType;", "")]
			public static unsafe global::Com.Cybetor.Sdk.Stream.ProgramData.ProgramType[] Values ()
			{
				// values() is static on the Java enum, so it is looked up with GetStaticMethodID
				// and called on the class and not on an instance.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/cybetor/sdk/stream/ProgramData$ProgramType;");
				try {
					// GetArray turns the returned Java array into a managed ProgramType array and
					// takes ownership of its local reference. The elements follow Java's values()
					// order, which is the order the constants are declared in.
					return (global::Com.Cybetor.Sdk.Stream.ProgramData.ProgramType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Cybetor.Sdk.Stream.ProgramData.ProgramType));
				} finally {
				}
			}

		}

	}
}
