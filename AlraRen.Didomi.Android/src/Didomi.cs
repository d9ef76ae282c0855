/*
 * Exposes the Java class io/didomi/sdk/Didomi to C# as a managed peer. Each property and method
 * packs its arguments into JNI values and calls the Java method through the shared _members table,
 * using a key made of the method name and its JNI signature. It then wraps whatever reference
 * comes back. Calls also run the other way: a member's Register attribute names a static handler
 * getter that lazily builds a delegate around an n_ method, which Java reaches when a managed
 * subclass overrides that member. The only instance state is one weak reference, shared by every
 * C# event, to the listener object that AddEventListener and RemoveEventListener register with
 * Java. Instances come from the static Instance property, since the only constructor is protected.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using AndroidX.AppCompat.App;
using Java.Interop;
using AlraRen.Didomi.Android.Functionalinterfaces;

namespace AlraRen.Didomi.Android
{
    /// <summary>
    /// Binds this type to the existing Java class io/didomi/sdk/Didomi instead of declaring a new
    /// Java type. The PurposesFragment.IOnPurposesDismissedListener interface is satisfied by
    /// OnPurposesDismissed further down, so a wrapper can be handed to Java anywhere that listener
    /// type is expected.
    /// </summary>
    [Register("io/didomi/sdk/Didomi", DoNotGenerateAcw = true)]
    public class Didomi : Java.Lang.Object, PurposesFragment.IOnPurposesDismissedListener
    {
        /// <summary>
        /// Each cb_ field caches the delegate built by its matching Get...Handler method. It stays
        /// null until the runtime first asks for that handler, and is reused afterwards. The field
        /// names carry the Java method name plus its JNI parameter types, so overloads such as the
        /// four initialize variants each get their own slot.
        /// </summary>
        static Delegate cb_getApiEventsRepository;
        static Delegate cb_getConfigurationRepository;
        static Delegate cb_getConsentRepository;
        static Delegate cb_getContextHelper;
        static Delegate cb_getCountryHelper;
        static Delegate cb_getDisabledPurposeIds;
        static Delegate cb_getDisabledPurposes;
        static Delegate cb_getDisabledVendorIds;
        static Delegate cb_getDisabledVendors;
        static Delegate cb_getEnabledPurposeIds;
        static Delegate cb_getEnabledPurposes;
        static Delegate cb_getEnabledVendorIds;
        static Delegate cb_getEnabledVendors;
        static Delegate cb_getEventsRepository;
        static Delegate cb_isConsentRequired;
        static Delegate cb_isError;
        static Delegate cb_isInitialized;
        static Delegate cb_isNoticeVisible;
        static Delegate cb_isPreferencesVisible;
        static Delegate cb_isReady;
        static Delegate cb_isUserConsentStatusPartial;
        static Delegate cb_isUserLegitimateInterestStatusPartial;
        static Delegate cb_isUserStatusPartial;
        static Delegate cb_getJavaScriptForWebView;
        static Delegate cb_getLanguagesHelper;
        static Delegate cb_getLogoResourceId;
        static Delegate cb_getNoticeFragment;
        static Delegate cb_getQueryStringForWebView;
        static Delegate cb_getRequiredPurposeIds;
        static Delegate cb_getRequiredPurposes;
        static Delegate cb_getRequiredVendorIds;
        static Delegate cb_getRequiredVendors;
        static Delegate cb_getUserRepository;
        /// <summary>
        /// The two addEventListener fields differ only in their parameter type, mirroring two Java
        /// overloads that share a name.
        /// </summary>
        static Delegate cb_addEventListener_Lio_didomi_sdk_events_EventListener_;
        static Delegate cb_addEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_;
        static Delegate cb_forceShowNotice_Landroid_support_v7_app_AppCompatActivity_;
        static Delegate cb_getJavaScriptForWebView_Ljava_lang_String_;
        static Delegate cb_getPurpose_Ljava_lang_String_;
        static Delegate cb_getText_Ljava_lang_String_;
        static Delegate cb_getTranslatedText_Ljava_lang_String_;
        static Delegate cb_getUserConsentStatusForPurpose_Ljava_lang_String_;
        static Delegate cb_getUserConsentStatusForVendor_Ljava_lang_String_;
        static Delegate cb_getUserConsentStatusForVendorAndRequiredPurposes_Ljava_lang_String_;
        static Delegate cb_getUserLegitimateInterestStatusForPurpose_Ljava_lang_String_;
        static Delegate cb_getUserLegitimateInterestStatusForVendor_Ljava_lang_String_;
        static Delegate cb_getUserLegitimateInterestStatusForVendorAndRequiredPurposes_Ljava_lang_String_;
        static Delegate cb_getUserStatusForVendor_Ljava_lang_String_;
        static Delegate cb_getVendor_Ljava_lang_String_;
        static Delegate cb_hideNotice;
        static Delegate cb_hidePreferences;
        /// <summary>
        /// Four initialize fields, one per Java overload, each longer signature appending one more
        /// trailing parameter to the previous one.
        /// </summary>
        static Delegate cb_initialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_initialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_;
        static Delegate cb_initialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_;
        static Delegate cb_initialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_onError_Lio_didomi_sdk_functionalinterfaces_DidomiCallable_;
        static Delegate cb_onPurposesDismissed_Z;
        static Delegate cb_onReady_Lio_didomi_sdk_functionalinterfaces_DidomiCallable_;
        static Delegate cb_removeEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_;
        static Delegate cb_reset;
        static Delegate cb_resetVendorRepository;
        static Delegate cb_setLogLevel_I;
        static Delegate cb_setPreferencesFragment_Landroid_support_v7_app_AppCompatDialogFragment_;
        static Delegate cb_setUser_Ljava_lang_String_;
        static Delegate cb_setUser_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_setUserAgent_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_setUserAgreeToAll;
        /// <summary>
        /// The set-based consent fields take eight java.util.Set parameters, matching the eight
        /// collections passed by SetUserConsentStatus and SetUserConsentStatusFromObjects.
        /// </summary>
        static Delegate cb_setUserConsentStatus_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_;
        static Delegate cb_setUserConsentStatusFromObjects_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_;
        static Delegate cb_setUserDisagreeToAll;
        static Delegate cb_setupUI_Landroid_support_v7_app_AppCompatActivity_;
        static Delegate cb_shouldConsentBeCollected;
        static Delegate cb_showNotice_Landroid_support_v7_app_AppCompatActivity_;
        static Delegate cb_showPreferences_Landroid_support_v7_app_AppCompatActivity_;
        static Delegate cb_showPreferences_Landroid_support_v7_app_AppCompatActivity_Ljava_lang_String_;
        static Delegate cb_updateSelectedLanguage_Ljava_lang_String_;

        /// <summary>
        /// Holds the one IDidomiEventListenerImplementor shared by every event accessor at the
        /// bottom of the class. It is weak so this wrapper does not by itself keep the listener
        /// alive. EventHelper receives it by ref, so it can create the listener on the first
        /// subscription and reuse it on later ones.
        /// </summary>
        WeakReference weak_implementor_AddEventListener;

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the shared _members table; internal so
        /// other binding types in the assembly can reach it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning the shared _members lets base-class helpers resolve methods against
        /// io/didomi/sdk/Didomi rather than java/lang/Object.
        /// </summary>
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// The base object uses this class handle as the line between Java-implemented behaviour
        /// and behaviour overridden in a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass; a runtime type other than this one marks the
        /// object as a managed subclass.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when an existing Java object is wrapped. The transfer value says whether this
        /// wrapper takes ownership of javaReference, and the base class releases or keeps the
        /// handle accordingly.
        /// </summary>
        protected Didomi(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Connector named in the Register attribute of ApiEventsRepository's getter. The runtime
        /// calls it when registering natives for a managed subclass; the delegate is created once
        /// and returned from the cache afterwards.
        /// </summary>
        static Delegate GetGetApiEventsRepositoryHandler()
        {
            if (cb_getApiEventsRepository == null)
                cb_getApiEventsRepository = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetApiEventsRepository));
            return cb_getApiEventsRepository;
        }

        /// <summary>
        /// Java lands here when getApiEventsRepository is called on a Java object backed by a
        /// managed subclass. The returned IntPtr becomes the Java method's result.
        /// </summary>
        static IntPtr n_GetApiEventsRepository(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer: the local reference to this belongs to the Java caller, so the
            // wrapper must not free it.
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reading the virtual property runs any managed override. The result is converted into
            // a new local reference that Java takes over on return.
            return JNIEnv.ToLocalJniHandle(__this.ApiEventsRepository);
        }

        /// <summary>
        /// Each read is a fresh JNI call; nothing is cached on the managed side.
        /// </summary>
        public virtual unsafe ApiEvents.ApiEventsRepository ApiEventsRepository
        {
            [Register("getApiEventsRepository", "()Lio/didomi/sdk/apiEvents/ApiEventsRepository;", "GetGetApiEventsRepositoryHandler")]
            get
            {
                // The key is method name, a dot, then the JNI signature. _members looks the method
                // up by this exact text, so it has to match the Java declaration character for
                // character.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getApiEventsRepository.()Lio/didomi/sdk/apiEvents/ApiEventsRepository;", this, null);
                // TransferLocalRef hands the returned local reference to the wrapper, which
                // releases it, so repeated reads do not fill the JNI local reference table.
                return Java.Lang.Object.GetObject<ApiEvents.ApiEventsRepository>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for the ConfigurationRepository getter; it follows the same create-once,
        /// reuse-after pattern as every other handler getter in this class.
        /// </summary>
        static Delegate GetGetConfigurationRepositoryHandler()
        {
            if (cb_getConfigurationRepository == null)
                cb_getConfigurationRepository = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetConfigurationRepository));
            return cb_getConfigurationRepository;
        }

        /// <summary>
        /// Native entry for getConfigurationRepository on a managed subclass. It borrows Java's
        /// this reference and returns a new local handle to whatever the C# getter produced.
        /// </summary>
        static IntPtr n_GetConfigurationRepository(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.ConfigurationRepository);
        }

        /// <summary>
        /// Virtual so a subclass can replace the value Java code sees, because Java calls reach the
        /// override through n_GetConfigurationRepository.
        /// </summary>
        public virtual unsafe Config.ConfigurationRepository ConfigurationRepository
        {
            [Register("getConfigurationRepository", "()Lio/didomi/sdk/config/ConfigurationRepository;", "GetGetConfigurationRepositoryHandler")]
            get
            {
                // When this runs on a managed subclass (for example through
                // base.ConfigurationRepository), _members sees a runtime type other than Didomi
                // and calls the Java implementation non-virtually, which keeps the call from
                // looping back into the override.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getConfigurationRepository.()Lio/didomi/sdk/config/ConfigurationRepository;", this, null);
                // The returned wrapper is typed Config.ConfigurationRepository to match the
                // signature's io/didomi/sdk/config package.
                return Java.Lang.Object.GetObject<Config.ConfigurationRepository>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for ConsentRepository; the delegate is built lazily on first request.
        /// </summary>
        static Delegate GetGetConsentRepositoryHandler()
        {
            if (cb_getConsentRepository == null)
                cb_getConsentRepository = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetConsentRepository));
            return cb_getConsentRepository;
        }

        /// <summary>
        /// Java-to-managed bridge for getConsentRepository, used only when a managed subclass is
        /// involved.
        /// </summary>
        static IntPtr n_GetConsentRepository(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.ConsentRepository);
        }

        /// <summary>
        /// Wraps getConsentRepository; the return type sits in the top-level io/didomi/sdk package,
        /// hence no sub-namespace.
        /// </summary>
        public virtual unsafe ConsentRepository ConsentRepository
        {
            [Register("getConsentRepository", "()Lio/didomi/sdk/ConsentRepository;", "GetGetConsentRepositoryHandler")]
            get
            {
                // No arguments, so null is passed where the JNI argument array would go.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getConsentRepository.()Lio/didomi/sdk/ConsentRepository;", this, null);
                return Java.Lang.Object.GetObject<ConsentRepository>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for ContextHelper; the same lazy cache pattern as the repository getters.
        /// </summary>
        static Delegate GetGetContextHelperHandler()
        {
            if (cb_getContextHelper == null)
                cb_getContextHelper = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetContextHelper));
            return cb_getContextHelper;
        }

        /// <summary>
        /// Wraps Java's this without ownership, reads ContextHelper through the virtual property,
        /// and hands Java a new local reference.
        /// </summary>
        static IntPtr n_GetContextHelper(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.ContextHelper);
        }

        /// <summary>
        /// Each read calls getContextHelper over JNI and wraps the result with TransferLocalRef.
        /// </summary>
        public virtual unsafe ContextHelper ContextHelper
        {
            [Register("getContextHelper", "()Lio/didomi/sdk/ContextHelper;", "GetGetContextHelperHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getContextHelper.()Lio/didomi/sdk/ContextHelper;", this, null);
                return Java.Lang.Object.GetObject<ContextHelper>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for CountryHelper.
        /// </summary>
        static Delegate GetGetCountryHelperHandler()
        {
            if (cb_getCountryHelper == null)
                cb_getCountryHelper = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCountryHelper));
            return cb_getCountryHelper;
        }

        /// <summary>
        /// Bridge so a managed override of CountryHelper answers Java callers of getCountryHelper.
        /// </summary>
        static IntPtr n_GetCountryHelper(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.CountryHelper);
        }

        /// <summary>
        /// Binds getCountryHelper; the wrapper owns and frees the local reference returned by the
        /// call.
        /// </summary>
        public virtual unsafe CountryHelper CountryHelper
        {
            [Register("getCountryHelper", "()Lio/didomi/sdk/CountryHelper;", "GetGetCountryHelperHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getCountryHelper.()Lio/didomi/sdk/CountryHelper;", this, null);
                return Java.Lang.Object.GetObject<CountryHelper>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for DisabledPurposeIds, whose Java return type is java.util.Set.
        /// </summary>
        static Delegate GetGetDisabledPurposeIdsHandler()
        {
            if (cb_getDisabledPurposeIds == null)
                cb_getDisabledPurposeIds = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetDisabledPurposeIds));
            return cb_getDisabledPurposeIds;
        }

        /// <summary>
        /// The managed override may return any ICollection&lt;string&gt;.
        /// JavaSet&lt;string&gt;.ToLocalJniHandle turns it into a Java Set handle for the caller.
        /// </summary>
        static IntPtr n_GetDisabledPurposeIds(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Uses JavaSet rather than JNIEnv.ToLocalJniHandle because the result is a collection,
            // not a Java.Lang.Object.
            return JavaSet<string>.ToLocalJniHandle(__this.DisabledPurposeIds);
        }

        /// <summary>
        /// Java's raw java.util.Set is exposed as ICollection&lt;string&gt;, so element conversion
        /// to string happens in the JavaSet wrapper rather than here.
        /// </summary>
        public virtual unsafe ICollection<string> DisabledPurposeIds
        {
            [Register("getDisabledPurposeIds", "()Ljava/util/Set;", "GetGetDisabledPurposeIdsHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getDisabledPurposeIds.()Ljava/util/Set;", this, null);
                // JavaSet<string>.FromJniHandle takes the local reference (TransferLocalRef) and
                // presents the Java set through the ICollection interface.
                return JavaSet<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for DisabledPurposes. This list returns Purpose objects, unlike
        /// DisabledPurposeIds, which returns id strings.
        /// </summary>
        static Delegate GetGetDisabledPurposesHandler()
        {
            if (cb_getDisabledPurposes == null)
                cb_getDisabledPurposes = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetDisabledPurposes));
            return cb_getDisabledPurposes;
        }

        /// <summary>
        /// Converts the override's ICollection&lt;Purpose&gt; back into a Java Set handle for the
        /// Java caller.
        /// </summary>
        static IntPtr n_GetDisabledPurposes(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaSet<Purpose>.ToLocalJniHandle(__this.DisabledPurposes);
        }

        /// <summary>
        /// The signature only says java.util.Set; the element type Purpose is chosen on the managed
        /// side by JavaSet&lt;Purpose&gt;.
        /// </summary>
        public virtual unsafe ICollection<Purpose> DisabledPurposes
        {
            [Register("getDisabledPurposes", "()Ljava/util/Set;", "GetGetDisabledPurposesHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getDisabledPurposes.()Ljava/util/Set;", this, null);
                return JavaSet<Purpose>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for DisabledVendorIds.
        /// </summary>
        static Delegate GetGetDisabledVendorIdsHandler()
        {
            if (cb_getDisabledVendorIds == null)
                cb_getDisabledVendorIds = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetDisabledVendorIds));
            return cb_getDisabledVendorIds;
        }

        /// <summary>
        /// Borrows this with DoNotTransfer and returns the override's id collection as a new Java
        /// Set handle.
        /// </summary>
        static IntPtr n_GetDisabledVendorIds(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaSet<string>.ToLocalJniHandle(__this.DisabledVendorIds);
        }

        /// <summary>
        /// Same getter shape as DisabledPurposeIds, with vendor ids instead of purpose ids.
        /// </summary>
        public virtual unsafe ICollection<string> DisabledVendorIds
        {
            [Register("getDisabledVendorIds", "()Ljava/util/Set;", "GetGetDisabledVendorIdsHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getDisabledVendorIds.()Ljava/util/Set;", this, null);
                return JavaSet<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for DisabledVendors.
        /// </summary>
        static Delegate GetGetDisabledVendorsHandler()
        {
            if (cb_getDisabledVendors == null)
                cb_getDisabledVendors = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetDisabledVendors));
            return cb_getDisabledVendors;
        }

        /// <summary>
        /// Elements are typed IVendor, so each Java element is exposed through the vendor interface
        /// wrapper.
        /// </summary>
        static IntPtr n_GetDisabledVendors(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaSet<IVendor>.ToLocalJniHandle(__this.DisabledVendors);
        }

        /// <summary>
        /// Returns vendor objects typed as the IVendor interface rather than a concrete class.
        /// </summary>
        public virtual unsafe ICollection<IVendor> DisabledVendors
        {
            [Register("getDisabledVendors", "()Ljava/util/Set;", "GetGetDisabledVendorsHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getDisabledVendors.()Ljava/util/Set;", this, null);
                return JavaSet<IVendor>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for EnabledPurposeIds.
        /// </summary>
        static Delegate GetGetEnabledPurposeIdsHandler()
        {
            if (cb_getEnabledPurposeIds == null)
                cb_getEnabledPurposeIds = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetEnabledPurposeIds));
            return cb_getEnabledPurposeIds;
        }

        /// <summary>
        /// The string-set bridge is identical to the disabled variants apart from the property
        /// read.
        /// </summary>
        static IntPtr n_GetEnabledPurposeIds(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaSet<string>.ToLocalJniHandle(__this.EnabledPurposeIds);
        }

        /// <summary>
        /// Wraps getEnabledPurposeIds; the collection arrives as a Java Set and stays typed as
        /// ICollection&lt;string&gt;.
        /// </summary>
        public virtual unsafe ICollection<string> EnabledPurposeIds
        {
            [Register("getEnabledPurposeIds", "()Ljava/util/Set;", "GetGetEnabledPurposeIdsHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getEnabledPurposeIds.()Ljava/util/Set;", this, null);
                return JavaSet<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for EnabledPurposes.
        /// </summary>
        static Delegate GetGetEnabledPurposesHandler()
        {
            if (cb_getEnabledPurposes == null)
                cb_getEnabledPurposes = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetEnabledPurposes));
            return cb_getEnabledPurposes;
        }

        /// <summary>
        /// Returns the override's Purpose collection to Java as a Set handle.
        /// </summary>
        static IntPtr n_GetEnabledPurposes(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaSet<Purpose>.ToLocalJniHandle(__this.EnabledPurposes);
        }

        /// <summary>
        /// Purpose-object counterpart of EnabledPurposeIds.
        /// </summary>
        public virtual unsafe ICollection<Purpose> EnabledPurposes
        {
            [Register("getEnabledPurposes", "()Ljava/util/Set;", "GetGetEnabledPurposesHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getEnabledPurposes.()Ljava/util/Set;", this, null);
                return JavaSet<Purpose>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for EnabledVendorIds.
        /// </summary>
        static Delegate GetGetEnabledVendorIdsHandler()
        {
            if (cb_getEnabledVendorIds == null)
                cb_getEnabledVendorIds = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetEnabledVendorIds));
            return cb_getEnabledVendorIds;
        }

        /// <summary>
        /// Bridges getEnabledVendorIds for managed subclasses.
        /// </summary>
        static IntPtr n_GetEnabledVendorIds(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaSet<string>.ToLocalJniHandle(__this.EnabledVendorIds);
        }

        /// <summary>
        /// Each read makes a new JNI call and builds a new JavaSet wrapper around the returned
        /// reference.
        /// </summary>
        public virtual unsafe ICollection<string> EnabledVendorIds
        {
            [Register("getEnabledVendorIds", "()Ljava/util/Set;", "GetGetEnabledVendorIdsHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getEnabledVendorIds.()Ljava/util/Set;", this, null);
                return JavaSet<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for EnabledVendors.
        /// </summary>
        static Delegate GetGetEnabledVendorsHandler()
        {
            if (cb_getEnabledVendors == null)
                cb_getEnabledVendors = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetEnabledVendors));
            return cb_getEnabledVendors;
        }

        /// <summary>
        /// Converts the ICollection&lt;IVendor&gt; from the override into a Java Set handle.
        /// </summary>
        static IntPtr n_GetEnabledVendors(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaSet<IVendor>.ToLocalJniHandle(__this.EnabledVendors);
        }

        /// <summary>
        /// IVendor-typed set read from getEnabledVendors.
        /// </summary>
        public virtual unsafe ICollection<IVendor> EnabledVendors
        {
            [Register("getEnabledVendors", "()Ljava/util/Set;", "GetGetEnabledVendorsHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getEnabledVendors.()Ljava/util/Set;", this, null);
                return JavaSet<IVendor>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for EventsRepository.
        /// </summary>
        static Delegate GetGetEventsRepositoryHandler()
        {
            if (cb_getEventsRepository == null)
                cb_getEventsRepository = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetEventsRepository));
            return cb_getEventsRepository;
        }

        /// <summary>
        /// Bridge for getEventsRepository; the same ownership rules apply as for the other
        /// object-returning getters.
        /// </summary>
        static IntPtr n_GetEventsRepository(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.EventsRepository);
        }

        /// <summary>
        /// Typed Events.EventsRepository to match the io/didomi/sdk/events package in the
        /// signature.
        /// </summary>
        public virtual unsafe Events.EventsRepository EventsRepository
        {
            [Register("getEventsRepository", "()Lio/didomi/sdk/events/EventsRepository;", "GetGetEventsRepositoryHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getEventsRepository.()Lio/didomi/sdk/events/EventsRepository;", this, null);
                return Java.Lang.Object.GetObject<Events.EventsRepository>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static accessor for the Java object's getInstance. Every read makes a JNI call, and this
        /// is the usual way to obtain a wrapper, since no public constructor exists.
        /// </summary>
        public static unsafe Didomi Instance
        {
            // The empty connector string means no handler exists, because a static method cannot
            // be overridden and Java never needs to call back into C# here.
            [Register("getInstance", "()Lio/didomi/sdk/Didomi;", "")]
            get
            {
                // StaticMethods invokes on the class itself, so no this reference is passed, only
                // the key and a null argument pointer.
                var __rm = _members.StaticMethods.InvokeObjectMethod("getInstance.()Lio/didomi/sdk/Didomi;", null);
                return Java.Lang.Object.GetObject<Didomi>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for IsConsentRequired. The delegate returns a bool, matching the ()Z
        /// signature.
        /// </summary>
        static Delegate GetIsConsentRequiredHandler()
        {
            if (cb_isConsentRequired == null)
                cb_isConsentRequired = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsConsentRequired));
            return cb_isConsentRequired;
        }

        /// <summary>
        /// A primitive boolean needs no handle conversion, so the override's value goes straight
        /// back to Java.
        /// </summary>
        static bool n_IsConsentRequired(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsConsentRequired;
        }

        /// <summary>
        /// InvokeVirtualBooleanMethod returns the JNI boolean directly, so no local reference is
        /// created or freed.
        /// </summary>
        public virtual unsafe bool IsConsentRequired
        {
            [Register("isConsentRequired", "()Z", "GetIsConsentRequiredHandler")]
            get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("isConsentRequired.()Z", this, null); }
        }

        /// <summary>
        /// Connector for IsError.
        /// </summary>
        static Delegate GetIsErrorHandler()
        {
            if (cb_isError == null)
                cb_isError = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsError));
            return cb_isError;
        }

        /// <summary>
        /// Bridges isError so a managed override can answer Java callers.
        /// </summary>
        static bool n_IsError(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsError;
        }

        /// <summary>
        /// Primitive Z return: no wrapper and no cleanup, one JNI call per read.
        /// </summary>
        public virtual unsafe bool IsError
        {
            [Register("isError", "()Z", "GetIsErrorHandler")]
            get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("isError.()Z", this, null); }
        }

        /// <summary>
        /// Connector for IsInitialized.
        /// </summary>
        static Delegate GetIsInitializedHandler()
        {
            if (cb_isInitialized == null)
                cb_isInitialized = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsInitialized));
            return cb_isInitialized;
        }

        /// <summary>
        /// Returns the virtual IsInitialized so an override takes effect for Java callers too.
        /// </summary>
        static bool n_IsInitialized(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsInitialized;
        }

        /// <summary>
        /// Each read calls isInitialized again; the value is not stored on this wrapper.
        /// </summary>
        public virtual unsafe bool IsInitialized
        {
            [Register("isInitialized", "()Z", "GetIsInitializedHandler")]
            get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("isInitialized.()Z", this, null); }
        }

        /// <summary>
        /// Connector for IsNoticeVisible.
        /// </summary>
        static Delegate GetIsNoticeVisibleHandler()
        {
            if (cb_isNoticeVisible == null)
                cb_isNoticeVisible = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsNoticeVisible));
            return cb_isNoticeVisible;
        }

        /// <summary>
        /// Bridge for isNoticeVisible.
        /// </summary>
        static bool n_IsNoticeVisible(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsNoticeVisible;
        }

        /// <summary>
        /// Boolean getter over JNI, with no references to release.
        /// </summary>
        public virtual unsafe bool IsNoticeVisible
        {
            [Register("isNoticeVisible", "()Z", "GetIsNoticeVisibleHandler")]
            get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("isNoticeVisible.()Z", this, null); }
        }

        /// <summary>
        /// Connector for IsPreferencesVisible.
        /// </summary>
        static Delegate GetIsPreferencesVisibleHandler()
        {
            if (cb_isPreferencesVisible == null)
                cb_isPreferencesVisible = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsPreferencesVisible));
            return cb_isPreferencesVisible;
        }

        /// <summary>
        /// Bridge for isPreferencesVisible.
        /// </summary>
        static bool n_IsPreferencesVisible(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsPreferencesVisible;
        }

        /// <summary>
        /// Boolean getter; the same threshold rule decides between a virtual and a non-virtual Java
        /// call.
        /// </summary>
        public virtual unsafe bool IsPreferencesVisible
        {
            [Register("isPreferencesVisible", "()Z", "GetIsPreferencesVisibleHandler")]
            get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("isPreferencesVisible.()Z", this, null); }
        }

        /// <summary>
        /// Connector for IsReady.
        /// </summary>
        static Delegate GetIsReadyHandler()
        {
            if (cb_isReady == null)
                cb_isReady = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsReady));
            return cb_isReady;
        }

        /// <summary>
        /// Bridge for isReady.
        /// </summary>
        static bool n_IsReady(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsReady;
        }

        /// <summary>
        /// Reads isReady on each access, so two reads can differ if the Java object's state changes
        /// in between.
        /// </summary>
        public virtual unsafe bool IsReady
        {
            [Register("isReady", "()Z", "GetIsReadyHandler")]
            get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("isReady.()Z", this, null); }
        }

        /// <summary>
        /// Connector for IsUserConsentStatusPartial.
        /// </summary>
        static Delegate GetIsUserConsentStatusPartialHandler()
        {
            if (cb_isUserConsentStatusPartial == null)
                cb_isUserConsentStatusPartial = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsUserConsentStatusPartial));
            return cb_isUserConsentStatusPartial;
        }

        /// <summary>
        /// Bridge for isUserConsentStatusPartial.
        /// </summary>
        static bool n_IsUserConsentStatusPartial(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsUserConsentStatusPartial;
        }

        /// <summary>
        /// Boolean getter over JNI.
        /// </summary>
        public virtual unsafe bool IsUserConsentStatusPartial
        {
            [Register("isUserConsentStatusPartial", "()Z", "GetIsUserConsentStatusPartialHandler")]
            get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("isUserConsentStatusPartial.()Z", this, null); }
        }

        /// <summary>
        /// Connector for IsUserLegitimateInterestStatusPartial.
        /// </summary>
        static Delegate GetIsUserLegitimateInterestStatusPartialHandler()
        {
            if (cb_isUserLegitimateInterestStatusPartial == null)
                cb_isUserLegitimateInterestStatusPartial = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsUserLegitimateInterestStatusPartial));
            return cb_isUserLegitimateInterestStatusPartial;
        }

        /// <summary>
        /// Bridge for isUserLegitimateInterestStatusPartial.
        /// </summary>
        static bool n_IsUserLegitimateInterestStatusPartial(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsUserLegitimateInterestStatusPartial;
        }

        /// <summary>
        /// Boolean getter mirroring IsUserConsentStatusPartial for the legitimate-interest side.
        /// </summary>
        public virtual unsafe bool IsUserLegitimateInterestStatusPartial
        {
            [Register("isUserLegitimateInterestStatusPartial", "()Z", "GetIsUserLegitimateInterestStatusPartialHandler")]
            get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("isUserLegitimateInterestStatusPartial.()Z", this, null); }
        }

        /// <summary>
        /// Connector for IsUserStatusPartial.
        /// </summary>
        static Delegate GetIsUserStatusPartialHandler()
        {
            if (cb_isUserStatusPartial == null)
                cb_isUserStatusPartial = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsUserStatusPartial));
            return cb_isUserStatusPartial;
        }

        /// <summary>
        /// Bridge for isUserStatusPartial.
        /// </summary>
        static bool n_IsUserStatusPartial(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsUserStatusPartial;
        }

        /// <summary>
        /// Boolean getter over JNI.
        /// </summary>
        public virtual unsafe bool IsUserStatusPartial
        {
            [Register("isUserStatusPartial", "()Z", "GetIsUserStatusPartialHandler")]
            get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("isUserStatusPartial.()Z", this, null); }
        }

        /// <summary>
        /// Connector for the no-argument JavaScriptForWebView. It is kept distinct from the
        /// one-argument GetJavaScriptForWebView handler by a separate cb_ field.
        /// </summary>
        static Delegate GetGetJavaScriptForWebViewHandler()
        {
            if (cb_getJavaScriptForWebView == null)
                cb_getJavaScriptForWebView = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetJavaScriptForWebView));
            return cb_getJavaScriptForWebView;
        }

        /// <summary>
        /// A string return needs a Java string object, so JNIEnv.NewString builds one from the
        /// override's value and Java takes the resulting local reference.
        /// </summary>
        static IntPtr n_GetJavaScriptForWebView(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.JavaScriptForWebView);
        }

        /// <summary>
        /// Property form of getJavaScriptForWebView with no arguments; the string overload further
        /// down is a method instead.
        /// </summary>
        public virtual unsafe string JavaScriptForWebView
        {
            [Register("getJavaScriptForWebView", "()Ljava/lang/String;", "GetGetJavaScriptForWebViewHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getJavaScriptForWebView.()Ljava/lang/String;", this, null);
                // JNIEnv.GetString copies the Java string into a managed string and, with
                // TransferLocalRef, releases the local reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for LanguagesHelper.
        /// </summary>
        static Delegate GetGetLanguagesHelperHandler()
        {
            if (cb_getLanguagesHelper == null)
                cb_getLanguagesHelper = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetLanguagesHelper));
            return cb_getLanguagesHelper;
        }

        /// <summary>
        /// Bridge for getLanguagesHelper.
        /// </summary>
        static IntPtr n_GetLanguagesHelper(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.LanguagesHelper);
        }

        /// <summary>
        /// Object getter wrapped with TransferLocalRef, like the other helper getters.
        /// </summary>
        public virtual unsafe LanguagesHelper LanguagesHelper
        {
            [Register("getLanguagesHelper", "()Lio/didomi/sdk/LanguagesHelper;", "GetGetLanguagesHelperHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getLanguagesHelper.()Lio/didomi/sdk/LanguagesHelper;", this, null);
                return Java.Lang.Object.GetObject<LanguagesHelper>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for LogoResourceId. The Java return is an Integer object, so the delegate
        /// returns a handle rather than an int.
        /// </summary>
        static Delegate GetGetLogoResourceIdHandler()
        {
            if (cb_getLogoResourceId == null)
                cb_getLogoResourceId = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetLogoResourceId));
            return cb_getLogoResourceId;
        }

        /// <summary>
        /// JNIEnv.ToLocalJniHandle works here because Java.Lang.Integer is a Java object wrapper,
        /// not a primitive.
        /// </summary>
        static IntPtr n_GetLogoResourceId(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.LogoResourceId);
        }

        /// <summary>
        /// Typed Java.Lang.Integer rather than int so that a Java null result can reach the caller
        /// as null, which a plain int could not carry.
        /// </summary>
        public virtual unsafe Java.Lang.Integer LogoResourceId
        {
            [Register("getLogoResourceId", "()Ljava/lang/Integer;", "GetGetLogoResourceIdHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getLogoResourceId.()Ljava/lang/Integer;", this, null);
                return Java.Lang.Object.GetObject<Java.Lang.Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for NoticeFragment.
        /// </summary>
        static Delegate GetGetNoticeFragmentHandler()
        {
            if (cb_getNoticeFragment == null)
                cb_getNoticeFragment = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetNoticeFragment));
            return cb_getNoticeFragment;
        }

        /// <summary>
        /// Bridge for getNoticeFragment.
        /// </summary>
        static IntPtr n_GetNoticeFragment(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.NoticeFragment);
        }

        /// <summary>
        /// The signature names androidx AppCompatDialogFragment, matching the
        /// AndroidX.AppCompat.App import.
        /// </summary>
        public virtual unsafe AppCompatDialogFragment NoticeFragment
        {
            [Register("getNoticeFragment", "()Landroidx/appcompat/app/AppCompatDialogFragment;", "GetGetNoticeFragmentHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getNoticeFragment.()Landroidx/appcompat/app/AppCompatDialogFragment;", this, null);
                return Java.Lang.Object.GetObject<AppCompatDialogFragment>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for QueryStringForWebView.
        /// </summary>
        static Delegate GetGetQueryStringForWebViewHandler()
        {
            if (cb_getQueryStringForWebView == null)
                cb_getQueryStringForWebView = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetQueryStringForWebView));
            return cb_getQueryStringForWebView;
        }

        /// <summary>
        /// Builds a new Java string from the override's result for Java to receive.
        /// </summary>
        static IntPtr n_GetQueryStringForWebView(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.QueryStringForWebView);
        }

        /// <summary>
        /// String getter; GetString converts the Java string and frees its local reference.
        /// </summary>
        public virtual unsafe string QueryStringForWebView
        {
            [Register("getQueryStringForWebView", "()Ljava/lang/String;", "GetGetQueryStringForWebViewHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getQueryStringForWebView.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for RequiredPurposeIds.
        /// </summary>
        static Delegate GetGetRequiredPurposeIdsHandler()
        {
            if (cb_getRequiredPurposeIds == null)
                cb_getRequiredPurposeIds = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetRequiredPurposeIds));
            return cb_getRequiredPurposeIds;
        }

        /// <summary>
        /// Returns the override's collection as a Java Set handle.
        /// </summary>
        static IntPtr n_GetRequiredPurposeIds(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaSet<string>.ToLocalJniHandle(__this.RequiredPurposeIds);
        }

        /// <summary>
        /// Id-set getter, the same shape as EnabledPurposeIds and DisabledPurposeIds.
        /// </summary>
        public virtual unsafe ICollection<string> RequiredPurposeIds
        {
            [Register("getRequiredPurposeIds", "()Ljava/util/Set;", "GetGetRequiredPurposeIdsHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getRequiredPurposeIds.()Ljava/util/Set;", this, null);
                return JavaSet<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for RequiredPurposes.
        /// </summary>
        static Delegate GetGetRequiredPurposesHandler()
        {
            if (cb_getRequiredPurposes == null)
                cb_getRequiredPurposes = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetRequiredPurposes));
            return cb_getRequiredPurposes;
        }

        /// <summary>
        /// Bridge converting ICollection&lt;Purpose&gt; back to a Java Set.
        /// </summary>
        static IntPtr n_GetRequiredPurposes(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaSet<Purpose>.ToLocalJniHandle(__this.RequiredPurposes);
        }

        /// <summary>
        /// Purpose-object set read from getRequiredPurposes.
        /// </summary>
        public virtual unsafe ICollection<Purpose> RequiredPurposes
        {
            [Register("getRequiredPurposes", "()Ljava/util/Set;", "GetGetRequiredPurposesHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getRequiredPurposes.()Ljava/util/Set;", this, null);
                return JavaSet<Purpose>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for RequiredVendorIds.
        /// </summary>
        static Delegate GetGetRequiredVendorIdsHandler()
        {
            if (cb_getRequiredVendorIds == null)
                cb_getRequiredVendorIds = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetRequiredVendorIds));
            return cb_getRequiredVendorIds;
        }

        /// <summary>
        /// Bridge for getRequiredVendorIds.
        /// </summary>
        static IntPtr n_GetRequiredVendorIds(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaSet<string>.ToLocalJniHandle(__this.RequiredVendorIds);
        }

        /// <summary>
        /// Vendor-id set getter.
        /// </summary>
        public virtual unsafe ICollection<string> RequiredVendorIds
        {
            [Register("getRequiredVendorIds", "()Ljava/util/Set;", "GetGetRequiredVendorIdsHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getRequiredVendorIds.()Ljava/util/Set;", this, null);
                return JavaSet<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for RequiredVendors.
        /// </summary>
        static Delegate GetGetRequiredVendorsHandler()
        {
            if (cb_getRequiredVendors == null)
                cb_getRequiredVendors = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetRequiredVendors));
            return cb_getRequiredVendors;
        }

        /// <summary>
        /// Bridge converting ICollection&lt;IVendor&gt; back to a Java Set.
        /// </summary>
        static IntPtr n_GetRequiredVendors(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaSet<IVendor>.ToLocalJniHandle(__this.RequiredVendors);
        }

        /// <summary>
        /// IVendor set getter, completing the enabled, disabled and required trio for vendors.
        /// </summary>
        public virtual unsafe ICollection<IVendor> RequiredVendors
        {
            [Register("getRequiredVendors", "()Ljava/util/Set;", "GetGetRequiredVendorsHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getRequiredVendors.()Ljava/util/Set;", this, null);
                return JavaSet<IVendor>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for UserRepository.
        /// </summary>
        static Delegate GetGetUserRepositoryHandler()
        {
            if (cb_getUserRepository == null)
                cb_getUserRepository = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetUserRepository));
            return cb_getUserRepository;
        }

        /// <summary>
        /// Bridge for getUserRepository.
        /// </summary>
        static IntPtr n_GetUserRepository(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.UserRepository);
        }

        /// <summary>
        /// Object getter wrapped with TransferLocalRef.
        /// </summary>
        public virtual unsafe UserRepository UserRepository
        {
            [Register("getUserRepository", "()Lio/didomi/sdk/UserRepository;", "GetGetUserRepositoryHandler")]
            get
            {
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getUserRepository.()Lio/didomi/sdk/UserRepository;", this, null);
                return Java.Lang.Object.GetObject<UserRepository>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Connector for the addEventListener overload taking the Events.EventListener class.
        /// </summary>
        static Delegate GetAddEventListener_Lio_didomi_sdk_events_EventListener_Handler()
        {
            if (cb_addEventListener_Lio_didomi_sdk_events_EventListener_ == null)
                cb_addEventListener_Lio_didomi_sdk_events_EventListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_AddEventListener_Lio_didomi_sdk_events_EventListener_));
            return cb_addEventListener_Lio_didomi_sdk_events_EventListener_;
        }

        /// <summary>
        /// Java hands in a listener reference it still owns, so both this and the listener are
        /// wrapped with DoNotTransfer.
        /// </summary>
        static void n_AddEventListener_Lio_didomi_sdk_events_EventListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<Events.EventListener>(native_listener, JniHandleOwnership.DoNotTransfer);
            __this.AddEventListener(listener);
        }

        /// <summary>
        /// Overload taking the EventListener class. Because it is a class, its Handle is read
        /// directly without a cast.
        /// </summary>
        [Register("addEventListener", "(Lio/didomi/sdk/events/EventListener;)V", "GetAddEventListener_Lio_didomi_sdk_events_EventListener_Handler")]
        public virtual unsafe void AddEventListener(Events.EventListener listener)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null listener becomes IntPtr.Zero, which Java receives as null.
            __args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : listener.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("addEventListener.(Lio/didomi/sdk/events/EventListener;)V", this, __args);
        }

        /// <summary>
        /// Connector for the addEventListener overload taking the IDidomiEventListener interface.
        /// </summary>
        static Delegate GetAddEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_Handler()
        {
            if (cb_addEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_ == null)
                cb_addEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_AddEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_));
            return cb_addEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_;
        }

        /// <summary>
        /// The interface wrapper is obtained with GetObject&lt;IDidomiEventListener&gt;, so
        /// Java-side implementations arrive as an interface wrapper.
        /// </summary>
        static void n_AddEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<IDidomiEventListener>(native_listener, JniHandleOwnership.DoNotTransfer);
            __this.AddEventListener(listener);
        }

        /// <summary>
        /// This is the overload the C# events below register through, since their EventHelper calls
        /// are typed on IDidomiEventListener.
        /// </summary>
        [Register("addEventListener", "(Lio/didomi/sdk/functionalinterfaces/DidomiEventListener;)V", "GetAddEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_Handler")]
        public virtual unsafe void AddEventListener(IDidomiEventListener listener)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The cast to Java.Lang.Object is how the interface yields a JNI handle. An
            // implementation that does not derive from Java.Lang.Object makes the cast throw
            // InvalidCastException before any JNI call.
            __args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("addEventListener.(Lio/didomi/sdk/functionalinterfaces/DidomiEventListener;)V", this, __args);
        }

        /// <summary>
        /// Connector for ForceShowNotice.
        /// </summary>
        static Delegate GetForceShowNotice_Landroid_support_v7_app_AppCompatActivity_Handler()
        {
            if (cb_forceShowNotice_Landroid_support_v7_app_AppCompatActivity_ == null)
                cb_forceShowNotice_Landroid_support_v7_app_AppCompatActivity_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_ForceShowNotice_Landroid_support_v7_app_AppCompatActivity_));
            return cb_forceShowNotice_Landroid_support_v7_app_AppCompatActivity_;
        }

        /// <summary>
        /// Wraps Java's activity reference without taking ownership before calling the virtual
        /// method.
        /// </summary>
        static void n_ForceShowNotice_Landroid_support_v7_app_AppCompatActivity_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var activity = Java.Lang.Object.GetObject<AppCompatActivity>(native_activity, JniHandleOwnership.DoNotTransfer);
            __this.ForceShowNotice(activity);
        }

        /// <summary>
        /// Passes the activity's existing handle. The activity wrapper keeps ownership, so nothing
        /// is deleted afterwards.
        /// </summary>
        [Register("forceShowNotice", "(Landroidx/appcompat/app/AppCompatActivity;)V", "GetForceShowNotice_Landroid_support_v7_app_AppCompatActivity_Handler")]
        public virtual unsafe void ForceShowNotice(AppCompatActivity activity)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("forceShowNotice.(Landroidx/appcompat/app/AppCompatActivity;)V", this, __args);
        }

        /// <summary>
        /// Connector for the one-argument getJavaScriptForWebView overload.
        /// </summary>
        static Delegate GetGetJavaScriptForWebView_Ljava_lang_String_Handler()
        {
            if (cb_getJavaScriptForWebView_Ljava_lang_String_ == null)
                cb_getJavaScriptForWebView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetJavaScriptForWebView_Ljava_lang_String_));
            return cb_getJavaScriptForWebView_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the incoming Java string to managed, calls the virtual method, and returns a
        /// new Java string built from its result.
        /// </summary>
        static IntPtr n_GetJavaScriptForWebView_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_extra)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var extra = JNIEnv.GetString(native_extra, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.GetJavaScriptForWebView(extra));
        }

        /// <summary>
        /// Overload taking an extra string, separate from the no-argument JavaScriptForWebView
        /// property.
        /// </summary>
        [Register("getJavaScriptForWebView", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetJavaScriptForWebView_Ljava_lang_String_Handler")]
        public virtual unsafe string GetJavaScriptForWebView(string extra)
        {
            // NewString creates a local reference that this method owns; the finally block below
            // releases it even if the Java call throws.
            IntPtr native_extra = JNIEnv.NewString(extra);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The argument array length, 1, must equal the parameter count in the JNI
                // signature.
                __args[0] = new JniArgumentValue(native_extra);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getJavaScriptForWebView.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Without this delete, every call would leave one Java string in the thread's
                // local reference table, which has limited room.
                JNIEnv.DeleteLocalRef(native_extra);
            }
        }

        /// <summary>
        /// Connector for GetPurpose.
        /// </summary>
        static Delegate GetGetPurpose_Ljava_lang_String_Handler()
        {
            if (cb_getPurpose_Ljava_lang_String_ == null)
                cb_getPurpose_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetPurpose_Ljava_lang_String_));
            return cb_getPurpose_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridge: the purpose id string is converted before the virtual call, and the Purpose
        /// result is returned as a new local handle.
        /// </summary>
        static IntPtr n_GetPurpose_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_purposeId)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var purposeId = JNIEnv.GetString(native_purposeId, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetPurpose(purposeId));
        }

        /// <summary>
        /// Looks up one Purpose by id; the id crosses JNI as a temporary Java string.
        /// </summary>
        [Register("getPurpose", "(Ljava/lang/String;)Lio/didomi/sdk/Purpose;", "GetGetPurpose_Ljava_lang_String_Handler")]
        public virtual unsafe Purpose GetPurpose(string purposeId)
        {
            IntPtr native_purposeId = JNIEnv.NewString(purposeId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_purposeId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getPurpose.(Ljava/lang/String;)Lio/didomi/sdk/Purpose;", this, __args);
                // Wraps the returned Purpose with TransferLocalRef; a null Java result gives a
                // null wrapper.
                return Java.Lang.Object.GetObject<Purpose>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_purposeId);
            }
        }

        /// <summary>
        /// Connector for GetText, whose Java result is a java.util.Map.
        /// </summary>
        static Delegate GetGetText_Ljava_lang_String_Handler()
        {
            if (cb_getText_Ljava_lang_String_ == null)
                cb_getText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetText_Ljava_lang_String_));
            return cb_getText_Ljava_lang_String_;
        }

        /// <summary>
        /// JavaDictionary&lt;string,string&gt;.ToLocalJniHandle converts the override's dictionary
        /// into a Java Map handle.
        /// </summary>
        static IntPtr n_GetText_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
            return JavaDictionary<string, string>.ToLocalJniHandle(__this.GetText(key));
        }

        /// <summary>
        /// Java Map is exposed as IDictionary&lt;string,string&gt;, with the key passed as a
        /// temporary Java string.
        /// </summary>
        [Register("getText", "(Ljava/lang/String;)Ljava/util/Map;", "GetGetText_Ljava_lang_String_Handler")]
        public virtual unsafe IDictionary<string, string> GetText(string key)
        {
            IntPtr native_key = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_key);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getText.(Ljava/lang/String;)Ljava/util/Map;", this, __args);
                // JavaDictionary wraps the returned Map reference and takes over its cleanup via
                // TransferLocalRef.
                return JavaDictionary<string, string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_key);
            }
        }

        /// <summary>
        /// Connector for GetTranslatedText.
        /// </summary>
        static Delegate GetGetTranslatedText_Ljava_lang_String_Handler()
        {
            if (cb_getTranslatedText_Ljava_lang_String_ == null)
                cb_getTranslatedText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetTranslatedText_Ljava_lang_String_));
            return cb_getTranslatedText_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridge: Java string in, Java string out, both converted around the virtual call.
        /// </summary>
        static IntPtr n_GetTranslatedText_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var key = JNIEnv.GetString(native_key, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.GetTranslatedText(key));
        }

        /// <summary>
        /// Two string conversions per call: NewString for the key going in and GetString for the
        /// text coming back.
        /// </summary>
        [Register("getTranslatedText", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetTranslatedText_Ljava_lang_String_Handler")]
        public virtual unsafe string GetTranslatedText(string key)
        {
            IntPtr native_key = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_key);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getTranslatedText.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only the argument string is deleted here; the result's local reference was
                // already released by GetString with TransferLocalRef.
                JNIEnv.DeleteLocalRef(native_key);
            }
        }

        /// <summary>
        /// Connector for GetUserConsentStatusForPurpose.
        /// </summary>
        static Delegate GetGetUserConsentStatusForPurpose_Ljava_lang_String_Handler()
        {
            if (cb_getUserConsentStatusForPurpose_Ljava_lang_String_ == null)
                cb_getUserConsentStatusForPurpose_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetUserConsentStatusForPurpose_Ljava_lang_String_));
            return cb_getUserConsentStatusForPurpose_Ljava_lang_String_;
        }

        /// <summary>
        /// The Boolean result is a Java object, so it goes back through JNIEnv.ToLocalJniHandle
        /// rather than as a primitive.
        /// </summary>
        static IntPtr n_GetUserConsentStatusForPurpose_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_purposeId)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var purposeId = JNIEnv.GetString(native_purposeId, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetUserConsentStatusForPurpose(purposeId));
        }

        /// <summary>
        /// Returns Java.Lang.Boolean, not bool. A null from Java reaches the caller as null, giving
        /// three possible outcomes: true, false or null.
        /// </summary>
        [Register("getUserConsentStatusForPurpose", "(Ljava/lang/String;)Ljava/lang/Boolean;", "GetGetUserConsentStatusForPurpose_Ljava_lang_String_Handler")]
        public virtual unsafe Java.Lang.Boolean GetUserConsentStatusForPurpose(string purposeId)
        {
            IntPtr native_purposeId = JNIEnv.NewString(purposeId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_purposeId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getUserConsentStatusForPurpose.(Ljava/lang/String;)Ljava/lang/Boolean;", this, __args);
                return Java.Lang.Object.GetObject<Java.Lang.Boolean>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_purposeId);
            }
        }

        /// <summary>
        /// Connector for GetUserConsentStatusForVendor.
        /// </summary>
        static Delegate GetGetUserConsentStatusForVendor_Ljava_lang_String_Handler()
        {
            if (cb_getUserConsentStatusForVendor_Ljava_lang_String_ == null)
                cb_getUserConsentStatusForVendor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetUserConsentStatusForVendor_Ljava_lang_String_));
            return cb_getUserConsentStatusForVendor_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridge for the vendor consent lookup; same conversions as the purpose variant.
        /// </summary>
        static IntPtr n_GetUserConsentStatusForVendor_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_vendorId)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var vendorId = JNIEnv.GetString(native_vendorId, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetUserConsentStatusForVendor(vendorId));
        }

        /// <summary>
        /// Vendor counterpart of GetUserConsentStatusForPurpose, also returning a nullable Java
        /// Boolean.
        /// </summary>
        [Register("getUserConsentStatusForVendor", "(Ljava/lang/String;)Ljava/lang/Boolean;", "GetGetUserConsentStatusForVendor_Ljava_lang_String_Handler")]
        public virtual unsafe Java.Lang.Boolean GetUserConsentStatusForVendor(string vendorId)
        {
            IntPtr native_vendorId = JNIEnv.NewString(vendorId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_vendorId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getUserConsentStatusForVendor.(Ljava/lang/String;)Ljava/lang/Boolean;", this, __args);
                return Java.Lang.Object.GetObject<Java.Lang.Boolean>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_vendorId);
            }
        }

        /// <summary>
        /// Connector for GetUserConsentStatusForVendorAndRequiredPurposes.
        /// </summary>
        static Delegate GetGetUserConsentStatusForVendorAndRequiredPurposes_Ljava_lang_String_Handler()
        {
            if (cb_getUserConsentStatusForVendorAndRequiredPurposes_Ljava_lang_String_ == null)
                cb_getUserConsentStatusForVendorAndRequiredPurposes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetUserConsentStatusForVendorAndRequiredPurposes_Ljava_lang_String_));
            return cb_getUserConsentStatusForVendorAndRequiredPurposes_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridge converting the vendor id and returning the Boolean object handle.
        /// </summary>
        static IntPtr n_GetUserConsentStatusForVendorAndRequiredPurposes_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_vendorId)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var vendorId = JNIEnv.GetString(native_vendorId, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetUserConsentStatusForVendorAndRequiredPurposes(vendorId));
        }

        /// <summary>
        /// A Boolean object again, so the caller must handle null as well as true and false.
        /// </summary>
        [Register("getUserConsentStatusForVendorAndRequiredPurposes", "(Ljava/lang/String;)Ljava/lang/Boolean;", "GetGetUserConsentStatusForVendorAndRequiredPurposes_Ljava_lang_String_Handler")]
        public virtual unsafe Java.Lang.Boolean GetUserConsentStatusForVendorAndRequiredPurposes(string vendorId)
        {
            IntPtr native_vendorId = JNIEnv.NewString(vendorId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_vendorId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getUserConsentStatusForVendorAndRequiredPurposes.(Ljava/lang/String;)Ljava/lang/Boolean;", this, __args);
                return Java.Lang.Object.GetObject<Java.Lang.Boolean>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_vendorId);
            }
        }

        /// <summary>
        /// Connector for GetUserLegitimateInterestStatusForPurpose.
        /// </summary>
        static Delegate GetGetUserLegitimateInterestStatusForPurpose_Ljava_lang_String_Handler()
        {
            if (cb_getUserLegitimateInterestStatusForPurpose_Ljava_lang_String_ == null)
                cb_getUserLegitimateInterestStatusForPurpose_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetUserLegitimateInterestStatusForPurpose_Ljava_lang_String_));
            return cb_getUserLegitimateInterestStatusForPurpose_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridge for the purpose legitimate-interest lookup.
        /// </summary>
        static IntPtr n_GetUserLegitimateInterestStatusForPurpose_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_purposeId)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var purposeId = JNIEnv.GetString(native_purposeId, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetUserLegitimateInterestStatusForPurpose(purposeId));
        }

        /// <summary>
        /// Object Boolean return, the same as the consent lookups.
        /// </summary>
        [Register("getUserLegitimateInterestStatusForPurpose", "(Ljava/lang/String;)Ljava/lang/Boolean;", "GetGetUserLegitimateInterestStatusForPurpose_Ljava_lang_String_Handler")]
        public virtual unsafe Java.Lang.Boolean GetUserLegitimateInterestStatusForPurpose(string purposeId)
        {
            IntPtr native_purposeId = JNIEnv.NewString(purposeId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_purposeId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getUserLegitimateInterestStatusForPurpose.(Ljava/lang/String;)Ljava/lang/Boolean;", this, __args);
                return Java.Lang.Object.GetObject<Java.Lang.Boolean>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_purposeId);
            }
        }

        /// <summary>
        /// Connector for GetUserLegitimateInterestStatusForVendor.
        /// </summary>
        static Delegate GetGetUserLegitimateInterestStatusForVendor_Ljava_lang_String_Handler()
        {
            if (cb_getUserLegitimateInterestStatusForVendor_Ljava_lang_String_ == null)
                cb_getUserLegitimateInterestStatusForVendor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetUserLegitimateInterestStatusForVendor_Ljava_lang_String_));
            return cb_getUserLegitimateInterestStatusForVendor_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridge for the vendor legitimate-interest lookup.
        /// </summary>
        static IntPtr n_GetUserLegitimateInterestStatusForVendor_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_vendorId)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var vendorId = JNIEnv.GetString(native_vendorId, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetUserLegitimateInterestStatusForVendor(vendorId));
        }

        /// <summary>
        /// Returns a Java Boolean that can be null.
        /// </summary>
        [Register("getUserLegitimateInterestStatusForVendor", "(Ljava/lang/String;)Ljava/lang/Boolean;", "GetGetUserLegitimateInterestStatusForVendor_Ljava_lang_String_Handler")]
        public virtual unsafe Java.Lang.Boolean GetUserLegitimateInterestStatusForVendor(string vendorId)
        {
            IntPtr native_vendorId = JNIEnv.NewString(vendorId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_vendorId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getUserLegitimateInterestStatusForVendor.(Ljava/lang/String;)Ljava/lang/Boolean;", this, __args);
                return Java.Lang.Object.GetObject<Java.Lang.Boolean>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_vendorId);
            }
        }

        /// <summary>
        /// Connector for GetUserLegitimateInterestStatusForVendorAndRequiredPurposes. Its signature
        /// ends in Z, so the delegate returns bool.
        /// </summary>
        static Delegate GetGetUserLegitimateInterestStatusForVendorAndRequiredPurposes_Ljava_lang_String_Handler()
        {
            if (cb_getUserLegitimateInterestStatusForVendorAndRequiredPurposes_Ljava_lang_String_ == null)
                cb_getUserLegitimateInterestStatusForVendorAndRequiredPurposes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_GetUserLegitimateInterestStatusForVendorAndRequiredPurposes_Ljava_lang_String_));
            return cb_getUserLegitimateInterestStatusForVendorAndRequiredPurposes_Ljava_lang_String_;
        }

        /// <summary>
        /// Returns the primitive directly; there is no handle to create for Java.
        /// </summary>
        static bool n_GetUserLegitimateInterestStatusForVendorAndRequiredPurposes_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_vendorId)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var vendorId = JNIEnv.GetString(native_vendorId, JniHandleOwnership.DoNotTransfer);
            return __this.GetUserLegitimateInterestStatusForVendorAndRequiredPurposes(vendorId);
        }

        /// <summary>
        /// Unlike the neighbouring status lookups, which return Boolean objects, this one returns a
        /// primitive bool, so the result can never be null.
        /// </summary>
        [Register("getUserLegitimateInterestStatusForVendorAndRequiredPurposes", "(Ljava/lang/String;)Z", "GetGetUserLegitimateInterestStatusForVendorAndRequiredPurposes_Ljava_lang_String_Handler")]
        public virtual unsafe bool GetUserLegitimateInterestStatusForVendorAndRequiredPurposes(string vendorId)
        {
            IntPtr native_vendorId = JNIEnv.NewString(vendorId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_vendorId);
                // The boolean is returned from inside try, and the finally block still deletes the
                // id string afterwards.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("getUserLegitimateInterestStatusForVendorAndRequiredPurposes.(Ljava/lang/String;)Z", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_vendorId);
            }
        }

        /// <summary>
        /// Connector for GetUserStatusForVendor, another primitive-boolean lookup.
        /// </summary>
        static Delegate GetGetUserStatusForVendor_Ljava_lang_String_Handler()
        {
            if (cb_getUserStatusForVendor_Ljava_lang_String_ == null)
                cb_getUserStatusForVendor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_GetUserStatusForVendor_Ljava_lang_String_));
            return cb_getUserStatusForVendor_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridge returning the override's bool straight to Java.
        /// </summary>
        static bool n_GetUserStatusForVendor_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_vendorId)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var vendorId = JNIEnv.GetString(native_vendorId, JniHandleOwnership.DoNotTransfer);
            return __this.GetUserStatusForVendor(vendorId);
        }

        /// <summary>
        /// Takes one vendor id and returns a primitive bool.
        /// </summary>
        [Register("getUserStatusForVendor", "(Ljava/lang/String;)Z", "GetGetUserStatusForVendor_Ljava_lang_String_Handler")]
        public virtual unsafe bool GetUserStatusForVendor(string vendorId)
        {
            IntPtr native_vendorId = JNIEnv.NewString(vendorId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_vendorId);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("getUserStatusForVendor.(Ljava/lang/String;)Z", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_vendorId);
            }
        }

        /// <summary>
        /// Connector for GetVendor.
        /// </summary>
        static Delegate GetGetVendor_Ljava_lang_String_Handler()
        {
            if (cb_getVendor_Ljava_lang_String_ == null)
                cb_getVendor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetVendor_Ljava_lang_String_));
            return cb_getVendor_Ljava_lang_String_;
        }

        /// <summary>
        /// Bridge: converts the id, calls the virtual GetVendor, and returns the IVendor as a local
        /// handle.
        /// </summary>
        static IntPtr n_GetVendor_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_vendorId)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var vendorId = JNIEnv.GetString(native_vendorId, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetVendor(vendorId));
        }

        /// <summary>
        /// The Java return type is the class io/didomi/sdk/Vendor, surfaced here as the IVendor
        /// interface.
        /// </summary>
        [Register("getVendor", "(Ljava/lang/String;)Lio/didomi/sdk/Vendor;", "GetGetVendor_Ljava_lang_String_Handler")]
        public virtual unsafe IVendor GetVendor(string vendorId)
        {
            IntPtr native_vendorId = JNIEnv.NewString(vendorId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_vendorId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getVendor.(Ljava/lang/String;)Lio/didomi/sdk/Vendor;", this, __args);
                // GetObject<IVendor> builds the interface wrapper around the returned reference
                // and takes its ownership.
                return Java.Lang.Object.GetObject<IVendor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_vendorId);
            }
        }

        /// <summary>
        /// Connector for HideNotice; the void, no-argument delegate shape.
        /// </summary>
        static Delegate GetHideNoticeHandler()
        {
            if (cb_hideNotice == null)
                cb_hideNotice = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_HideNotice));
            return cb_hideNotice;
        }

        /// <summary>
        /// Bridge with nothing to convert beyond this itself.
        /// </summary>
        static void n_HideNotice(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.HideNotice();
        }

        /// <summary>
        /// No arguments and no result: a single virtual void call.
        /// </summary>
        [Register("hideNotice", "()V", "GetHideNoticeHandler")]
        public virtual unsafe void HideNotice()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("hideNotice.()V", this, null);
        }

        /// <summary>
        /// Connector for HidePreferences.
        /// </summary>
        static Delegate GetHidePreferencesHandler()
        {
            if (cb_hidePreferences == null)
                cb_hidePreferences = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_HidePreferences));
            return cb_hidePreferences;
        }

        /// <summary>
        /// Bridge for hidePreferences.
        /// </summary>
        static void n_HidePreferences(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.HidePreferences();
        }

        /// <summary>
        /// Void call with a null argument pointer.
        /// </summary>
        [Register("hidePreferences", "()V", "GetHidePreferencesHandler")]
        public virtual unsafe void HidePreferences()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("hidePreferences.()V", this, null);
        }

        /// <summary>
        /// Connector for the five-parameter initialize overload.
        /// </summary>
        static Delegate GetInitialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_initialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_initialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLLL_V(n_Initialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
            return cb_initialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Each of the four strings is converted from a borrowed Java reference before the managed
        /// overload runs.
        /// </summary>
        static void n_Initialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_application, IntPtr native_apiKey, IntPtr native_localConfigurationPath, IntPtr native_remoteConfigurationURL, IntPtr native_providerId)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var application = Java.Lang.Object.GetObject<global::Android.App.Application>(native_application, JniHandleOwnership.DoNotTransfer);
            var apiKey = JNIEnv.GetString(native_apiKey, JniHandleOwnership.DoNotTransfer);
            var localConfigurationPath = JNIEnv.GetString(native_localConfigurationPath, JniHandleOwnership.DoNotTransfer);
            var remoteConfigurationURL = JNIEnv.GetString(native_remoteConfigurationURL, JniHandleOwnership.DoNotTransfer);
            var providerId = JNIEnv.GetString(native_providerId, JniHandleOwnership.DoNotTransfer);
            __this.Initialize(application, apiKey, localConfigurationPath, remoteConfigurationURL, providerId);
        }

        /// <summary>
        /// Shortest initialize overload: application, then four strings, in this order.
        /// </summary>
        [Register("initialize", "(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetInitialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void Initialize(global::Android.App.Application application, string apiKey, string localConfigurationPath, string remoteConfigurationURL, string providerId)
        {
            // Four temporary Java strings are created up front and each is deleted in finally once
            // the call returns or throws.
            IntPtr native_apiKey = JNIEnv.NewString(apiKey);
            IntPtr native_localConfigurationPath = JNIEnv.NewString(localConfigurationPath);
            IntPtr native_remoteConfigurationURL = JNIEnv.NewString(remoteConfigurationURL);
            IntPtr native_providerId = JNIEnv.NewString(providerId);
            try
            {
                // Five slots: index 0 application, indexes 1 to 4 the strings in parameter order.
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                // The application handle is borrowed from its wrapper and not deleted, because
                // only handles created by this method are freed below.
                __args[0] = new JniArgumentValue(application == null ? IntPtr.Zero : application.Handle);
                __args[1] = new JniArgumentValue(native_apiKey);
                __args[2] = new JniArgumentValue(native_localConfigurationPath);
                __args[3] = new JniArgumentValue(native_remoteConfigurationURL);
                __args[4] = new JniArgumentValue(native_providerId);
                _members.InstanceMethods.InvokeVirtualVoidMethod("initialize.(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_apiKey);
                JNIEnv.DeleteLocalRef(native_localConfigurationPath);
                JNIEnv.DeleteLocalRef(native_remoteConfigurationURL);
                JNIEnv.DeleteLocalRef(native_providerId);
            }
        }

        /// <summary>
        /// Connector for the six-parameter initialize overload, which adds a Java Boolean.
        /// </summary>
        static Delegate GetInitialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Handler()
        {
            if (cb_initialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_ == null)
                cb_initialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLLLL_V(n_Initialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_));
            return cb_initialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_;
        }

        /// <summary>
        /// The Boolean arrives as an object reference and is wrapped with
        /// GetObject&lt;Java.Lang.Boolean&gt;, not converted to bool.
        /// </summary>
        static void n_Initialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_(IntPtr jnienv, IntPtr native__this, IntPtr native_application, IntPtr native_apiKey, IntPtr native_localConfigurationPath, IntPtr native_remoteConfigurationURL, IntPtr native_providerId, IntPtr native_disableDidomiRemoteConfig)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var application = Java.Lang.Object.GetObject<global::Android.App.Application>(native_application, JniHandleOwnership.DoNotTransfer);
            var apiKey = JNIEnv.GetString(native_apiKey, JniHandleOwnership.DoNotTransfer);
            var localConfigurationPath = JNIEnv.GetString(native_localConfigurationPath, JniHandleOwnership.DoNotTransfer);
            var remoteConfigurationURL = JNIEnv.GetString(native_remoteConfigurationURL, JniHandleOwnership.DoNotTransfer);
            var providerId = JNIEnv.GetString(native_providerId, JniHandleOwnership.DoNotTransfer);
            var disableDidomiRemoteConfig = Java.Lang.Object.GetObject<Java.Lang.Boolean>(native_disableDidomiRemoteConfig, JniHandleOwnership.DoNotTransfer);
            __this.Initialize(application, apiKey, localConfigurationPath, remoteConfigurationURL, providerId, disableDidomiRemoteConfig);
        }

        /// <summary>
        /// Adds disableDidomiRemoteConfig as a Java.Lang.Boolean, so null can be passed as a
        /// distinct value from true or false.
        /// </summary>
        [Register("initialize", "(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)V", "GetInitialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Handler")]
        public virtual unsafe void Initialize(global::Android.App.Application application, string apiKey, string localConfigurationPath, string remoteConfigurationURL, string providerId, Java.Lang.Boolean disableDidomiRemoteConfig)
        {
            IntPtr native_apiKey = JNIEnv.NewString(apiKey);
            IntPtr native_localConfigurationPath = JNIEnv.NewString(localConfigurationPath);
            IntPtr native_remoteConfigurationURL = JNIEnv.NewString(remoteConfigurationURL);
            IntPtr native_providerId = JNIEnv.NewString(providerId);
            try
            {
                // Six slots: 0 application, 1 to 4 strings, 5 the Boolean.
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                __args[0] = new JniArgumentValue(application == null ? IntPtr.Zero : application.Handle);
                __args[1] = new JniArgumentValue(native_apiKey);
                __args[2] = new JniArgumentValue(native_localConfigurationPath);
                __args[3] = new JniArgumentValue(native_remoteConfigurationURL);
                __args[4] = new JniArgumentValue(native_providerId);
                // A null Boolean becomes IntPtr.Zero, which Java receives as null.
                __args[5] = new JniArgumentValue(disableDidomiRemoteConfig == null ? IntPtr.Zero : disableDidomiRemoteConfig.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("initialize.(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)V", this, __args);
            }
            finally
            {
                // Only the four strings are deleted; the Boolean handle belongs to its managed
                // wrapper.
                JNIEnv.DeleteLocalRef(native_apiKey);
                JNIEnv.DeleteLocalRef(native_localConfigurationPath);
                JNIEnv.DeleteLocalRef(native_remoteConfigurationURL);
                JNIEnv.DeleteLocalRef(native_providerId);
            }
        }

        /// <summary>
        /// Connector for the seven-parameter initialize overload, which appends languageCode.
        /// </summary>
        static Delegate GetInitialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Handler()
        {
            if (cb_initialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_ == null)
                cb_initialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLLLLL_V(n_Initialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_));
            return cb_initialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_;
        }

        /// <summary>
        /// Adds languageCode to the conversions done by the six-parameter bridge.
        /// </summary>
        static void n_Initialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_application, IntPtr native_apiKey, IntPtr native_localConfigurationPath, IntPtr native_remoteConfigurationURL, IntPtr native_providerId, IntPtr native_disableDidomiRemoteConfig, IntPtr native_languageCode)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var application = Java.Lang.Object.GetObject<global::Android.App.Application>(native_application, JniHandleOwnership.DoNotTransfer);
            var apiKey = JNIEnv.GetString(native_apiKey, JniHandleOwnership.DoNotTransfer);
            var localConfigurationPath = JNIEnv.GetString(native_localConfigurationPath, JniHandleOwnership.DoNotTransfer);
            var remoteConfigurationURL = JNIEnv.GetString(native_remoteConfigurationURL, JniHandleOwnership.DoNotTransfer);
            var providerId = JNIEnv.GetString(native_providerId, JniHandleOwnership.DoNotTransfer);
            var disableDidomiRemoteConfig = Java.Lang.Object.GetObject<Java.Lang.Boolean>(native_disableDidomiRemoteConfig, JniHandleOwnership.DoNotTransfer);
            var languageCode = JNIEnv.GetString(native_languageCode, JniHandleOwnership.DoNotTransfer);
            __this.Initialize(application, apiKey, localConfigurationPath, remoteConfigurationURL, providerId, disableDidomiRemoteConfig, languageCode);
        }

        /// <summary>
        /// Seven parameters; languageCode follows the Boolean at index 6.
        /// </summary>
        [Register("initialize", "(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/String;)V", "GetInitialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Handler")]
        public virtual unsafe void Initialize(global::Android.App.Application application, string apiKey, string localConfigurationPath, string remoteConfigurationURL, string providerId, Java.Lang.Boolean disableDidomiRemoteConfig, string languageCode)
        {
            IntPtr native_apiKey = JNIEnv.NewString(apiKey);
            IntPtr native_localConfigurationPath = JNIEnv.NewString(localConfigurationPath);
            IntPtr native_remoteConfigurationURL = JNIEnv.NewString(remoteConfigurationURL);
            IntPtr native_providerId = JNIEnv.NewString(providerId);
            // Five temporary strings here, one more than the shorter overloads, and all are
            // released in finally.
            IntPtr native_languageCode = JNIEnv.NewString(languageCode);
            try
            {
                // Seven slots: 0 application, 1 to 4 strings, 5 Boolean, 6 languageCode.
                JniArgumentValue* __args = stackalloc JniArgumentValue[7];
                __args[0] = new JniArgumentValue(application == null ? IntPtr.Zero : application.Handle);
                __args[1] = new JniArgumentValue(native_apiKey);
                __args[2] = new JniArgumentValue(native_localConfigurationPath);
                __args[3] = new JniArgumentValue(native_remoteConfigurationURL);
                __args[4] = new JniArgumentValue(native_providerId);
                __args[5] = new JniArgumentValue(disableDidomiRemoteConfig == null ? IntPtr.Zero : disableDidomiRemoteConfig.Handle);
                __args[6] = new JniArgumentValue(native_languageCode);
                _members.InstanceMethods.InvokeVirtualVoidMethod("initialize.(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_apiKey);
                JNIEnv.DeleteLocalRef(native_localConfigurationPath);
                JNIEnv.DeleteLocalRef(native_remoteConfigurationURL);
                JNIEnv.DeleteLocalRef(native_providerId);
                JNIEnv.DeleteLocalRef(native_languageCode);
            }
        }

        /// <summary>
        /// Connector for the longest initialize overload, which appends noticeId.
        /// </summary>
        static Delegate GetInitialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_initialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_initialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLLLLLL_V(n_Initialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_));
            return cb_initialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts all eight Java arguments before delegating to the eight-parameter managed
        /// overload.
        /// </summary>
        static void n_Initialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_application, IntPtr native_apiKey, IntPtr native_localConfigurationPath, IntPtr native_remoteConfigurationURL, IntPtr native_providerId, IntPtr native_disableDidomiRemoteConfig, IntPtr native_languageCode, IntPtr native_noticeId)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var application = Java.Lang.Object.GetObject<global::Android.App.Application>(native_application, JniHandleOwnership.DoNotTransfer);
            var apiKey = JNIEnv.GetString(native_apiKey, JniHandleOwnership.DoNotTransfer);
            var localConfigurationPath = JNIEnv.GetString(native_localConfigurationPath, JniHandleOwnership.DoNotTransfer);
            var remoteConfigurationURL = JNIEnv.GetString(native_remoteConfigurationURL, JniHandleOwnership.DoNotTransfer);
            var providerId = JNIEnv.GetString(native_providerId, JniHandleOwnership.DoNotTransfer);
            var disableDidomiRemoteConfig = Java.Lang.Object.GetObject<Java.Lang.Boolean>(native_disableDidomiRemoteConfig, JniHandleOwnership.DoNotTransfer);
            var languageCode = JNIEnv.GetString(native_languageCode, JniHandleOwnership.DoNotTransfer);
            var noticeId = JNIEnv.GetString(native_noticeId, JniHandleOwnership.DoNotTransfer);
            __this.Initialize(application, apiKey, localConfigurationPath, remoteConfigurationURL, providerId, disableDidomiRemoteConfig, languageCode, noticeId);
        }

        /// <summary>
        /// Eight parameters: application, apiKey, localConfigurationPath, remoteConfigurationURL,
        /// providerId, disableDidomiRemoteConfig, languageCode, noticeId, exactly matching the
        /// signature's order.
        /// </summary>
        [Register("initialize", "(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/String;Ljava/lang/String;)V", "GetInitialize_Landroid_app_Application_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Boolean_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void Initialize(global::Android.App.Application application, string apiKey, string localConfigurationPath, string remoteConfigurationURL, string providerId, Java.Lang.Boolean disableDidomiRemoteConfig, string languageCode, string noticeId)
        {
            IntPtr native_apiKey = JNIEnv.NewString(apiKey);
            IntPtr native_localConfigurationPath = JNIEnv.NewString(localConfigurationPath);
            IntPtr native_remoteConfigurationURL = JNIEnv.NewString(remoteConfigurationURL);
            IntPtr native_providerId = JNIEnv.NewString(providerId);
            IntPtr native_languageCode = JNIEnv.NewString(languageCode);
            // Six strings are created; with the application and the Boolean that makes eight
            // arguments.
            IntPtr native_noticeId = JNIEnv.NewString(noticeId);
            try
            {
                // Eight slots; noticeId takes index 7, the last.
                JniArgumentValue* __args = stackalloc JniArgumentValue[8];
                __args[0] = new JniArgumentValue(application == null ? IntPtr.Zero : application.Handle);
                __args[1] = new JniArgumentValue(native_apiKey);
                __args[2] = new JniArgumentValue(native_localConfigurationPath);
                __args[3] = new JniArgumentValue(native_remoteConfigurationURL);
                __args[4] = new JniArgumentValue(native_providerId);
                __args[5] = new JniArgumentValue(disableDidomiRemoteConfig == null ? IntPtr.Zero : disableDidomiRemoteConfig.Handle);
                __args[6] = new JniArgumentValue(native_languageCode);
                __args[7] = new JniArgumentValue(native_noticeId);
                _members.InstanceMethods.InvokeVirtualVoidMethod("initialize.(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // All six temporary strings are released; the application and Boolean handles are
                // left to their wrappers.
                JNIEnv.DeleteLocalRef(native_apiKey);
                JNIEnv.DeleteLocalRef(native_localConfigurationPath);
                JNIEnv.DeleteLocalRef(native_remoteConfigurationURL);
                JNIEnv.DeleteLocalRef(native_providerId);
                JNIEnv.DeleteLocalRef(native_languageCode);
                JNIEnv.DeleteLocalRef(native_noticeId);
            }
        }

        /// <summary>
        /// Connector for OnError.
        /// </summary>
        static Delegate GetOnError_Lio_didomi_sdk_functionalinterfaces_DidomiCallable_Handler()
        {
            if (cb_onError_Lio_didomi_sdk_functionalinterfaces_DidomiCallable_ == null)
                cb_onError_Lio_didomi_sdk_functionalinterfaces_DidomiCallable_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnError_Lio_didomi_sdk_functionalinterfaces_DidomiCallable_));
            return cb_onError_Lio_didomi_sdk_functionalinterfaces_DidomiCallable_;
        }

        /// <summary>
        /// The callback arrives as an interface reference and is wrapped as IDidomiCallable before
        /// the virtual call.
        /// </summary>
        static void n_OnError_Lio_didomi_sdk_functionalinterfaces_DidomiCallable_(IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var callback = Java.Lang.Object.GetObject<IDidomiCallable>(native__callback, JniHandleOwnership.DoNotTransfer);
            __this.OnError(callback);
        }

        /// <summary>
        /// Registers a callback with the Java object; the callback object must derive from
        /// Java.Lang.Object because of the cast below.
        /// </summary>
        [Register("onError", "(Lio/didomi/sdk/functionalinterfaces/DidomiCallable;)V", "GetOnError_Lio_didomi_sdk_functionalinterfaces_DidomiCallable_Handler")]
        public virtual unsafe void OnError(IDidomiCallable callback)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A null callback becomes IntPtr.Zero; a non-null one that is not a Java.Lang.Object
            // throws at the cast.
            __args[0] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onError.(Lio/didomi/sdk/functionalinterfaces/DidomiCallable;)V", this, __args);
        }

        /// <summary>
        /// Connector for OnPurposesDismissed, the interface method this class implements.
        /// </summary>
        static Delegate GetOnPurposesDismissed_ZHandler()
        {
            if (cb_onPurposesDismissed_Z == null)
                cb_onPurposesDismissed_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_OnPurposesDismissed_Z));
            return cb_onPurposesDismissed_Z;
        }

        /// <summary>
        /// The JNI boolean arrives already converted to bool, so no wrapping is needed for the
        /// argument.
        /// </summary>
        static void n_OnPurposesDismissed_Z(IntPtr jnienv, IntPtr native__this, bool choiceMade)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.OnPurposesDismissed(choiceMade);
        }

        /// <summary>
        /// Satisfies PurposesFragment.IOnPurposesDismissedListener by forwarding the flag to the
        /// Java method of the same name.
        /// </summary>
        [Register("onPurposesDismissed", "(Z)V", "GetOnPurposesDismissed_ZHandler")]
        public virtual unsafe void OnPurposesDismissed(bool choiceMade)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // JniArgumentValue has a bool constructor, so the flag is passed by value with nothing
            // to free.
            __args[0] = new JniArgumentValue(choiceMade);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onPurposesDismissed.(Z)V", this, __args);
        }

        /// <summary>
        /// Connector for OnReady.
        /// </summary>
        static Delegate GetOnReady_Lio_didomi_sdk_functionalinterfaces_DidomiCallable_Handler()
        {
            if (cb_onReady_Lio_didomi_sdk_functionalinterfaces_DidomiCallable_ == null)
                cb_onReady_Lio_didomi_sdk_functionalinterfaces_DidomiCallable_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnReady_Lio_didomi_sdk_functionalinterfaces_DidomiCallable_));
            return cb_onReady_Lio_didomi_sdk_functionalinterfaces_DidomiCallable_;
        }

        /// <summary>
        /// Wraps the borrowed callback reference before calling the virtual OnReady.
        /// </summary>
        static void n_OnReady_Lio_didomi_sdk_functionalinterfaces_DidomiCallable_(IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var callback = Java.Lang.Object.GetObject<IDidomiCallable>(native__callback, JniHandleOwnership.DoNotTransfer);
            __this.OnReady(callback);
        }

        /// <summary>
        /// Hands a callback to the Java object; the same cast rule as OnError applies.
        /// </summary>
        [Register("onReady", "(Lio/didomi/sdk/functionalinterfaces/DidomiCallable;)V", "GetOnReady_Lio_didomi_sdk_functionalinterfaces_DidomiCallable_Handler")]
        public virtual unsafe void OnReady(IDidomiCallable callback)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((Java.Lang.Object)callback).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("onReady.(Lio/didomi/sdk/functionalinterfaces/DidomiCallable;)V", this, __args);
        }

        /// <summary>
        /// Connector for RemoveEventListener; only the IDidomiEventListener form is bound for
        /// removal.
        /// </summary>
        static Delegate GetRemoveEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_Handler()
        {
            if (cb_removeEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_ == null)
                cb_removeEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_RemoveEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_));
            return cb_removeEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_;
        }

        /// <summary>
        /// Bridge wrapping the listener as an interface before the virtual call.
        /// </summary>
        static void n_RemoveEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var listener = Java.Lang.Object.GetObject<IDidomiEventListener>(native_listener, JniHandleOwnership.DoNotTransfer);
            __this.RemoveEventListener(listener);
        }

        /// <summary>
        /// Called by every event's remove accessor once the shared listener is no longer needed,
        /// and callable directly as well.
        /// </summary>
        [Register("removeEventListener", "(Lio/didomi/sdk/functionalinterfaces/DidomiEventListener;)V", "GetRemoveEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_Handler")]
        public virtual unsafe void RemoveEventListener(IDidomiEventListener listener)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // Passes the same handle that AddEventListener registered, which is how Java can
            // recognise which listener to remove.
            __args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("removeEventListener.(Lio/didomi/sdk/functionalinterfaces/DidomiEventListener;)V", this, __args);
        }

        /// <summary>
        /// Connector for Reset.
        /// </summary>
        static Delegate GetResetHandler()
        {
            if (cb_reset == null)
                cb_reset = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_Reset));
            return cb_reset;
        }

        /// <summary>
        /// Bridge for reset.
        /// </summary>
        static void n_Reset(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Reset();
        }

        /// <summary>
        /// Void, no-argument call to the Java reset.
        /// </summary>
        [Register("reset", "()V", "GetResetHandler")]
        public virtual unsafe void Reset()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("reset.()V", this, null);
        }

        /// <summary>
        /// Connector for ResetVendorRepository.
        /// </summary>
        static Delegate GetResetVendorRepositoryHandler()
        {
            if (cb_resetVendorRepository == null)
                cb_resetVendorRepository = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_ResetVendorRepository));
            return cb_resetVendorRepository;
        }

        /// <summary>
        /// Bridge for resetVendorRepository.
        /// </summary>
        static void n_ResetVendorRepository(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ResetVendorRepository();
        }

        /// <summary>
        /// Void, no-argument call.
        /// </summary>
        [Register("resetVendorRepository", "()V", "GetResetVendorRepositoryHandler")]
        public virtual unsafe void ResetVendorRepository()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("resetVendorRepository.()V", this, null);
        }

        /// <summary>
        /// Connector for SetLogLevel; the delegate takes an int, matching the (I)V signature.
        /// </summary>
        static Delegate GetSetLogLevel_IHandler()
        {
            if (cb_setLogLevel_I == null)
                cb_setLogLevel_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_V(n_SetLogLevel_I));
            return cb_setLogLevel_I;
        }

        /// <summary>
        /// The JNI int arrives as a C# int, with no conversion.
        /// </summary>
        static void n_SetLogLevel_I(IntPtr jnienv, IntPtr native__this, int minLevel)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetLogLevel(minLevel);
        }

        /// <summary>
        /// minLevel is passed through unchanged as a 32-bit JNI int; the meaning of each number is
        /// defined by the Java side.
        /// </summary>
        [Register("setLogLevel", "(I)V", "GetSetLogLevel_IHandler")]
        public virtual unsafe void SetLogLevel(int minLevel)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(minLevel);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setLogLevel.(I)V", this, __args);
        }

        /// <summary>
        /// Connector for SetPreferencesFragment.
        /// </summary>
        static Delegate GetSetPreferencesFragment_Landroid_support_v7_app_AppCompatDialogFragment_Handler()
        {
            if (cb_setPreferencesFragment_Landroid_support_v7_app_AppCompatDialogFragment_ == null)
                cb_setPreferencesFragment_Landroid_support_v7_app_AppCompatDialogFragment_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetPreferencesFragment_Landroid_support_v7_app_AppCompatDialogFragment_));
            return cb_setPreferencesFragment_Landroid_support_v7_app_AppCompatDialogFragment_;
        }

        /// <summary>
        /// Wraps the fragment reference without ownership before calling the virtual setter.
        /// </summary>
        static void n_SetPreferencesFragment_Landroid_support_v7_app_AppCompatDialogFragment_(IntPtr jnienv, IntPtr native__this, IntPtr native_preferencesFragment)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var preferencesFragment = Java.Lang.Object.GetObject<AppCompatDialogFragment>(native_preferencesFragment, JniHandleOwnership.DoNotTransfer);
            __this.SetPreferencesFragment(preferencesFragment);
        }

        /// <summary>
        /// Hands Java an androidx AppCompatDialogFragment; the wrapper keeps ownership of its
        /// handle.
        /// </summary>
        [Register("setPreferencesFragment", "(Landroidx/appcompat/app/AppCompatDialogFragment;)V", "GetSetPreferencesFragment_Landroid_support_v7_app_AppCompatDialogFragment_Handler")]
        public virtual unsafe void SetPreferencesFragment(AppCompatDialogFragment preferencesFragment)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(preferencesFragment == null ? IntPtr.Zero : preferencesFragment.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setPreferencesFragment.(Landroidx/appcompat/app/AppCompatDialogFragment;)V", this, __args);
        }

        /// <summary>
        /// Connector for the one-argument SetUser.
        /// </summary>
        static Delegate GetSetUser_Ljava_lang_String_Handler()
        {
            if (cb_setUser_Ljava_lang_String_ == null)
                cb_setUser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetUser_Ljava_lang_String_));
            return cb_setUser_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the single user id string and calls the virtual one-argument SetUser.
        /// </summary>
        static void n_SetUser_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_organizationUserId)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var organizationUserId = JNIEnv.GetString(native_organizationUserId, JniHandleOwnership.DoNotTransfer);
            __this.SetUser(organizationUserId);
        }

        /// <summary>
        /// Short form, taking only the user id.
        /// </summary>
        [Register("setUser", "(Ljava/lang/String;)V", "GetSetUser_Ljava_lang_String_Handler")]
        public virtual unsafe void SetUser(string organizationUserId)
        {
            IntPtr native_organizationUserId = JNIEnv.NewString(organizationUserId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_organizationUserId);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setUser.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // Releases the temporary id string whether or not Java threw.
                JNIEnv.DeleteLocalRef(native_organizationUserId);
            }
        }

        /// <summary>
        /// Connector for the five-string SetUser overload.
        /// </summary>
        static Delegate GetSetUser_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_setUser_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_setUser_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLLL_V(n_SetUser_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
            return cb_setUser_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts all five borrowed Java strings in parameter order before the managed call.
        /// </summary>
        static void n_SetUser_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_organizationUserId, IntPtr native_organizationUserIdAuthAlgorithm, IntPtr native_organizationUserIdAuthSid, IntPtr native_organizationUserIdAuthSalt, IntPtr native_organizationUserIdAuthDigest)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var organizationUserId = JNIEnv.GetString(native_organizationUserId, JniHandleOwnership.DoNotTransfer);
            var organizationUserIdAuthAlgorithm = JNIEnv.GetString(native_organizationUserIdAuthAlgorithm, JniHandleOwnership.DoNotTransfer);
            var organizationUserIdAuthSid = JNIEnv.GetString(native_organizationUserIdAuthSid, JniHandleOwnership.DoNotTransfer);
            var organizationUserIdAuthSalt = JNIEnv.GetString(native_organizationUserIdAuthSalt, JniHandleOwnership.DoNotTransfer);
            var organizationUserIdAuthDigest = JNIEnv.GetString(native_organizationUserIdAuthDigest, JniHandleOwnership.DoNotTransfer);
            __this.SetUser(organizationUserId, organizationUserIdAuthAlgorithm, organizationUserIdAuthSid, organizationUserIdAuthSalt, organizationUserIdAuthDigest);
        }

        /// <summary>
        /// Long form: the user id followed by four organizationUserIdAuth strings, in this order.
        /// </summary>
        [Register("setUser", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetSetUser_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void SetUser(string organizationUserId, string organizationUserIdAuthAlgorithm, string organizationUserIdAuthSid, string organizationUserIdAuthSalt, string organizationUserIdAuthDigest)
        {
            IntPtr native_organizationUserId = JNIEnv.NewString(organizationUserId);
            IntPtr native_organizationUserIdAuthAlgorithm = JNIEnv.NewString(organizationUserIdAuthAlgorithm);
            IntPtr native_organizationUserIdAuthSid = JNIEnv.NewString(organizationUserIdAuthSid);
            IntPtr native_organizationUserIdAuthSalt = JNIEnv.NewString(organizationUserIdAuthSalt);
            // Five temporary Java strings are created here and all five are deleted in finally.
            IntPtr native_organizationUserIdAuthDigest = JNIEnv.NewString(organizationUserIdAuthDigest);
            try
            {
                // Slot order is id, algorithm, sid, salt, digest, matching the five-string
                // signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(native_organizationUserId);
                __args[1] = new JniArgumentValue(native_organizationUserIdAuthAlgorithm);
                __args[2] = new JniArgumentValue(native_organizationUserIdAuthSid);
                __args[3] = new JniArgumentValue(native_organizationUserIdAuthSalt);
                __args[4] = new JniArgumentValue(native_organizationUserIdAuthDigest);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setUser.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_organizationUserId);
                JNIEnv.DeleteLocalRef(native_organizationUserIdAuthAlgorithm);
                JNIEnv.DeleteLocalRef(native_organizationUserIdAuthSid);
                JNIEnv.DeleteLocalRef(native_organizationUserIdAuthSalt);
                JNIEnv.DeleteLocalRef(native_organizationUserIdAuthDigest);
            }
        }

        /// <summary>
        /// Connector for SetUserAgent.
        /// </summary>
        static Delegate GetSetUserAgent_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_setUserAgent_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_setUserAgent_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_V(n_SetUserAgent_Ljava_lang_String_Ljava_lang_String_));
            return cb_setUserAgent_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts name and version and calls the virtual two-argument method.
        /// </summary>
        static void n_SetUserAgent_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_name, IntPtr native_version)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var name = JNIEnv.GetString(native_name, JniHandleOwnership.DoNotTransfer);
            var version = JNIEnv.GetString(native_version, JniHandleOwnership.DoNotTransfer);
            __this.SetUserAgent(name, version);
        }

        /// <summary>
        /// Two strings, so two temporary references, two slots and two deletes.
        /// </summary>
        [Register("setUserAgent", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetUserAgent_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void SetUserAgent(string name, string version)
        {
            IntPtr native_name = JNIEnv.NewString(name);
            IntPtr native_version = JNIEnv.NewString(version);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_name);
                __args[1] = new JniArgumentValue(native_version);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setUserAgent.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_name);
                JNIEnv.DeleteLocalRef(native_version);
            }
        }

        /// <summary>
        /// Connector for SetUserAgreeToAll; its delegate returns bool, since the signature is ()Z.
        /// </summary>
        static Delegate GetSetUserAgreeToAllHandler()
        {
            if (cb_setUserAgreeToAll == null)
                cb_setUserAgreeToAll = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_SetUserAgreeToAll));
            return cb_setUserAgreeToAll;
        }

        /// <summary>
        /// Passes the override's boolean result straight back to Java.
        /// </summary>
        static bool n_SetUserAgreeToAll(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SetUserAgreeToAll();
        }

        /// <summary>
        /// Takes no arguments but returns a primitive bool from Java.
        /// </summary>
        [Register("setUserAgreeToAll", "()Z", "GetSetUserAgreeToAllHandler")]
        public virtual unsafe bool SetUserAgreeToAll()
        {
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("setUserAgreeToAll.()Z", this, null);
        }

        /// <summary>
        /// Connector for SetUserConsentStatus with eight Set parameters and a bool result.
        /// </summary>
        static Delegate GetSetUserConsentStatus_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Handler()
        {
            if (cb_setUserConsentStatus_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_ == null)
                cb_setUserConsentStatus_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLLLLLL_Z(n_SetUserConsentStatus_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_));
            return cb_setUserConsentStatus_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_;
        }

        /// <summary>
        /// Each Java Set is wrapped as a JavaSet&lt;string&gt; over Java's borrowed reference
        /// (DoNotTransfer), so none of the eight is freed here.
        /// </summary>
        static bool n_SetUserConsentStatus_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_(IntPtr jnienv, IntPtr native__this, IntPtr native_enabledPurposeIds, IntPtr native_disabledPurposeIds, IntPtr native_enabledLegitimatePurposeIds, IntPtr native_disabledLegitimatePurposeIds, IntPtr native_enabledVendorIds, IntPtr native_disabledVendorIds, IntPtr native_enabledLegIntVendorIds, IntPtr native_disabledLegIntVendorIds)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var enabledPurposeIds = JavaSet<string>.FromJniHandle(native_enabledPurposeIds, JniHandleOwnership.DoNotTransfer);
            var disabledPurposeIds = JavaSet<string>.FromJniHandle(native_disabledPurposeIds, JniHandleOwnership.DoNotTransfer);
            var enabledLegitimatePurposeIds = JavaSet<string>.FromJniHandle(native_enabledLegitimatePurposeIds, JniHandleOwnership.DoNotTransfer);
            var disabledLegitimatePurposeIds = JavaSet<string>.FromJniHandle(native_disabledLegitimatePurposeIds, JniHandleOwnership.DoNotTransfer);
            var enabledVendorIds = JavaSet<string>.FromJniHandle(native_enabledVendorIds, JniHandleOwnership.DoNotTransfer);
            var disabledVendorIds = JavaSet<string>.FromJniHandle(native_disabledVendorIds, JniHandleOwnership.DoNotTransfer);
            var enabledLegIntVendorIds = JavaSet<string>.FromJniHandle(native_enabledLegIntVendorIds, JniHandleOwnership.DoNotTransfer);
            var disabledLegIntVendorIds = JavaSet<string>.FromJniHandle(native_disabledLegIntVendorIds, JniHandleOwnership.DoNotTransfer);
            return __this.SetUserConsentStatus(enabledPurposeIds, disabledPurposeIds, enabledLegitimatePurposeIds, disabledLegitimatePurposeIds, enabledVendorIds, disabledVendorIds, enabledLegIntVendorIds, disabledLegIntVendorIds);
        }

        /// <summary>
        /// Order of the eight collections: enabled and disabled purpose ids, enabled and disabled
        /// legitimate purpose ids, enabled and disabled vendor ids, enabled and disabled
        /// legitimate-interest vendor ids. Swapping two arguments of the same type compiles but
        /// changes meaning.
        /// </summary>
        [Register("setUserConsentStatus", "(Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;)Z", "GetSetUserConsentStatus_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Handler")]
        public virtual unsafe bool SetUserConsentStatus(ICollection<string> enabledPurposeIds, ICollection<string> disabledPurposeIds, ICollection<string> enabledLegitimatePurposeIds, ICollection<string> disabledLegitimatePurposeIds, ICollection<string> enabledVendorIds, ICollection<string> disabledVendorIds, ICollection<string> enabledLegIntVendorIds, ICollection<string> disabledLegIntVendorIds)
        {
            // Each managed collection becomes a new local Java Set handle. For example, passing
            // {"a","b"} first and seven empty sets produces eight handles, with index 0 holding a
            // two-element set.
            IntPtr native_enabledPurposeIds = JavaSet<string>.ToLocalJniHandle(enabledPurposeIds);
            IntPtr native_disabledPurposeIds = JavaSet<string>.ToLocalJniHandle(disabledPurposeIds);
            IntPtr native_enabledLegitimatePurposeIds = JavaSet<string>.ToLocalJniHandle(enabledLegitimatePurposeIds);
            IntPtr native_disabledLegitimatePurposeIds = JavaSet<string>.ToLocalJniHandle(disabledLegitimatePurposeIds);
            IntPtr native_enabledVendorIds = JavaSet<string>.ToLocalJniHandle(enabledVendorIds);
            IntPtr native_disabledVendorIds = JavaSet<string>.ToLocalJniHandle(disabledVendorIds);
            IntPtr native_enabledLegIntVendorIds = JavaSet<string>.ToLocalJniHandle(enabledLegIntVendorIds);
            IntPtr native_disabledLegIntVendorIds = JavaSet<string>.ToLocalJniHandle(disabledLegIntVendorIds);
            try
            {
                // Eight slots, filled in the same order as the parameters.
                JniArgumentValue* __args = stackalloc JniArgumentValue[8];
                __args[0] = new JniArgumentValue(native_enabledPurposeIds);
                __args[1] = new JniArgumentValue(native_disabledPurposeIds);
                __args[2] = new JniArgumentValue(native_enabledLegitimatePurposeIds);
                __args[3] = new JniArgumentValue(native_disabledLegitimatePurposeIds);
                __args[4] = new JniArgumentValue(native_enabledVendorIds);
                __args[5] = new JniArgumentValue(native_disabledVendorIds);
                __args[6] = new JniArgumentValue(native_enabledLegIntVendorIds);
                __args[7] = new JniArgumentValue(native_disabledLegIntVendorIds);
                // The boolean result is returned from inside try; the finally block still runs and
                // frees the eight handles.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("setUserConsentStatus.(Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;)Z", this, __args);
            }
            finally
            {
                // All eight Set handles were created by this method, so all eight are deleted
                // regardless of how the call ended.
                JNIEnv.DeleteLocalRef(native_enabledPurposeIds);
                JNIEnv.DeleteLocalRef(native_disabledPurposeIds);
                JNIEnv.DeleteLocalRef(native_enabledLegitimatePurposeIds);
                JNIEnv.DeleteLocalRef(native_disabledLegitimatePurposeIds);
                JNIEnv.DeleteLocalRef(native_enabledVendorIds);
                JNIEnv.DeleteLocalRef(native_disabledVendorIds);
                JNIEnv.DeleteLocalRef(native_enabledLegIntVendorIds);
                JNIEnv.DeleteLocalRef(native_disabledLegIntVendorIds);
            }
        }

        /// <summary>
        /// Connector for SetUserConsentStatusFromObjects, the object-based twin of
        /// SetUserConsentStatus.
        /// </summary>
        static Delegate GetSetUserConsentStatusFromObjects_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Handler()
        {
            if (cb_setUserConsentStatusFromObjects_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_ == null)
                cb_setUserConsentStatusFromObjects_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLLLLLL_Z(n_SetUserConsentStatusFromObjects_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_));
            return cb_setUserConsentStatusFromObjects_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_;
        }

        /// <summary>
        /// The first four sets are wrapped as Purpose collections and the last four as IVendor
        /// collections, following the parameter types.
        /// </summary>
        static bool n_SetUserConsentStatusFromObjects_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_(IntPtr jnienv, IntPtr native__this, IntPtr native_enabledPurposes, IntPtr native_disabledPurposes, IntPtr native_enabledLegitimatePurposes, IntPtr native_disabledLegitimatePurposes, IntPtr native_enabledVendors, IntPtr native_disabledVendors, IntPtr native_enabledLegIntVendors, IntPtr native_disabledLegIntVendors)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var enabledPurposes = JavaSet<Purpose>.FromJniHandle(native_enabledPurposes, JniHandleOwnership.DoNotTransfer);
            var disabledPurposes = JavaSet<Purpose>.FromJniHandle(native_disabledPurposes, JniHandleOwnership.DoNotTransfer);
            var enabledLegitimatePurposes = JavaSet<Purpose>.FromJniHandle(native_enabledLegitimatePurposes, JniHandleOwnership.DoNotTransfer);
            var disabledLegitimatePurposes = JavaSet<Purpose>.FromJniHandle(native_disabledLegitimatePurposes, JniHandleOwnership.DoNotTransfer);
            var enabledVendors = JavaSet<IVendor>.FromJniHandle(native_enabledVendors, JniHandleOwnership.DoNotTransfer);
            var disabledVendors = JavaSet<IVendor>.FromJniHandle(native_disabledVendors, JniHandleOwnership.DoNotTransfer);
            var enabledLegIntVendors = JavaSet<IVendor>.FromJniHandle(native_enabledLegIntVendors, JniHandleOwnership.DoNotTransfer);
            var disabledLegIntVendors = JavaSet<IVendor>.FromJniHandle(native_disabledLegIntVendors, JniHandleOwnership.DoNotTransfer);
            return __this.SetUserConsentStatusFromObjects(enabledPurposes, disabledPurposes, enabledLegitimatePurposes, disabledLegitimatePurposes, enabledVendors, disabledVendors, enabledLegIntVendors, disabledLegIntVendors);
        }

        /// <summary>
        /// Same eight-way order as SetUserConsentStatus, but carrying Purpose and IVendor objects
        /// instead of id strings.
        /// </summary>
        [Register("setUserConsentStatusFromObjects", "(Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;)Z", "GetSetUserConsentStatusFromObjects_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Handler")]
        public virtual unsafe bool SetUserConsentStatusFromObjects(ICollection<Purpose> enabledPurposes, ICollection<Purpose> disabledPurposes, ICollection<Purpose> enabledLegitimatePurposes, ICollection<Purpose> disabledLegitimatePurposes, ICollection<IVendor> enabledVendors, ICollection<IVendor> disabledVendors, ICollection<IVendor> enabledLegIntVendors, ICollection<IVendor> disabledLegIntVendors)
        {
            // Four purpose sets first, converted with JavaSet<Purpose>; the four vendor sets
            // follow with JavaSet<IVendor>.
            IntPtr native_enabledPurposes = JavaSet<Purpose>.ToLocalJniHandle(enabledPurposes);
            IntPtr native_disabledPurposes = JavaSet<Purpose>.ToLocalJniHandle(disabledPurposes);
            IntPtr native_enabledLegitimatePurposes = JavaSet<Purpose>.ToLocalJniHandle(enabledLegitimatePurposes);
            IntPtr native_disabledLegitimatePurposes = JavaSet<Purpose>.ToLocalJniHandle(disabledLegitimatePurposes);
            IntPtr native_enabledVendors = JavaSet<IVendor>.ToLocalJniHandle(enabledVendors);
            IntPtr native_disabledVendors = JavaSet<IVendor>.ToLocalJniHandle(disabledVendors);
            IntPtr native_enabledLegIntVendors = JavaSet<IVendor>.ToLocalJniHandle(enabledLegIntVendors);
            IntPtr native_disabledLegIntVendors = JavaSet<IVendor>.ToLocalJniHandle(disabledLegIntVendors);
            try
            {
                // Indexes 0 to 3 hold purpose sets and 4 to 7 vendor sets; a Purpose collection
                // placed in a vendor slot would not compile because of the parameter types.
                JniArgumentValue* __args = stackalloc JniArgumentValue[8];
                __args[0] = new JniArgumentValue(native_enabledPurposes);
                __args[1] = new JniArgumentValue(native_disabledPurposes);
                __args[2] = new JniArgumentValue(native_enabledLegitimatePurposes);
                __args[3] = new JniArgumentValue(native_disabledLegitimatePurposes);
                __args[4] = new JniArgumentValue(native_enabledVendors);
                __args[5] = new JniArgumentValue(native_disabledVendors);
                __args[6] = new JniArgumentValue(native_enabledLegIntVendors);
                __args[7] = new JniArgumentValue(native_disabledLegIntVendors);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("setUserConsentStatusFromObjects.(Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;)Z", this, __args);
            }
            finally
            {
                // Releases every Set handle created above.
                JNIEnv.DeleteLocalRef(native_enabledPurposes);
                JNIEnv.DeleteLocalRef(native_disabledPurposes);
                JNIEnv.DeleteLocalRef(native_enabledLegitimatePurposes);
                JNIEnv.DeleteLocalRef(native_disabledLegitimatePurposes);
                JNIEnv.DeleteLocalRef(native_enabledVendors);
                JNIEnv.DeleteLocalRef(native_disabledVendors);
                JNIEnv.DeleteLocalRef(native_enabledLegIntVendors);
                JNIEnv.DeleteLocalRef(native_disabledLegIntVendors);
            }
        }

        /// <summary>
        /// Connector for SetUserDisagreeToAll.
        /// </summary>
        static Delegate GetSetUserDisagreeToAllHandler()
        {
            if (cb_setUserDisagreeToAll == null)
                cb_setUserDisagreeToAll = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_SetUserDisagreeToAll));
            return cb_setUserDisagreeToAll;
        }

        /// <summary>
        /// Returns the override's bool to Java.
        /// </summary>
        static bool n_SetUserDisagreeToAll(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SetUserDisagreeToAll();
        }

        /// <summary>
        /// Counterpart of SetUserAgreeToAll, with the same ()Z shape.
        /// </summary>
        [Register("setUserDisagreeToAll", "()Z", "GetSetUserDisagreeToAllHandler")]
        public virtual unsafe bool SetUserDisagreeToAll()
        {
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("setUserDisagreeToAll.()Z", this, null);
        }

        /// <summary>
        /// Connector for SetupUI.
        /// </summary>
        static Delegate GetSetupUI_Landroid_support_v7_app_AppCompatActivity_Handler()
        {
            if (cb_setupUI_Landroid_support_v7_app_AppCompatActivity_ == null)
                cb_setupUI_Landroid_support_v7_app_AppCompatActivity_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetupUI_Landroid_support_v7_app_AppCompatActivity_));
            return cb_setupUI_Landroid_support_v7_app_AppCompatActivity_;
        }

        /// <summary>
        /// Wraps the activity reference without ownership, then calls the virtual SetupUI.
        /// </summary>
        static void n_SetupUI_Landroid_support_v7_app_AppCompatActivity_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var activity = Java.Lang.Object.GetObject<AppCompatActivity>(native_activity, JniHandleOwnership.DoNotTransfer);
            __this.SetupUI(activity);
        }

        /// <summary>
        /// Passes the activity handle; the wrapper stays responsible for it.
        /// </summary>
        [Register("setupUI", "(Landroidx/appcompat/app/AppCompatActivity;)V", "GetSetupUI_Landroid_support_v7_app_AppCompatActivity_Handler")]
        public virtual unsafe void SetupUI(AppCompatActivity activity)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setupUI.(Landroidx/appcompat/app/AppCompatActivity;)V", this, __args);
        }

        /// <summary>
        /// Connector for ShouldConsentBeCollected.
        /// </summary>
        static Delegate GetShouldConsentBeCollectedHandler()
        {
            if (cb_shouldConsentBeCollected == null)
                cb_shouldConsentBeCollected = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_ShouldConsentBeCollected));
            return cb_shouldConsentBeCollected;
        }

        /// <summary>
        /// Bridge returning the override's bool.
        /// </summary>
        static bool n_ShouldConsentBeCollected(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ShouldConsentBeCollected();
        }

        /// <summary>
        /// A method rather than a property here, though it takes no arguments and returns a
        /// primitive bool.
        /// </summary>
        [Register("shouldConsentBeCollected", "()Z", "GetShouldConsentBeCollectedHandler")]
        public virtual unsafe bool ShouldConsentBeCollected()
        {
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("shouldConsentBeCollected.()Z", this, null);
        }

        /// <summary>
        /// Connector for ShowNotice.
        /// </summary>
        static Delegate GetShowNotice_Landroid_support_v7_app_AppCompatActivity_Handler()
        {
            if (cb_showNotice_Landroid_support_v7_app_AppCompatActivity_ == null)
                cb_showNotice_Landroid_support_v7_app_AppCompatActivity_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_ShowNotice_Landroid_support_v7_app_AppCompatActivity_));
            return cb_showNotice_Landroid_support_v7_app_AppCompatActivity_;
        }

        /// <summary>
        /// Bridge wrapping the activity before the virtual call.
        /// </summary>
        static void n_ShowNotice_Landroid_support_v7_app_AppCompatActivity_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var activity = Java.Lang.Object.GetObject<AppCompatActivity>(native_activity, JniHandleOwnership.DoNotTransfer);
            __this.ShowNotice(activity);
        }

        /// <summary>
        /// Same argument handling as ForceShowNotice: one borrowed activity handle and no result.
        /// </summary>
        [Register("showNotice", "(Landroidx/appcompat/app/AppCompatActivity;)V", "GetShowNotice_Landroid_support_v7_app_AppCompatActivity_Handler")]
        public virtual unsafe void ShowNotice(AppCompatActivity activity)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod("showNotice.(Landroidx/appcompat/app/AppCompatActivity;)V", this, __args);
        }

        /// <summary>
        /// Connector for the one-argument ShowPreferences, which returns an object.
        /// </summary>
        static Delegate GetShowPreferences_Landroid_support_v7_app_AppCompatActivity_Handler()
        {
            if (cb_showPreferences_Landroid_support_v7_app_AppCompatActivity_ == null)
                cb_showPreferences_Landroid_support_v7_app_AppCompatActivity_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_ShowPreferences_Landroid_support_v7_app_AppCompatActivity_));
            return cb_showPreferences_Landroid_support_v7_app_AppCompatActivity_;
        }

        /// <summary>
        /// Returns the fragment produced by the override to Java as a new local reference.
        /// </summary>
        static IntPtr n_ShowPreferences_Landroid_support_v7_app_AppCompatActivity_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var activity = Java.Lang.Object.GetObject<AppCompatActivity>(native_activity, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.ShowPreferences(activity));
        }

        /// <summary>
        /// Unlike ShowNotice, this returns the AppCompatDialogFragment Java gives back, wrapped for
        /// the caller.
        /// </summary>
        [Register("showPreferences", "(Landroidx/appcompat/app/AppCompatActivity;)Landroidx/appcompat/app/AppCompatDialogFragment;", "GetShowPreferences_Landroid_support_v7_app_AppCompatActivity_Handler")]
        public virtual unsafe AppCompatDialogFragment ShowPreferences(AppCompatActivity activity)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("showPreferences.(Landroidx/appcompat/app/AppCompatActivity;)Landroidx/appcompat/app/AppCompatDialogFragment;", this, __args);
            // The wrapper takes ownership of the returned fragment reference.
            return Java.Lang.Object.GetObject<AppCompatDialogFragment>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Connector for the two-argument ShowPreferences overload.
        /// </summary>
        static Delegate GetShowPreferences_Landroid_support_v7_app_AppCompatActivity_Ljava_lang_String_Handler()
        {
            if (cb_showPreferences_Landroid_support_v7_app_AppCompatActivity_Ljava_lang_String_ == null)
                cb_showPreferences_Landroid_support_v7_app_AppCompatActivity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_ShowPreferences_Landroid_support_v7_app_AppCompatActivity_Ljava_lang_String_));
            return cb_showPreferences_Landroid_support_v7_app_AppCompatActivity_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the activity and the view string, then returns the resulting fragment as a
        /// local handle.
        /// </summary>
        static IntPtr n_ShowPreferences_Landroid_support_v7_app_AppCompatActivity_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_view)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var activity = Java.Lang.Object.GetObject<AppCompatActivity>(native_activity, JniHandleOwnership.DoNotTransfer);
            var view = JNIEnv.GetString(native_view, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.ShowPreferences(activity, view));
        }

        /// <summary>
        /// Adds a view string to the one-argument form; the string is a temporary Java reference
        /// freed in finally.
        /// </summary>
        [Register("showPreferences", "(Landroidx/appcompat/app/AppCompatActivity;Ljava/lang/String;)Landroidx/appcompat/app/AppCompatDialogFragment;", "GetShowPreferences_Landroid_support_v7_app_AppCompatActivity_Ljava_lang_String_Handler")]
        public virtual unsafe AppCompatDialogFragment ShowPreferences(AppCompatActivity activity, string view)
        {
            IntPtr native_view = JNIEnv.NewString(view);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(activity == null ? IntPtr.Zero : activity.Handle);
                __args[1] = new JniArgumentValue(native_view);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("showPreferences.(Landroidx/appcompat/app/AppCompatActivity;Ljava/lang/String;)Landroidx/appcompat/app/AppCompatDialogFragment;", this, __args);
                // The fragment is wrapped and returned before finally deletes the view string, so
                // the returned value is unaffected by the cleanup.
                return Java.Lang.Object.GetObject<AppCompatDialogFragment>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_view);
            }
        }

        /// <summary>
        /// Connector for UpdateSelectedLanguage.
        /// </summary>
        static Delegate GetUpdateSelectedLanguage_Ljava_lang_String_Handler()
        {
            if (cb_updateSelectedLanguage_Ljava_lang_String_ == null)
                cb_updateSelectedLanguage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_UpdateSelectedLanguage_Ljava_lang_String_));
            return cb_updateSelectedLanguage_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the borrowed language code string and calls the virtual method.
        /// </summary>
        static void n_UpdateSelectedLanguage_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_languageCode)
        {
            var __this = Java.Lang.Object.GetObject<Didomi>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var languageCode = JNIEnv.GetString(native_languageCode, JniHandleOwnership.DoNotTransfer);
            __this.UpdateSelectedLanguage(languageCode);
        }

        /// <summary>
        /// One string argument, created and released around the void call.
        /// </summary>
        [Register("updateSelectedLanguage", "(Ljava/lang/String;)V", "GetUpdateSelectedLanguage_Ljava_lang_String_Handler")]
        public virtual unsafe void UpdateSelectedLanguage(string languageCode)
        {
            IntPtr native_languageCode = JNIEnv.NewString(languageCode);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_languageCode);
                _members.InstanceMethods.InvokeVirtualVoidMethod("updateSelectedLanguage.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_languageCode);
            }
        }

        /// <summary>
        /// Turns the Java listener callbacks into C# events. Every event below shares the same
        /// implementor object through weak_implementor_AddEventListener, so subscribing to several
        /// events still registers a single listener with Java.
        /// </summary>
        public event EventHandler<ConsentChangedEventArgs> ConsentChanged
        {
            add
            {
                // If the weak reference holds no live implementor, EventHelper creates one with
                // __CreateIDidomiEventListenerImplementor and registers it through the
                // IDidomiEventListener overload of AddEventListener. The last lambda then attaches
                // value to the implementor's ConsentChangedHandler.
                EventHelper.AddEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    __CreateIDidomiEventListenerImplementor,
                    AddEventListener,
                    __h => __h.ConsentChangedHandler += value);
            }
            remove
            {
                // Detaches value, then uses IDidomiEventListenerImplementor.__IsEmpty to decide
                // whether the shared listener can be unregistered through RemoveEventListener.
                // Because the implementor is shared, it is that one object's state, not this
                // single event's, that decides.
                EventHelper.RemoveEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    IDidomiEventListenerImplementor.__IsEmpty,
                    __v => RemoveEventListener(__v),
                    __h => __h.ConsentChangedHandler -= value);
            }
        }

        /// <summary>
        /// Same shared-listener pattern, feeding the implementor's ErrorHandler.
        /// </summary>
        public event EventHandler<ErrorEventArgs> Error
        {
            add
            {
                // The first subscription to any event creates and registers the listener; later
                // ones only add a handler.
                EventHelper.AddEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    __CreateIDidomiEventListenerImplementor,
                    AddEventListener,
                    __h => __h.ErrorHandler += value);
            }
            remove
            {
                // Unregistering happens only when __IsEmpty reports the shared implementor empty.
                EventHelper.RemoveEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    IDidomiEventListenerImplementor.__IsEmpty,
                    __v => RemoveEventListener(__v),
                    __h => __h.ErrorHandler -= value);
            }
        }

        /// <summary>
        /// Named HideNoticeEvent because C# forbids an event and the HideNotice method sharing one
        /// name in the same class.
        /// </summary>
        public event EventHandler<HideNoticeEventArgs> HideNoticeEvent
        {
            add
            {
                // Attaches value to HideNoticeHandler on the shared implementor.
                EventHelper.AddEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    __CreateIDidomiEventListenerImplementor,
                    AddEventListener,
                    __h => __h.HideNoticeHandler += value);
            }
            remove
            {
                // Removes from HideNoticeHandler; unregistering still depends on the whole
                // implementor being empty.
                EventHelper.RemoveEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    IDidomiEventListenerImplementor.__IsEmpty,
                    __v => RemoveEventListener(__v),
                    __h => __h.HideNoticeHandler -= value);
            }
        }

        /// <summary>
        /// Routes to NoticeClickAgreeHandler on the shared implementor.
        /// </summary>
        public event EventHandler<NoticeClickAgreeEventArgs> NoticeClickAgree
        {
            add
            {
                // Same add path: create and register the implementor if needed, then attach.
                EventHelper.AddEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    __CreateIDidomiEventListenerImplementor,
                    AddEventListener,
                    __h => __h.NoticeClickAgreeHandler += value);
            }
            remove
            {
                // Detaches from NoticeClickAgreeHandler and may unregister the listener.
                EventHelper.RemoveEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    IDidomiEventListenerImplementor.__IsEmpty,
                    __v => RemoveEventListener(__v),
                    __h => __h.NoticeClickAgreeHandler -= value);
            }
        }

        /// <summary>
        /// Routes to NoticeClickMoreInfoHandler.
        /// </summary>
        public event EventHandler<NoticeClickMoreInfoEventArgs> NoticeClickMoreInfo
        {
            add
            {
                // Attaches to the shared implementor, creating it first if none is alive.
                EventHelper.AddEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    __CreateIDidomiEventListenerImplementor,
                    AddEventListener,
                    __h => __h.NoticeClickMoreInfoHandler += value);
            }
            remove
            {
                // Detaches, then applies the shared emptiness check.
                EventHelper.RemoveEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    IDidomiEventListenerImplementor.__IsEmpty,
                    __v => RemoveEventListener(__v),
                    __h => __h.NoticeClickMoreInfoHandler -= value);
            }
        }

        /// <summary>
        /// Routes to PreferencesClickAgreeToAllHandler.
        /// </summary>
        public event EventHandler<PreferencesClickAgreeToAllEventArgs> PreferencesClickAgreeToAll
        {
            add
            {
                // Attaches to the shared implementor.
                EventHelper.AddEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    __CreateIDidomiEventListenerImplementor,
                    AddEventListener,
                    __h => __h.PreferencesClickAgreeToAllHandler += value);
            }
            remove
            {
                // Detaches and may unregister.
                EventHelper.RemoveEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    IDidomiEventListenerImplementor.__IsEmpty,
                    __v => RemoveEventListener(__v),
                    __h => __h.PreferencesClickAgreeToAllHandler -= value);
            }
        }

        /// <summary>
        /// Routes to PreferencesClickDisagreeToAllHandler.
        /// </summary>
        public event EventHandler<PreferencesClickDisagreeToAllEventArgs> PreferencesClickDisagreeToAll
        {
            add
            {
                // Attaches to the shared implementor.
                EventHelper.AddEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    __CreateIDidomiEventListenerImplementor,
                    AddEventListener,
                    __h => __h.PreferencesClickDisagreeToAllHandler += value);
            }
            remove
            {
                // Detaches and may unregister.
                EventHelper.RemoveEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    IDidomiEventListenerImplementor.__IsEmpty,
                    __v => RemoveEventListener(__v),
                    __h => __h.PreferencesClickDisagreeToAllHandler -= value);
            }
        }

        /// <summary>
        /// Routes to PreferencesClickPurposeAgreeHandler.
        /// </summary>
        public event EventHandler<PreferencesClickPurposeAgreeEventArgs> PreferencesClickPurposeAgree
        {
            add
            {
                // Attaches to the shared implementor.
                EventHelper.AddEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    __CreateIDidomiEventListenerImplementor,
                    AddEventListener,
                    __h => __h.PreferencesClickPurposeAgreeHandler += value);
            }
            remove
            {
                // Detaches and may unregister.
                EventHelper.RemoveEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    IDidomiEventListenerImplementor.__IsEmpty,
                    __v => RemoveEventListener(__v),
                    __h => __h.PreferencesClickPurposeAgreeHandler -= value);
            }
        }

        /// <summary>
        /// Routes to PreferencesClickPurposeDisagreeHandler.
        /// </summary>
        public event EventHandler<PreferencesClickPurposeDisagreeEventArgs> PreferencesClickPurposeDisagree
        {
            add
            {
                // Attaches to the shared implementor.
                EventHelper.AddEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    __CreateIDidomiEventListenerImplementor,
                    AddEventListener,
                    __h => __h.PreferencesClickPurposeDisagreeHandler += value);
            }
            remove
            {
                // Detaches and may unregister.
                EventHelper.RemoveEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    IDidomiEventListenerImplementor.__IsEmpty,
                    __v => RemoveEventListener(__v),
                    __h => __h.PreferencesClickPurposeDisagreeHandler -= value);
            }
        }

        /// <summary>
        /// Routes to PreferencesClickSaveChoicesHandler.
        /// </summary>
        public event EventHandler<PreferencesClickSaveChoicesEventArgs> PreferencesClickSaveChoices
        {
            add
            {
                // Attaches to the shared implementor.
                EventHelper.AddEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    __CreateIDidomiEventListenerImplementor,
                    AddEventListener,
                    __h => __h.PreferencesClickSaveChoicesHandler += value);
            }
            remove
            {
                // Detaches and may unregister.
                EventHelper.RemoveEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    IDidomiEventListenerImplementor.__IsEmpty,
                    __v => RemoveEventListener(__v),
                    __h => __h.PreferencesClickSaveChoicesHandler -= value);
            }
        }

        /// <summary>
        /// Routes to PreferencesClickVendorAgreeHandler.
        /// </summary>
        public event EventHandler<PreferencesClickVendorAgreeEventArgs> PreferencesClickVendorAgree
        {
            add
            {
                // Attaches to the shared implementor.
                EventHelper.AddEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    __CreateIDidomiEventListenerImplementor,
                    AddEventListener,
                    __h => __h.PreferencesClickVendorAgreeHandler += value);
            }
            remove
            {
                // Detaches and may unregister.
                EventHelper.RemoveEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    IDidomiEventListenerImplementor.__IsEmpty,
                    __v => RemoveEventListener(__v),
                    __h => __h.PreferencesClickVendorAgreeHandler -= value);
            }
        }

        /// <summary>
        /// Routes to PreferencesClickVendorDisagreeHandler.
        /// </summary>
        public event EventHandler<PreferencesClickVendorDisagreeEventArgs> PreferencesClickVendorDisagree
        {
            add
            {
                // Attaches to the shared implementor.
                EventHelper.AddEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    __CreateIDidomiEventListenerImplementor,
                    AddEventListener,
                    __h => __h.PreferencesClickVendorDisagreeHandler += value);
            }
            remove
            {
                // Detaches and may unregister.
                EventHelper.RemoveEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    IDidomiEventListenerImplementor.__IsEmpty,
                    __v => RemoveEventListener(__v),
                    __h => __h.PreferencesClickVendorDisagreeHandler -= value);
            }
        }

        /// <summary>
        /// Routes to PreferencesClickVendorSaveChoicesHandler.
        /// </summary>
        public event EventHandler<PreferencesClickVendorSaveChoicesEventArgs> PreferencesClickVendorSaveChoices
        {
            add
            {
                // Attaches to the shared implementor.
                EventHelper.AddEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    __CreateIDidomiEventListenerImplementor,
                    AddEventListener,
                    __h => __h.PreferencesClickVendorSaveChoicesHandler += value);
            }
            remove
            {
                // Detaches and may unregister.
                EventHelper.RemoveEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    IDidomiEventListenerImplementor.__IsEmpty,
                    __v => RemoveEventListener(__v),
                    __h => __h.PreferencesClickVendorSaveChoicesHandler -= value);
            }
        }

        /// <summary>
        /// Routes to PreferencesClickViewVendorsHandler.
        /// </summary>
        public event EventHandler<PreferencesClickViewVendorsEventArgs> PreferencesClickViewVendors
        {
            add
            {
                // Attaches to the shared implementor.
                EventHelper.AddEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    __CreateIDidomiEventListenerImplementor,
                    AddEventListener,
                    __h => __h.PreferencesClickViewVendorsHandler += value);
            }
            remove
            {
                // Detaches and may unregister.
                EventHelper.RemoveEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    IDidomiEventListenerImplementor.__IsEmpty,
                    __v => RemoveEventListener(__v),
                    __h => __h.PreferencesClickViewVendorsHandler -= value);
            }
        }

        /// <summary>
        /// Routes to ReadyHandler. This event is a separate path from OnReady, which registers a
        /// single IDidomiCallable instead.
        /// </summary>
        public event EventHandler<ReadyEventArgs> Ready
        {
            add
            {
                // Attaches to the shared implementor.
                EventHelper.AddEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    __CreateIDidomiEventListenerImplementor,
                    AddEventListener,
                    __h => __h.ReadyHandler += value);
            }
            remove
            {
                // Detaches and may unregister.
                EventHelper.RemoveEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    IDidomiEventListenerImplementor.__IsEmpty,
                    __v => RemoveEventListener(__v),
                    __h => __h.ReadyHandler -= value);
            }
        }

        /// <summary>
        /// Named ShowNoticeEvent for the same reason as HideNoticeEvent: the class already has a
        /// ShowNotice method.
        /// </summary>
        public event EventHandler<ShowNoticeEventArgs> ShowNoticeEvent
        {
            add
            {
                // Attaches value to ShowNoticeHandler on the shared implementor.
                EventHelper.AddEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    __CreateIDidomiEventListenerImplementor,
                    AddEventListener,
                    __h => __h.ShowNoticeHandler += value);
            }
            remove
            {
                // Detaches and may unregister.
                EventHelper.RemoveEventHandler<IDidomiEventListener, IDidomiEventListenerImplementor>(
                    ref weak_implementor_AddEventListener,
                    IDidomiEventListenerImplementor.__IsEmpty,
                    __v => RemoveEventListener(__v),
                    __h => __h.ShowNoticeHandler -= value);
            }
        }

        /// <summary>
        /// Factory EventHelper calls when no live implementor exists. It hands this wrapper to the
        /// new implementor so callbacks are tied to this Didomi object.
        /// </summary>
        IDidomiEventListenerImplementor __CreateIDidomiEventListenerImplementor()
        {
            return new IDidomiEventListenerImplementor(this);
        }

        /// <summary>
        /// Shared JNI method table for the whole class. It is keyed by the Java class name and tied
        /// to typeof(Didomi), which is the type the virtual-versus-non-virtual check compares
        /// against. As a static field it is set before any member above uses it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("io/didomi/sdk/Didomi", typeof(Didomi));
    }
}
