/*
 * Exposes a Java events-repository class to C# through JNI. C# callers can construct it, read its
 * event list, its HTTP request helper and its set of triggered event types, and call its
 * event-sending, consent-event and UI-action methods. Each C# member looks up the Java method in
 * the shared static _members table by name and JNI signature, then invokes it on the Java object
 * behind Handle. For calls in the other direction, each virtual member has a static n_ method and
 * a cached delegate, which the runtime finds by the handler name in that member's Register
 * attribute. When Java calls a method overridden in a C# subclass, the n_ method finds the C#
 * object and calls its virtual member. Strings and sets passed to Java become JNI local
 * references, and each method that creates them deletes them in a finally block after the call.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace AlraRen.Didomi.Android.ApiEvents {
	/// <summary>
	/// Maps this type to the Java class named here. DoNotGenerateAcw means no separate Java wrapper
	/// class is produced for this type itself, because the named Java class already exists on the
	/// Java side.
	/// </summary>
	[global::Android.Runtime.Register ("io/didomi/sdk/apiEvents/ApiEventsRepository", DoNotGenerateAcw=true)]
	public class ApiEventsRepository : global::Java.Lang.Object, AlraRen.Didomi.Android.Remote.IConnectivityListener, global::AlraRen.Didomi.Android.Remote.IHttpResponseJSONListener {
		/// <summary>
		/// The JNI class reference and method-ID cache for the Java class, shared by all instances.
		/// Every invoke below identifies its target by a "name.signature" key, so a key that does
		/// not match the Java method exactly fails at call time, not at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/apiEvents/ApiEventsRepository", typeof (ApiEventsRepository));

		/// <summary>
		/// The raw JNI class handle for this Java class, taken from the shared member table. The
		/// new modifier hides the base class's own class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's member table, so base-class lookups resolve against this Java class
		/// and not java.lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the Java class handle that belongs to this type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the managed type that belongs to this type, paired with
		/// ThresholdClass above.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The runtime uses this when a Java reference
		/// must be shown as an ApiEventsRepository. The transfer value says whether this wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		protected ApiEventsRepository (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java instance from seven collaborators. The descriptor string must list
		/// the parameter types in the same order as the __args slots filled below.
		/// </summary>
		[Register (".ctor", "(Lio/didomi/sdk/ContextHelper;Lio/didomi/sdk/CountryHelper;Lio/didomi/sdk/remote/ConnectivityHelper;Lio/didomi/sdk/remote/HttpRequestHelper;Lio/didomi/sdk/config/ConfigurationRepository;Lio/didomi/sdk/ConsentRepository;Lio/didomi/sdk/UserRepository;)V", "")]
		public unsafe ApiEventsRepository (AlraRen.Didomi.Android.ContextHelper contextHelper, AlraRen.Didomi.Android.CountryHelper countryHelper, AlraRen.Didomi.Android.Remote.ConnectivityHelper connectivityHelper, AlraRen.Didomi.Android.Remote.HttpRequestHelper httpRequestHelper, AlraRen.Didomi.Android.Config.ConfigurationRepository configurationRepository, AlraRen.Didomi.Android.ConsentRepository consentRepository, AlraRen.Didomi.Android.UserRepository userRepository) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already tied to this instance, for example
			// when Java created it first and the runtime is building its C# side. Returning here
			// stops a second Java object from being created.
			if (Handle != IntPtr.Zero)
				return;

			// One slot per constructor parameter, on the stack because the array only needs to
			// live for the two create calls. A null argument becomes IntPtr.Zero, which Java
			// receives as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue ((contextHelper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contextHelper).Handle);
			__args [1] = new JniArgumentValue ((countryHelper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) countryHelper).Handle);
			__args [2] = new JniArgumentValue ((connectivityHelper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connectivityHelper).Handle);
			__args [3] = new JniArgumentValue ((httpRequestHelper == null) ? IntPtr.Zero : ((global::Java.Lang.Object) httpRequestHelper).Handle);
			__args [4] = new JniArgumentValue ((configurationRepository == null) ? IntPtr.Zero : ((global::Java.Lang.Object) configurationRepository).Handle);
			__args [5] = new JniArgumentValue ((consentRepository == null) ? IntPtr.Zero : ((global::Java.Lang.Object) consentRepository).Handle);
			__args [6] = new JniArgumentValue ((userRepository == null) ? IntPtr.Zero : ((global::Java.Lang.Object) userRepository).Handle);
			// Starts creating the Java object. GetType() is passed so that, when this runs for a
			// C# subclass, the subclass's own Java type is the one created instead of the base
			// Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lio/didomi/sdk/ContextHelper;Lio/didomi/sdk/CountryHelper;Lio/didomi/sdk/remote/ConnectivityHelper;Lio/didomi/sdk/remote/HttpRequestHelper;Lio/didomi/sdk/config/ConfigurationRepository;Lio/didomi/sdk/ConsentRepository;Lio/didomi/sdk/UserRepository;)V", GetType (), __args);
			// Ties this instance to the new Java object and takes over its local reference. This
			// must happen before FinishCreateInstance, so that callbacks made while the Java
			// constructor runs can already find this instance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Finishes construction with the same descriptor and arguments. Splitting creation
			// into a start and a finish step allows the Java constructor to run after this
			// instance is already registered.
			_members.InstanceMethods.FinishCreateInstance ("(Lio/didomi/sdk/ContextHelper;Lio/didomi/sdk/CountryHelper;Lio/didomi/sdk/remote/ConnectivityHelper;Lio/didomi/sdk/remote/HttpRequestHelper;Lio/didomi/sdk/config/ConfigurationRepository;Lio/didomi/sdk/ConsentRepository;Lio/didomi/sdk/UserRepository;)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to getEventsArray, built on first request and then reused.
		/// </summary>
		static Delegate cb_getEventsArray;
#pragma warning restore 0169

		/// <summary>
		/// Entry point from Java. It finds the C# object without taking over the borrowed this
		/// reference, then reads the virtual EventsArray, so a subclass override is used. The list
		/// is turned into a new Java list local reference and handed back to JNI.
		/// </summary>
		static IntPtr n_GetEventsArray (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaList<global::AlraRen.Didomi.Android.ApiEvents.ApiEvent>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<AlraRen.Didomi.Android.ApiEvents.ApiEventsRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EventsArray);
		}

		/// <summary>
		/// The runtime finds this method by the name in the EventsArray Register attribute. The
		/// null check builds the delegate only once, and every later request gets the same
		/// instance.
		/// </summary>
		static Delegate GetGetEventsArrayHandler ()
		{
			if (cb_getEventsArray == null)
				cb_getEventsArray = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEventsArray);
			return cb_getEventsArray;
		}

		/// <summary>
		/// The repository's events as a list. The Java method returns java.util.ArrayList, which is
		/// shown here as IList and backed by a JavaList wrapper.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::AlraRen.Didomi.Android.ApiEvents.ApiEvent> EventsArray {
			[Register ("getEventsArray", "()Ljava/util/ArrayList;", "GetGetEventsArrayHandler")]
			get {
				const string __id = "getEventsArray.()Ljava/util/ArrayList;";
				try {
					// No arguments are passed, so the argument pointer is null. Virtual invocation
					// means a Java subclass override of getEventsArray is the one run.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to the JavaList wrapper,
					// so the caller must not delete it.
					return global::Android.Runtime.JavaList<AlraRen.Didomi.Android.ApiEvents.ApiEvent>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to getHttpRequestHelper, created lazily and cached.
		/// </summary>
		static Delegate cb_getHttpRequestHelper;
#pragma warning restore 0169

		static IntPtr n_GetHttpRequestHelper (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the virtual HttpRequestHelper property on the C# object and returns it to Java
			// as a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<AlraRen.Didomi.Android.ApiEvents.ApiEventsRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).HttpRequestHelper);
		}

		/// <summary>
		/// Looked up by the handler name in the HttpRequestHelper Register attribute. It builds the
		/// delegate once and then returns the stored one.
		/// </summary>
		static Delegate GetGetHttpRequestHelperHandler ()
		{
			if (cb_getHttpRequestHelper == null)
				cb_getHttpRequestHelper = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHttpRequestHelper);
			return cb_getHttpRequestHelper;
		}

		/// <summary>
		/// The HTTP request helper held by the Java repository. It is read through the Java getter
		/// each time and is not stored on the C# side.
		/// </summary>
		public virtual unsafe global::AlraRen.Didomi.Android.Remote.HttpRequestHelper HttpRequestHelper {
			[Register ("getHttpRequestHelper", "()Lio/didomi/sdk/remote/HttpRequestHelper;", "GetGetHttpRequestHelperHandler")]
			get {
				const string __id = "getHttpRequestHelper.()Lio/didomi/sdk/remote/HttpRequestHelper;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject returns the C# object already tied to this Java reference, or a
					// new wrapper if there is none. TransferLocalRef means the result takes over
					// the returned reference.
					return global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Remote.HttpRequestHelper> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to getTriggeredEvents, created lazily and cached.
		/// </summary>
		static Delegate cb_getTriggeredEvents;
#pragma warning restore 0169

		static IntPtr n_GetTriggeredEvents (IntPtr jnienv, IntPtr native__this)
		{
			// Turns the C# collection of event types from TriggeredEvents into a new Java set
			// local reference for the Java caller.
			return global::Android.Runtime.JavaSet<global::AlraRen.Didomi.Android.ApiEvents.ApiEventType>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<AlraRen.Didomi.Android.ApiEvents.ApiEventsRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TriggeredEvents);
		}

		/// <summary>
		/// Found by the name in the TriggeredEvents Register attribute. The delegate is built once
		/// and reused.
		/// </summary>
		static Delegate GetGetTriggeredEventsHandler ()
		{
			if (cb_getTriggeredEvents == null)
				cb_getTriggeredEvents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTriggeredEvents);
			return cb_getTriggeredEvents;
		}

		/// <summary>
		/// The event types the Java side reports as triggered. java.util.Set is shown as
		/// ICollection and backed by a JavaSet wrapper over the returned reference.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<global::AlraRen.Didomi.Android.ApiEvents.ApiEventType> TriggeredEvents {
			[Register ("getTriggeredEvents", "()Ljava/util/Set;", "GetGetTriggeredEventsHandler")]
			get {
				const string __id = "getTriggeredEvents.()Ljava/util/Set;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The JavaSet wrapper takes over the local reference returned by the call.
					return global::Android.Runtime.JavaSet<AlraRen.Didomi.Android.ApiEvents.ApiEventType>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to onBackOnline, created lazily and cached.
		/// </summary>
		static Delegate cb_onBackOnline;
#pragma warning restore 0169

		/// <summary>
		/// Java-to-C# entry. It finds the C# object and calls its virtual OnBackOnline.
		/// </summary>
		static void n_OnBackOnline (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<AlraRen.Didomi.Android.ApiEvents.ApiEventsRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnBackOnline ();
		}

		/// <summary>
		/// Found by the name in the OnBackOnline Register attribute. The delegate is built once and
		/// reused.
		/// </summary>
		static Delegate GetOnBackOnlineHandler ()
		{
			if (cb_onBackOnline == null)
				cb_onBackOnline = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnBackOnline);
			return cb_onBackOnline;
		}

		/// <summary>
		/// Calls the Java onBackOnline, which has no parameters and returns void, so no argument
		/// array is built.
		/// </summary>
		[Register ("onBackOnline", "()V", "GetOnBackOnlineHandler")]
		public virtual unsafe void OnBackOnline ()
		{
			const string __id = "onBackOnline.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to onFailure, created lazily and cached.
		/// </summary>
		static Delegate cb_onFailure_Lorg_json_JSONObject_;
#pragma warning restore 0169

		/// <summary>
		/// Both the receiver and the JSON argument are wrapped with DoNotTransfer, because the
		/// references Java passes into a native callback belong to JNI and only last for the call.
		/// </summary>
		static void n_OnFailure_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonObject)
		{
			var __this = global::Java.Lang.Object.GetObject<AlraRen.Didomi.Android.ApiEvents.ApiEventsRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var jsonObject = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_jsonObject, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (jsonObject);
		}

		/// <summary>
		/// Found by the name in the OnFailure Register attribute. The delegate is built once and
		/// reused.
		/// </summary>
		static Delegate GetOnFailure_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onFailure_Lorg_json_JSONObject_ == null)
				cb_onFailure_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFailure_Lorg_json_JSONObject_);
			return cb_onFailure_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Forwards a JSON object to the Java onFailure. The object's handle is passed directly, so
		/// no local reference needs deleting afterwards.
		/// </summary>
		[Register ("onFailure", "(Lorg/json/JSONObject;)V", "GetOnFailure_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void OnFailure (global::Org.Json.JSONObject jsonObject)
		{
			const string __id = "onFailure.(Lorg/json/JSONObject;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null jsonObject becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to onSuccess, created lazily and cached.
		/// </summary>
		static Delegate cb_onSuccess_Lorg_json_JSONObject_;
#pragma warning restore 0169

		/// <summary>
		/// Same steps as the onFailure entry: it wraps the borrowed receiver and JSON references,
		/// then calls the virtual OnSuccess.
		/// </summary>
		static void n_OnSuccess_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonObject)
		{
			var __this = global::Java.Lang.Object.GetObject<AlraRen.Didomi.Android.ApiEvents.ApiEventsRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var jsonObject = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_jsonObject, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (jsonObject);
		}

		/// <summary>
		/// Found by the name in the OnSuccess Register attribute. The delegate is built once and
		/// reused.
		/// </summary>
		static Delegate GetOnSuccess_Lorg_json_JSONObject_Handler ()
		{
			if (cb_onSuccess_Lorg_json_JSONObject_ == null)
				cb_onSuccess_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSuccess_Lorg_json_JSONObject_);
			return cb_onSuccess_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Forwards a JSON object to the Java onSuccess, with a single argument slot filled from
		/// the object's handle.
		/// </summary>
		[Register ("onSuccess", "(Lorg/json/JSONObject;)V", "GetOnSuccess_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void OnSuccess (global::Org.Json.JSONObject jsonObject)
		{
			const string __id = "onSuccess.(Lorg/json/JSONObject;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to sendEvent, created lazily and cached.
		/// </summary>
		static Delegate cb_sendEvent_Lio_didomi_sdk_apiEvents_ApiEvent_;
#pragma warning restore 0169

		/// <summary>
		/// Finds the C# object and the ApiEvent argument without taking over either reference, then
		/// calls the virtual SendEvent.
		/// </summary>
		static void n_SendEvent_Lio_didomi_sdk_apiEvents_ApiEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiEvent)
		{
			var __this = global::Java.Lang.Object.GetObject<AlraRen.Didomi.Android.ApiEvents.ApiEventsRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var apiEvent = global::Java.Lang.Object.GetObject<AlraRen.Didomi.Android.ApiEvents.ApiEvent> (native_apiEvent, JniHandleOwnership.DoNotTransfer);
			__this.SendEvent (apiEvent);
		}

		/// <summary>
		/// Found by the name in the SendEvent Register attribute. The delegate is built once and
		/// reused.
		/// </summary>
		static Delegate GetSendEvent_Lio_didomi_sdk_apiEvents_ApiEvent_Handler ()
		{
			if (cb_sendEvent_Lio_didomi_sdk_apiEvents_ApiEvent_ == null)
				cb_sendEvent_Lio_didomi_sdk_apiEvents_ApiEvent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendEvent_Lio_didomi_sdk_apiEvents_ApiEvent_);
			return cb_sendEvent_Lio_didomi_sdk_apiEvents_ApiEvent_;
		}

		/// <summary>
		/// Passes one ApiEvent to the Java sendEvent. A null event is sent to Java as null.
		/// </summary>
		[Register ("sendEvent", "(Lio/didomi/sdk/apiEvents/ApiEvent;)V", "GetSendEvent_Lio_didomi_sdk_apiEvents_ApiEvent_Handler")]
		public virtual unsafe void SendEvent (global::AlraRen.Didomi.Android.ApiEvents.ApiEvent apiEvent)
		{
			const string __id = "sendEvent.(Lio/didomi/sdk/apiEvents/ApiEvent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((apiEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) apiEvent).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// A static Java method. Its Register attribute has an empty handler name, so it has no
		/// callback path and cannot be overridden from C#.
		/// </summary>
		[Register ("shouldEventBeSent", "(Ljava/lang/String;D)Z", "")]
		public static unsafe bool ShouldEventBeSent (string userUUID, double samplingRate)
		{
			// Copies the C# string into a new Java string local reference. The finally block
			// deletes that reference whether or not the call succeeds.
			IntPtr native_userUUID = JNIEnv.NewString (userUUID);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_userUUID);
				// The sampling rate is passed as a Java double, matching the D in the signature.
				__args [1] = new JniArgumentValue (samplingRate);
				// Calls the method on the class rather than on an instance, using the static
				// member table. The Java boolean comes back as a C# bool.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("shouldEventBeSent.(Ljava/lang/String;D)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_userUUID);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to shouldSkipEvent, created lazily and cached.
		/// </summary>
		static Delegate cb_shouldSkipEvent_Lio_didomi_sdk_apiEvents_ApiEvent_;
#pragma warning restore 0169

		/// <summary>
		/// Returns the result of the virtual ShouldSkipEvent straight to Java, so an override's
		/// true or false decides the answer Java receives.
		/// </summary>
		static bool n_ShouldSkipEvent_Lio_didomi_sdk_apiEvents_ApiEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_apiEvent)
		{
			var __this = global::Java.Lang.Object.GetObject<AlraRen.Didomi.Android.ApiEvents.ApiEventsRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var apiEvent = global::Java.Lang.Object.GetObject<AlraRen.Didomi.Android.ApiEvents.ApiEvent> (native_apiEvent, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldSkipEvent (apiEvent);
		}

		/// <summary>
		/// A Func with a bool result is used here, not an Action, because this callback returns a
		/// value to Java.
		/// </summary>
		static Delegate GetShouldSkipEvent_Lio_didomi_sdk_apiEvents_ApiEvent_Handler ()
		{
			if (cb_shouldSkipEvent_Lio_didomi_sdk_apiEvents_ApiEvent_ == null)
				cb_shouldSkipEvent_Lio_didomi_sdk_apiEvents_ApiEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldSkipEvent_Lio_didomi_sdk_apiEvents_ApiEvent_);
			return cb_shouldSkipEvent_Lio_didomi_sdk_apiEvents_ApiEvent_;
		}

		/// <summary>
		/// Asks the Java shouldSkipEvent about one event and returns its boolean answer unchanged.
		/// </summary>
		[Register ("shouldSkipEvent", "(Lio/didomi/sdk/apiEvents/ApiEvent;)Z", "GetShouldSkipEvent_Lio_didomi_sdk_apiEvents_ApiEvent_Handler")]
		public virtual unsafe bool ShouldSkipEvent (global::AlraRen.Didomi.Android.ApiEvents.ApiEvent apiEvent)
		{
			const string __id = "shouldSkipEvent.(Lio/didomi/sdk/apiEvents/ApiEvent;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((apiEvent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) apiEvent).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to triggerConsentAskedEvent, created lazily and cached.
		/// </summary>
		static Delegate cb_triggerConsentAskedEvent_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_lang_String_;
#pragma warning restore 0169

		/// <summary>
		/// Wraps the four incoming Java sets as string collections and copies the position into a
		/// C# string, all without taking over the references. It then calls the virtual
		/// TriggerConsentAskedEvent in the same argument order.
		/// </summary>
		static void n_TriggerConsentAskedEvent_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_purposeIds, IntPtr native_legIntPurposeIds, IntPtr native_vendorIds, IntPtr native_vendorLegIntIds, IntPtr native_position)
		{
			var __this = global::Java.Lang.Object.GetObject<AlraRen.Didomi.Android.ApiEvents.ApiEventsRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var purposeIds = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_purposeIds, JniHandleOwnership.DoNotTransfer);
			var legIntPurposeIds = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_legIntPurposeIds, JniHandleOwnership.DoNotTransfer);
			var vendorIds = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_vendorIds, JniHandleOwnership.DoNotTransfer);
			var vendorLegIntIds = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_vendorLegIntIds, JniHandleOwnership.DoNotTransfer);
			string position = JNIEnv.GetString (native_position, JniHandleOwnership.DoNotTransfer);
			__this.TriggerConsentAskedEvent (purposeIds, legIntPurposeIds, vendorIds, vendorLegIntIds, position);
		}

		/// <summary>
		/// Found by the name in the TriggerConsentAskedEvent Register attribute. The delegate takes
		/// seven IntPtr values: the environment, the receiver and five arguments.
		/// </summary>
		static Delegate GetTriggerConsentAskedEvent_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_lang_String_Handler ()
		{
			if (cb_triggerConsentAskedEvent_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_lang_String_ == null)
				cb_triggerConsentAskedEvent_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_TriggerConsentAskedEvent_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_lang_String_);
			return cb_triggerConsentAskedEvent_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_lang_String_;
		}

		/// <summary>
		/// Sends four sets of string IDs and a position string to the Java
		/// triggerConsentAskedEvent. Each C# collection is turned into a Java set before the call.
		/// </summary>
		[Register ("triggerConsentAskedEvent", "(Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/lang/String;)V", "GetTriggerConsentAskedEvent_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_lang_String_Handler")]
		public virtual unsafe void TriggerConsentAskedEvent (global::System.Collections.Generic.ICollection<string> purposeIds, global::System.Collections.Generic.ICollection<string> legIntPurposeIds, global::System.Collections.Generic.ICollection<string> vendorIds, global::System.Collections.Generic.ICollection<string> vendorLegIntIds, string position)
		{
			const string __id = "triggerConsentAskedEvent.(Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/lang/String;)V";
			// All five conversions happen before the try block. Each produces a local reference
			// that the finally block deletes after the call.
			IntPtr native_purposeIds = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (purposeIds);
			IntPtr native_legIntPurposeIds = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (legIntPurposeIds);
			IntPtr native_vendorIds = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (vendorIds);
			IntPtr native_vendorLegIntIds = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (vendorLegIntIds);
			IntPtr native_position = JNIEnv.NewString (position);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_purposeIds);
				__args [1] = new JniArgumentValue (native_legIntPurposeIds);
				__args [2] = new JniArgumentValue (native_vendorIds);
				__args [3] = new JniArgumentValue (native_vendorLegIntIds);
				__args [4] = new JniArgumentValue (native_position);
				// The __args order (purposes, legitimate-interest purposes, vendors,
				// legitimate-interest vendors, position) must match the Set and String order in
				// the signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_purposeIds);
				JNIEnv.DeleteLocalRef (native_legIntPurposeIds);
				JNIEnv.DeleteLocalRef (native_vendorIds);
				JNIEnv.DeleteLocalRef (native_vendorLegIntIds);
				JNIEnv.DeleteLocalRef (native_position);
			}
		}

		/// <summary>
		/// A named delegate type is needed because the callback takes 18 IntPtr parameters: the
		/// environment, the receiver and 16 sets. The built-in Action delegates take at most 16.
		/// </summary>
		delegate void TriggerConsentGivenEventMarshal (IntPtr jnienv, IntPtr native__this, IntPtr native_enabledPurposeIds, IntPtr native_disabledPurposeIds, IntPtr native_enabledLegitimatePurposeIds, IntPtr native_disabledLegitimatePurposeIds, IntPtr native_enabledVendorIds, IntPtr native_disabledVendorIds, IntPtr native_enabledLegIntVendorIds, IntPtr native_disabledLegIntVendorIds, IntPtr native_previousEnabledPurposeIds, IntPtr native_previousDisabledPurposeIds, IntPtr native_previousEnabledLegitimatePurposeIds, IntPtr native_previousDisabledLegitimatePurposeIds, IntPtr native_previousEnabledVendorIds, IntPtr native_previousDisabledVendorIds, IntPtr native_previousEnabledLegIntVendorIds, IntPtr native_previousDisabledLegIntVendorIds);

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to triggerConsentGivenEvent, created lazily and cached.
		/// </summary>
		static Delegate cb_triggerConsentGivenEvent_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_;
#pragma warning restore 0169

		/// <summary>
		/// Wraps all 16 incoming Java sets as string collections without taking over the
		/// references. It then calls the virtual TriggerConsentGivenEvent with them in the same
		/// order: eight current sets, then the eight previous ones.
		/// </summary>
		static void n_TriggerConsentGivenEvent_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_enabledPurposeIds, IntPtr native_disabledPurposeIds, IntPtr native_enabledLegitimatePurposeIds, IntPtr native_disabledLegitimatePurposeIds, IntPtr native_enabledVendorIds, IntPtr native_disabledVendorIds, IntPtr native_enabledLegIntVendorIds, IntPtr native_disabledLegIntVendorIds, IntPtr native_previousEnabledPurposeIds, IntPtr native_previousDisabledPurposeIds, IntPtr native_previousEnabledLegitimatePurposeIds, IntPtr native_previousDisabledLegitimatePurposeIds, IntPtr native_previousEnabledVendorIds, IntPtr native_previousDisabledVendorIds, IntPtr native_previousEnabledLegIntVendorIds, IntPtr native_previousDisabledLegIntVendorIds)
		{
			var __this = global::Java.Lang.Object.GetObject<AlraRen.Didomi.Android.ApiEvents.ApiEventsRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var enabledPurposeIds = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_enabledPurposeIds, JniHandleOwnership.DoNotTransfer);
			var disabledPurposeIds = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_disabledPurposeIds, JniHandleOwnership.DoNotTransfer);
			var enabledLegitimatePurposeIds = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_enabledLegitimatePurposeIds, JniHandleOwnership.DoNotTransfer);
			var disabledLegitimatePurposeIds = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_disabledLegitimatePurposeIds, JniHandleOwnership.DoNotTransfer);
			var enabledVendorIds = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_enabledVendorIds, JniHandleOwnership.DoNotTransfer);
			var disabledVendorIds = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_disabledVendorIds, JniHandleOwnership.DoNotTransfer);
			var enabledLegIntVendorIds = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_enabledLegIntVendorIds, JniHandleOwnership.DoNotTransfer);
			var disabledLegIntVendorIds = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_disabledLegIntVendorIds, JniHandleOwnership.DoNotTransfer);
			var previousEnabledPurposeIds = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_previousEnabledPurposeIds, JniHandleOwnership.DoNotTransfer);
			var previousDisabledPurposeIds = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_previousDisabledPurposeIds, JniHandleOwnership.DoNotTransfer);
			var previousEnabledLegitimatePurposeIds = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_previousEnabledLegitimatePurposeIds, JniHandleOwnership.DoNotTransfer);
			var previousDisabledLegitimatePurposeIds = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_previousDisabledLegitimatePurposeIds, JniHandleOwnership.DoNotTransfer);
			var previousEnabledVendorIds = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_previousEnabledVendorIds, JniHandleOwnership.DoNotTransfer);
			var previousDisabledVendorIds = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_previousDisabledVendorIds, JniHandleOwnership.DoNotTransfer);
			var previousEnabledLegIntVendorIds = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_previousEnabledLegIntVendorIds, JniHandleOwnership.DoNotTransfer);
			var previousDisabledLegIntVendorIds = global::Android.Runtime.JavaSet<string>.FromJniHandle (native_previousDisabledLegIntVendorIds, JniHandleOwnership.DoNotTransfer);
			__this.TriggerConsentGivenEvent (enabledPurposeIds, disabledPurposeIds, enabledLegitimatePurposeIds, disabledLegitimatePurposeIds, enabledVendorIds, disabledVendorIds, enabledLegIntVendorIds, disabledLegIntVendorIds, previousEnabledPurposeIds, previousDisabledPurposeIds, previousEnabledLegitimatePurposeIds, previousDisabledLegitimatePurposeIds, previousEnabledVendorIds, previousDisabledVendorIds, previousEnabledLegIntVendorIds, previousDisabledLegIntVendorIds);
		}

		/// <summary>
		/// Found by the name in the TriggerConsentGivenEvent Register attribute. It casts to
		/// TriggerConsentGivenEventMarshal because of the 18 parameters.
		/// </summary>
		static Delegate GetTriggerConsentGivenEvent_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Handler ()
		{
			if (cb_triggerConsentGivenEvent_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_ == null)
				cb_triggerConsentGivenEvent_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((TriggerConsentGivenEventMarshal) n_TriggerConsentGivenEvent_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_);
			return cb_triggerConsentGivenEvent_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_;
		}

		/// <summary>
		/// Sends the current and previous enabled and disabled sets for purposes,
		/// legitimate-interest purposes, vendors and legitimate-interest vendors to the Java
		/// triggerConsentGivenEvent.
		/// </summary>
		[Register ("triggerConsentGivenEvent", "(Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;)V", "GetTriggerConsentGivenEvent_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Ljava_util_Set_Handler")]
		public virtual unsafe void TriggerConsentGivenEvent (global::System.Collections.Generic.ICollection<string> enabledPurposeIds, global::System.Collections.Generic.ICollection<string> disabledPurposeIds, global::System.Collections.Generic.ICollection<string> enabledLegitimatePurposeIds, global::System.Collections.Generic.ICollection<string> disabledLegitimatePurposeIds, global::System.Collections.Generic.ICollection<string> enabledVendorIds, global::System.Collections.Generic.ICollection<string> disabledVendorIds, global::System.Collections.Generic.ICollection<string> enabledLegIntVendorIds, global::System.Collections.Generic.ICollection<string> disabledLegIntVendorIds, global::System.Collections.Generic.ICollection<string> previousEnabledPurposeIds, global::System.Collections.Generic.ICollection<string> previousDisabledPurposeIds, global::System.Collections.Generic.ICollection<string> previousEnabledLegitimatePurposeIds, global::System.Collections.Generic.ICollection<string> previousDisabledLegitimatePurposeIds, global::System.Collections.Generic.ICollection<string> previousEnabledVendorIds, global::System.Collections.Generic.ICollection<string> previousDisabledVendorIds, global::System.Collections.Generic.ICollection<string> previousEnabledLegIntVendorIds, global::System.Collections.Generic.ICollection<string> previousDisabledLegIntVendorIds)
		{
			const string __id = "triggerConsentGivenEvent.(Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;Ljava/util/Set;)V";
			// Turns each of the 16 collections into a Java set local reference before the try
			// block.
			IntPtr native_enabledPurposeIds = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (enabledPurposeIds);
			IntPtr native_disabledPurposeIds = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (disabledPurposeIds);
			IntPtr native_enabledLegitimatePurposeIds = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (enabledLegitimatePurposeIds);
			IntPtr native_disabledLegitimatePurposeIds = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (disabledLegitimatePurposeIds);
			IntPtr native_enabledVendorIds = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (enabledVendorIds);
			IntPtr native_disabledVendorIds = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (disabledVendorIds);
			IntPtr native_enabledLegIntVendorIds = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (enabledLegIntVendorIds);
			IntPtr native_disabledLegIntVendorIds = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (disabledLegIntVendorIds);
			IntPtr native_previousEnabledPurposeIds = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (previousEnabledPurposeIds);
			IntPtr native_previousDisabledPurposeIds = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (previousDisabledPurposeIds);
			IntPtr native_previousEnabledLegitimatePurposeIds = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (previousEnabledLegitimatePurposeIds);
			IntPtr native_previousDisabledLegitimatePurposeIds = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (previousDisabledLegitimatePurposeIds);
			IntPtr native_previousEnabledVendorIds = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (previousEnabledVendorIds);
			IntPtr native_previousDisabledVendorIds = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (previousDisabledVendorIds);
			IntPtr native_previousEnabledLegIntVendorIds = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (previousEnabledLegIntVendorIds);
			IntPtr native_previousDisabledLegIntVendorIds = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (previousDisabledLegIntVendorIds);
			try {
				// Sixteen slots, one per Set in the signature. Slots 0 to 7 hold the current sets
				// and slots 8 to 15 the previous sets, in matching order. For example, slot 0 is
				// enabledPurposeIds and slot 8 is previousEnabledPurposeIds.
				JniArgumentValue* __args = stackalloc JniArgumentValue [16];
				__args [0] = new JniArgumentValue (native_enabledPurposeIds);
				__args [1] = new JniArgumentValue (native_disabledPurposeIds);
				__args [2] = new JniArgumentValue (native_enabledLegitimatePurposeIds);
				__args [3] = new JniArgumentValue (native_disabledLegitimatePurposeIds);
				__args [4] = new JniArgumentValue (native_enabledVendorIds);
				__args [5] = new JniArgumentValue (native_disabledVendorIds);
				__args [6] = new JniArgumentValue (native_enabledLegIntVendorIds);
				__args [7] = new JniArgumentValue (native_disabledLegIntVendorIds);
				__args [8] = new JniArgumentValue (native_previousEnabledPurposeIds);
				__args [9] = new JniArgumentValue (native_previousDisabledPurposeIds);
				__args [10] = new JniArgumentValue (native_previousEnabledLegitimatePurposeIds);
				__args [11] = new JniArgumentValue (native_previousDisabledLegitimatePurposeIds);
				__args [12] = new JniArgumentValue (native_previousEnabledVendorIds);
				__args [13] = new JniArgumentValue (native_previousDisabledVendorIds);
				__args [14] = new JniArgumentValue (native_previousEnabledLegIntVendorIds);
				__args [15] = new JniArgumentValue (native_previousDisabledLegIntVendorIds);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes all 16 local references after the call, even if it threw, so repeated
				// calls do not build up JNI local references.
				JNIEnv.DeleteLocalRef (native_enabledPurposeIds);
				JNIEnv.DeleteLocalRef (native_disabledPurposeIds);
				JNIEnv.DeleteLocalRef (native_enabledLegitimatePurposeIds);
				JNIEnv.DeleteLocalRef (native_disabledLegitimatePurposeIds);
				JNIEnv.DeleteLocalRef (native_enabledVendorIds);
				JNIEnv.DeleteLocalRef (native_disabledVendorIds);
				JNIEnv.DeleteLocalRef (native_enabledLegIntVendorIds);
				JNIEnv.DeleteLocalRef (native_disabledLegIntVendorIds);
				JNIEnv.DeleteLocalRef (native_previousEnabledPurposeIds);
				JNIEnv.DeleteLocalRef (native_previousDisabledPurposeIds);
				JNIEnv.DeleteLocalRef (native_previousEnabledLegitimatePurposeIds);
				JNIEnv.DeleteLocalRef (native_previousDisabledLegitimatePurposeIds);
				JNIEnv.DeleteLocalRef (native_previousEnabledVendorIds);
				JNIEnv.DeleteLocalRef (native_previousDisabledVendorIds);
				JNIEnv.DeleteLocalRef (native_previousEnabledLegIntVendorIds);
				JNIEnv.DeleteLocalRef (native_previousDisabledLegIntVendorIds);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to triggerPageViewEvent, created lazily and cached.
		/// </summary>
		static Delegate cb_triggerPageViewEvent;
#pragma warning restore 0169

		/// <summary>
		/// Finds the C# object and calls its virtual TriggerPageViewEvent.
		/// </summary>
		static void n_TriggerPageViewEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<AlraRen.Didomi.Android.ApiEvents.ApiEventsRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TriggerPageViewEvent ();
		}

		/// <summary>
		/// Found by the name in the TriggerPageViewEvent Register attribute. The delegate is built
		/// once and reused.
		/// </summary>
		static Delegate GetTriggerPageViewEventHandler ()
		{
			if (cb_triggerPageViewEvent == null)
				cb_triggerPageViewEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TriggerPageViewEvent);
			return cb_triggerPageViewEvent;
		}

		/// <summary>
		/// Calls the Java triggerPageViewEvent, which has no parameters and returns void.
		/// </summary>
		[Register ("triggerPageViewEvent", "()V", "GetTriggerPageViewEventHandler")]
		public virtual unsafe void TriggerPageViewEvent ()
		{
			const string __id = "triggerPageViewEvent.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to triggerUIActionPurposeChangedEvent, created lazily and
		/// cached.
		/// </summary>
		static Delegate cb_triggerUIActionPurposeChangedEvent;
#pragma warning restore 0169

		/// <summary>
		/// Finds the C# object and calls its virtual TriggerUIActionPurposeChangedEvent.
		/// </summary>
		static void n_TriggerUIActionPurposeChangedEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<AlraRen.Didomi.Android.ApiEvents.ApiEventsRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TriggerUIActionPurposeChangedEvent ();
		}

		/// <summary>
		/// Found by the name in the matching Register attribute. The delegate is built once and
		/// reused.
		/// </summary>
		static Delegate GetTriggerUIActionPurposeChangedEventHandler ()
		{
			if (cb_triggerUIActionPurposeChangedEvent == null)
				cb_triggerUIActionPurposeChangedEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TriggerUIActionPurposeChangedEvent);
			return cb_triggerUIActionPurposeChangedEvent;
		}

		/// <summary>
		/// Calls the Java triggerUIActionPurposeChangedEvent with no arguments.
		/// </summary>
		[Register ("triggerUIActionPurposeChangedEvent", "()V", "GetTriggerUIActionPurposeChangedEventHandler")]
		public virtual unsafe void TriggerUIActionPurposeChangedEvent ()
		{
			const string __id = "triggerUIActionPurposeChangedEvent.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to triggerUIActionShownPurposesEvent, created lazily and cached.
		/// </summary>
		static Delegate cb_triggerUIActionShownPurposesEvent;
#pragma warning restore 0169

		/// <summary>
		/// Finds the C# object and calls its virtual TriggerUIActionShownPurposesEvent.
		/// </summary>
		static void n_TriggerUIActionShownPurposesEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<AlraRen.Didomi.Android.ApiEvents.ApiEventsRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TriggerUIActionShownPurposesEvent ();
		}

		/// <summary>
		/// Found by the name in the matching Register attribute. The delegate is built once and
		/// reused.
		/// </summary>
		static Delegate GetTriggerUIActionShownPurposesEventHandler ()
		{
			if (cb_triggerUIActionShownPurposesEvent == null)
				cb_triggerUIActionShownPurposesEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TriggerUIActionShownPurposesEvent);
			return cb_triggerUIActionShownPurposesEvent;
		}

		/// <summary>
		/// Calls the Java triggerUIActionShownPurposesEvent with no arguments.
		/// </summary>
		[Register ("triggerUIActionShownPurposesEvent", "()V", "GetTriggerUIActionShownPurposesEventHandler")]
		public virtual unsafe void TriggerUIActionShownPurposesEvent ()
		{
			const string __id = "triggerUIActionShownPurposesEvent.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to triggerUIActionShownVendorsEvent, created lazily and cached.
		/// </summary>
		static Delegate cb_triggerUIActionShownVendorsEvent;
#pragma warning restore 0169

		/// <summary>
		/// Finds the C# object and calls its virtual TriggerUIActionShownVendorsEvent.
		/// </summary>
		static void n_TriggerUIActionShownVendorsEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<AlraRen.Didomi.Android.ApiEvents.ApiEventsRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TriggerUIActionShownVendorsEvent ();
		}

		/// <summary>
		/// Found by the name in the matching Register attribute. The delegate is built once and
		/// reused.
		/// </summary>
		static Delegate GetTriggerUIActionShownVendorsEventHandler ()
		{
			if (cb_triggerUIActionShownVendorsEvent == null)
				cb_triggerUIActionShownVendorsEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TriggerUIActionShownVendorsEvent);
			return cb_triggerUIActionShownVendorsEvent;
		}

		/// <summary>
		/// Calls the Java triggerUIActionShownVendorsEvent with no arguments.
		/// </summary>
		[Register ("triggerUIActionShownVendorsEvent", "()V", "GetTriggerUIActionShownVendorsEventHandler")]
		public virtual unsafe void TriggerUIActionShownVendorsEvent ()
		{
			const string __id = "triggerUIActionShownVendorsEvent.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to triggerUIActionVendorChangedEvent, created lazily and cached.
		/// </summary>
		static Delegate cb_triggerUIActionVendorChangedEvent;
#pragma warning restore 0169

		/// <summary>
		/// Finds the C# object and calls its virtual TriggerUIActionVendorChangedEvent.
		/// </summary>
		static void n_TriggerUIActionVendorChangedEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<AlraRen.Didomi.Android.ApiEvents.ApiEventsRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TriggerUIActionVendorChangedEvent ();
		}

		/// <summary>
		/// Found by the name in the matching Register attribute. The delegate is built once and
		/// reused.
		/// </summary>
		static Delegate GetTriggerUIActionVendorChangedEventHandler ()
		{
			if (cb_triggerUIActionVendorChangedEvent == null)
				cb_triggerUIActionVendorChangedEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TriggerUIActionVendorChangedEvent);
			return cb_triggerUIActionVendorChangedEvent;
		}

		/// <summary>
		/// Calls the Java triggerUIActionVendorChangedEvent with no arguments.
		/// </summary>
		[Register ("triggerUIActionVendorChangedEvent", "()V", "GetTriggerUIActionVendorChangedEventHandler")]
		public virtual unsafe void TriggerUIActionVendorChangedEvent ()
		{
			const string __id = "triggerUIActionVendorChangedEvent.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
