/*
 * Exposes the Java nested class Tealium$Config to C# as an abstract peer whose members forward
 * through JNI. Each call looks up a cached member in _members by a "name.signature" key, passes
 * arguments as JniArgumentValue slots, and turns the returned local reference into a managed
 * object or string, releasing that reference. Create is how a Config is obtained; the setters
 * return a Config so calls can chain, and the getters read the settings back. Each virtual setter
 * also has a cached delegate and an n_ callback so Java can reach a managed override.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;

namespace AlraRen.Tealium.Android
{
    public partial class Tealium
    {
        /// <summary>
        /// Binds this abstract class to the Java name Tealium$Config; DoNotGenerateAcw means no
        /// Java wrapper class is emitted for this type itself, because the Java class already
        /// exists.
        /// </summary>
        [Register("com/tealium/library/Tealium$Config", DoNotGenerateAcw = true)]
        public abstract class Config : Java.Lang.Object
        {
            /// <summary>
            /// Lookup cache for Config, holding the JNI class reference plus the static field,
            /// static method and instance method IDs keyed by the __id strings below; ConfigInvoker
            /// keeps a separate cache of its own.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers("com/tealium/library/Tealium$Config", typeof(Tealium.Config));

            /// <summary>
            /// Reads the Java static field on every access, so nothing is cached in C#;
            /// GetObjectValue hands back a local reference, and TransferLocalRef lets GetObject
            /// take it over and free it, returning the existing managed peer if one already wraps
            /// that Java object.
            /// </summary>
            [Register("DEFAULT_CONSENT_MANAGER")]
            protected static ConsentManager DefaultConsentManager
            {
                get
                {
                    // The key is the field name and its JNI type descriptor joined by a dot; both
                    // parts must match the Java field exactly, or the lookup fails the first time
                    // the property is read.
                    const string __id = "DEFAULT_CONSENT_MANAGER.Lcom/tealium/library/ConsentManager;";
                    var __v = _members.StaticFields.GetObjectValue(__id);
                    return Java.Lang.Object.GetObject<ConsentManager>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// String constants are read the same way but passed through JNIEnv.GetString, which
            /// copies the Java characters into a .NET string; a null field value yields null.
            /// </summary>
            [Register("DEFAULT_DATASOURCE_ID")]
            protected static string DefaultDatasourceId
            {
                get
                {
                    const string __id = "DEFAULT_DATASOURCE_ID.Ljava/lang/String;";
                    var __v = _members.StaticFields.GetObjectValue(__id);
                    // With TransferLocalRef, GetString deletes the local reference once the
                    // characters are copied, so nothing is left behind per read.
                    return JNIEnv.GetString(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Same pattern as DefaultDatasourceId; only the key differs, so a renamed Java field
            /// needs just the __id string and the Register name updated.
            /// </summary>
            [Register("DEFAULT_FORCE_OVERRIDE_LOGLEVEL")]
            protected static string DefaultForceOverrideLoglevel
            {
                get
                {
                    const string __id = "DEFAULT_FORCE_OVERRIDE_LOGLEVEL.Ljava/lang/String;";
                    var __v = _members.StaticFields.GetObjectValue(__id);
                    return JNIEnv.GetString(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Each access is a fresh JNI field read rather than a value captured at startup, so
            /// store the result in a local if it is needed repeatedly.
            /// </summary>
            [Register("DEFAULT_OVERRIDE_COLLECT_DISPATCH_URL")]
            protected static string DefaultOverrideCollectDispatchUrl
            {
                get
                {
                    const string __id = "DEFAULT_OVERRIDE_COLLECT_DISPATCH_URL.Ljava/lang/String;";
                    var __v = _members.StaticFields.GetObjectValue(__id);
                    return JNIEnv.GetString(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register("DEFAULT_OVERRIDE_PUBLISH_SETTINGS_URL")]
            protected static string DefaultOverridePublishSettingsUrl
            {
                get
                {
                    const string __id = "DEFAULT_OVERRIDE_PUBLISH_SETTINGS_URL.Ljava/lang/String;";
                    var __v = _members.StaticFields.GetObjectValue(__id);
                    return JNIEnv.GetString(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Last of the six protected static constants; being protected, they are reachable only
            /// from Config and its subclasses, such as ConfigInvoker.
            /// </summary>
            [Register("DEFAULT_OVERRIDE_TAG_MANAGEMENT_URL")]
            protected static string DefaultOverrideTagManagementUrl
            {
                get
                {
                    const string __id = "DEFAULT_OVERRIDE_TAG_MANAGEMENT_URL.Ljava/lang/String;";
                    var __v = _members.StaticFields.GetObjectValue(__id);
                    return JNIEnv.GetString(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Raw JNI handle of the Java Config class taken from the cache; no new reference is
            /// created, so callers must not delete it.
            /// </summary>
            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Points the Java.Interop base at the Config cache, so calls made on this object
            /// resolve members through it.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
            /// managed type this binding stands for, so it can tell an exact Config wrapper from a
            /// managed subclass.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Protected because Config is abstract: instances come from GetObject, which builds a
            /// ConfigInvoker, or from managed subclasses; transfer states whether ownership of
            /// javaReference moves to the new wrapper.
            /// </summary>
            protected Config(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// InvokeNonvirtualObjectMethod runs Config's own getAccountName even when the Java
            /// object is a subclass that overrides it, unlike the virtual setters further down; the
            /// result is a local reference converted to a .NET string and then freed.
            /// </summary>
            public unsafe string AccountName
            {
                [Register("getAccountName", "()Ljava/lang/String;", "GetGetAccountNameHandler")]
                get
                {
                    const string __id = "getAccountName.()Ljava/lang/String;";
                    // The null argument pointer stands for an empty parameter list, matching the
                    // "()" in the key.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Wrapped through GetObject, so if this Java Application already has a managed peer,
            /// that same Android.App.Application instance is returned rather than a new one.
            /// </summary>
            public unsafe global::Android.App.Application Application
            {
                [Register("getApplication", "()Landroid/app/Application;", "GetGetApplicationHandler")]
                get
                {
                    const string __id = "getApplication.()Landroid/app/Application;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return Java.Lang.Object.GetObject<global::Android.App.Application>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Same wrapping as DefaultConsentManager, but reads this object's consent manager
            /// through an instance call; a null Java result gives null.
            /// </summary>
            public unsafe ConsentManager ConsentManager
            {
                [Register("getConsentManager", "()Lcom/tealium/library/ConsentManager;", "GetGetConsentManagerHandler")]
                get
                {
                    const string __id = "getConsentManager.()Lcom/tealium/library/ConsentManager;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return Java.Lang.Object.GetObject<ConsentManager>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Read fresh on each access, so after SetDatasourceId it returns whatever the Java
            /// getter now reports.
            /// </summary>
            public unsafe string DatasourceId
            {
                [Register("getDatasourceId", "()Ljava/lang/String;", "GetGetDatasourceIdHandler")]
                get
                {
                    const string __id = "getDatasourceId.()Ljava/lang/String;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Has no Override counterpart among the setters in this class; it is only ever read
            /// from Java.
            /// </summary>
            public unsafe string DefaultTagManagementUrl
            {
                [Register("getDefaultTagManagementUrl", "()Ljava/lang/String;", "GetGetDefaultTagManagementUrlHandler")]
                get
                {
                    const string __id = "getDefaultTagManagementUrl.()Ljava/lang/String;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// JavaList&lt;T&gt;.FromJniHandle wraps the java.util.List returned by
            /// getDispatchValidators instead of copying it into a managed list, and elements are
            /// marshaled to DispatchValidator as they are read.
            /// </summary>
            public unsafe IList<DispatchValidator> DispatchValidators
            {
                [Register("getDispatchValidators", "()Ljava/util/List;", "GetGetDispatchValidatorsHandler")]
                get
                {
                    const string __id = "getDispatchValidators.()Ljava/util/List;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return JavaList<DispatchValidator>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            public unsafe string EnvironmentName
            {
                [Register("getEnvironmentName", "()Ljava/lang/String;", "GetGetEnvironmentNameHandler")]
                get
                {
                    const string __id = "getEnvironmentName.()Ljava/lang/String;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Same list wrapping as DispatchValidators, with elements typed as
            /// Java.Util.IEventListener; the key's descriptor says only java/util/List, so the
            /// element type is not checked by JNI.
            /// </summary>
            public unsafe IList<global::Java.Util.IEventListener> EventListeners
            {
                [Register("getEventListeners", "()Ljava/util/List;", "GetGetEventListenersHandler")]
                get
                {
                    const string __id = "getEventListeners.()Ljava/util/List;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return JavaList<global::Java.Util.IEventListener>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            public unsafe string ForceOverrideLogLevel
            {
                [Register("getForceOverrideLogLevel", "()Ljava/lang/String;", "GetGetForceOverrideLogLevelHandler")]
                get
                {
                    const string __id = "getForceOverrideLogLevel.()Ljava/lang/String;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Returns a primitive jboolean, so no reference needs releasing; Z in the key is the
            /// JNI code for boolean.
            /// </summary>
            public unsafe bool IsCookieManagerEnabled
            {
                [Register("isCookieManagerEnabled", "()Z", "GetIsCookieManagerEnabledHandler")]
                get
                {
                    const string __id = "isCookieManagerEnabled.()Z";
                    return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
                }
            }

            /// <summary>
            /// Read fresh from Java on each access; there is no C# setter on the property, so
            /// change it through SetRemoteCommandEnabled.
            /// </summary>
            public unsafe bool IsRemoteCommandEnabled
            {
                [Register("isRemoteCommandEnabled", "()Z", "GetIsRemoteCommandEnabledHandler")]
                get
                {
                    const string __id = "isRemoteCommandEnabled.()Z";
                    return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
                }
            }

            /// <summary>
            /// Pairs with SetVdataCollectEndpointEnabled below; like the other boolean getters it
            /// bypasses Java overrides through a nonvirtual call.
            /// </summary>
            public unsafe bool IsVdataCollectEndpointEnabled
            {
                [Register("isVdataCollectEndpointEnabled", "()Z", "GetIsVdataCollectEndpointEnabledHandler")]
                get
                {
                    const string __id = "isVdataCollectEndpointEnabled.()Z";
                    return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
                }
            }

            /// <summary>
            /// J is the JNI code for a 64-bit long, which maps to C# long directly with no
            /// conversion or range change.
            /// </summary>
            public unsafe long MinutesBetweenSessionId
            {
                [Register("getMinutesBetweenSessionId", "()J", "GetGetMinutesBetweenSessionIdHandler")]
                get
                {
                    const string __id = "getMinutesBetweenSessionId.()J";
                    return _members.InstanceMethods.InvokeNonvirtualInt64Method(__id, this, null);
                }
            }

            /// <summary>
            /// A null Java string becomes a C# null here, so test for null before treating the
            /// value as a URI.
            /// </summary>
            public unsafe string OverrideCollectDispatchUrl
            {
                [Register("getOverrideCollectDispatchUrl", "()Ljava/lang/String;", "GetGetOverrideCollectDispatchUrlHandler")]
                get
                {
                    const string __id = "getOverrideCollectDispatchUrl.()Ljava/lang/String;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            public unsafe string OverridePublishSettingsUrl
            {
                [Register("getOverridePublishSettingsUrl", "()Ljava/lang/String;", "GetGetOverridePublishSettingsUrlHandler")]
                get
                {
                    const string __id = "getOverridePublishSettingsUrl.()Ljava/lang/String;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Read through the same nonvirtual string pattern as the other override URLs; the
            /// value set by SetOverrideS2SLegacyDispatchUrl is what Java reports back here.
            /// </summary>
            public unsafe string OverrideS2SLegacyDispatchUrl
            {
                [Register("getOverrideS2SLegacyDispatchUrl", "()Ljava/lang/String;", "GetGetOverrideS2SLegacyDispatchUrlHandler")]
                get
                {
                    const string __id = "getOverrideS2SLegacyDispatchUrl.()Ljava/lang/String;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            public unsafe string OverrideTagManagementUrl
            {
                [Register("getOverrideTagManagementUrl", "()Ljava/lang/String;", "GetGetOverrideTagManagementUrlHandler")]
                get
                {
                    const string __id = "getOverrideTagManagementUrl.()Ljava/lang/String;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            public unsafe string ProfileName
            {
                [Register("getProfileName", "()Ljava/lang/String;", "GetGetProfileNameHandler")]
                get
                {
                    const string __id = "getProfileName.()Ljava/lang/String;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Wrapped as the PublishSettings peer from the Internal.Data namespace; the Java
            /// return type lives in com/tealium/internal/data, which is why the key's descriptor
            /// names that package.
            /// </summary>
            public unsafe AlraRen.Tealium.Android.Internal.Data.PublishSettings PublishSettings
            {
                [Register("getPublishSettings", "()Lcom/tealium/internal/data/PublishSettings;", "GetGetPublishSettingsHandler")]
                get
                {
                    const string __id = "getPublishSettings.()Lcom/tealium/internal/data/PublishSettings;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return Java.Lang.Object.GetObject<AlraRen.Tealium.Android.Internal.Data.PublishSettings>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Returns a Java.IO.File wrapper rather than a .NET path string; read a path from it
            /// before handing it to System.IO.
            /// </summary>
            public unsafe global::Java.IO.File TealiumDir
            {
                [Register("getTealiumDir", "()Ljava/io/File;", "GetGetTealiumDirHandler")]
                get
                {
                    const string __id = "getTealiumDir.()Ljava/io/File;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return Java.Lang.Object.GetObject<global::Java.IO.File>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Static factory and the way to get a Config in C#, since Config is abstract. Example:
            /// Create(app, "acct", "prof", "dev") puts the app handle and three new Java strings
            /// into slots 0 to 3, calls Java create and wraps the returned Tealium$Config.
            /// </summary>
            [Register("create", "(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/tealium/library/Tealium$Config;", "")]
            public static unsafe Config Create(global::Android.App.Application application, string accountName, string profileName, string environmentName)
            {
                // The Java strings are created before the try; NewString maps a null .NET string
                // to a null reference, so null names reach Java as null.
                IntPtr native_accountName = JNIEnv.NewString(accountName);
                IntPtr native_profileName = JNIEnv.NewString(profileName);
                IntPtr native_environmentName = JNIEnv.NewString(environmentName);
                try
                {
                    // stackalloc keeps the argument block on the stack for this call only; the
                    // four slots must follow the parameter order in the signature exactly.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                    // A null application is passed as a null Java reference rather than rejected
                    // here; the cast to Java.Lang.Object is how its JNI handle is reached.
                    __args[0] = new JniArgumentValue(application == null ? IntPtr.Zero : ((Java.Lang.Object)application).Handle);
                    __args[1] = new JniArgumentValue(native_accountName);
                    __args[2] = new JniArgumentValue(native_profileName);
                    __args[3] = new JniArgumentValue(native_environmentName);
                    // The full key is written inline; any change to the Java signature has to be
                    // mirrored both here and in the Register attribute above.
                    var __rm = _members.StaticMethods.InvokeObjectMethod("create.(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/tealium/library/Tealium$Config;", __args);
                    // GetObject<Config> cannot construct the abstract Config, so the runtime
                    // builds a ConfigInvoker peer for the returned object; TransferLocalRef hands
                    // the reference to that peer.
                    return Java.Lang.Object.GetObject<Config>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Deletes all three string references whether create returns normally or a
                    // Java exception surfaces as a managed one, so the thread's local reference
                    // table does not fill up.
                    JNIEnv.DeleteLocalRef(native_accountName);
                    JNIEnv.DeleteLocalRef(native_profileName);
                    JNIEnv.DeleteLocalRef(native_environmentName);
                }
            }

            /// <summary>
            /// Cached delegate for Java-to-managed calls of enableConsentManager; it is built on
            /// first request and kept in a static field, so it stays alive while Java can still
            /// call it.
            /// </summary>
            static Delegate cb_enableConsentManager_Ljava_lang_String_;
            /// <summary>
            /// Named in the Register attribute of EnableConsentManager; the runtime asks for it
            /// when a managed subclass of Config is registered with Java and gets back the wrapped
            /// n_ callback.
            /// </summary>
            static Delegate GetEnableConsentManager_Ljava_lang_String_Handler()
            {
                if (cb_enableConsentManager_Ljava_lang_String_ == null)
                    cb_enableConsentManager_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_EnableConsentManager_Ljava_lang_String_);
                return cb_enableConsentManager_Ljava_lang_String_;
            }

            /// <summary>
            /// Entry point when Java calls enableConsentManager on a managed subclass. Both
            /// incoming references belong to the Java caller, hence DoNotTransfer, and the
            /// resulting Config goes back to Java as a new local reference that Java then owns.
            /// </summary>
            static IntPtr n_EnableConsentManager_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_instanceId)
            {
                // The lookup finds the managed subclass instance already paired with native__this,
                // so the override below runs on that object.
                var __this = global::Java.Lang.Object.GetObject<AlraRen.Tealium.Android.Tealium.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string instanceId = JNIEnv.GetString(native_instanceId, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.EnableConsentManager(instanceId));
            }

            /// <summary>
            /// Fluent setter: if Java returns the same object, GetObject finds the existing managed
            /// wrapper, so config.EnableConsentManager("main").SetDatasourceId("abc123") keeps
            /// acting on one managed Config.
            /// </summary>
            [Register("enableConsentManager", "(Ljava/lang/String;)Lcom/tealium/library/Tealium$Config;", "GetEnableConsentManager_Ljava_lang_String_Handler")]
            public virtual unsafe Config EnableConsentManager(string instanceId)
            {
                IntPtr native_instanceId = JNIEnv.NewString(instanceId);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_instanceId);
                    // InvokeVirtualObjectMethod checks the instance type: for an exact match the
                    // call uses Java virtual dispatch; for a managed subclass it calls Config's
                    // Java method directly, so a subclass's base call does not loop back into its
                    // own override.
                    return Java.Lang.Object.GetObject<Config>(_members.InstanceMethods.InvokeVirtualObjectMethod("enableConsentManager.(Ljava/lang/String;)Lcom/tealium/library/Tealium$Config;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Runs after the returned Config has been wrapped, so deleting the argument
                    // string cannot affect the result.
                    JNIEnv.DeleteLocalRef(native_instanceId);
                }
            }

            /// <summary>
            /// Cached delegate that lets Java read IsConsentManagerEnabled from a managed subclass;
            /// built once on first request.
            /// </summary>
            static Delegate cb_isConsentManagerEnabled;
            static Delegate GetIsConsentManagerEnabledHandler()
            {
                if (cb_isConsentManagerEnabled == null)
                    cb_isConsentManagerEnabled = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsConsentManagerEnabled);
                return cb_isConsentManagerEnabled;
            }

            /// <summary>
            /// The bool goes straight back to Java as a primitive, so no reference conversion is
            /// needed on the way out.
            /// </summary>
            static bool n_IsConsentManagerEnabled(IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<AlraRen.Tealium.Android.Tealium.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.IsConsentManagerEnabled;
            }

            /// <summary>
            /// Unlike IsCookieManagerEnabled this getter is virtual and has a callback, so a
            /// managed subclass can override it and Java callers see the override.
            /// </summary>
            public virtual unsafe bool IsConsentManagerEnabled
            {
                [Register("isConsentManagerEnabled", "()Z", "GetIsConsentManagerEnabledHandler")]
                get
                {
                    return _members.InstanceMethods.InvokeVirtualBooleanMethod("isConsentManagerEnabled.()Z", this, null);
                }
            }

            /// <summary>
            /// Cached callback delegate for setCookieManagerEnabled, created lazily like the ones
            /// above.
            /// </summary>
            static Delegate cb_setCookieManagerEnabled_Z;
            static Delegate GetSetCookieManagerEnabled_ZHandler()
            {
                if (cb_setCookieManagerEnabled_Z == null)
                    cb_setCookieManagerEnabled_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_SetCookieManagerEnabled_Z);
                return cb_setCookieManagerEnabled_Z;
            }

            /// <summary>
            /// The Java boolean arrives already converted to a C# bool; only the this reference
            /// needs looking up.
            /// </summary>
            static IntPtr n_SetCookieManagerEnabled_Z(IntPtr jnienv, IntPtr native__this, bool isCookieManagerEnabled)
            {
                var __this = global::Java.Lang.Object.GetObject<AlraRen.Tealium.Android.Tealium.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetCookieManagerEnabled(isCookieManagerEnabled));
            }

            /// <summary>
            /// A bool argument is stored in the slot directly and no local reference is created,
            /// which is why this method has no try/finally.
            /// </summary>
            [Register("setCookieManagerEnabled", "(Z)Lcom/tealium/library/Tealium$Config;", "GetSetCookieManagerEnabled_ZHandler")]
            public virtual unsafe Config SetCookieManagerEnabled(bool isCookieManagerEnabled)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(isCookieManagerEnabled);
                return Java.Lang.Object.GetObject<Config>(_members.InstanceMethods.InvokeVirtualObjectMethod("setCookieManagerEnabled.(Z)Lcom/tealium/library/Tealium$Config;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached callback delegate for setDatasourceId, built on first request.
            /// </summary>
            static Delegate cb_setDatasourceId_Ljava_lang_String_;
            static Delegate GetSetDatasourceId_Ljava_lang_String_Handler()
            {
                if (cb_setDatasourceId_Ljava_lang_String_ == null)
                    cb_setDatasourceId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetDatasourceId_Ljava_lang_String_);
                return cb_setDatasourceId_Ljava_lang_String_;
            }

            static IntPtr n_SetDatasourceId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_dataSourceId)
            {
                var __this = global::Java.Lang.Object.GetObject<AlraRen.Tealium.Android.Tealium.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Copies the Java string without taking ownership; the Java caller frees its own
                // reference.
                string dataSourceId = JNIEnv.GetString(native_dataSourceId, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetDatasourceId(dataSourceId));
            }

            /// <summary>
            /// Example: SetDatasourceId("abc123") creates one Java string, calls setDatasourceId,
            /// wraps the returned Config and frees the string in finally; passing null sends a Java
            /// null.
            /// </summary>
            [Register("setDatasourceId", "(Ljava/lang/String;)Lcom/tealium/library/Tealium$Config;", "GetSetDatasourceId_Ljava_lang_String_Handler")]
            public virtual unsafe Config SetDatasourceId(string dataSourceId)
            {
                IntPtr native_dataSourceId = JNIEnv.NewString(dataSourceId);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_dataSourceId);
                    return Java.Lang.Object.GetObject<Config>(_members.InstanceMethods.InvokeVirtualObjectMethod("setDatasourceId.(Ljava/lang/String;)Lcom/tealium/library/Tealium$Config;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_dataSourceId);
                }
            }

            /// <summary>
            /// Cached callback delegate for setForceOverrideLogLevel, built on first request.
            /// </summary>
            static Delegate cb_setForceOverrideLogLevel_Ljava_lang_String_;
            static Delegate GetSetForceOverrideLogLevel_Ljava_lang_String_Handler()
            {
                if (cb_setForceOverrideLogLevel_Ljava_lang_String_ == null)
                    cb_setForceOverrideLogLevel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetForceOverrideLogLevel_Ljava_lang_String_);
                return cb_setForceOverrideLogLevel_Ljava_lang_String_;
            }

            static IntPtr n_SetForceOverrideLogLevel_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_forceOverrideLogLevel)
            {
                var __this = global::Java.Lang.Object.GetObject<AlraRen.Tealium.Android.Tealium.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string forceOverrideLogLevel = JNIEnv.GetString(native_forceOverrideLogLevel, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetForceOverrideLogLevel(forceOverrideLogLevel));
            }

            /// <summary>
            /// No validation happens in C#: any string, including null, is forwarded unchanged, and
            /// Java alone decides how it is interpreted.
            /// </summary>
            [Register("setForceOverrideLogLevel", "(Ljava/lang/String;)Lcom/tealium/library/Tealium$Config;", "GetSetForceOverrideLogLevel_Ljava_lang_String_Handler")]
            public virtual unsafe Config SetForceOverrideLogLevel(string forceOverrideLogLevel)
            {
                IntPtr native_forceOverrideLogLevel = JNIEnv.NewString(forceOverrideLogLevel);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_forceOverrideLogLevel);
                    return Java.Lang.Object.GetObject<Config>(_members.InstanceMethods.InvokeVirtualObjectMethod("setForceOverrideLogLevel.(Ljava/lang/String;)Lcom/tealium/library/Tealium$Config;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_forceOverrideLogLevel);
                }
            }

            /// <summary>
            /// Cached callback delegate for setMinutesBetweenSessionId.
            /// </summary>
            static Delegate cb_setMinutesBetweenSessionId_J;
            static Delegate GetSetMinutesBetweenSessionId_JHandler()
            {
                if (cb_setMinutesBetweenSessionId_J == null)
                    cb_setMinutesBetweenSessionId_J = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long, IntPtr>)n_SetMinutesBetweenSessionId_J);
                return cb_setMinutesBetweenSessionId_J;
            }

            /// <summary>
            /// The Java long arrives as a C# long, so the value reaches the override unchanged.
            /// </summary>
            static IntPtr n_SetMinutesBetweenSessionId_J(IntPtr jnienv, IntPtr native__this, long minutesBetweenSessionId)
            {
                var __this = global::Java.Lang.Object.GetObject<AlraRen.Tealium.Android.Tealium.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetMinutesBetweenSessionId(minutesBetweenSessionId));
            }

            /// <summary>
            /// The long goes by value as a JNI long with no range check here; for example 30 is
            /// forwarded as 30, and a negative value is not rejected in C#.
            /// </summary>
            [Register("setMinutesBetweenSessionId", "(J)Lcom/tealium/library/Tealium$Config;", "GetSetMinutesBetweenSessionId_JHandler")]
            public virtual unsafe Config SetMinutesBetweenSessionId(long minutesBetweenSessionId)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(minutesBetweenSessionId);
                return Java.Lang.Object.GetObject<Config>(_members.InstanceMethods.InvokeVirtualObjectMethod("setMinutesBetweenSessionId.(J)Lcom/tealium/library/Tealium$Config;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached callback delegate for setOverrideCollectDispatchUrl.
            /// </summary>
            static Delegate cb_setOverrideCollectDispatchUrl_Ljava_lang_String_;
            static Delegate GetSetOverrideCollectDispatchUrl_Ljava_lang_String_Handler()
            {
                if (cb_setOverrideCollectDispatchUrl_Ljava_lang_String_ == null)
                    cb_setOverrideCollectDispatchUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetOverrideCollectDispatchUrl_Ljava_lang_String_);
                return cb_setOverrideCollectDispatchUrl_Ljava_lang_String_;
            }

            static IntPtr n_SetOverrideCollectDispatchUrl_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_overrideDispatchURL)
            {
                var __this = global::Java.Lang.Object.GetObject<AlraRen.Tealium.Android.Tealium.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string overrideDispatchURL = JNIEnv.GetString(native_overrideDispatchURL, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetOverrideCollectDispatchUrl(overrideDispatchURL));
            }

            /// <summary>
            /// Pairs with the OverrideCollectDispatchUrl getter; the string is not parsed or
            /// checked as a URL in C# before it is sent.
            /// </summary>
            [Register("setOverrideCollectDispatchUrl", "(Ljava/lang/String;)Lcom/tealium/library/Tealium$Config;", "GetSetOverrideCollectDispatchUrl_Ljava_lang_String_Handler")]
            public virtual unsafe Config SetOverrideCollectDispatchUrl(string overrideDispatchURL)
            {
                IntPtr native_overrideDispatchURL = JNIEnv.NewString(overrideDispatchURL);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_overrideDispatchURL);
                    return Java.Lang.Object.GetObject<Config>(_members.InstanceMethods.InvokeVirtualObjectMethod("setOverrideCollectDispatchUrl.(Ljava/lang/String;)Lcom/tealium/library/Tealium$Config;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_overrideDispatchURL);
                }
            }

            /// <summary>
            /// Cached callback delegate for setOverridePublishSettingsUrl.
            /// </summary>
            static Delegate cb_setOverridePublishSettingsUrl_Ljava_lang_String_;
            static Delegate GetSetOverridePublishSettingsUrl_Ljava_lang_String_Handler()
            {
                if (cb_setOverridePublishSettingsUrl_Ljava_lang_String_ == null)
                    cb_setOverridePublishSettingsUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetOverridePublishSettingsUrl_Ljava_lang_String_);
                return cb_setOverridePublishSettingsUrl_Ljava_lang_String_;
            }

            static IntPtr n_SetOverridePublishSettingsUrl_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_overridePublishSettingsURL)
            {
                var __this = global::Java.Lang.Object.GetObject<AlraRen.Tealium.Android.Tealium.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string overridePublishSettingsURL = JNIEnv.GetString(native_overridePublishSettingsURL, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetOverridePublishSettingsUrl(overridePublishSettingsURL));
            }

            /// <summary>
            /// Same single-string pattern as SetDatasourceId; the read-back is
            /// OverridePublishSettingsUrl, and the Java default is exposed as
            /// DefaultOverridePublishSettingsUrl.
            /// </summary>
            [Register("setOverridePublishSettingsUrl", "(Ljava/lang/String;)Lcom/tealium/library/Tealium$Config;", "GetSetOverridePublishSettingsUrl_Ljava_lang_String_Handler")]
            public virtual unsafe Config SetOverridePublishSettingsUrl(string overridePublishSettingsURL)
            {
                IntPtr native_overridePublishSettingsURL = JNIEnv.NewString(overridePublishSettingsURL);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_overridePublishSettingsURL);
                    return Java.Lang.Object.GetObject<Config>(_members.InstanceMethods.InvokeVirtualObjectMethod("setOverridePublishSettingsUrl.(Ljava/lang/String;)Lcom/tealium/library/Tealium$Config;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_overridePublishSettingsURL);
                }
            }

            /// <summary>
            /// Cached callback delegate for setOverrideS2SLegacyDispatchUrl.
            /// </summary>
            static Delegate cb_setOverrideS2SLegacyDispatchUrl_Ljava_lang_String_;
            static Delegate GetSetOverrideS2SLegacyDispatchUrl_Ljava_lang_String_Handler()
            {
                if (cb_setOverrideS2SLegacyDispatchUrl_Ljava_lang_String_ == null)
                    cb_setOverrideS2SLegacyDispatchUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetOverrideS2SLegacyDispatchUrl_Ljava_lang_String_);
                return cb_setOverrideS2SLegacyDispatchUrl_Ljava_lang_String_;
            }

            static IntPtr n_SetOverrideS2SLegacyDispatchUrl_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_overrideS2SLegacyURL)
            {
                var __this = global::Java.Lang.Object.GetObject<AlraRen.Tealium.Android.Tealium.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string overrideS2SLegacyURL = JNIEnv.GetString(native_overrideS2SLegacyURL, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetOverrideS2SLegacyDispatchUrl(overrideS2SLegacyURL));
            }

            /// <summary>
            /// Forwards the string as is; its value is read back through the
            /// OverrideS2SLegacyDispatchUrl getter above.
            /// </summary>
            [Register("setOverrideS2SLegacyDispatchUrl", "(Ljava/lang/String;)Lcom/tealium/library/Tealium$Config;", "GetSetOverrideS2SLegacyDispatchUrl_Ljava_lang_String_Handler")]
            public virtual unsafe Config SetOverrideS2SLegacyDispatchUrl(string overrideS2SLegacyURL)
            {
                IntPtr native_overrideS2SLegacyURL = JNIEnv.NewString(overrideS2SLegacyURL);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_overrideS2SLegacyURL);
                    return Java.Lang.Object.GetObject<Config>(_members.InstanceMethods.InvokeVirtualObjectMethod("setOverrideS2SLegacyDispatchUrl.(Ljava/lang/String;)Lcom/tealium/library/Tealium$Config;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_overrideS2SLegacyURL);
                }
            }

            /// <summary>
            /// Cached callback delegate for setOverrideTagManagementUrl.
            /// </summary>
            static Delegate cb_setOverrideTagManagementUrl_Ljava_lang_String_;
            static Delegate GetSetOverrideTagManagementUrl_Ljava_lang_String_Handler()
            {
                if (cb_setOverrideTagManagementUrl_Ljava_lang_String_ == null)
                    cb_setOverrideTagManagementUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetOverrideTagManagementUrl_Ljava_lang_String_);
                return cb_setOverrideTagManagementUrl_Ljava_lang_String_;
            }

            static IntPtr n_SetOverrideTagManagementUrl_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_overrideTagManagementUrl)
            {
                var __this = global::Java.Lang.Object.GetObject<AlraRen.Tealium.Android.Tealium.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string overrideTagManagementUrl = JNIEnv.GetString(native_overrideTagManagementUrl, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetOverrideTagManagementUrl(overrideTagManagementUrl));
            }

            /// <summary>
            /// Pairs with the OverrideTagManagementUrl getter and the
            /// DefaultOverrideTagManagementUrl constant; the string is freed in finally once Java
            /// returns.
            /// </summary>
            [Register("setOverrideTagManagementUrl", "(Ljava/lang/String;)Lcom/tealium/library/Tealium$Config;", "GetSetOverrideTagManagementUrl_Ljava_lang_String_Handler")]
            public virtual unsafe Config SetOverrideTagManagementUrl(string overrideTagManagementUrl)
            {
                IntPtr native_overrideTagManagementUrl = JNIEnv.NewString(overrideTagManagementUrl);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_overrideTagManagementUrl);
                    return Java.Lang.Object.GetObject<Config>(_members.InstanceMethods.InvokeVirtualObjectMethod("setOverrideTagManagementUrl.(Ljava/lang/String;)Lcom/tealium/library/Tealium$Config;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_overrideTagManagementUrl);
                }
            }

            /// <summary>
            /// Cached callback delegate for setRemoteCommandEnabled.
            /// </summary>
            static Delegate cb_setRemoteCommandEnabled_Z;
            static Delegate GetSetRemoteCommandEnabled_ZHandler()
            {
                if (cb_setRemoteCommandEnabled_Z == null)
                    cb_setRemoteCommandEnabled_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_SetRemoteCommandEnabled_Z);
                return cb_setRemoteCommandEnabled_Z;
            }

            static IntPtr n_SetRemoteCommandEnabled_Z(IntPtr jnienv, IntPtr native__this, bool isRemoteCommandEnabled)
            {
                var __this = global::Java.Lang.Object.GetObject<AlraRen.Tealium.Android.Tealium.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetRemoteCommandEnabled(isRemoteCommandEnabled));
            }

            /// <summary>
            /// Bool argument passed directly, so there is no reference to free; the result is read
            /// back through IsRemoteCommandEnabled.
            /// </summary>
            [Register("setRemoteCommandEnabled", "(Z)Lcom/tealium/library/Tealium$Config;", "GetSetRemoteCommandEnabled_ZHandler")]
            public virtual unsafe Config SetRemoteCommandEnabled(bool isRemoteCommandEnabled)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(isRemoteCommandEnabled);
                return Java.Lang.Object.GetObject<Config>(_members.InstanceMethods.InvokeVirtualObjectMethod("setRemoteCommandEnabled.(Z)Lcom/tealium/library/Tealium$Config;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Cached callback delegate for setVdataCollectEndpointEnabled, the last of the setter
            /// callbacks.
            /// </summary>
            static Delegate cb_setVdataCollectEndpointEnabled_Z;
            static Delegate GetSetVdataCollectEndpointEnabled_ZHandler()
            {
                if (cb_setVdataCollectEndpointEnabled_Z == null)
                    cb_setVdataCollectEndpointEnabled_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_SetVdataCollectEndpointEnabled_Z);
                return cb_setVdataCollectEndpointEnabled_Z;
            }

            static IntPtr n_SetVdataCollectEndpointEnabled_Z(IntPtr jnienv, IntPtr native__this, bool isVdataCollectEndpointEnabled)
            {
                var __this = global::Java.Lang.Object.GetObject<AlraRen.Tealium.Android.Tealium.Config>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.SetVdataCollectEndpointEnabled(isVdataCollectEndpointEnabled));
            }

            /// <summary>
            /// Same bool-setter shape as SetCookieManagerEnabled; the new value shows up through
            /// IsVdataCollectEndpointEnabled.
            /// </summary>
            [Register("setVdataCollectEndpointEnabled", "(Z)Lcom/tealium/library/Tealium$Config;", "GetSetVdataCollectEndpointEnabled_ZHandler")]
            public virtual unsafe Config SetVdataCollectEndpointEnabled(bool isVdataCollectEndpointEnabled)
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(isVdataCollectEndpointEnabled);
                return Java.Lang.Object.GetObject<Config>(_members.InstanceMethods.InvokeVirtualObjectMethod("setVdataCollectEndpointEnabled.(Z)Lcom/tealium/library/Tealium$Config;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
