/*
 * Wraps a Java PublishSettings object so its settings can be read from managed code, and builds
 * one from a string or a JSON object. Each property getter names a Java getter by a
 * name-plus-descriptor key, invokes it on the wrapped object through _members, and converts the
 * result. String results come back as local references that are converted and released in one
 * step. The static From overloads return a new wrapper, or null when Java returns null. Instances
 * come only from those factories or from the runtime wrapping an existing handle through the
 * internal constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace AlraRen.Tealium.Android.Internal.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tealium.internal.data']/class[@name='PublishSettings']"
	[global::Android.Runtime.Register("com/tealium/internal/data/PublishSettings", DoNotGenerateAcw=true)]
	public sealed class PublishSettings : global::Java.Lang.Object {

		/// <summary>
		/// Maps the Java class name to this type; every __id key below is resolved against this
		/// class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/tealium/internal/data/PublishSettings", typeof (PublishSettings));

		/// <summary>
		/// Handle of the Java PublishSettings class, read from _members on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Adopts an existing Java reference; transfer decides whether this wrapper releases it
		/// when disposed.
		/// </summary>
		internal PublishSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.data']/class[@name='PublishSettings']/method[@name='getDispatchExpiration' and count(parameter)=0]"
		public unsafe float DispatchExpiration {
			[global::Android.Runtime.Register ("getDispatchExpiration", "()F", "GetGetDispatchExpirationHandler")]
			get {
				// The key has the form name.descriptor. Here ()F means no arguments and a float
				// result, which InvokeAbstractSingleMethod returns as a C# float.
				const string __id = "getDispatchExpiration.()F";
				return _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.data']/class[@name='PublishSettings']/method[@name='getEventBatchSize' and count(parameter)=0]"
		public unsafe int EventBatchSize {
			[global::Android.Runtime.Register ("getEventBatchSize", "()I", "GetGetEventBatchSizeHandler")]
			get {
				const string __id = "getEventBatchSize.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.data']/class[@name='PublishSettings']/method[@name='isBatterySaver' and count(parameter)=0]"
		public unsafe bool IsBatterySaver {
			[global::Android.Runtime.Register ("isBatterySaver", "()Z", "GetIsBatterySaverHandler")]
			get {
				const string __id = "isBatterySaver.()Z";
				// The ()Z descriptor is a Java boolean, returned as a C# bool.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.data']/class[@name='PublishSettings']/method[@name='isCollectEnabled' and count(parameter)=0]"
		public unsafe bool IsCollectEnabled {
			[global::Android.Runtime.Register ("isCollectEnabled", "()Z", "GetIsCollectEnabledHandler")]
			get {
				const string __id = "isCollectEnabled.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.data']/class[@name='PublishSettings']/method[@name='isS2SLegacyEnabled' and count(parameter)=0]"
		public unsafe bool IsS2SLegacyEnabled {
			[global::Android.Runtime.Register ("isS2SLegacyEnabled", "()Z", "GetIsS2SLegacyEnabledHandler")]
			get {
				const string __id = "isS2SLegacyEnabled.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.data']/class[@name='PublishSettings']/method[@name='isTagManagementEnabled' and count(parameter)=0]"
		public unsafe bool IsTagManagementEnabled {
			[global::Android.Runtime.Register ("isTagManagementEnabled", "()Z", "GetIsTagManagementEnabledHandler")]
			get {
				const string __id = "isTagManagementEnabled.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.data']/class[@name='PublishSettings']/method[@name='isWifiOnlySending' and count(parameter)=0]"
		public unsafe bool IsWifiOnlySending {
			[global::Android.Runtime.Register ("isWifiOnlySending", "()Z", "GetIsWifiOnlySendingHandler")]
			get {
				const string __id = "isWifiOnlySending.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.data']/class[@name='PublishSettings']/method[@name='getMinutesBetweenRefresh' and count(parameter)=0]"
		public unsafe float MinutesBetweenRefresh {
			[global::Android.Runtime.Register ("getMinutesBetweenRefresh", "()F", "GetGetMinutesBetweenRefreshHandler")]
			get {
				const string __id = "getMinutesBetweenRefresh.()F";
				// Uses the same float pattern as DispatchExpiration, keyed by a different getter
				// name.
				return _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.data']/class[@name='PublishSettings']/method[@name='getOfflineDispatchLimit' and count(parameter)=0]"
		public unsafe int OfflineDispatchLimit {
			[global::Android.Runtime.Register ("getOfflineDispatchLimit", "()I", "GetGetOfflineDispatchLimitHandler")]
			get {
				const string __id = "getOfflineDispatchLimit.()I";
				// Uses the same int pattern as EventBatchSize.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.data']/class[@name='PublishSettings']/method[@name='getOverrideLog' and count(parameter)=0]"
		public unsafe string OverrideLog {
			[global::Android.Runtime.Register ("getOverrideLog", "()Ljava/lang/String;", "GetGetOverrideLogHandler")]
			get {
				const string __id = "getOverrideLog.()Ljava/lang/String;";
				// The Java String comes back as an object reference. GetString turns it into a
				// .NET string and, with TransferLocalRef, deletes the local reference, so the
				// caller has nothing to free. A Java null gives null despite the non-nullable
				// declared type.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.data']/class[@name='PublishSettings']/method[@name='getSource' and count(parameter)=0]"
		public unsafe string Source {
			[global::Android.Runtime.Register ("getSource", "()Ljava/lang/String;", "GetGetSourceHandler")]
			get {
				const string __id = "getSource.()Ljava/lang/String;";
				// Uses the same string conversion and release as OverrideLog.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.data']/class[@name='PublishSettings']/method[@name='from' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("from", "(Ljava/lang/String;)Lcom/tealium/internal/data/PublishSettings;", "")]
		public static unsafe global::AlraRen.Tealium.Android.Internal.Data.PublishSettings? From (string? source)
		{
			const string __id = "from.(Ljava/lang/String;)Lcom/tealium/internal/data/PublishSettings;";
			// NewString makes a local Java string for the argument, and the finally block deletes
			// it even if the static call throws.
			IntPtr native_source = JNIEnv.NewString (source);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_source);
				// This is a static call, so no instance is passed, only the argument array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Wraps the returned reference and takes over its local reference; a null result
				// from Java gives a null wrapper.
				return global::Java.Lang.Object.GetObject<global::AlraRen.Tealium.Android.Internal.Data.PublishSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.data']/class[@name='PublishSettings']/method[@name='from' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register ("from", "(Lorg/json/JSONObject;)Lcom/tealium/internal/data/PublishSettings;", "")]
		public static unsafe global::AlraRen.Tealium.Android.Internal.Data.PublishSettings? From (global::Org.Json.JSONObject? source)
		{
			const string __id = "from.(Lorg/json/JSONObject;)Lcom/tealium/internal/data/PublishSettings;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null JSONObject is passed as a zero handle, which Java sees as null. No local
			// reference is created here, so nothing has to be freed afterwards.
			__args [0] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::AlraRen.Tealium.Android.Internal.Data.PublishSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tealium.internal.data']/class[@name='PublishSettings']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("toString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string? ToString (string? indentation)
		{
			// This overload takes an indentation string and leaves the parameterless ToString as
			// it is.
			const string __id = "toString.(Ljava/lang/String;)Ljava/lang/String;";
			IntPtr native_indentation = JNIEnv.NewString (indentation);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_indentation);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The result string's reference is converted and released before the finally block
				// deletes the argument string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_indentation);
			}
		}
	}
}
