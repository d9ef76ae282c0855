/*
 * Exposes the Java LanguagesHelper class to C# through JNI, so managed code can read the selected
 * language, ask whether a language code is usable, look up translated and custom texts, replace
 * macros and reset or update the language. Each managed method turns its arguments into JNI local
 * references, calls the Java method through the shared member cache by its "name.descriptor" id,
 * turns the result back into a managed value, and frees its own references in a finally block. For
 * each overridable method there is also a lazily built delegate and a static n_ callback. These
 * let Java code reach an override in a managed subclass. The protected handle constructor wraps a
 * Java object that already exists, while the public constructor creates a new Java object.
 */
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Views;
using Java.IO;
using Java.Util;
using System;
using System.Collections.Generic;

namespace AlraRen.Didomi.Android
{
    // Metadata.xml XPath class reference: path="/api/package[@name='io.didomi.sdk']/class[@name='LanguagesHelper']"
    [global::Android.Runtime.Register("io/didomi/sdk/LanguagesHelper", DoNotGenerateAcw=true)]
    public class LanguagesHelper : global::Java.Lang.Object
    {
        /// <summary>
        /// Per-class JNI member cache keyed by the Java class name. Every constructor, instance and
        /// static call below resolves its Java method id through this object by the string id it
        /// passes, so the id strings must match the Java descriptors exactly.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("io/didomi/sdk/LanguagesHelper", typeof(LanguagesHelper));

        /// <summary>
        /// Raw JNI class handle taken from the same cache, for code that needs the jclass rather
        /// than the member lookup helpers.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object machinery this class's member cache instead of the base
        /// class's, so inherited helpers resolve members against the Java LanguagesHelper class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Reports the Java class this binding level stands for. The base type uses it with
        /// ThresholdType to tell this class apart from a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type matching the Java class in the cache; a subclass instance has a different
        /// GetType(), which is how the runtime tells the two apart.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object handle instead of creating one; transfer says whether the
        /// wrapper takes over the given reference. The runtime uses this when a Java-side
        /// LanguagesHelper comes back to managed code.
        /// </summary>
        protected LanguagesHelper(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='io.didomi.sdk']/class[@name='LanguagesHelper']/constructor[@name='LanguagesHelper' and count(parameter)=3]"
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/res/Resources;Lio/didomi/sdk/ContextHelper;Lio/didomi/sdk/config/ConfigurationRepository;)V", "")]
        public unsafe LanguagesHelper(global::Android.Content.Res.Resources appResources, global::AlraRen.Didomi.Android.ContextHelper contextHelper, global::AlraRen.Didomi.Android.Config.ConfigurationRepository configurationRepository) : base(IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // JNI descriptor of the Java constructor: three object parameters (Resources,
            // ContextHelper, ConfigurationRepository) and a void return. It must stay identical
            // when passed to both StartCreateInstance and FinishCreateInstance.
            const string __id = "(Landroid/content/res/Resources;Lio/didomi/sdk/ContextHelper;Lio/didomi/sdk/config/ConfigurationRepository;)V";

            // A non-zero handle means a Java peer is already bound to this instance, for example
            // when the Java side activates the managed object. Returning here stops a second Java
            // object from being created and replacing the handle.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // Three argument slots live on the stack for the length of the call only; each null
            // managed argument becomes IntPtr.Zero, which Java receives as null.
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
            __args[0] = new global::Java.Interop.JniArgumentValue((appResources == null) ? IntPtr.Zero : ((global::Java.Lang.Object)appResources).Handle);
            __args[1] = new global::Java.Interop.JniArgumentValue((contextHelper == null) ? IntPtr.Zero : ((global::Java.Lang.Object)contextHelper).Handle);
            __args[2] = new global::Java.Interop.JniArgumentValue((configurationRepository == null) ? IntPtr.Zero : ((global::Java.Lang.Object)configurationRepository).Handle);
            // Passing the runtime type rather than typeof(LanguagesHelper) lets a managed subclass
            // be created through its own Java peer class instead of the plain Java class.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
            // TransferLocalRef hands the new local reference to this wrapper, which keeps its own
            // reference from then on. The handle is set before FinishCreateInstance so the object
            // is already bound while the Java constructor is completed.
            SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            // Completes construction with the same descriptor and arguments. The argument handles
            // are still owned by the callers' wrappers, so none are deleted here.
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }

        /// <summary>
        /// Holds the JNI callback for getSelectedLanguage once built; stays null until the runtime
        /// first asks for it.
        /// </summary>
        static Delegate cb_getSelectedLanguage;

        /// <summary>
        /// Named in the Register attribute on the getter; the runtime calls it when a managed
        /// subclass overrides SelectedLanguage. The delegate is built on the first call and reused
        /// afterwards.
        /// </summary>
        static Delegate GetGetSelectedLanguageHandler()
        {
            if (cb_getSelectedLanguage == null)
                cb_getSelectedLanguage = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetSelectedLanguage));
            return cb_getSelectedLanguage;
        }

        /// <summary>
        /// Entry point when Java calls getSelectedLanguage on the peer of a managed subclass. It
        /// finds the managed wrapper without taking over Java's reference, reads the possibly
        /// overridden property, and returns a new Java string (IntPtr.Zero if the property is
        /// null).
        /// </summary>
        static IntPtr n_GetSelectedLanguage(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.LanguagesHelper>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewString(__this.SelectedLanguage);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='LanguagesHelper']/method[@name='getSelectedLanguage' and count(parameter)=0]"
        public virtual unsafe string SelectedLanguage
        {
            // Links this getter to the Java getSelectedLanguage method and to the handler above,
            // so an override of the property is visible to Java callers.
            [global::Android.Runtime.Register("getSelectedLanguage", "()Ljava/lang/String;", "GetGetSelectedLanguageHandler")]
            get
            {
                // Calls the Java getter virtually with no arguments. GetString takes over the
                // returned local reference, releases it after copying the text, and yields null
                // when Java returns null.
                return global::Android.Runtime.JNIEnv.GetString(global::AlraRen.Didomi.Android.LanguagesHelper._members.InstanceMethods.InvokeVirtualObjectMethod ("getSelectedLanguage.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Cached callback delegate for checkIfLanguageIsEnabledAndAvailable; built on first
        /// request and kept for the life of the process.
        /// </summary>
        static Delegate cb_checkIfLanguageIsEnabledAndAvailable_Ljava_lang_String_;

        /// <summary>
        /// Builds the delegate once with the marshal shape (env, this, object) -&gt; boolean that
        /// matches the Java descriptor.
        /// </summary>
        static Delegate GetCheckIfLanguageIsEnabledAndAvailable_Ljava_lang_String_Handler()
        {
            if (cb_checkIfLanguageIsEnabledAndAvailable_Ljava_lang_String_ == null)
                cb_checkIfLanguageIsEnabledAndAvailable_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_Z(n_CheckIfLanguageIsEnabledAndAvailable_Ljava_lang_String_));
            return cb_checkIfLanguageIsEnabledAndAvailable_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for an overriding subclass. Both incoming references belong to the
        /// Java caller's frame, so DoNotTransfer is used and nothing is deleted here.
        /// </summary>
        static bool n_CheckIfLanguageIsEnabledAndAvailable_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_languageCode)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.LanguagesHelper>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var languageCode = global::Android.Runtime.JNIEnv.GetString(native_languageCode, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Dispatches through the virtual method, so a subclass override answers Java's call
            // directly instead of looping back into Java.
            return __this.CheckIfLanguageIsEnabledAndAvailable(languageCode);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='LanguagesHelper']/method[@name='checkIfLanguageIsEnabledAndAvailable' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("checkIfLanguageIsEnabledAndAvailable", "(Ljava/lang/String;)Z", "GetCheckIfLanguageIsEnabledAndAvailable_Ljava_lang_String_Handler")]
        public virtual unsafe bool CheckIfLanguageIsEnabledAndAvailable(string languageCode)
        {
            // The Java method takes a String and returns a boolean (Z); this id selects that exact
            // overload in the member cache.
            const string __id = "checkIfLanguageIsEnabledAndAvailable.(Ljava/lang/String;)Z";
            // Makes a local Java string owned by this method; a null languageCode gives
            // IntPtr.Zero, which reaches Java as null.
            IntPtr native_languageCode = global::Android.Runtime.JNIEnv.NewString(languageCode);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_languageCode);
                // The boolean comes back as a value, so no result reference needs releasing; only
                // the argument string is cleaned up.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            }
            finally
            {
                // Runs even when the Java call throws, so the local string reference is always
                // released. Without it, repeated calls could fill the JNI local reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_languageCode);
            }
        }

        /// <summary>
        /// Cached delegate for the getCustomTranslation callback; null until the runtime registers
        /// an override.
        /// </summary>
        static Delegate cb_getCustomTranslation_Ljava_util_Map_;

        /// <summary>
        /// Lazily builds the delegate whose shape (env, this, object) -&gt; object matches the
        /// Map-to-String descriptor.
        /// </summary>
        static Delegate GetGetCustomTranslation_Ljava_util_Map_Handler()
        {
            if (cb_getCustomTranslation_Ljava_util_Map_ == null)
                cb_getCustomTranslation_Ljava_util_Map_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_L(n_GetCustomTranslation_Ljava_util_Map_));
            return cb_getCustomTranslation_Ljava_util_Map_;
        }

        /// <summary>
        /// Called from Java for an overriding subclass. The incoming Map is wrapped as a dictionary
        /// without taking Java's reference, and the managed result is returned as a new Java
        /// string.
        /// </summary>
        static IntPtr n_GetCustomTranslation_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_customContent)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.LanguagesHelper>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var customContent = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle(native_customContent, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewString(__this.GetCustomTranslation(customContent));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='LanguagesHelper']/method[@name='getCustomTranslation' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
        [global::Android.Runtime.Register("getCustomTranslation", "(Ljava/util/Map;)Ljava/lang/String;", "GetGetCustomTranslation_Ljava_util_Map_Handler")]
        public virtual unsafe string GetCustomTranslation(IDictionary<string, string> customContent)
        {
            const string __id = "getCustomTranslation.(Ljava/util/Map;)Ljava/lang/String;";
            // Converts the managed dictionary into a Java Map local reference that this method
            // owns and must delete; a null dictionary gives a Java null.
            IntPtr native_customContent = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(customContent);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_customContent);
                // Virtual call, so a Java subclass of LanguagesHelper answers with its own
                // override.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // GetString consumes the returned local reference; a Java null result comes back
                // as a C# null.
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the Map reference made above on both success and exception paths.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_customContent);
            }
        }

        /// <summary>
        /// Cached delegate for the two-argument getCustomTranslationWithDefault callback.
        /// </summary>
        static Delegate cb_getCustomTranslationWithDefault_Ljava_util_Map_Ljava_lang_String_;

        /// <summary>
        /// Builds the (env, this, object, object) -&gt; object delegate on first request only.
        /// </summary>
        static Delegate GetGetCustomTranslationWithDefault_Ljava_util_Map_Ljava_lang_String_Handler()
        {
            if (cb_getCustomTranslationWithDefault_Ljava_util_Map_Ljava_lang_String_ == null)
                cb_getCustomTranslationWithDefault_Ljava_util_Map_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPLL_L(n_GetCustomTranslationWithDefault_Ljava_util_Map_Ljava_lang_String_));
            return cb_getCustomTranslationWithDefault_Ljava_util_Map_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts both Java arguments without taking ownership, then calls the virtual managed
        /// method so that a subclass override gives the answer.
        /// </summary>
        static IntPtr n_GetCustomTranslationWithDefault_Ljava_util_Map_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_customContent, IntPtr native_key)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.LanguagesHelper>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var customContent = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle(native_customContent, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var key = global::Android.Runtime.JNIEnv.GetString(native_key, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewString(__this.GetCustomTranslationWithDefault(customContent, key));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='LanguagesHelper']/method[@name='getCustomTranslationWithDefault' and count(parameter)=2]"
        [global::Android.Runtime.Register("getCustomTranslationWithDefault", "(Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;", "GetGetCustomTranslationWithDefault_Ljava_util_Map_Ljava_lang_String_Handler")]
        public virtual unsafe string GetCustomTranslationWithDefault(IDictionary<string, string> customContent, string key)
        {
            // Descriptor lists the Map first and the String second; the argument slots below must
            // keep that order.
            const string __id = "getCustomTranslationWithDefault.(Ljava/util/Map;Ljava/lang/String;)Ljava/lang/String;";
            // Both argument references are created before the try, so the finally block can
            // release both whatever happens inside.
            IntPtr native_customContent = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(customContent);
            IntPtr native_key = global::Android.Runtime.JNIEnv.NewString(key);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_customContent);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_key);
                // The argument order must match the descriptor: slot 0 is the Map and slot 1 is
                // the key.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both local references are freed; the order of the two deletes does not matter
                // because they are independent.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_customContent);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_key);
            }
        }

        /// <summary>
        /// Cached delegate for getText, the one method here that returns a Map rather than a
        /// String.
        /// </summary>
        static Delegate cb_getText_Ljava_lang_String_;

        /// <summary>
        /// Builds the delegate for the (env, this, object) -&gt; object shape on first request.
        /// </summary>
        static Delegate GetGetText_Ljava_lang_String_Handler()
        {
            if (cb_getText_Ljava_lang_String_ == null)
                cb_getText_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_L(n_GetText_Ljava_lang_String_));
            return cb_getText_Ljava_lang_String_;
        }

        /// <summary>
        /// Returns the managed override's dictionary to Java as a new local Map reference, so the
        /// Java caller receives an ordinary java.util.Map (or null).
        /// </summary>
        static IntPtr n_GetText_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.LanguagesHelper>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var key = global::Android.Runtime.JNIEnv.GetString(native_key, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(__this.GetText(key));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='LanguagesHelper']/method[@name='getText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("getText", "(Ljava/lang/String;)Ljava/util/Map;", "GetGetText_Ljava_lang_String_Handler")]
        public virtual unsafe IDictionary<string, string> GetText(string key)
        {
            // The descriptor ends in Ljava/util/Map;, so the result is converted with
            // JavaDictionary rather than GetString.
            const string __id = "getText.(Ljava/lang/String;)Ljava/util/Map;";
            IntPtr native_key = global::Android.Runtime.JNIEnv.NewString(key);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_key);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // FromJniHandle takes over the returned local reference and presents the Java Map
                // as an IDictionary<string, string>; a Java null gives null.
                return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only the key string is released here; the result reference now belongs to the
                // returned dictionary.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_key);
            }
        }

        /// <summary>
        /// Cached delegate for the one-argument getTranslatedText overload. Each overload has its
        /// own delegate because the runtime binds callbacks per JNI descriptor.
        /// </summary>
        static Delegate cb_getTranslatedText_Ljava_lang_String_;

        /// <summary>
        /// Builds the delegate once for the String -&gt; String shape.
        /// </summary>
        static Delegate GetGetTranslatedText_Ljava_lang_String_Handler()
        {
            if (cb_getTranslatedText_Ljava_lang_String_ == null)
                cb_getTranslatedText_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_L(n_GetTranslatedText_Ljava_lang_String_));
            return cb_getTranslatedText_Ljava_lang_String_;
        }

        /// <summary>
        /// Java callback that passes the key to the possibly overridden managed
        /// GetTranslatedText(string) and returns the text as a new Java string.
        /// </summary>
        static IntPtr n_GetTranslatedText_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.LanguagesHelper>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var key = global::Android.Runtime.JNIEnv.GetString(native_key, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewString(__this.GetTranslatedText(key));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='LanguagesHelper']/method[@name='getTranslatedText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("getTranslatedText", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetTranslatedText_Ljava_lang_String_Handler")]
        public virtual unsafe string GetTranslatedText(string key)
        {
            // Matches only the one-String overload; the two-argument overload below uses a
            // different descriptor and is looked up separately.
            const string __id = "getTranslatedText.(Ljava/lang/String;)Ljava/lang/String;";
            IntPtr native_key = global::Android.Runtime.JNIEnv.NewString(key);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_key);
                // The Java method is called virtually with the key as its only argument.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The returned local reference is consumed here; null stays null.
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Key reference freed whether or not Java threw.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_key);
            }
        }

        /// <summary>
        /// Cached delegate for the getTranslatedText overload that also takes a macro map.
        /// </summary>
        static Delegate cb_getTranslatedText_Ljava_lang_String_Ljava_util_Map_;

        /// <summary>
        /// Same lazy pattern, with the (env, this, object, object) -&gt; object shape for key plus
        /// macros.
        /// </summary>
        static Delegate GetGetTranslatedText_Ljava_lang_String_Ljava_util_Map_Handler()
        {
            if (cb_getTranslatedText_Ljava_lang_String_Ljava_util_Map_ == null)
                cb_getTranslatedText_Ljava_lang_String_Ljava_util_Map_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPLL_L(n_GetTranslatedText_Ljava_lang_String_Ljava_util_Map_));
            return cb_getTranslatedText_Ljava_lang_String_Ljava_util_Map_;
        }

        /// <summary>
        /// Wraps the key and the macro map from Java without taking ownership, then calls the
        /// managed two-argument overload.
        /// </summary>
        static IntPtr n_GetTranslatedText_Ljava_lang_String_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_additionalMacros)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.LanguagesHelper>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var key = global::Android.Runtime.JNIEnv.GetString(native_key, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var additionalMacros = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle(native_additionalMacros, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewString(__this.GetTranslatedText(key, additionalMacros));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='LanguagesHelper']/method[@name='getTranslatedText' and count(parameter)=2]"
        [global::Android.Runtime.Register("getTranslatedText", "(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;", "GetGetTranslatedText_Ljava_lang_String_Ljava_util_Map_Handler")]
        public virtual unsafe string GetTranslatedText(string key, IDictionary<string, string> additionalMacros)
        {
            // Descriptor with the key String first and the macro Map second, which matches the
            // slot order below.
            const string __id = "getTranslatedText.(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;";
            IntPtr native_key = global::Android.Runtime.JNIEnv.NewString(key);
            // The macro map becomes a Java Map local reference owned by this call; a null
            // dictionary gives a Java null.
            IntPtr native_additionalMacros = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(additionalMacros);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_key);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_additionalMacros);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // The translated text comes back as a local reference that GetString consumes.
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both argument references are released in the finally block, so an exception from
                // Java leaks neither.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_key);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_additionalMacros);
            }
        }

        /// <summary>
        /// Cached delegate for the key-only getTranslation overload. Three getTranslation overloads
        /// exist, each with its own descriptor, delegate and callback.
        /// </summary>
        static Delegate cb_getTranslation_Ljava_lang_String_;

        /// <summary>
        /// Creates the (env, this, object) -&gt; object delegate once on demand.
        /// </summary>
        static Delegate GetGetTranslation_Ljava_lang_String_Handler()
        {
            if (cb_getTranslation_Ljava_lang_String_ == null)
                cb_getTranslation_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_L(n_GetTranslation_Ljava_lang_String_));
            return cb_getTranslation_Ljava_lang_String_;
        }

        /// <summary>
        /// Routes a Java call for the key-only overload to the managed GetTranslation(string), so a
        /// subclass override of that overload alone receives it.
        /// </summary>
        static IntPtr n_GetTranslation_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_key)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.LanguagesHelper>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var key = global::Android.Runtime.JNIEnv.GetString(native_key, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewString(__this.GetTranslation(key));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='LanguagesHelper']/method[@name='getTranslation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("getTranslation", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetTranslation_Ljava_lang_String_Handler")]
        public virtual unsafe string GetTranslation(string key)
        {
            // Selects the one-argument getTranslation by its full descriptor; Java overloads can
            // only be told apart this way.
            const string __id = "getTranslation.(Ljava/lang/String;)Ljava/lang/String;";
            IntPtr native_key = global::Android.Runtime.JNIEnv.NewString(key);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_key);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Converts the Java result to a C# string and releases the result reference.
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Releases the key reference made for this call.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_key);
            }
        }

        /// <summary>
        /// Cached delegate for the three-argument getTranslation overload (key, language, macros).
        /// </summary>
        static Delegate cb_getTranslation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;

        /// <summary>
        /// Builds the four-object-parameter delegate (env, this, three objects) -&gt; object on
        /// first use.
        /// </summary>
        static Delegate GetGetTranslation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler()
        {
            if (cb_getTranslation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ == null)
                cb_getTranslation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPLLL_L(n_GetTranslation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_));
            return cb_getTranslation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_;
        }

        /// <summary>
        /// All three Java arguments arrive as references owned by the caller's frame; each is
        /// converted with DoNotTransfer before the virtual managed overload is called.
        /// </summary>
        static IntPtr n_GetTranslation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_language, IntPtr native_additionalMacros)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.LanguagesHelper>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var key = global::Android.Runtime.JNIEnv.GetString(native_key, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var language = global::Android.Runtime.JNIEnv.GetString(native_language, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var additionalMacros = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle(native_additionalMacros, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewString(__this.GetTranslation(key, language, additionalMacros));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='LanguagesHelper']/method[@name='getTranslation' and count(parameter)=3]"
        [global::Android.Runtime.Register("getTranslation", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;", "GetGetTranslation_Ljava_lang_String_Ljava_lang_String_Ljava_util_Map_Handler")]
        public virtual unsafe string GetTranslation(string key, string language, IDictionary<string, string> additionalMacros)
        {
            // Descriptor order is key String, language String, then macro Map; the argument slots
            // below must follow the same order.
            const string __id = "getTranslation.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;";
            IntPtr native_key = global::Android.Runtime.JNIEnv.NewString(key);
            IntPtr native_language = global::Android.Runtime.JNIEnv.NewString(language);
            // Three local references exist from here until the finally block, and each of them
            // must be deleted exactly once.
            IntPtr native_additionalMacros = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(additionalMacros);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_key);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_language);
                __args[2] = new global::Java.Interop.JniArgumentValue(native_additionalMacros);
                // The key and language are passed as separate strings, so swapping the two slots
                // would silently swap their meaning in Java.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees all three argument references on every exit path.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_key);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_language);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_additionalMacros);
            }
        }

        /// <summary>
        /// Cached delegate for the key-plus-macros getTranslation overload, distinct from the
        /// getTranslatedText overload with the same parameter types.
        /// </summary>
        static Delegate cb_getTranslation_Ljava_lang_String_Ljava_util_Map_;

        /// <summary>
        /// Builds the delegate once for the String, Map -&gt; String shape.
        /// </summary>
        static Delegate GetGetTranslation_Ljava_lang_String_Ljava_util_Map_Handler()
        {
            if (cb_getTranslation_Ljava_lang_String_Ljava_util_Map_ == null)
                cb_getTranslation_Ljava_lang_String_Ljava_util_Map_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPLL_L(n_GetTranslation_Ljava_lang_String_Ljava_util_Map_));
            return cb_getTranslation_Ljava_lang_String_Ljava_util_Map_;
        }

        /// <summary>
        /// Sends a Java call for getTranslation(key, macros) to the managed two-argument overload;
        /// it reaches the C# method with the same parameters.
        /// </summary>
        static IntPtr n_GetTranslation_Ljava_lang_String_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_additionalMacros)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.LanguagesHelper>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var key = global::Android.Runtime.JNIEnv.GetString(native_key, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var additionalMacros = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle(native_additionalMacros, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewString(__this.GetTranslation(key, additionalMacros));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='LanguagesHelper']/method[@name='getTranslation' and count(parameter)=2]"
        [global::Android.Runtime.Register("getTranslation", "(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;", "GetGetTranslation_Ljava_lang_String_Ljava_util_Map_Handler")]
        public virtual unsafe string GetTranslation(string key, IDictionary<string, string> additionalMacros)
        {
            // Same parameter types as the two-argument getTranslatedText, but the method name in
            // the id keeps the two Java methods apart.
            const string __id = "getTranslation.(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;";
            IntPtr native_key = global::Android.Runtime.JNIEnv.NewString(key);
            IntPtr native_additionalMacros = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(additionalMacros);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_key);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_additionalMacros);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // Returns the Java result as a C# string and frees its local reference.
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both argument references are released even if the call throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_key);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_additionalMacros);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='LanguagesHelper']/method[@name='replaceMacros' and count(parameter)=2]"
        [global::Android.Runtime.Register("replaceMacros", "(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;", "")]
        public static unsafe string ReplaceMacros(string contentBeforeMacros, IDictionary<string, string> macros)
        {
            // A static Java method, so it has no handler name in its Register attribute and no
            // callback or delegate. It cannot be overridden and is called without an instance.
            const string __id = "replaceMacros.(Ljava/lang/String;Ljava/util/Map;)Ljava/lang/String;";
            IntPtr native_contentBeforeMacros = global::Android.Runtime.JNIEnv.NewString(contentBeforeMacros);
            // The macro map becomes a Java Map local reference owned and freed by this method; a
            // null dictionary is passed to Java as null.
            IntPtr native_macros = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(macros);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_contentBeforeMacros);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_macros);
                // Uses the static-method side of the member cache with no receiver, so it can be
                // called without constructing a LanguagesHelper.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // The resulting text reference is consumed, and a Java null comes back as null.
                return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the content and macro references made above.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_contentBeforeMacros);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_macros);
            }
        }

        /// <summary>
        /// Cached delegate for resetLanguage, which takes no arguments and returns nothing.
        /// </summary>
        static Delegate cb_resetLanguage;

        /// <summary>
        /// Builds the (env, this) -&gt; void delegate the first time an override needs registering.
        /// </summary>
        static Delegate GetResetLanguageHandler()
        {
            if (cb_resetLanguage == null)
                cb_resetLanguage = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_V(n_ResetLanguage));
            return cb_resetLanguage;
        }

        /// <summary>
        /// Java callback that finds the managed wrapper and runs its possibly overridden
        /// ResetLanguage; there is no result to marshal back.
        /// </summary>
        static void n_ResetLanguage(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.LanguagesHelper>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.ResetLanguage();
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='LanguagesHelper']/method[@name='resetLanguage' and count(parameter)=0]"
        [global::Android.Runtime.Register("resetLanguage", "()V", "GetResetLanguageHandler")]
        public virtual unsafe void ResetLanguage()
        {
            // Descriptor ()V: no arguments and a void return, so null is passed for the argument
            // pointer below.
            const string __id = "resetLanguage.()V";
            // With no arguments and no result, no JNI references are created, so this method has
            // no try/finally.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        /// <summary>
        /// Cached delegate for resetSelectedLanguage. Unlike ResetLanguage it returns a String, so
        /// it has its own shape.
        /// </summary>
        static Delegate cb_resetSelectedLanguage;

        /// <summary>
        /// Creates the (env, this) -&gt; object delegate on demand and reuses it afterwards.
        /// </summary>
        static Delegate GetResetSelectedLanguageHandler()
        {
            if (cb_resetSelectedLanguage == null)
                cb_resetSelectedLanguage = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_ResetSelectedLanguage));
            return cb_resetSelectedLanguage;
        }

        /// <summary>
        /// Calls the managed override and returns its string result to Java as a new local
        /// reference; a null result becomes IntPtr.Zero.
        /// </summary>
        static IntPtr n_ResetSelectedLanguage(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.LanguagesHelper>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.NewString(__this.ResetSelectedLanguage());
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='LanguagesHelper']/method[@name='resetSelectedLanguage' and count(parameter)=0]"
        [global::Android.Runtime.Register("resetSelectedLanguage", "()Ljava/lang/String;", "GetResetSelectedLanguageHandler")]
        public virtual unsafe string ResetSelectedLanguage()
        {
            // Descriptor with no arguments and a String result; the result is the only reference
            // to manage.
            const string __id = "resetSelectedLanguage.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
            // GetString takes over the returned reference, so no finally block is needed here.
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached delegate for updateSelectedLanguage, the one void method here that takes an
        /// argument.
        /// </summary>
        static Delegate cb_updateSelectedLanguage_Ljava_lang_String_;

        /// <summary>
        /// Builds the (env, this, object) -&gt; void delegate once on first request.
        /// </summary>
        static Delegate GetUpdateSelectedLanguage_Ljava_lang_String_Handler()
        {
            if (cb_updateSelectedLanguage_Ljava_lang_String_ == null)
                cb_updateSelectedLanguage_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_V(n_UpdateSelectedLanguage_Ljava_lang_String_));
            return cb_updateSelectedLanguage_Ljava_lang_String_;
        }

        /// <summary>
        /// Java callback that converts the language code without taking the caller's reference and
        /// passes it to the managed override.
        /// </summary>
        static void n_UpdateSelectedLanguage_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_languageCode)
        {
            var __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.LanguagesHelper>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var languageCode = global::Android.Runtime.JNIEnv.GetString(native_languageCode, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.UpdateSelectedLanguage(languageCode);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='io.didomi.sdk']/class[@name='LanguagesHelper']/method[@name='updateSelectedLanguage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("updateSelectedLanguage", "(Ljava/lang/String;)V", "GetUpdateSelectedLanguage_Ljava_lang_String_Handler")]
        public virtual unsafe void UpdateSelectedLanguage(string languageCode)
        {
            // Matches the Java updateSelectedLanguage(String) with a void return.
            const string __id = "updateSelectedLanguage.(Ljava/lang/String;)V";
            // Local Java string owned by this call; a null code reaches Java as null.
            IntPtr native_languageCode = global::Android.Runtime.JNIEnv.NewString(languageCode);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_languageCode);
                // Calls Java virtually with the code; there is no return value to convert.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // The finally block frees the language code reference even when Java raises an
                // exception.
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_languageCode);
            }
        }
    }
}
