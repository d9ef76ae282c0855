/*
 * Exposes the Java class io/didomi/sdk/events/EventListener to .NET as a managed peer whose
 * virtual methods a subclass can override to receive the SDK's events. Calls go both ways. Each
 * public method forwards to the Java method of the same name through JNI. For a managed subclass,
 * Java instead enters a static n_ method, which resolves the managed peer and its event argument
 * and then calls the virtual method, so the override runs. The static Get...Handler methods build
 * and cache the delegates for those n_ methods, the Register attributes tie each Java name and
 * signature to its getter, and every JNI lookup goes through the single static _members.
 */
using System;
using Android.Runtime;
using Java.Interop;
using AlraRen.Didomi.Android;
using AlraRen.Didomi.Android.Functionalinterfaces;

namespace AlraRen.Didomi.Android.Events
{
	/// <summary>
	/// EventListener
	/// </summary>
	[global::Android.Runtime.Register("io/didomi/sdk/events/EventListener", DoNotGenerateAcw=true)]
	public class EventListener : Java.Lang.Object, global::AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener
	{
		/// <summary>
		/// The `new` modifier hides an inherited member of the same name, so code in this assembly
		/// that reads class_ref gets the reference for io/didomi/sdk/events/EventListener rather
		/// than the one for java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// PeerReference is the class reference that _members resolved from the Java class
				// name given at its construction; Handle is the raw pointer form that JNI calls
				// take.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The _members
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/events/EventListener", typeof (EventListener));
		/// <summary>
		/// Gets the jni peer members.
		/// </summary>
		/// <value>
		/// The jni peer members.
		/// </value>
		public override JniPeerMembers JniPeerMembers {
			// Returns the shared static _members, so all instances use one lookup for the class
			// reference and one cache of the method IDs named by the "name.signature" strings
			// below.
			get { return _members; }
		}
		/// <summary>
		/// Gets the threshold class.
		/// </summary>
		/// <value>
		/// The threshold class.
		/// </value>
		protected override IntPtr ThresholdClass {
			// Reports the same Java class handle as class_ref. Together with ThresholdType, it
			// marks this binding's own class, which the runtime compares with an instance's real
			// class when it decides how to dispatch.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Gets the types the threshold.
		/// </summary>
		/// <value>
		/// The types the threshold.
		/// </value>
		protected override global::System.Type ThresholdType {
			// This is the managed type that _members was created with, typeof(EventListener). It
			// is not the runtime type of a subclass instance, which lets the two be told apart.
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="T:AlraRen.Didomi.Android.Events.EventListener" /> class.
		/// </summary>
		/// <param name="javaReference">The java reference.</param>
		/// <param name="transfer">The transfer.</param>
		protected EventListener(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="T:AlraRen.Didomi.Android.Events.EventListener" /> class.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe EventListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves the peer unbound. If a handle is already set by the time this
			// body runs, a Java object is already tied to this peer, and creating a second one
			// here would replace it, so the constructor stops.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// JNI signature of the no-argument constructor: an empty parameter list followed by V
			// for a void return.
			const string __id = "()V";
			// The runtime type from GetType() is passed instead of typeof(EventListener). For a
			// managed subclass, this yields an object of the Java class that belongs to that
			// subclass, so Java can later call back into its overrides. For EventListener itself,
			// it yields io/didomi/sdk/events/EventListener.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef makes the wrapper take over the local reference in __r, keeping a
			// lasting reference of its own and releasing the local one, so __r must not be used
			// afterwards. The handle is set before the Java constructor runs, so any callback made
			// during that constructor already finds this peer.
			SetHandle (__r.Handle,  JniHandleOwnership.TransferLocalRef);
			// Runs the Java "()V" constructor on the object bound just above. The null argument
			// pointer matches the empty parameter list.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		/// <summary>
		/// Cache for the consentChanged callback delegate. It starts null and is filled on the
		/// first call of the getter below, and it also keeps the delegate reachable for the rest of
		/// the process.
		/// </summary>
		private static Delegate cb_consentChanged_Lio_didomi_sdk_events_ConsentChangedEvent_;
#pragma warning disable 0169
		/// <summary>
		/// This getter is named as the third argument of the Register attribute on ConsentChanged.
		/// The runtime calls it when it binds the Java native method for a managed subclass and
		/// uses the returned delegate as that method's entry point.
		/// </summary>
		static Delegate GetConsentChanged_Lio_didomi_sdk_events_ConsentChangedEvent_Handler ()
		{
			// On the first call, n_ConsentChanged is wrapped by JNINativeWrapper.CreateDelegate,
			// which puts exception handling around it before JNI can reach it. The cast picks the
			// delegate type that matches its three pointer parameters and void return. Later calls
			// return the cached delegate.
			if (cb_consentChanged_Lio_didomi_sdk_events_ConsentChangedEvent_ == null)
				cb_consentChanged_Lio_didomi_sdk_events_ConsentChangedEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ConsentChanged_Lio_didomi_sdk_events_ConsentChangedEvent_);
			return cb_consentChanged_Lio_didomi_sdk_events_ConsentChangedEvent_;
		}

		/// <summary>
		/// Entry point from Java. jnienv is the calling thread's JNI environment, native__this is
		/// the Java object whose consentChanged ran, and native_e is its argument. Both object
		/// references are owned by the JNI caller.
		/// </summary>
		static void n_ConsentChanged_Lio_didomi_sdk_events_ConsentChangedEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			// GetObject finds the managed peer already bound to native__this, or creates one.
			// DoNotTransfer leaves the reference with the JNI frame, which releases it when the
			// call returns.
			global::AlraRen.Didomi.Android.Events.EventListener __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The event is wrapped the same way. A Java null arrives as IntPtr.Zero and comes out
			// as null, so an override can receive a null e.
			global::AlraRen.Didomi.Android.Events.ConsentChangedEvent e = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.ConsentChangedEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			// The call goes through the virtual method, which is what makes a subclass override
			// run instead of this class's forwarding body.
			__this.ConsentChanged (e);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds ConsentChanged to the Java name consentChanged, to the signature that takes one
		/// io/didomi/sdk/events/ConsentChangedEvent and returns void, and to the handler getter
		/// above. All three must match the Java class and the getter's name, or the callback cannot
		/// be linked.
		/// </summary>
		[global::Android.Runtime.Register ("consentChanged", "(Lio/didomi/sdk/events/ConsentChangedEvent;)V", "GetConsentChanged_Lio_didomi_sdk_events_ConsentChangedEvent_Handler")]
		public virtual unsafe void ConsentChanged (global::AlraRen.Didomi.Android.Events.ConsentChangedEvent e)
		{
			// The key has the form name.signature. Here it splits into consentChanged and
			// (Lio/didomi/sdk/events/ConsentChangedEvent;)V: L…; wraps an object type and the
			// final V means void. _members resolves the method ID from this key.
			const string __id = "consentChanged.(Lio/didomi/sdk/events/ConsentChangedEvent;)V";
			// A one-slot argument array on the stack, matching the single parameter in the
			// signature. It lives only for this call, during which JNI reads it.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null e is passed as IntPtr.Zero, which Java sees as null. Otherwise the event
			// wrapper's existing handle is passed, and no new reference is made.
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			// When this object is exactly EventListener, Java's normal virtual dispatch applies.
			// For a managed subclass, the Java EventListener implementation is called directly, so
			// base.ConsentChanged(e) inside an override reaches Java instead of coming back
			// through n_ConsentChanged into the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the error callback delegate. It follows the same lazy fill as the
		/// consentChanged cache.
		/// </summary>
		private static Delegate cb_error_Lio_didomi_sdk_events_ErrorEvent_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on Error. The runtime uses the delegate it returns when
		/// a managed subclass receives the Java error callback.
		/// </summary>
		static Delegate GetError_Lio_didomi_sdk_events_ErrorEvent_Handler ()
		{
			if (cb_error_Lio_didomi_sdk_events_ErrorEvent_ == null)
				cb_error_Lio_didomi_sdk_events_ErrorEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Error_Lio_didomi_sdk_events_ErrorEvent_);
			return cb_error_Lio_didomi_sdk_events_ErrorEvent_;
		}

		/// <summary>
		/// Java enters here when it calls error on an object whose class belongs to a managed
		/// subclass. Both arguments are resolved to managed peers before the virtual Error runs.
		/// </summary>
		static void n_Error_Lio_didomi_sdk_events_ErrorEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::AlraRen.Didomi.Android.Events.EventListener __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject is asked for an ErrorEvent peer, matching the parameter type named in the
			// signature below.
			global::AlraRen.Didomi.Android.Events.ErrorEvent e = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.ErrorEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.Error (e);
		}
#pragma warning restore 0169

		/// <summary>
		/// The managed name Error maps to the lower-case Java name error. The link between them
		/// rests on this attribute alone.
		/// </summary>
		[global::Android.Runtime.Register ("error", "(Lio/didomi/sdk/events/ErrorEvent;)V", "GetError_Lio_didomi_sdk_events_ErrorEvent_Handler")]
		public virtual unsafe void Error (global::AlraRen.Didomi.Android.Events.ErrorEvent e)
		{
			const string __id = "error.(Lio/didomi/sdk/events/ErrorEvent;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			// Forwards to Java error with e's handle, or with Java null when e is null, using the
			// same subclass-aware dispatch as ConsentChanged.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the hideNotice callback delegate.
		/// </summary>
		private static Delegate cb_hideNotice_Lio_didomi_sdk_events_HideNoticeEvent_;
#pragma warning disable 0169
		static Delegate GetHideNotice_Lio_didomi_sdk_events_HideNoticeEvent_Handler ()
		{
			// A null field means the delegate for n_HideNotice has not been built yet. Once built,
			// the same instance is returned on later calls.
			if (cb_hideNotice_Lio_didomi_sdk_events_HideNoticeEvent_ == null)
				cb_hideNotice_Lio_didomi_sdk_events_HideNoticeEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HideNotice_Lio_didomi_sdk_events_HideNoticeEvent_);
			return cb_hideNotice_Lio_didomi_sdk_events_HideNoticeEvent_;
		}

		static void n_HideNotice_Lio_didomi_sdk_events_HideNoticeEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			// Resolves the managed peer of the Java object that received hideNotice. This peer is
			// what lets a managed override run.
			global::AlraRen.Didomi.Android.Events.EventListener __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AlraRen.Didomi.Android.Events.HideNoticeEvent e = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.HideNoticeEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.HideNotice (e);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java hideNotice takes one io/didomi/sdk/events/HideNoticeEvent and returns void; the
		/// handler getter named here supplies the callback delegate.
		/// </summary>
		[global::Android.Runtime.Register ("hideNotice", "(Lio/didomi/sdk/events/HideNoticeEvent;)V", "GetHideNotice_Lio_didomi_sdk_events_HideNoticeEvent_Handler")]
		public virtual unsafe void HideNotice (global::AlraRen.Didomi.Android.Events.HideNoticeEvent e)
		{
			const string __id = "hideNotice.(Lio/didomi/sdk/events/HideNoticeEvent;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			// Forwards the hideNotice call to Java through the key built on the line above.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the noticeClickAgree callback delegate.
		/// </summary>
		private static Delegate cb_noticeClickAgree_Lio_didomi_sdk_events_NoticeClickAgreeEvent_;
#pragma warning disable 0169
		static Delegate GetNoticeClickAgree_Lio_didomi_sdk_events_NoticeClickAgreeEvent_Handler ()
		{
			// Builds the n_NoticeClickAgree wrapper the first time the runtime asks for it.
			if (cb_noticeClickAgree_Lio_didomi_sdk_events_NoticeClickAgreeEvent_ == null)
				cb_noticeClickAgree_Lio_didomi_sdk_events_NoticeClickAgreeEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_NoticeClickAgree_Lio_didomi_sdk_events_NoticeClickAgreeEvent_);
			return cb_noticeClickAgree_Lio_didomi_sdk_events_NoticeClickAgreeEvent_;
		}

		static void n_NoticeClickAgree_Lio_didomi_sdk_events_NoticeClickAgreeEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::AlraRen.Didomi.Android.Events.EventListener __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The event peer is looked up as a NoticeClickAgreeEvent. A null Java argument reaches
			// the override as null.
			global::AlraRen.Didomi.Android.Events.NoticeClickAgreeEvent e = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.NoticeClickAgreeEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.NoticeClickAgree (e);
		}
#pragma warning restore 0169

		/// <summary>
		/// Links NoticeClickAgree to the Java noticeClickAgree method and to its handler getter.
		/// </summary>
		[global::Android.Runtime.Register ("noticeClickAgree", "(Lio/didomi/sdk/events/NoticeClickAgreeEvent;)V", "GetNoticeClickAgree_Lio_didomi_sdk_events_NoticeClickAgreeEvent_Handler")]
		public virtual unsafe void NoticeClickAgree (global::AlraRen.Didomi.Android.Events.NoticeClickAgreeEvent e)
		{
			const string __id = "noticeClickAgree.(Lio/didomi/sdk/events/NoticeClickAgreeEvent;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null e is sent as a Java null. Otherwise the event's own handle is passed.
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the noticeClickMoreInfo callback delegate.
		/// </summary>
		private static Delegate cb_noticeClickMoreInfo_Lio_didomi_sdk_events_NoticeClickMoreInfoEvent_;
#pragma warning disable 0169
		static Delegate GetNoticeClickMoreInfo_Lio_didomi_sdk_events_NoticeClickMoreInfoEvent_Handler ()
		{
			if (cb_noticeClickMoreInfo_Lio_didomi_sdk_events_NoticeClickMoreInfoEvent_ == null)
				cb_noticeClickMoreInfo_Lio_didomi_sdk_events_NoticeClickMoreInfoEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_NoticeClickMoreInfo_Lio_didomi_sdk_events_NoticeClickMoreInfoEvent_);
			return cb_noticeClickMoreInfo_Lio_didomi_sdk_events_NoticeClickMoreInfoEvent_;
		}

		/// <summary>
		/// Java's noticeClickMoreInfo call on a subclass object arrives here. It is converted to a
		/// call of the virtual NoticeClickMoreInfo.
		/// </summary>
		static void n_NoticeClickMoreInfo_Lio_didomi_sdk_events_NoticeClickMoreInfoEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::AlraRen.Didomi.Android.Events.EventListener __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AlraRen.Didomi.Android.Events.NoticeClickMoreInfoEvent e = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.NoticeClickMoreInfoEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.NoticeClickMoreInfo (e);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java name and the signature with a NoticeClickMoreInfoEvent argument must match the
		/// Java class exactly for the method ID lookup to succeed.
		/// </summary>
		[global::Android.Runtime.Register ("noticeClickMoreInfo", "(Lio/didomi/sdk/events/NoticeClickMoreInfoEvent;)V", "GetNoticeClickMoreInfo_Lio_didomi_sdk_events_NoticeClickMoreInfoEvent_Handler")]
		public virtual unsafe void NoticeClickMoreInfo (global::AlraRen.Didomi.Android.Events.NoticeClickMoreInfoEvent e)
		{
			const string __id = "noticeClickMoreInfo.(Lio/didomi/sdk/events/NoticeClickMoreInfoEvent;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			// Forwards to Java noticeClickMoreInfo with the subclass-aware dispatch described on
			// ConsentChanged.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the preferencesClickAgreeToAll callback delegate.
		/// </summary>
		private static Delegate cb_preferencesClickAgreeToAll_Lio_didomi_sdk_events_PreferencesClickAgreeToAllEvent_;
#pragma warning disable 0169
		static Delegate GetPreferencesClickAgreeToAll_Lio_didomi_sdk_events_PreferencesClickAgreeToAllEvent_Handler ()
		{
			if (cb_preferencesClickAgreeToAll_Lio_didomi_sdk_events_PreferencesClickAgreeToAllEvent_ == null)
				cb_preferencesClickAgreeToAll_Lio_didomi_sdk_events_PreferencesClickAgreeToAllEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PreferencesClickAgreeToAll_Lio_didomi_sdk_events_PreferencesClickAgreeToAllEvent_);
			return cb_preferencesClickAgreeToAll_Lio_didomi_sdk_events_PreferencesClickAgreeToAllEvent_;
		}

		/// <summary>
		/// Bridges the Java preferencesClickAgreeToAll callback to the managed virtual method of
		/// the same name.
		/// </summary>
		static void n_PreferencesClickAgreeToAll_Lio_didomi_sdk_events_PreferencesClickAgreeToAllEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::AlraRen.Didomi.Android.Events.EventListener __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AlraRen.Didomi.Android.Events.PreferencesClickAgreeToAllEvent e = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.PreferencesClickAgreeToAllEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.PreferencesClickAgreeToAll (e);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds PreferencesClickAgreeToAll to Java preferencesClickAgreeToAll, which takes a
		/// PreferencesClickAgreeToAllEvent.
		/// </summary>
		[global::Android.Runtime.Register ("preferencesClickAgreeToAll", "(Lio/didomi/sdk/events/PreferencesClickAgreeToAllEvent;)V", "GetPreferencesClickAgreeToAll_Lio_didomi_sdk_events_PreferencesClickAgreeToAllEvent_Handler")]
		public virtual unsafe void PreferencesClickAgreeToAll (global::AlraRen.Didomi.Android.Events.PreferencesClickAgreeToAllEvent e)
		{
			const string __id = "preferencesClickAgreeToAll.(Lio/didomi/sdk/events/PreferencesClickAgreeToAllEvent;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			// Forwards the call to the Java method with the single event argument.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the preferencesClickDisagreeToAll callback delegate.
		/// </summary>
		private static Delegate cb_preferencesClickDisagreeToAll_Lio_didomi_sdk_events_PreferencesClickDisagreeToAllEvent_;
#pragma warning disable 0169
		static Delegate GetPreferencesClickDisagreeToAll_Lio_didomi_sdk_events_PreferencesClickDisagreeToAllEvent_Handler ()
		{
			if (cb_preferencesClickDisagreeToAll_Lio_didomi_sdk_events_PreferencesClickDisagreeToAllEvent_ == null)
				cb_preferencesClickDisagreeToAll_Lio_didomi_sdk_events_PreferencesClickDisagreeToAllEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PreferencesClickDisagreeToAll_Lio_didomi_sdk_events_PreferencesClickDisagreeToAllEvent_);
			return cb_preferencesClickDisagreeToAll_Lio_didomi_sdk_events_PreferencesClickDisagreeToAllEvent_;
		}

		/// <summary>
		/// Entry from Java for preferencesClickDisagreeToAll. It resolves both peers without taking
		/// ownership of either reference.
		/// </summary>
		static void n_PreferencesClickDisagreeToAll_Lio_didomi_sdk_events_PreferencesClickDisagreeToAllEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::AlraRen.Didomi.Android.Events.EventListener __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AlraRen.Didomi.Android.Events.PreferencesClickDisagreeToAllEvent e = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.PreferencesClickDisagreeToAllEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.PreferencesClickDisagreeToAll (e);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps the managed method to Java preferencesClickDisagreeToAll with a
		/// PreferencesClickDisagreeToAllEvent parameter.
		/// </summary>
		[global::Android.Runtime.Register ("preferencesClickDisagreeToAll", "(Lio/didomi/sdk/events/PreferencesClickDisagreeToAllEvent;)V", "GetPreferencesClickDisagreeToAll_Lio_didomi_sdk_events_PreferencesClickDisagreeToAllEvent_Handler")]
		public virtual unsafe void PreferencesClickDisagreeToAll (global::AlraRen.Didomi.Android.Events.PreferencesClickDisagreeToAllEvent e)
		{
			const string __id = "preferencesClickDisagreeToAll.(Lio/didomi/sdk/events/PreferencesClickDisagreeToAllEvent;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			// Forwards to Java; a null e becomes Java null.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the preferencesClickPurposeAgree callback delegate.
		/// </summary>
		private static Delegate cb_preferencesClickPurposeAgree_Lio_didomi_sdk_events_PreferencesClickPurposeAgreeEvent_;
#pragma warning disable 0169
		static Delegate GetPreferencesClickPurposeAgree_Lio_didomi_sdk_events_PreferencesClickPurposeAgreeEvent_Handler ()
		{
			if (cb_preferencesClickPurposeAgree_Lio_didomi_sdk_events_PreferencesClickPurposeAgreeEvent_ == null)
				cb_preferencesClickPurposeAgree_Lio_didomi_sdk_events_PreferencesClickPurposeAgreeEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PreferencesClickPurposeAgree_Lio_didomi_sdk_events_PreferencesClickPurposeAgreeEvent_);
			return cb_preferencesClickPurposeAgree_Lio_didomi_sdk_events_PreferencesClickPurposeAgreeEvent_;
		}

		/// <summary>
		/// Java's preferencesClickPurposeAgree call arrives here and is handed on to the virtual
		/// PreferencesClickPurposeAgree.
		/// </summary>
		static void n_PreferencesClickPurposeAgree_Lio_didomi_sdk_events_PreferencesClickPurposeAgreeEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::AlraRen.Didomi.Android.Events.EventListener __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AlraRen.Didomi.Android.Events.PreferencesClickPurposeAgreeEvent e = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.PreferencesClickPurposeAgreeEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.PreferencesClickPurposeAgree (e);
		}
#pragma warning restore 0169

		/// <summary>
		/// Links PreferencesClickPurposeAgree to Java preferencesClickPurposeAgree and to its
		/// handler getter.
		/// </summary>
		[global::Android.Runtime.Register ("preferencesClickPurposeAgree", "(Lio/didomi/sdk/events/PreferencesClickPurposeAgreeEvent;)V", "GetPreferencesClickPurposeAgree_Lio_didomi_sdk_events_PreferencesClickPurposeAgreeEvent_Handler")]
		public virtual unsafe void PreferencesClickPurposeAgree (global::AlraRen.Didomi.Android.Events.PreferencesClickPurposeAgreeEvent e)
		{
			const string __id = "preferencesClickPurposeAgree.(Lio/didomi/sdk/events/PreferencesClickPurposeAgreeEvent;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			// Calls Java preferencesClickPurposeAgree through the shared _members cache.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the preferencesClickPurposeDisagree callback delegate.
		/// </summary>
		private static Delegate cb_preferencesClickPurposeDisagree_Lio_didomi_sdk_events_PreferencesClickPurposeDisagreeEvent_;
#pragma warning disable 0169
		static Delegate GetPreferencesClickPurposeDisagree_Lio_didomi_sdk_events_PreferencesClickPurposeDisagreeEvent_Handler ()
		{
			if (cb_preferencesClickPurposeDisagree_Lio_didomi_sdk_events_PreferencesClickPurposeDisagreeEvent_ == null)
				cb_preferencesClickPurposeDisagree_Lio_didomi_sdk_events_PreferencesClickPurposeDisagreeEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PreferencesClickPurposeDisagree_Lio_didomi_sdk_events_PreferencesClickPurposeDisagreeEvent_);
			return cb_preferencesClickPurposeDisagree_Lio_didomi_sdk_events_PreferencesClickPurposeDisagreeEvent_;
		}

		/// <summary>
		/// Converts the Java preferencesClickPurposeDisagree callback into a managed call of the
		/// virtual method.
		/// </summary>
		static void n_PreferencesClickPurposeDisagree_Lio_didomi_sdk_events_PreferencesClickPurposeDisagreeEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::AlraRen.Didomi.Android.Events.EventListener __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AlraRen.Didomi.Android.Events.PreferencesClickPurposeDisagreeEvent e = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.PreferencesClickPurposeDisagreeEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.PreferencesClickPurposeDisagree (e);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java preferencesClickPurposeDisagree takes one PreferencesClickPurposeDisagreeEvent and
		/// returns void.
		/// </summary>
		[global::Android.Runtime.Register ("preferencesClickPurposeDisagree", "(Lio/didomi/sdk/events/PreferencesClickPurposeDisagreeEvent;)V", "GetPreferencesClickPurposeDisagree_Lio_didomi_sdk_events_PreferencesClickPurposeDisagreeEvent_Handler")]
		public virtual unsafe void PreferencesClickPurposeDisagree (global::AlraRen.Didomi.Android.Events.PreferencesClickPurposeDisagreeEvent e)
		{
			const string __id = "preferencesClickPurposeDisagree.(Lio/didomi/sdk/events/PreferencesClickPurposeDisagreeEvent;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			// Forwards to Java with the subclass-aware dispatch.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the preferencesClickSaveChoices callback delegate.
		/// </summary>
		private static Delegate cb_preferencesClickSaveChoices_Lio_didomi_sdk_events_PreferencesClickSaveChoicesEvent_;
#pragma warning disable 0169
		static Delegate GetPreferencesClickSaveChoices_Lio_didomi_sdk_events_PreferencesClickSaveChoicesEvent_Handler ()
		{
			if (cb_preferencesClickSaveChoices_Lio_didomi_sdk_events_PreferencesClickSaveChoicesEvent_ == null)
				cb_preferencesClickSaveChoices_Lio_didomi_sdk_events_PreferencesClickSaveChoicesEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PreferencesClickSaveChoices_Lio_didomi_sdk_events_PreferencesClickSaveChoicesEvent_);
			return cb_preferencesClickSaveChoices_Lio_didomi_sdk_events_PreferencesClickSaveChoicesEvent_;
		}

		/// <summary>
		/// Bridges Java preferencesClickSaveChoices to the virtual PreferencesClickSaveChoices.
		/// </summary>
		static void n_PreferencesClickSaveChoices_Lio_didomi_sdk_events_PreferencesClickSaveChoicesEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::AlraRen.Didomi.Android.Events.EventListener __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AlraRen.Didomi.Android.Events.PreferencesClickSaveChoicesEvent e = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.PreferencesClickSaveChoicesEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.PreferencesClickSaveChoices (e);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds the managed method to Java preferencesClickSaveChoices, whose argument is a
		/// PreferencesClickSaveChoicesEvent.
		/// </summary>
		[global::Android.Runtime.Register ("preferencesClickSaveChoices", "(Lio/didomi/sdk/events/PreferencesClickSaveChoicesEvent;)V", "GetPreferencesClickSaveChoices_Lio_didomi_sdk_events_PreferencesClickSaveChoicesEvent_Handler")]
		public virtual unsafe void PreferencesClickSaveChoices (global::AlraRen.Didomi.Android.Events.PreferencesClickSaveChoicesEvent e)
		{
			const string __id = "preferencesClickSaveChoices.(Lio/didomi/sdk/events/PreferencesClickSaveChoicesEvent;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			// Forwards the call with the event's handle, or with Java null when e is null.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the preferencesClickVendorAgree callback delegate.
		/// </summary>
		private static Delegate cb_preferencesClickVendorAgree_Lio_didomi_sdk_events_PreferencesClickVendorAgreeEvent_;
#pragma warning disable 0169
		static Delegate GetPreferencesClickVendorAgree_Lio_didomi_sdk_events_PreferencesClickVendorAgreeEvent_Handler ()
		{
			if (cb_preferencesClickVendorAgree_Lio_didomi_sdk_events_PreferencesClickVendorAgreeEvent_ == null)
				cb_preferencesClickVendorAgree_Lio_didomi_sdk_events_PreferencesClickVendorAgreeEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PreferencesClickVendorAgree_Lio_didomi_sdk_events_PreferencesClickVendorAgreeEvent_);
			return cb_preferencesClickVendorAgree_Lio_didomi_sdk_events_PreferencesClickVendorAgreeEvent_;
		}

		/// <summary>
		/// Java entry for preferencesClickVendorAgree. It resolves the peers and dispatches to the
		/// override.
		/// </summary>
		static void n_PreferencesClickVendorAgree_Lio_didomi_sdk_events_PreferencesClickVendorAgreeEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::AlraRen.Didomi.Android.Events.EventListener __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AlraRen.Didomi.Android.Events.PreferencesClickVendorAgreeEvent e = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.PreferencesClickVendorAgreeEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.PreferencesClickVendorAgree (e);
		}
#pragma warning restore 0169

		/// <summary>
		/// Links PreferencesClickVendorAgree to Java preferencesClickVendorAgree with a
		/// PreferencesClickVendorAgreeEvent parameter.
		/// </summary>
		[global::Android.Runtime.Register ("preferencesClickVendorAgree", "(Lio/didomi/sdk/events/PreferencesClickVendorAgreeEvent;)V", "GetPreferencesClickVendorAgree_Lio_didomi_sdk_events_PreferencesClickVendorAgreeEvent_Handler")]
		public virtual unsafe void PreferencesClickVendorAgree (global::AlraRen.Didomi.Android.Events.PreferencesClickVendorAgreeEvent e)
		{
			const string __id = "preferencesClickVendorAgree.(Lio/didomi/sdk/events/PreferencesClickVendorAgreeEvent;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			// Calls the Java method through the key built on the line above.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the preferencesClickVendorDisagree callback delegate.
		/// </summary>
		private static Delegate cb_preferencesClickVendorDisagree_Lio_didomi_sdk_events_PreferencesClickVendorDisagreeEvent_;
#pragma warning disable 0169
		static Delegate GetPreferencesClickVendorDisagree_Lio_didomi_sdk_events_PreferencesClickVendorDisagreeEvent_Handler ()
		{
			if (cb_preferencesClickVendorDisagree_Lio_didomi_sdk_events_PreferencesClickVendorDisagreeEvent_ == null)
				cb_preferencesClickVendorDisagree_Lio_didomi_sdk_events_PreferencesClickVendorDisagreeEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PreferencesClickVendorDisagree_Lio_didomi_sdk_events_PreferencesClickVendorDisagreeEvent_);
			return cb_preferencesClickVendorDisagree_Lio_didomi_sdk_events_PreferencesClickVendorDisagreeEvent_;
		}

		/// <summary>
		/// Hands the Java preferencesClickVendorDisagree callback to the managed virtual method.
		/// </summary>
		static void n_PreferencesClickVendorDisagree_Lio_didomi_sdk_events_PreferencesClickVendorDisagreeEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::AlraRen.Didomi.Android.Events.EventListener __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AlraRen.Didomi.Android.Events.PreferencesClickVendorDisagreeEvent e = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.PreferencesClickVendorDisagreeEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.PreferencesClickVendorDisagree (e);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to Java preferencesClickVendorDisagree, which takes a
		/// PreferencesClickVendorDisagreeEvent.
		/// </summary>
		[global::Android.Runtime.Register ("preferencesClickVendorDisagree", "(Lio/didomi/sdk/events/PreferencesClickVendorDisagreeEvent;)V", "GetPreferencesClickVendorDisagree_Lio_didomi_sdk_events_PreferencesClickVendorDisagreeEvent_Handler")]
		public virtual unsafe void PreferencesClickVendorDisagree (global::AlraRen.Didomi.Android.Events.PreferencesClickVendorDisagreeEvent e)
		{
			const string __id = "preferencesClickVendorDisagree.(Lio/didomi/sdk/events/PreferencesClickVendorDisagreeEvent;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			// Forwards to Java; a null e becomes Java null.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the preferencesClickVendorSaveChoices callback delegate.
		/// </summary>
		private static Delegate cb_preferencesClickVendorSaveChoices_Lio_didomi_sdk_events_PreferencesClickVendorSaveChoicesEvent_;
#pragma warning disable 0169
		static Delegate GetPreferencesClickVendorSaveChoices_Lio_didomi_sdk_events_PreferencesClickVendorSaveChoicesEvent_Handler ()
		{
			if (cb_preferencesClickVendorSaveChoices_Lio_didomi_sdk_events_PreferencesClickVendorSaveChoicesEvent_ == null)
				cb_preferencesClickVendorSaveChoices_Lio_didomi_sdk_events_PreferencesClickVendorSaveChoicesEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PreferencesClickVendorSaveChoices_Lio_didomi_sdk_events_PreferencesClickVendorSaveChoicesEvent_);
			return cb_preferencesClickVendorSaveChoices_Lio_didomi_sdk_events_PreferencesClickVendorSaveChoicesEvent_;
		}

		/// <summary>
		/// Java's preferencesClickVendorSaveChoices call arrives here and reaches the override
		/// through the virtual method.
		/// </summary>
		static void n_PreferencesClickVendorSaveChoices_Lio_didomi_sdk_events_PreferencesClickVendorSaveChoicesEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::AlraRen.Didomi.Android.Events.EventListener __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AlraRen.Didomi.Android.Events.PreferencesClickVendorSaveChoicesEvent e = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.PreferencesClickVendorSaveChoicesEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.PreferencesClickVendorSaveChoices (e);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds the managed method to Java preferencesClickVendorSaveChoices with a
		/// PreferencesClickVendorSaveChoicesEvent argument.
		/// </summary>
		[global::Android.Runtime.Register ("preferencesClickVendorSaveChoices", "(Lio/didomi/sdk/events/PreferencesClickVendorSaveChoicesEvent;)V", "GetPreferencesClickVendorSaveChoices_Lio_didomi_sdk_events_PreferencesClickVendorSaveChoicesEvent_Handler")]
		public virtual unsafe void PreferencesClickVendorSaveChoices (global::AlraRen.Didomi.Android.Events.PreferencesClickVendorSaveChoicesEvent e)
		{
			const string __id = "preferencesClickVendorSaveChoices.(Lio/didomi/sdk/events/PreferencesClickVendorSaveChoicesEvent;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			// Forwards the call with the subclass-aware dispatch.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the preferencesClickViewVendors callback delegate.
		/// </summary>
		private static Delegate cb_preferencesClickViewVendors_Lio_didomi_sdk_events_PreferencesClickViewVendorsEvent_;
#pragma warning disable 0169
		static Delegate GetPreferencesClickViewVendors_Lio_didomi_sdk_events_PreferencesClickViewVendorsEvent_Handler ()
		{
			if (cb_preferencesClickViewVendors_Lio_didomi_sdk_events_PreferencesClickViewVendorsEvent_ == null)
				cb_preferencesClickViewVendors_Lio_didomi_sdk_events_PreferencesClickViewVendorsEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PreferencesClickViewVendors_Lio_didomi_sdk_events_PreferencesClickViewVendorsEvent_);
			return cb_preferencesClickViewVendors_Lio_didomi_sdk_events_PreferencesClickViewVendorsEvent_;
		}

		/// <summary>
		/// Bridges Java preferencesClickViewVendors to the virtual PreferencesClickViewVendors.
		/// </summary>
		static void n_PreferencesClickViewVendors_Lio_didomi_sdk_events_PreferencesClickViewVendorsEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::AlraRen.Didomi.Android.Events.EventListener __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AlraRen.Didomi.Android.Events.PreferencesClickViewVendorsEvent e = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.PreferencesClickViewVendorsEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.PreferencesClickViewVendors (e);
		}
#pragma warning restore 0169

		/// <summary>
		/// Links the managed method to Java preferencesClickViewVendors, which takes a
		/// PreferencesClickViewVendorsEvent.
		/// </summary>
		[global::Android.Runtime.Register ("preferencesClickViewVendors", "(Lio/didomi/sdk/events/PreferencesClickViewVendorsEvent;)V", "GetPreferencesClickViewVendors_Lio_didomi_sdk_events_PreferencesClickViewVendorsEvent_Handler")]
		public virtual unsafe void PreferencesClickViewVendors (global::AlraRen.Didomi.Android.Events.PreferencesClickViewVendorsEvent e)
		{
			const string __id = "preferencesClickViewVendors.(Lio/didomi/sdk/events/PreferencesClickViewVendorsEvent;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			// Calls the Java method with the single event argument.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the ready callback delegate.
		/// </summary>
		private static Delegate cb_ready_Lio_didomi_sdk_events_ReadyEvent_;
#pragma warning disable 0169
		static Delegate GetReady_Lio_didomi_sdk_events_ReadyEvent_Handler ()
		{
			if (cb_ready_Lio_didomi_sdk_events_ReadyEvent_ == null)
				cb_ready_Lio_didomi_sdk_events_ReadyEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Ready_Lio_didomi_sdk_events_ReadyEvent_);
			return cb_ready_Lio_didomi_sdk_events_ReadyEvent_;
		}

		/// <summary>
		/// Java entry for ready. It resolves the receiving peer and a ReadyEvent, then calls the
		/// virtual Ready.
		/// </summary>
		static void n_Ready_Lio_didomi_sdk_events_ReadyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::AlraRen.Didomi.Android.Events.EventListener __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AlraRen.Didomi.Android.Events.ReadyEvent e = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.ReadyEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.Ready (e);
		}
#pragma warning restore 0169

		/// <summary>
		/// The managed name Ready maps to the lower-case Java name ready with a ReadyEvent
		/// parameter.
		/// </summary>
		[global::Android.Runtime.Register ("ready", "(Lio/didomi/sdk/events/ReadyEvent;)V", "GetReady_Lio_didomi_sdk_events_ReadyEvent_Handler")]
		public virtual unsafe void Ready (global::AlraRen.Didomi.Android.Events.ReadyEvent e)
		{
			const string __id = "ready.(Lio/didomi/sdk/events/ReadyEvent;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			// Forwards to Java ready; a null e becomes Java null.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cache for the showNotice callback delegate.
		/// </summary>
		private static Delegate cb_showNotice_Lio_didomi_sdk_events_ShowNoticeEvent_;
#pragma warning disable 0169
		static Delegate GetShowNotice_Lio_didomi_sdk_events_ShowNoticeEvent_Handler ()
		{
			if (cb_showNotice_Lio_didomi_sdk_events_ShowNoticeEvent_ == null)
				cb_showNotice_Lio_didomi_sdk_events_ShowNoticeEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowNotice_Lio_didomi_sdk_events_ShowNoticeEvent_);
			return cb_showNotice_Lio_didomi_sdk_events_ShowNoticeEvent_;
		}

		/// <summary>
		/// Converts the Java showNotice callback into a call of the virtual ShowNotice.
		/// </summary>
		static void n_ShowNotice_Lio_didomi_sdk_events_ShowNoticeEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			global::AlraRen.Didomi.Android.Events.EventListener __this = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.EventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::AlraRen.Didomi.Android.Events.ShowNoticeEvent e = global::Java.Lang.Object.GetObject<global::AlraRen.Didomi.Android.Events.ShowNoticeEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.ShowNotice (e);
		}
#pragma warning restore 0169

		/// <summary>
		/// Binds ShowNotice to Java showNotice, which takes a ShowNoticeEvent and returns void.
		/// </summary>
		[global::Android.Runtime.Register ("showNotice", "(Lio/didomi/sdk/events/ShowNoticeEvent;)V", "GetShowNotice_Lio_didomi_sdk_events_ShowNoticeEvent_Handler")]
		public virtual unsafe void ShowNotice (global::AlraRen.Didomi.Android.Events.ShowNoticeEvent e)
		{
			const string __id = "showNotice.(Lio/didomi/sdk/events/ShowNoticeEvent;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			// Forwards to Java showNotice with the same subclass-aware dispatch as the other event
			// methods.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
