/*
 * Adds to the Tealium peer its calls into Java, plus ConfigInvoker, the concrete class used to
 * wrap Java Config objects. The static methods CreateInstance, GetInstance and DestroyInstance
 * pass a string key, CreateInstance also taking a Config from Config.Create, while instance
 * methods such as Track forward event data. Every call uses Tealium's _members cache, turns
 * strings and dictionaries into Java local references, and frees them in finally blocks once the
 * Java call returns or throws.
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
        /// Shares the Java name Tealium$Config with Config; when Java hands back a Config,
        /// GetObject&lt;Config&gt; cannot build the abstract type, so the runtime instantiates this
        /// concrete subclass instead.
        /// </summary>
        [Register("com/tealium/library/Tealium$Config", DoNotGenerateAcw = true)]
        internal class ConfigInvoker : Config
        {
            /// <summary>
            /// Called by the runtime with the returned handle; it only forwards to Config's
            /// protected constructor.
            /// </summary>
            public ConfigInvoker(IntPtr handle, JniHandleOwnership transfer)
                : base(handle, transfer)
            {
            }

            /// <summary>
            /// Returns the invoker's own cache instead of Config's, so the base sees a
            /// ConfigInvoker as an exact match for its threshold type and Config's virtual calls go
            /// through Java dispatch rather than being treated as base calls.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            /// <summary>
            /// A plain JniPeerMembers bound to the same Java class with ConfigInvoker as the
            /// managed peer type; inside this class it hides Config._members.
            /// </summary>
            internal static readonly JniPeerMembers _members = new JniPeerMembers("com/tealium/library/Tealium$Config", typeof(ConfigInvoker));

            /// <summary>
            /// Pairs with the JniPeerMembers override; ThresholdClass is not overridden and comes
            /// from Config, which points at the same Java class.
            /// </summary>
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }
        }


        /// <summary>
        /// InvokeAbstractVoidMethod always uses Java virtual dispatch, whatever the managed type; a
        /// null remoteCommand is sent as a Java null rather than rejected here.
        /// </summary>
        [Register("addRemoteCommand", "(Lcom/tealium/internal/tagbridge/RemoteCommand;)V", "")]
        public unsafe void AddRemoteCommand(AlraRen.Tealium.Android.Internal.Tagbridge.RemoteCommand remoteCommand)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((remoteCommand == null) ? IntPtr.Zero : ((global::Java.Lang.Object)remoteCommand).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod("addRemoteCommand.(Lcom/tealium/internal/tagbridge/RemoteCommand;)V", this, __args);
        }

        /// <summary>
        /// Example: CreateInstance("main", Config.Create(app, "acct", "prof", "dev")) passes the
        /// key and the config's handle and wraps the returned Java object as a Tealium; a null Java
        /// result comes back as null.
        /// </summary>
        [Register("createInstance", "(Ljava/lang/String;Lcom/tealium/library/Tealium$Config;)Lcom/tealium/library/Tealium;", "")]
        public static unsafe Tealium CreateInstance(string key, global::AlraRen.Tealium.Android.Tealium.Config config)
        {
            IntPtr native_key = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_key);
                __args[1] = new JniArgumentValue((config == null) ? IntPtr.Zero : ((global::Java.Lang.Object)config).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("createInstance.(Ljava/lang/String;Lcom/tealium/library/Tealium$Config;)Lcom/tealium/library/Tealium;", __args);
                return global::Java.Lang.Object.GetObject<Tealium>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_key);
            }
        }

        /// <summary>
        /// Only the key is passed; managed Tealium wrappers obtained earlier are not touched by
        /// this method.
        /// </summary>
        [Register("destroyInstance", "(Ljava/lang/String;)V", "")]
        public static unsafe void DestroyInstance(string key)
        {
            IntPtr native_key = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_key);
                _members.StaticMethods.InvokeVoidMethod("destroyInstance.(Ljava/lang/String;)V", __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_key);
            }
        }

        /// <summary>
        /// Takes no arguments, so the argument pointer is null; dispatch is virtual through Java.
        /// </summary>
        [Register("disableConsentManager", "()V", "")]
        public unsafe void DisableConsentManager()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod("disableConsentManager.()V", this, null);
        }

        /// <summary>
        /// Same Java getter name as Config.AccountName, but called on the Tealium object and
        /// through virtual rather than nonvirtual dispatch.
        /// </summary>
        [Register("getAccountName", "()Ljava/lang/String;", "GetGetAccountNameHandler")]
        public unsafe string AccountName
        {
            get
            {
                const string __id = "getAccountName.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("getConsentManager", "()Lcom/tealium/library/ConsentManager;", "GetGetConsentManagerHandler")]
        public unsafe ConsentManager ConsentManager
        {
            get
            {
                const string __id = "getConsentManager.()Lcom/tealium/library/ConsentManager;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return Java.Lang.Object.GetObject<ConsentManager>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Wrapped as a DataSources peer; each read is a new JNI call, and GetObject reuses an
        /// existing wrapper for the same Java object.
        /// </summary>
        [Register("getDataSources", "()Lcom/tealium/library/DataSources;", "GetGetDataSourcesHandler")]
        public unsafe DataSources DataSources
        {
            get
            {
                const string __id = "getDataSources.()Lcom/tealium/library/DataSources;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return Java.Lang.Object.GetObject<DataSources>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("getDatasourceId", "()Ljava/lang/String;", "GetGetDatasourceIdHandler")]
        public unsafe string DatasourceId
        {
            get
            {
                const string __id = "getDatasourceId.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("getEnvironmentName", "()Ljava/lang/String;", "GetGetEnvironmentNameHandler")]
        public unsafe string EnvironmentName
        {
            get
            {
                const string __id = "getEnvironmentName.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Uses the same key as CreateInstance; if Java returns an object that already has a
        /// wrapper, for example after CreateInstance("main", config), GetObject returns that
        /// existing managed Tealium.
        /// </summary>
        [Register("getInstance", "(Ljava/lang/String;)Lcom/tealium/library/Tealium;", "")]
        public static unsafe Tealium GetInstance(string key)
        {
            IntPtr native_key = JNIEnv.NewString(key);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_key);
                var __rm = _members.StaticMethods.InvokeObjectMethod("getInstance.(Ljava/lang/String;)Lcom/tealium/library/Tealium;", __args);
                return global::Java.Lang.Object.GetObject<Tealium>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_key);
            }
        }

        [Register("getProfileName", "()Ljava/lang/String;", "GetGetProfileNameHandler")]
        public unsafe string ProfileName
        {
            get
            {
                const string __id = "getProfileName.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Read through virtual dispatch on each access, so it reflects DisableConsentManager once
        /// that call has returned.
        /// </summary>
        [Register("isConsentManagerEnabled", "()Z", "GetIsConsentManagerEnabledHandler")]
        public unsafe bool IsConsentManagerEnabled
        {
            get
            {
                const string __id = "isConsentManagerEnabled.()Z";
                return _members.InstanceMethods.InvokeAbstractBooleanMethod(__id, this, null);
            }
        }

        /// <summary>
        /// No pairing with LeaveTrace is enforced in C#; the trace id, null included, goes straight
        /// to Java and its string is freed in finally.
        /// </summary>
        [Register("joinTrace", "(Ljava/lang/String;)V", "")]
        public unsafe void JoinTrace(string traceId)
        {
            IntPtr native_traceId = JNIEnv.NewString(traceId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_traceId);
                _members.InstanceMethods.InvokeAbstractVoidMethod("joinTrace.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_traceId);
            }
        }

        /// <summary>
        /// Takes no arguments and passes nothing back; any state it changes lives on the Java side.
        /// </summary>
        [Register("leaveTrace", "()V", "")]
        public unsafe void LeaveTrace()
        {
            _members.InstanceMethods.InvokeAbstractVoidMethod("leaveTrace.()V", this, null);
        }

        [Register("removeRemoteCommand", "(Lcom/tealium/internal/tagbridge/RemoteCommand;)V", "")]
        public unsafe void RemoveRemoteCommand(AlraRen.Tealium.Android.Internal.Tagbridge.RemoteCommand remoteCommand)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue((remoteCommand == null) ? IntPtr.Zero : ((global::Java.Lang.Object)remoteCommand).Handle);
            _members.InstanceMethods.InvokeAbstractVoidMethod("removeRemoteCommand.(Lcom/tealium/internal/tagbridge/RemoteCommand;)V", this, __args);
        }

        /// <summary>
        /// ToLocalJniHandle turns the managed dictionary into a local reference to a java.util.Map,
        /// converting each key and value to a Java object; the finally frees that reference even if
        /// track throws.
        /// </summary>
        [Register("track", "(Ljava/util/Map;)V", "")]
        public unsafe void Track(IDictionary<string, object> data)
        {
            IntPtr native_data = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_data);
                _members.InstanceMethods.InvokeAbstractVoidMethod("track.(Ljava/util/Map;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_data);
            }
        }

        /// <summary>
        /// Two references are built before the try, title first and map second, and the finally
        /// releases both whichever way the call ends.
        /// </summary>
        [Register("trackEvent", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
        public unsafe void TrackEvent(string eventTitle, IDictionary<string, object> data)
        {
            IntPtr native_eventTitle = JNIEnv.NewString(eventTitle);
            IntPtr native_data = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_eventTitle);
                __args[1] = new JniArgumentValue(native_data);
                _members.InstanceMethods.InvokeAbstractVoidMethod("trackEvent.(Ljava/lang/String;Ljava/util/Map;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_eventTitle);
                JNIEnv.DeleteLocalRef(native_data);
            }
        }

        /// <summary>
        /// Example: TrackEventType("link", "signup", data) puts the type, title and map into slots
        /// 0, 1 and 2, matching (String, String, Map) in the key; the order of the two strings must
        /// not be swapped.
        /// </summary>
        [Register("trackEventType", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "")]
        public unsafe void TrackEventType(string eventType, string eventTitle, IDictionary<string, object> data)
        {
            IntPtr native_eventType = JNIEnv.NewString(eventType);
            IntPtr native_eventTitle = JNIEnv.NewString(eventTitle);
            IntPtr native_data = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_eventType);
                __args[1] = new JniArgumentValue(native_eventTitle);
                __args[2] = new JniArgumentValue(native_data);
                _members.InstanceMethods.InvokeAbstractVoidMethod("trackEventType.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_eventType);
                JNIEnv.DeleteLocalRef(native_eventTitle);
                JNIEnv.DeleteLocalRef(native_data);
            }
        }

        /// <summary>
        /// Same shape as TrackEvent, but calls trackView with the screen title as the first
        /// argument.
        /// </summary>
        [Register("trackView", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
        public unsafe void TrackView(string screenTitle, IDictionary<string, object> data)
        {
            IntPtr native_screenTitle = JNIEnv.NewString(screenTitle);
            IntPtr native_data = global::Android.Runtime.JavaDictionary<string, object>.ToLocalJniHandle(data);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_screenTitle);
                __args[1] = new JniArgumentValue(native_data);
                _members.InstanceMethods.InvokeAbstractVoidMethod("trackView.(Ljava/lang/String;Ljava/util/Map;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_screenTitle);
                JNIEnv.DeleteLocalRef(native_data);
            }
        }
    }
}
