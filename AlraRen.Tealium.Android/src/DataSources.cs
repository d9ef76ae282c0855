/*
 * Wraps a Java data-source holder so C# can read and set two long timing values, read the visitor
 * id and the persistent and volatile stores, and ask for a session-id refresh. Every member is a
 * thin forwarder: it finds the Java method in the shared _members table by name and JNI signature
 * and calls it virtually on the wrapped object. Returned objects arrive as local references that
 * the conversion helpers take over. The long values pass straight through with no reference
 * handling.
 */
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;

namespace AlraRen.Tealium.Android
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.tealium.library']/class[@name='DataSources']"
    [global::Android.Runtime.Register("com/tealium/library/DataSources", DoNotGenerateAcw = true)]
    public sealed class DataSources : global::Java.Lang.Object
    {
        /// <summary>
        /// Shared JNI lookup table for com/tealium/library/DataSources. Every member below resolves
        /// its Java method through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/tealium/library/DataSources", typeof (DataSources));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Threshold for this sealed binding is the declared Java class from the shared table.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The only constructor: it wraps an existing Java object handle. transfer says whether the
        /// wrapper takes over that reference.
        /// </summary>
        internal DataSources (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.library']/class[@name='DataSources']/method[@name='getLastTrackEvent' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.library']/class[@name='DataSources']/method[@name='setLastTrackEvent' and count(parameter)=1 and parameter[1][@type='long']]"
        public unsafe long LastTrackEvent
        {
            [Register("getLastTrackEvent", "()J", "GetGetLastTrackEventHandler")]
            get
        	{
            const string __id = "getLastTrackEvent.()J";
        		try
        		{
        			// "J" is the JNI code for a Java long, a 64-bit value that maps directly onto
        			// C# long, so the result needs no conversion.
        			var __rm = _members.InstanceMethods.InvokeAbstractInt64Method(__id, this, null);
        			return __rm;
        		}
        		finally
        		{
        		}
            }
            [Register("setLastTrackEvent", "(J)V", "GetSetLastTrackEvent_JHandler")]
            set
        	{
        		const string __id = "setLastTrackEvent.(J)V";
        		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        		// The long is passed by value in the single argument slot. No Java object is
        		// created, so the finally block has nothing to release.
        		__args [0] = new JniArgumentValue (value);
        		try {
        			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        		} finally {
        		}
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.library']/class[@name='DataSources']/method[@name='getMinutesBetweenSessionId' and count(parameter)=0]"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.library']/class[@name='DataSources']/method[@name='setMinutesBetweenSessionId' and count(parameter)=1 and parameter[1][@type='long']]"
        public unsafe long MinutesBetweenSessionId
        {
            [Register("getMinutesBetweenSessionId", "()J", "GetGetMinutesBetweenSessionIdHandler")]
            get
        	{
            const string __id = "getMinutesBetweenSessionId.()J";
        		try
        		{
        			// Same 64-bit read as LastTrackEvent; the value is returned unchanged.
        			var __rm = _members.InstanceMethods.InvokeAbstractInt64Method(__id, this, null);
        			return __rm;
        		}
        		finally
        		{
        		}
            }
            [Register("setMinutesBetweenSessionId", "(J)V", "GetSetMinutesBetweenSessionId_JHandler")]
            set
        	{
        		const string __id = "setMinutesBetweenSessionId.(J)V";
        		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        		// Mirrors the LastTrackEvent setter: one long argument and no references to clean
        		// up.
        		__args [0] = new JniArgumentValue (value);
        		try {
        			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        		} finally {
        		}
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.library']/class[@name='DataSources']/method[@name='getPersistentDataSources' and count(parameter)=0]"
        public unsafe ISharedPreferences PersistentDataSources
        {
            [Register("getPersistentDataSources", "()Landroid/content/SharedPreferences;", "GetGetPersistentDataSourcesHandler")]
            get
        	{
            const string __id = "getPersistentDataSources.()Landroid/content/SharedPreferences;";
        		try
        		{
        			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
        			// Returns a managed ISharedPreferences wrapper for the Java SharedPreferences
        			// object, which takes over the returned local reference.
        			return global::Java.Lang.Object.GetObject<global::Android.Content.ISharedPreferences>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        		}
        		finally
        		{
        		}
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.library']/class[@name='DataSources']/method[@name='getVisitorId' and count(parameter)=0]"
        public unsafe string VisitorId
        {
            [Register("getVisitorId", "()Ljava/lang/String;", "GetGetVisitorIdHandler")]
            get
        	{
            const string __id = "getVisitorId.()Ljava/lang/String;";
        		try
        		{
        			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
        			// The Java string is copied into a managed string, and TransferLocalRef lets
        			// GetString release the local reference.
        			return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        		}
        		finally
        		{
        		}
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.library']/class[@name='DataSources']/method[@name='getVolatileDataSources' and count(parameter)=0]"
        public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> VolatileDataSources
        {
            [Register("getVolatileDataSources", "()Ljava/util/Map;", "GetGetVolatileDataSourcesHandler")]
            get
        	{
            const string __id = "getVolatileDataSources.()Ljava/util/Map;";
        		try
        		{
        			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, null);
        			// Wraps the returned java.util.Map as a JavaDictionary with string keys and
        			// Java.Lang.Object values. Callers must cast or convert each value themselves.
        			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        		}
        		finally
        		{
        		}
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.library']/class[@name='DataSources']/method[@name='refreshSessionIdIfNeeded' and count(parameter)=0]"
        [Register ("refreshSessionIdIfNeeded", "()V", "")]
        public unsafe void RefreshSessionIdIfNeeded ()
        {
            const string __id = "refreshSessionIdIfNeeded.()V";
            try {
                // Void call with no arguments. Whether a new session id results is decided
                // entirely by the Java method.
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
            } finally {
            }
        }

    }
}
