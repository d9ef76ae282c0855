/*
 * Exposes a Java event class to C# through JNI so managed code can read and write its fields, call
 * its methods and subclass it. Each C# member looks up its Java field or method ID once and caches
 * it in a static IntPtr. It then converts its arguments to JNI references, invokes the Java member
 * and frees any local references it created. Calls from Java into overridden members go the other
 * way: each handler getter builds one delegate to a static n_ method, which maps the Java receiver
 * and arguments to managed objects and calls the C# virtual member. The nested EventType type
 * wraps the Java enum's constants and its values array in the same way. IDs and class handles are
 * shared statics filled on first use, so the first call to any member also pays for its lookup.
 */
using System;
using Android.Runtime;

namespace Com.Cybetor.Sdk.Audience
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='BaseEvent']"
	[global::Android.Runtime.Register ("com/cybetor/sdk/audience/BaseEvent", DoNotGenerateAcw=true)]
	public abstract partial class BaseEvent : global::Java.Lang.Object, global::Java.IO.ISerializable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='BaseEvent']/field[@name='b']"
		[Register ("b")]
		protected string B {
			// Looks up the ID of the Java instance field b, typed String, only while b_jfieldId is
			// still zero. Both accessors share the cached ID, because a field ID stays valid for
			// as long as the class is loaded.
			get {
				if (b_jfieldId == IntPtr.Zero)
					b_jfieldId = JNIEnv.GetFieldID (class_ref, "b", "Ljava/lang/String;");
				// GetObjectField returns a new local reference. Passing TransferLocalRef lets
				// GetString free that reference once it has copied the characters into a C#
				// string, so repeated reads do not fill the JNI local reference table.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, b_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter looks up the same cached field ID as the getter, so whichever accessor
			// runs first does the lookup.
			set {
				if (b_jfieldId == IntPtr.Zero)
					b_jfieldId = JNIEnv.GetFieldID (class_ref, "b", "Ljava/lang/String;");
				// NewString creates a Java string as a local reference. The finally block deletes
				// it even if SetField throws; after a successful set, the field holds its own
				// reference to the string.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, b_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr b_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='BaseEvent']/field[@name='c']"
		[Register ("c")]
		protected string C {
			// Same lazy lookup as B, keyed to field c. c_jfieldId is a separate cache, so each
			// field's ID is found independently.
			get {
				if (c_jfieldId == IntPtr.Zero)
					c_jfieldId = JNIEnv.GetFieldID (class_ref, "c", "Ljava/lang/String;");
				// The local reference from GetObjectField is handed to GetString, which releases
				// it after copying.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, c_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (c_jfieldId == IntPtr.Zero)
					c_jfieldId = JNIEnv.GetFieldID (class_ref, "c", "Ljava/lang/String;");
				// The temporary Java string exists only until SetField returns, and it is deleted
				// in finally on every path.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, c_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr c_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='BaseEvent']/field[@name='d']"
		[Register ("d")]
		protected global::System.Collections.IDictionary D {
			// Field d is declared as java.util.Map, so GetFieldID must be given the
			// Ljava/util/Map; signature or it will not find the field.
			get {
				if (d_jfieldId == IntPtr.Zero)
					d_jfieldId = JNIEnv.GetFieldID (class_ref, "d", "Ljava/util/Map;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, d_jfieldId);
				// JavaDictionary.FromJniHandle turns the returned map reference into a managed
				// IDictionary and takes ownership of the local reference.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (d_jfieldId == IntPtr.Zero)
					d_jfieldId = JNIEnv.GetFieldID (class_ref, "d", "Ljava/util/Map;");
				// ToLocalJniHandle produces a local reference for the managed dictionary. It is
				// deleted in finally once SetField has stored it in the Java field.
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, d_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr d_jfieldId;

		/// <summary>
		/// Cache for the Java class reference, filled by FindClass through class_ref on first use
		/// and shared by every member of this type. EventType keeps its own separate handle.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Used by the runtime when a Java object already exists and needs a managed wrapper. The
		/// transfer value says whether this wrapper takes over the given reference.
		/// </summary>
		protected BaseEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached ID of the Java constructor that takes an android.content.Context. It is looked up
		/// only on the direct-construction path.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='BaseEvent']/constructor[@name='BaseEvent' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		protected BaseEvent (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no handle. If Handle is already set at this point, a Java
			// object is already bound to this wrapper, and creating a second one would orphan it,
			// so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			// For a C# subclass, the Java object must be an instance of that subclass's Java
			// counterpart so that Java calls reach its overrides. StartCreateInstance allocates
			// that object using the Context constructor signature, and FinishCreateInstance runs
			// the constructor with p0.
			if (GetType () != typeof (BaseEvent)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", new JValue (p0));
				return;
			}

			// Otherwise the Java class is instantiated directly with the cached constructor ID.
			// TransferLocalRef lets SetHandle take over the local reference returned by NewObject.
			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			SetHandle (
				global::Android.Runtime.JNIEnv.NewObject (class_ref, id_ctor_Landroid_content_Context_, new JValue (p0)),
				JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// FindClass fills java_class_handle on the first call and returns the stored reference on
		/// later calls, so the class is searched for only once.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cybetor/sdk/audience/BaseEvent", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this wrapper's Java members live. The member
		/// wrappers below compare GetType() with ThresholdType to choose between a virtual and a
		/// nonvirtual call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseEvent); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='BaseEvent']/method[@name='a' and count(parameter)=0]"
		[Register ("a", "()Lcom/cybetor/sdk/audience/BaseConfig;", "GetAHandler")]
		protected abstract BaseConfig A ();

		/// <summary>
		/// Holds the delegate given to the runtime for Java's getExtraParameters. It is created
		/// once and reused on every request.
		/// </summary>
		static Delegate cb_getExtraParameters;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ExtraParameters names this getter. The runtime calls it to get
		/// the callback it binds as the native body of getExtraParameters for a C# subclass.
		/// </summary>
		static Delegate GetGetExtraParametersHandler ()
		{
			if (cb_getExtraParameters == null)
				cb_getExtraParameters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtraParameters);
			return cb_getExtraParameters;
		}

		/// <summary>
		/// Runs when Java calls getExtraParameters on a C#-backed object. The Java receiver is
		/// mapped to its wrapper with DoNotTransfer, because the reference belongs to the JNI
		/// caller. The result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetExtraParameters (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cybetor.Sdk.Audience.BaseEvent __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.BaseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaDictionary.ToLocalJniHandle (__this.ExtraParameters);
		}
#pragma warning restore 0169

		static Delegate cb_setExtraParameters_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetSetExtraParameters_Ljava_util_Map_Handler ()
		{
			if (cb_setExtraParameters_Ljava_util_Map_ == null)
				cb_setExtraParameters_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetExtraParameters_Ljava_util_Map_);
			return cb_setExtraParameters_Ljava_util_Map_;
		}

		/// <summary>
		/// Setter callback: the incoming map is wrapped without taking ownership, because the
		/// argument reference belongs to the Java caller. It is then assigned through the property
		/// so that a C# override's setter runs.
		/// </summary>
		static void n_SetExtraParameters_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cybetor.Sdk.Audience.BaseEvent __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.BaseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IDictionary p0 = global::Android.Runtime.JavaDictionary.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ExtraParameters = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter IDs are cached separately, since they differ in name and signature.
		/// </summary>
		static IntPtr id_getExtraParameters;
		static IntPtr id_setExtraParameters_Ljava_util_Map_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='BaseEvent']/method[@name='getExtraParameters' and count(parameter)=0]"
		[Register ("getExtraParameters", "()Ljava/util/Map;", "GetGetExtraParametersHandler")]
		public virtual unsafe global::System.Collections.IDictionary ExtraParameters {
			// When GetType() equals ThresholdType, a plain virtual call lets Java dispatch
			// normally. Otherwise the object is a C# subclass, and a virtual call could come back
			// through n_GetExtraParameters into its own override and recurse. So Java's BaseEvent
			// implementation is called nonvirtually, with the method ID looked up again on each
			// call.
			get {
				if (id_getExtraParameters == IntPtr.Zero)
					id_getExtraParameters = JNIEnv.GetMethodID (class_ref, "getExtraParameters", "()Ljava/util/Map;");
				try {

					if (GetType () == ThresholdType)
						return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getExtraParameters), JniHandleOwnership.TransferLocalRef);
					else
						return global::Android.Runtime.JavaDictionary.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtraParameters", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The map becomes a local reference before either branch runs and is freed in finally,
			// even if the Java setter throws.
			set {
				if (id_setExtraParameters_Ljava_util_Map_ == IntPtr.Zero)
					id_setExtraParameters_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "setExtraParameters", "(Ljava/util/Map;)V");
				IntPtr native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setExtraParameters_Ljava_util_Map_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setExtraParameters", "(Ljava/util/Map;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getHitCollectorHost callback, filled on the first request from
		/// the runtime.
		/// </summary>
		static Delegate cb_getHitCollectorHost;
#pragma warning disable 0169
		static Delegate GetGetHitCollectorHostHandler ()
		{
			if (cb_getHitCollectorHost == null)
				cb_getHitCollectorHost = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHitCollectorHost);
			return cb_getHitCollectorHost;
		}

		/// <summary>
		/// The C# override's string is turned into a Java string by NewString. That local reference
		/// is the native method's return value, so it is not deleted here.
		/// </summary>
		static IntPtr n_GetHitCollectorHost (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cybetor.Sdk.Audience.BaseEvent __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.BaseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.HitCollectorHost);
		}
#pragma warning restore 0169

		static Delegate cb_setHitCollectorHost_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetHitCollectorHost_Ljava_lang_String_Handler ()
		{
			if (cb_setHitCollectorHost_Ljava_lang_String_ == null)
				cb_setHitCollectorHost_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHitCollectorHost_Ljava_lang_String_);
			return cb_setHitCollectorHost_Ljava_lang_String_;
		}

		/// <summary>
		/// The Java argument is copied into a C# string without taking ownership. It is then
		/// assigned through the virtual property so that an override sees it.
		/// </summary>
		static void n_SetHitCollectorHost_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cybetor.Sdk.Audience.BaseEvent __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.BaseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.HitCollectorHost = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getHitCollectorHost;
		static IntPtr id_setHitCollectorHost_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='BaseEvent']/method[@name='getHitCollectorHost' and count(parameter)=0]"
		[Register ("getHitCollectorHost", "()Ljava/lang/String;", "GetGetHitCollectorHostHandler")]
		public virtual unsafe string HitCollectorHost {
			// Same dispatch rule as ExtraParameters. GetString copies the returned Java string and
			// releases its local reference.
			get {
				if (id_getHitCollectorHost == IntPtr.Zero)
					id_getHitCollectorHost = JNIEnv.GetMethodID (class_ref, "getHitCollectorHost", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getHitCollectorHost), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getHitCollectorHost", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The Java copy of value lives only for the duration of the call, whichever branch
			// runs.
			set {
				if (id_setHitCollectorHost_Ljava_lang_String_ == IntPtr.Zero)
					id_setHitCollectorHost_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setHitCollectorHost", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setHitCollectorHost_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setHitCollectorHost", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getScriptIdentifier callback.
		/// </summary>
		static Delegate cb_getScriptIdentifier;
#pragma warning disable 0169
		static Delegate GetGetScriptIdentifierHandler ()
		{
			if (cb_getScriptIdentifier == null)
				cb_getScriptIdentifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScriptIdentifier);
			return cb_getScriptIdentifier;
		}

		/// <summary>
		/// Mirrors n_GetHitCollectorHost: the override's result is returned to Java as a fresh
		/// local string reference.
		/// </summary>
		static IntPtr n_GetScriptIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cybetor.Sdk.Audience.BaseEvent __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.BaseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ScriptIdentifier);
		}
#pragma warning restore 0169

		static Delegate cb_setScriptIdentifier_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetScriptIdentifier_Ljava_lang_String_Handler ()
		{
			if (cb_setScriptIdentifier_Ljava_lang_String_ == null)
				cb_setScriptIdentifier_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetScriptIdentifier_Ljava_lang_String_);
			return cb_setScriptIdentifier_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the Java string argument without freeing it, because the JNI caller still owns it.
		/// </summary>
		static void n_SetScriptIdentifier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cybetor.Sdk.Audience.BaseEvent __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.BaseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ScriptIdentifier = p0;
		}
#pragma warning restore 0169

		static IntPtr id_getScriptIdentifier;
		static IntPtr id_setScriptIdentifier_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='BaseEvent']/method[@name='getScriptIdentifier' and count(parameter)=0]"
		[Register ("getScriptIdentifier", "()Ljava/lang/String;", "GetGetScriptIdentifierHandler")]
		public virtual unsafe string ScriptIdentifier {
			// A subclass calling base.ScriptIdentifier reaches the nonvirtual branch and gets
			// Java's own value instead of re-entering its override.
			get {
				if (id_getScriptIdentifier == IntPtr.Zero)
					id_getScriptIdentifier = JNIEnv.GetMethodID (class_ref, "getScriptIdentifier", "()Ljava/lang/String;");
				try {

					if (GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getScriptIdentifier), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getScriptIdentifier", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// NewString runs before the try, so the finally block always has a reference to delete
			// once the call returns.
			set {
				if (id_setScriptIdentifier_Ljava_lang_String_ == IntPtr.Zero)
					id_setScriptIdentifier_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setScriptIdentifier", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {

					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setScriptIdentifier_Ljava_lang_String_, new JValue (native_value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setScriptIdentifier", "(Ljava/lang/String;)V"), new JValue (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java's a(). A is abstract, so the concrete C# subclass supplies its
		/// body, and n_A forwards to it.
		/// </summary>
		static Delegate cb_a;
#pragma warning disable 0169
		static Delegate GetAHandler ()
		{
			if (cb_a == null)
				cb_a = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_A);
			return cb_a;
		}

		/// <summary>
		/// ToLocalJniHandle turns the BaseConfig wrapper returned by the C# A() into a local
		/// reference that Java receives as the call's result.
		/// </summary>
		static IntPtr n_A (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cybetor.Sdk.Audience.BaseEvent __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.BaseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.A ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the two-argument addExtraParameter callback.
		/// </summary>
		static Delegate cb_addExtraParameter_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddExtraParameter_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addExtraParameter_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addExtraParameter_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddExtraParameter_Ljava_lang_String_Ljava_lang_String_);
			return cb_addExtraParameter_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings are read without taking ownership and passed in the same order to the
		/// virtual AddExtraParameter, so an override sees them as Java sent them.
		/// </summary>
		static void n_AddExtraParameter_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Cybetor.Sdk.Audience.BaseEvent __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.BaseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddExtraParameter (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_addExtraParameter_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='BaseEvent']/method[@name='addExtraParameter' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("addExtraParameter", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddExtraParameter_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void AddExtraParameter (string p0, string p1)
		{
			// Two local string references are created before the call and both are deleted in
			// finally. For example, AddExtraParameter("k", "v") creates two Java strings, passes
			// them to addExtraParameter and then frees both, even if the Java method throws.
			if (id_addExtraParameter_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_addExtraParameter_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addExtraParameter", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addExtraParameter_Ljava_lang_String_Ljava_lang_String_, new JValue (native_p0), new JValue (native_p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addExtraParameter", "(Ljava/lang/String;Ljava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Delegate cache for the clone callback.
		/// </summary>
		static Delegate cb_clone;
#pragma warning disable 0169
		static Delegate GetCloneHandler ()
		{
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
			return cb_clone;
		}

		/// <summary>
		/// The C# Clone result may be any Java.Lang.Object. Its handle is handed back to Java as a
		/// local reference.
		/// </summary>
		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cybetor.Sdk.Audience.BaseEvent __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.BaseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Clone ());
		}
#pragma warning restore 0169

		static IntPtr id_clone;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='BaseEvent']/method[@name='clone' and count(parameter)=0]"
		[Register ("clone", "()Ljava/lang/Object;", "GetCloneHandler")]
		public virtual unsafe global::Java.Lang.Object Clone ()
		{
			// The result of Java clone() is wrapped as a plain Java.Lang.Object, with GetObject
			// taking over the local reference. Callers must cast it themselves to reach BaseEvent
			// members.
			if (id_clone == IntPtr.Zero)
				id_clone = JNIEnv.GetMethodID (class_ref, "clone", "()Ljava/lang/Object;");
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_clone), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clone", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the getEventType callback.
		/// </summary>
		static Delegate cb_getEventType;
#pragma warning disable 0169
		static Delegate GetGetEventTypeHandler ()
		{
			if (cb_getEventType == null)
				cb_getEventType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEventType);
			return cb_getEventType;
		}

		static IntPtr n_GetEventType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cybetor.Sdk.Audience.BaseEvent __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.BaseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The EventType wrapper returned by the C# method is handed back to Java as a local
			// reference to the enum constant.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetEventType ());
		}
#pragma warning restore 0169

		static IntPtr id_getEventType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='BaseEvent']/method[@name='getEventType' and count(parameter)=0]"
		[Register ("getEventType", "()Lcom/cybetor/sdk/audience/BaseEvent$EventType;", "GetGetEventTypeHandler")]
		public virtual unsafe global::Com.Cybetor.Sdk.Audience.BaseEvent.EventType GetEventType ()
		{
			// The Java enum constant comes back as a local reference. GetObject takes it over and
			// returns the matching EventType wrapper.
			if (id_getEventType == IntPtr.Zero)
				id_getEventType = JNIEnv.GetMethodID (class_ref, "getEventType", "()Lcom/cybetor/sdk/audience/BaseEvent$EventType;");
			try {

				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.BaseEvent.EventType> (JNIEnv.CallObjectMethod (Handle, id_getEventType), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.BaseEvent.EventType> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEventType", "()Lcom/cybetor/sdk/audience/BaseEvent$EventType;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the removeExtraParameter callback.
		/// </summary>
		static Delegate cb_removeExtraParameter_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveExtraParameter_Ljava_lang_String_Handler ()
		{
			if (cb_removeExtraParameter_Ljava_lang_String_ == null)
				cb_removeExtraParameter_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveExtraParameter_Ljava_lang_String_);
			return cb_removeExtraParameter_Ljava_lang_String_;
		}

		static void n_RemoveExtraParameter_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cybetor.Sdk.Audience.BaseEvent __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.BaseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The key is passed through the virtual RemoveExtraParameter so that a C# override
			// handles it.
			__this.RemoveExtraParameter (p0);
		}
#pragma warning restore 0169

		static IntPtr id_removeExtraParameter_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='BaseEvent']/method[@name='removeExtraParameter' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeExtraParameter", "(Ljava/lang/String;)V", "GetRemoveExtraParameter_Ljava_lang_String_Handler")]
		public virtual unsafe void RemoveExtraParameter (string p0)
		{
			// Single-argument version of the AddExtraParameter pattern: one Java string is created
			// and freed around the call.
			if (id_removeExtraParameter_Ljava_lang_String_ == IntPtr.Zero)
				id_removeExtraParameter_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeExtraParameter", "(Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeExtraParameter_Ljava_lang_String_, new JValue (native_p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeExtraParameter", "(Ljava/lang/String;)V"), new JValue (native_p0));
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the sendEvent callback.
		/// </summary>
		static Delegate cb_sendEvent;
#pragma warning disable 0169
		static Delegate GetSendEventHandler ()
		{
			if (cb_sendEvent == null)
				cb_sendEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SendEvent);
			return cb_sendEvent;
		}

		/// <summary>
		/// sendEvent takes no arguments, so only the receiver needs mapping before the C# SendEvent
		/// runs.
		/// </summary>
		static void n_SendEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Cybetor.Sdk.Audience.BaseEvent __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.BaseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendEvent ();
		}
#pragma warning restore 0169

		static IntPtr id_sendEvent;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='BaseEvent']/method[@name='sendEvent' and count(parameter)=0]"
		[Register ("sendEvent", "()V", "GetSendEventHandler")]
		public virtual unsafe void SendEvent ()
		{
			// With no arguments or result, only the method ID and the virtual or nonvirtual choice
			// are needed.
			if (id_sendEvent == IntPtr.Zero)
				id_sendEvent = JNIEnv.GetMethodID (class_ref, "sendEvent", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_sendEvent);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendEvent", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the setEventType callback.
		/// </summary>
		static Delegate cb_setEventType_Lcom_cybetor_sdk_audience_BaseEvent_EventType_;
#pragma warning disable 0169
		static Delegate GetSetEventType_Lcom_cybetor_sdk_audience_BaseEvent_EventType_Handler ()
		{
			if (cb_setEventType_Lcom_cybetor_sdk_audience_BaseEvent_EventType_ == null)
				cb_setEventType_Lcom_cybetor_sdk_audience_BaseEvent_EventType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetEventType_Lcom_cybetor_sdk_audience_BaseEvent_EventType_);
			return cb_setEventType_Lcom_cybetor_sdk_audience_BaseEvent_EventType_;
		}

		static void n_SetEventType_Lcom_cybetor_sdk_audience_BaseEvent_EventType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Cybetor.Sdk.Audience.BaseEvent __this = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.BaseEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The enum argument is wrapped without taking ownership of the caller's reference.
			global::Com.Cybetor.Sdk.Audience.BaseEvent.EventType p0 = global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.BaseEvent.EventType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetEventType (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setEventType_Lcom_cybetor_sdk_audience_BaseEvent_EventType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='BaseEvent']/method[@name='setEventType' and count(parameter)=1 and parameter[1][@type='com.cybetor.sdk.audience.BaseEvent.EventType']]"
		[Register ("setEventType", "(Lcom/cybetor/sdk/audience/BaseEvent$EventType;)V", "GetSetEventType_Lcom_cybetor_sdk_audience_BaseEvent_EventType_Handler")]
		public virtual unsafe void SetEventType (global::Com.Cybetor.Sdk.Audience.BaseEvent.EventType p0)
		{
			// JValue wraps the existing handle of the EventType wrapper rather than creating a new
			// reference, so nothing needs deleting afterwards.
			if (id_setEventType_Lcom_cybetor_sdk_audience_BaseEvent_EventType_ == IntPtr.Zero)
				id_setEventType_Lcom_cybetor_sdk_audience_BaseEvent_EventType_ = JNIEnv.GetMethodID (class_ref, "setEventType", "(Lcom/cybetor/sdk/audience/BaseEvent$EventType;)V");
			try {

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEventType_Lcom_cybetor_sdk_audience_BaseEvent_EventType_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEventType", "(Lcom/cybetor/sdk/audience/BaseEvent$EventType;)V"), new JValue (p0));
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='BaseEvent.EventType']"
		[global::Android.Runtime.Register ("com/cybetor/sdk/audience/BaseEvent$EventType", DoNotGenerateAcw=true)]
		public sealed class EventType : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='BaseEvent.EventType']/field[@name='ACTION']"
			[Register ("ACTION")]
			public static global::Com.Cybetor.Sdk.Audience.BaseEvent.EventType Action {
				// Each read fetches the static field from Java again; only the field ID is cached.
				// GetObject then returns the managed wrapper for the constant and takes over the
				// local reference.
				get {
					if (ACTION_jfieldId == IntPtr.Zero)
						ACTION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTION", "Lcom/cybetor/sdk/audience/BaseEvent$EventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ACTION_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.BaseEvent.EventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr ACTION_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='BaseEvent.EventType']/field[@name='DATA']"
			[Register ("DATA")]
			public static global::Com.Cybetor.Sdk.Audience.BaseEvent.EventType Data {
				// Same lookup for DATA, with its own cached field ID.
				get {
					if (DATA_jfieldId == IntPtr.Zero)
						DATA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DATA", "Lcom/cybetor/sdk/audience/BaseEvent$EventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DATA_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.BaseEvent.EventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr DATA_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='BaseEvent.EventType']/field[@name='FULL_PAGEVIEW']"
			[Register ("FULL_PAGEVIEW")]
			public static global::Com.Cybetor.Sdk.Audience.BaseEvent.EventType FullPageview {
				// Same lookup for FULL_PAGEVIEW, with its own cached field ID.
				get {
					if (FULL_PAGEVIEW_jfieldId == IntPtr.Zero)
						FULL_PAGEVIEW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FULL_PAGEVIEW", "Lcom/cybetor/sdk/audience/BaseEvent$EventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FULL_PAGEVIEW_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.BaseEvent.EventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr FULL_PAGEVIEW_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='BaseEvent.EventType']/field[@name='PARTIAL_PAGEVIEW']"
			[Register ("PARTIAL_PAGEVIEW")]
			public static global::Com.Cybetor.Sdk.Audience.BaseEvent.EventType PartialPageview {
				// Same lookup for PARTIAL_PAGEVIEW, with its own cached field ID.
				get {
					if (PARTIAL_PAGEVIEW_jfieldId == IntPtr.Zero)
						PARTIAL_PAGEVIEW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PARTIAL_PAGEVIEW", "Lcom/cybetor/sdk/audience/BaseEvent$EventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PARTIAL_PAGEVIEW_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.BaseEvent.EventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr PARTIAL_PAGEVIEW_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='BaseEvent.EventType']/field[@name='SONAR']"
			[Register ("SONAR")]
			public static global::Com.Cybetor.Sdk.Audience.BaseEvent.EventType Sonar {
				// Same lookup for SONAR, with its own cached field ID.
				get {
					if (SONAR_jfieldId == IntPtr.Zero)
						SONAR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SONAR", "Lcom/cybetor/sdk/audience/BaseEvent$EventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SONAR_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.BaseEvent.EventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr SONAR_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='BaseEvent.EventType']/field[@name='STREAM']"
			[Register ("STREAM")]
			public static global::Com.Cybetor.Sdk.Audience.BaseEvent.EventType Stream {
				// Same lookup for STREAM, with its own cached field ID.
				get {
					if (STREAM_jfieldId == IntPtr.Zero)
						STREAM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STREAM", "Lcom/cybetor/sdk/audience/BaseEvent$EventType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, STREAM_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Cybetor.Sdk.Audience.BaseEvent.EventType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}
			static IntPtr STREAM_jfieldId;

			/// <summary>
			/// EventType's own class handle cache, separate from BaseEvent's, so its static lookups
			/// target the enum class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Every static field and method lookup in EventType goes through this property and
			/// resolves against the enum class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/cybetor/sdk/audience/BaseEvent$EventType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Internal, so wrappers are made only by the runtime from references to existing
			/// constants; C# code cannot create new enum values.
			/// </summary>
			internal EventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Points the threshold at the enum class so the Java.Lang.Enum base resolves members
			/// against it.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (EventType); }
			}

			static IntPtr id_valueOf_Ljava_lang_String_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='BaseEvent.EventType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/cybetor/sdk/audience/BaseEvent$EventType;", "")]
			public static unsafe global::Com.Cybetor.Sdk.Audience.BaseEvent.EventType[] Values ()
			{
				// Calls the enum's static values(), which returns a new array. GetArray converts
				// each element to an EventType wrapper and takes ownership of the array reference.
				if (id_values == IntPtr.Zero)
					id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/cybetor/sdk/audience/BaseEvent$EventType;");
				try {
					return (global::Com.Cybetor.Sdk.Audience.BaseEvent.EventType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Cybetor.Sdk.Audience.BaseEvent.EventType));
				} finally {
				}
			}

			/// <summary>
			/// Cached method ID for values(), filled on the first call to Values.
			/// </summary>
			static IntPtr id_values;
		}
	}
}
