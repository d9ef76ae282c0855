/*
 * Lets managed code call a Java object that implements the Java listener interface named in the
 * Register attribute, and lets Java calls reach a managed implementation of that interface.
 * Outgoing calls go through the public methods: each resolves a JNI method ID against class_ref,
 * caches it in a per-instance field, packs its single event argument into a one-element JValue
 * array and calls the Java method. Incoming calls arrive at the static n_ methods, which turn the
 * raw Java receiver and event handles into managed peers and call the same-named interface method;
 * each Get...Handler method builds and caches the delegate over one of them. The constructor
 * checks the handle and takes the global class reference that every outgoing call needs, and
 * Dispose releases it, so outgoing calls belong between the two. All sixteen events follow one
 * identical pattern, differing only in Java method name, event type and descriptor.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Runtime.CompilerServices;
using AlraRen.Didomi.Android.Events;

namespace AlraRen.Didomi.Android.Functionalinterfaces
{
	/// <summary>
	/// Binds this class to the Java interface by its JNI name; DoNotGenerateAcw=true means no
	/// Android callable wrapper is produced for it, and the only constructor takes an existing
	/// handle, so it can only wrap Java objects created elsewhere.
	/// </summary>
	[Register ("io/didomi/sdk/functionalinterfaces/DidomiEventListener", DoNotGenerateAcw=true)]
	internal class IDidomiEventListenerInvoker : Java.Lang.Object, IDidomiEventListener
	{
		/// <summary>
		/// Member lookup table keyed on the interface's JNI name and shared by every instance; it
		/// supplies both the interface class reference used by Validate and the managed peer type
		/// returned by ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/functionalinterfaces/DidomiEventListener", typeof (IDidomiEventListenerInvoker));

		/// <summary>
		/// Handle of the interface class itself, not of any implementing class; within this class
		/// it is read only by Validate for the instance-of check.
		/// </summary>
		static nint java_class_ref => _members.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// Hands the runtime the shared static table rather than a per-instance one.
		/// </summary>
		public override JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Returns the per-instance class_ref, the runtime class of the wrapped Java object, rather
		/// than the interface class held in _members; it reads zero after Dispose.
		/// </summary>
		protected override nint ThresholdClass => class_ref;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and
		/// released in Dispose. Every outgoing method passes it to GetMethodID, so it must be
		/// non-zero whenever one of them runs; it is global because a local reference stops being
		/// valid once the constructor's native frame ends.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for a Java handle typed as the listener interface; transfer
		/// says whether the caller's reference is handed over to the peer or stays with the caller.
		/// </summary>
		public static IDidomiEventListener? GetObject (nint handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IDidomiEventListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base(...) argument, before Java.Lang.Object stores the
		/// handle, so a handle whose object does not implement the interface throws
		/// InvalidCastException before any peer exists. The message names the handle's own class
		/// first and the interface second.
		/// </summary>
		static nint Validate (nint handle)
		{
			// IsInstanceOf accepts any class that implements the interface, so the concrete class
			// can differ from one wrapper to the next, which is why class_ref is kept per instance
			// rather than statically.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.didomi.sdk.functionalinterfaces.DidomiEventListener"));
			// Returns the handle unchanged so the check can sit inline in the base constructor
			// call.
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base class disposes the object handle. Zeroing
		/// class_ref afterwards makes a second Dispose skip DeleteGlobalRef instead of deleting the
		/// same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// Base disposal runs last; after it Handle no longer refers to the Java object, so
			// none of the outgoing methods should be called on this wrapper.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first through the base call; only once the base constructor has stored the
		/// handle can the class lookup below read Handle.
		/// </summary>
		public IDidomiEventListenerInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that belongs to the current native frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoting it to a global reference lets later calls on other frames or threads keep
			// using the class.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is freed at once; the global one keeps the class alive on its
			// own, so nothing depends on the local slot.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate shared by every instance and created on first request; it can be static because
		/// the n_ method it wraps receives the Java object as a parameter and holds no instance
		/// state.
		/// </summary>
		static Delegate? cb_consentChanged_Lio_didomi_sdk_events_ConsentChangedEvent_;
		/// <summary>
		/// Returns the cached delegate, building it only while the field is still null, so repeated
		/// calls hand back the same object.
		/// </summary>
		static Delegate GetConsentChanged_Lio_didomi_sdk_events_ConsentChangedEvent_Handler ()
		{
			// The cast turns the static method group into the three-pointer, void-returning
			// delegate type, and CreateDelegate wraps it for calls arriving from Java.
			if (cb_consentChanged_Lio_didomi_sdk_events_ConsentChangedEvent_ == null)
				cb_consentChanged_Lio_didomi_sdk_events_ConsentChangedEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ConsentChanged_Lio_didomi_sdk_events_ConsentChangedEvent_);
			return cb_consentChanged_Lio_didomi_sdk_events_ConsentChangedEvent_;
		}

		/// <summary>
		/// Entry point reached from Java: jnienv is the calling thread's JNI environment,
		/// native__this the Java object whose listener method ran, and native_p0 the event. Both
		/// lookups use DoNotTransfer, so the Java side keeps ownership of both references and the
		/// managed peers do not delete them.
		/// </summary>
		static void n_ConsentChanged_Lio_didomi_sdk_events_ConsentChangedEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the Java receiver to the managed object registered for it, typed as the
			// interface, so the event reaches whatever managed class implements it.
			IDidomiEventListener? __this = Java.Lang.Object.GetObject<IDidomiEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			ConsentChangedEvent? p0 = Java.Lang.Object.GetObject<ConsentChangedEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ConsentChanged (p0);
		}

		/// <summary>
		/// Method ID cache for consentChanged, per instance because it is looked up on this
		/// instance's class_ref; zero means not yet looked up.
		/// </summary>
		IntPtr id_consentChanged_Lio_didomi_sdk_events_ConsentChangedEvent_;
		/// <summary>
		/// Forwards the event to the wrapped Java object. The descriptor reads as one parameter of
		/// class io.didomi.sdk.events.ConsentChangedEvent (the L...; form) returning void (V); if
		/// no method on class_ref matches that name and descriptor exactly, the lookup fails and
		/// the call does not go ahead.
		/// </summary>
		public unsafe void ConsentChanged (ConsentChangedEvent? p0)
		{
			if (id_consentChanged_Lio_didomi_sdk_events_ConsentChangedEvent_ == IntPtr.Zero)
				id_consentChanged_Lio_didomi_sdk_events_ConsentChangedEvent_ = JNIEnv.GetMethodID (class_ref, "consentChanged", "(Lio/didomi/sdk/events/ConsentChangedEvent;)V");
			// One argument slot on the stack, freed when the method returns, so no heap allocation
			// is made per call.
			JValue* __args = stackalloc JValue [1];
			// The JValue holds p0's JNI handle; a null p0 becomes a null Java reference, so the
			// Java method receives null.
			__args [0] = new JValue (p0);
			// CallVoidMethod dispatches virtually on Handle, so the wrapped object's own
			// implementation runs, and nothing is returned because the descriptor ends in V.
			JNIEnv.CallVoidMethod (Handle, id_consentChanged_Lio_didomi_sdk_events_ConsentChangedEvent_, __args);
		}

		/// <summary>
		/// Static slot for the error delegate; null until its getter first runs and never reset
		/// afterwards.
		/// </summary>
		static Delegate? cb_error_Lio_didomi_sdk_events_ErrorEvent_;
		static Delegate GetError_Lio_didomi_sdk_events_ErrorEvent_Handler ()
		{
			if (cb_error_Lio_didomi_sdk_events_ErrorEvent_ == null)
				cb_error_Lio_didomi_sdk_events_ErrorEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Error_Lio_didomi_sdk_events_ErrorEvent_);
			return cb_error_Lio_didomi_sdk_events_ErrorEvent_;
		}

		/// <summary>
		/// Carries a Java error call into managed code; the ErrorEvent peer is resolved from
		/// native_p0 before Error is invoked on the resolved listener.
		/// </summary>
		static void n_Error_Lio_didomi_sdk_events_ErrorEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDidomiEventListener? __this = Java.Lang.Object.GetObject<IDidomiEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			ErrorEvent? p0 = Java.Lang.Object.GetObject<ErrorEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Error (p0);
		}

		IntPtr id_error_Lio_didomi_sdk_events_ErrorEvent_;
		/// <summary>
		/// Reports an error to the Java listener; the managed method is Error while the Java method
		/// is lowercase error, and only the string passed to GetMethodID decides which Java method
		/// runs.
		/// </summary>
		public unsafe void Error (ErrorEvent? p0)
		{
			if (id_error_Lio_didomi_sdk_events_ErrorEvent_ == IntPtr.Zero)
				id_error_Lio_didomi_sdk_events_ErrorEvent_ = JNIEnv.GetMethodID (class_ref, "error", "(Lio/didomi/sdk/events/ErrorEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_error_Lio_didomi_sdk_events_ErrorEvent_, __args);
		}

		static Delegate? cb_hideNotice_Lio_didomi_sdk_events_HideNoticeEvent_;
		/// <summary>
		/// Building the delegate once keeps a single wrapper per entry point, whichever wrapper
		/// instance asks for it.
		/// </summary>
		static Delegate GetHideNotice_Lio_didomi_sdk_events_HideNoticeEvent_Handler ()
		{
			if (cb_hideNotice_Lio_didomi_sdk_events_HideNoticeEvent_ == null)
				cb_hideNotice_Lio_didomi_sdk_events_HideNoticeEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HideNotice_Lio_didomi_sdk_events_HideNoticeEvent_);
			return cb_hideNotice_Lio_didomi_sdk_events_HideNoticeEvent_;
		}

		/// <summary>
		/// native_p0 stays owned by the Java caller because of DoNotTransfer, so the
		/// HideNoticeEvent peer does not delete it.
		/// </summary>
		static void n_HideNotice_Lio_didomi_sdk_events_HideNoticeEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDidomiEventListener? __this = Java.Lang.Object.GetObject<IDidomiEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			HideNoticeEvent? p0 = Java.Lang.Object.GetObject<HideNoticeEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.HideNotice (p0);
		}

		IntPtr id_hideNotice_Lio_didomi_sdk_events_HideNoticeEvent_;
		/// <summary>
		/// The first HideNotice call finds the ID field at zero, resolves hideNotice on class_ref
		/// and stores the result; a second call on the same wrapper skips GetMethodID and goes
		/// straight to building the argument and calling.
		/// </summary>
		public unsafe void HideNotice (HideNoticeEvent? p0)
		{
			if (id_hideNotice_Lio_didomi_sdk_events_HideNoticeEvent_ == IntPtr.Zero)
				id_hideNotice_Lio_didomi_sdk_events_HideNoticeEvent_ = JNIEnv.GetMethodID (class_ref, "hideNotice", "(Lio/didomi/sdk/events/HideNoticeEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_hideNotice_Lio_didomi_sdk_events_HideNoticeEvent_, __args);
		}

		/// <summary>
		/// Cached delegate for noticeClickAgree, shared across every wrapper instance regardless of
		/// which Java class each one wraps.
		/// </summary>
		static Delegate? cb_noticeClickAgree_Lio_didomi_sdk_events_NoticeClickAgreeEvent_;
		static Delegate GetNoticeClickAgree_Lio_didomi_sdk_events_NoticeClickAgreeEvent_Handler ()
		{
			if (cb_noticeClickAgree_Lio_didomi_sdk_events_NoticeClickAgreeEvent_ == null)
				cb_noticeClickAgree_Lio_didomi_sdk_events_NoticeClickAgreeEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_NoticeClickAgree_Lio_didomi_sdk_events_NoticeClickAgreeEvent_);
			return cb_noticeClickAgree_Lio_didomi_sdk_events_NoticeClickAgreeEvent_;
		}

		/// <summary>
		/// Two peer lookups then one managed call; exceptions escaping it are handled by the
		/// wrapper CreateDelegate built around this method, not by this method.
		/// </summary>
		static void n_NoticeClickAgree_Lio_didomi_sdk_events_NoticeClickAgreeEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDidomiEventListener? __this = Java.Lang.Object.GetObject<IDidomiEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			NoticeClickAgreeEvent? p0 = Java.Lang.Object.GetObject<NoticeClickAgreeEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.NoticeClickAgree (p0);
		}

		IntPtr id_noticeClickAgree_Lio_didomi_sdk_events_NoticeClickAgreeEvent_;
		/// <summary>
		/// p0 is passed through unchecked, so a null or non-null event reaches the Java method as
		/// given.
		/// </summary>
		public unsafe void NoticeClickAgree (NoticeClickAgreeEvent? p0)
		{
			if (id_noticeClickAgree_Lio_didomi_sdk_events_NoticeClickAgreeEvent_ == IntPtr.Zero)
				id_noticeClickAgree_Lio_didomi_sdk_events_NoticeClickAgreeEvent_ = JNIEnv.GetMethodID (class_ref, "noticeClickAgree", "(Lio/didomi/sdk/events/NoticeClickAgreeEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_noticeClickAgree_Lio_didomi_sdk_events_NoticeClickAgreeEvent_, __args);
		}

		static Delegate? cb_noticeClickMoreInfo_Lio_didomi_sdk_events_NoticeClickMoreInfoEvent_;
		static Delegate GetNoticeClickMoreInfo_Lio_didomi_sdk_events_NoticeClickMoreInfoEvent_Handler ()
		{
			if (cb_noticeClickMoreInfo_Lio_didomi_sdk_events_NoticeClickMoreInfoEvent_ == null)
				cb_noticeClickMoreInfo_Lio_didomi_sdk_events_NoticeClickMoreInfoEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_NoticeClickMoreInfo_Lio_didomi_sdk_events_NoticeClickMoreInfoEvent_);
			return cb_noticeClickMoreInfo_Lio_didomi_sdk_events_NoticeClickMoreInfoEvent_;
		}

		/// <summary>
		/// jnienv is used only for the receiver lookup; the event lookup uses the overload without
		/// it.
		/// </summary>
		static void n_NoticeClickMoreInfo_Lio_didomi_sdk_events_NoticeClickMoreInfoEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDidomiEventListener? __this = Java.Lang.Object.GetObject<IDidomiEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			NoticeClickMoreInfoEvent? p0 = Java.Lang.Object.GetObject<NoticeClickMoreInfoEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.NoticeClickMoreInfo (p0);
		}

		IntPtr id_noticeClickMoreInfo_Lio_didomi_sdk_events_NoticeClickMoreInfoEvent_;
		/// <summary>
		/// This ID field is separate from every other event's, so each of the sixteen methods is
		/// resolved independently and only when first used on a given wrapper.
		/// </summary>
		public unsafe void NoticeClickMoreInfo (NoticeClickMoreInfoEvent? p0)
		{
			if (id_noticeClickMoreInfo_Lio_didomi_sdk_events_NoticeClickMoreInfoEvent_ == IntPtr.Zero)
				id_noticeClickMoreInfo_Lio_didomi_sdk_events_NoticeClickMoreInfoEvent_ = JNIEnv.GetMethodID (class_ref, "noticeClickMoreInfo", "(Lio/didomi/sdk/events/NoticeClickMoreInfoEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_noticeClickMoreInfo_Lio_didomi_sdk_events_NoticeClickMoreInfoEvent_, __args);
		}

		static Delegate? cb_preferencesClickAgreeToAll_Lio_didomi_sdk_events_PreferencesClickAgreeToAllEvent_;
		static Delegate GetPreferencesClickAgreeToAll_Lio_didomi_sdk_events_PreferencesClickAgreeToAllEvent_Handler ()
		{
			if (cb_preferencesClickAgreeToAll_Lio_didomi_sdk_events_PreferencesClickAgreeToAllEvent_ == null)
				cb_preferencesClickAgreeToAll_Lio_didomi_sdk_events_PreferencesClickAgreeToAllEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PreferencesClickAgreeToAll_Lio_didomi_sdk_events_PreferencesClickAgreeToAllEvent_);
			return cb_preferencesClickAgreeToAll_Lio_didomi_sdk_events_PreferencesClickAgreeToAllEvent_;
		}

		/// <summary>
		/// Resolves native__this through the interface type, so any managed class implementing it
		/// receives PreferencesClickAgreeToAll.
		/// </summary>
		static void n_PreferencesClickAgreeToAll_Lio_didomi_sdk_events_PreferencesClickAgreeToAllEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDidomiEventListener? __this = Java.Lang.Object.GetObject<IDidomiEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			PreferencesClickAgreeToAllEvent? p0 = Java.Lang.Object.GetObject<PreferencesClickAgreeToAllEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.PreferencesClickAgreeToAll (p0);
		}

		IntPtr id_preferencesClickAgreeToAll_Lio_didomi_sdk_events_PreferencesClickAgreeToAllEvent_;
		/// <summary>
		/// The one-element JValue array matches the single parameter in the descriptor; a Java
		/// method with more parameters would need one slot per parameter.
		/// </summary>
		public unsafe void PreferencesClickAgreeToAll (PreferencesClickAgreeToAllEvent? p0)
		{
			if (id_preferencesClickAgreeToAll_Lio_didomi_sdk_events_PreferencesClickAgreeToAllEvent_ == IntPtr.Zero)
				id_preferencesClickAgreeToAll_Lio_didomi_sdk_events_PreferencesClickAgreeToAllEvent_ = JNIEnv.GetMethodID (class_ref, "preferencesClickAgreeToAll", "(Lio/didomi/sdk/events/PreferencesClickAgreeToAllEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_preferencesClickAgreeToAll_Lio_didomi_sdk_events_PreferencesClickAgreeToAllEvent_, __args);
		}

		static Delegate? cb_preferencesClickDisagreeToAll_Lio_didomi_sdk_events_PreferencesClickDisagreeToAllEvent_;
		static Delegate GetPreferencesClickDisagreeToAll_Lio_didomi_sdk_events_PreferencesClickDisagreeToAllEvent_Handler ()
		{
			if (cb_preferencesClickDisagreeToAll_Lio_didomi_sdk_events_PreferencesClickDisagreeToAllEvent_ == null)
				cb_preferencesClickDisagreeToAll_Lio_didomi_sdk_events_PreferencesClickDisagreeToAllEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PreferencesClickDisagreeToAll_Lio_didomi_sdk_events_PreferencesClickDisagreeToAllEvent_);
			return cb_preferencesClickDisagreeToAll_Lio_didomi_sdk_events_PreferencesClickDisagreeToAllEvent_;
		}

		/// <summary>
		/// Has its own event type and its own delegate from the agree-to-all entry point, because
		/// each delegate wraps a different static method.
		/// </summary>
		static void n_PreferencesClickDisagreeToAll_Lio_didomi_sdk_events_PreferencesClickDisagreeToAllEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDidomiEventListener? __this = Java.Lang.Object.GetObject<IDidomiEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			PreferencesClickDisagreeToAllEvent? p0 = Java.Lang.Object.GetObject<PreferencesClickDisagreeToAllEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.PreferencesClickDisagreeToAll (p0);
		}

		IntPtr id_preferencesClickDisagreeToAll_Lio_didomi_sdk_events_PreferencesClickDisagreeToAllEvent_;
		/// <summary>
		/// The ID is resolved on class_ref, the concrete class, rather than the interface class; an
		/// ID found on the implementing class is valid for calls on this object.
		/// </summary>
		public unsafe void PreferencesClickDisagreeToAll (PreferencesClickDisagreeToAllEvent? p0)
		{
			if (id_preferencesClickDisagreeToAll_Lio_didomi_sdk_events_PreferencesClickDisagreeToAllEvent_ == IntPtr.Zero)
				id_preferencesClickDisagreeToAll_Lio_didomi_sdk_events_PreferencesClickDisagreeToAllEvent_ = JNIEnv.GetMethodID (class_ref, "preferencesClickDisagreeToAll", "(Lio/didomi/sdk/events/PreferencesClickDisagreeToAllEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_preferencesClickDisagreeToAll_Lio_didomi_sdk_events_PreferencesClickDisagreeToAllEvent_, __args);
		}

		static Delegate? cb_preferencesClickPurposeAgree_Lio_didomi_sdk_events_PreferencesClickPurposeAgreeEvent_;
		static Delegate GetPreferencesClickPurposeAgree_Lio_didomi_sdk_events_PreferencesClickPurposeAgreeEvent_Handler ()
		{
			if (cb_preferencesClickPurposeAgree_Lio_didomi_sdk_events_PreferencesClickPurposeAgreeEvent_ == null)
				cb_preferencesClickPurposeAgree_Lio_didomi_sdk_events_PreferencesClickPurposeAgreeEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PreferencesClickPurposeAgree_Lio_didomi_sdk_events_PreferencesClickPurposeAgreeEvent_);
			return cb_preferencesClickPurposeAgree_Lio_didomi_sdk_events_PreferencesClickPurposeAgreeEvent_;
		}

		/// <summary>
		/// Reached when Java calls preferencesClickPurposeAgree on a listener backed by a managed
		/// implementation; the event peer is borrowed, not owned.
		/// </summary>
		static void n_PreferencesClickPurposeAgree_Lio_didomi_sdk_events_PreferencesClickPurposeAgreeEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDidomiEventListener? __this = Java.Lang.Object.GetObject<IDidomiEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			PreferencesClickPurposeAgreeEvent? p0 = Java.Lang.Object.GetObject<PreferencesClickPurposeAgreeEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.PreferencesClickPurposeAgree (p0);
		}

		IntPtr id_preferencesClickPurposeAgree_Lio_didomi_sdk_events_PreferencesClickPurposeAgreeEvent_;
		/// <summary>
		/// After Dispose class_ref is zero, so a first lookup here would have no class to search;
		/// call it only on a live wrapper.
		/// </summary>
		public unsafe void PreferencesClickPurposeAgree (PreferencesClickPurposeAgreeEvent? p0)
		{
			if (id_preferencesClickPurposeAgree_Lio_didomi_sdk_events_PreferencesClickPurposeAgreeEvent_ == IntPtr.Zero)
				id_preferencesClickPurposeAgree_Lio_didomi_sdk_events_PreferencesClickPurposeAgreeEvent_ = JNIEnv.GetMethodID (class_ref, "preferencesClickPurposeAgree", "(Lio/didomi/sdk/events/PreferencesClickPurposeAgreeEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_preferencesClickPurposeAgree_Lio_didomi_sdk_events_PreferencesClickPurposeAgreeEvent_, __args);
		}

		static Delegate? cb_preferencesClickPurposeDisagree_Lio_didomi_sdk_events_PreferencesClickPurposeDisagreeEvent_;
		static Delegate GetPreferencesClickPurposeDisagree_Lio_didomi_sdk_events_PreferencesClickPurposeDisagreeEvent_Handler ()
		{
			if (cb_preferencesClickPurposeDisagree_Lio_didomi_sdk_events_PreferencesClickPurposeDisagreeEvent_ == null)
				cb_preferencesClickPurposeDisagree_Lio_didomi_sdk_events_PreferencesClickPurposeDisagreeEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PreferencesClickPurposeDisagree_Lio_didomi_sdk_events_PreferencesClickPurposeDisagreeEvent_);
			return cb_preferencesClickPurposeDisagree_Lio_didomi_sdk_events_PreferencesClickPurposeDisagreeEvent_;
		}

		/// <summary>
		/// Same receiver-and-event resolution as the purpose-agree entry point, dispatching to
		/// PreferencesClickPurposeDisagree instead.
		/// </summary>
		static void n_PreferencesClickPurposeDisagree_Lio_didomi_sdk_events_PreferencesClickPurposeDisagreeEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDidomiEventListener? __this = Java.Lang.Object.GetObject<IDidomiEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			PreferencesClickPurposeDisagreeEvent? p0 = Java.Lang.Object.GetObject<PreferencesClickPurposeDisagreeEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.PreferencesClickPurposeDisagree (p0);
		}

		IntPtr id_preferencesClickPurposeDisagree_Lio_didomi_sdk_events_PreferencesClickPurposeDisagreeEvent_;
		/// <summary>
		/// With an event whose JNI handle is h, the single slot holds h and the Java method
		/// receives that same Java object, not a copy.
		/// </summary>
		public unsafe void PreferencesClickPurposeDisagree (PreferencesClickPurposeDisagreeEvent? p0)
		{
			if (id_preferencesClickPurposeDisagree_Lio_didomi_sdk_events_PreferencesClickPurposeDisagreeEvent_ == IntPtr.Zero)
				id_preferencesClickPurposeDisagree_Lio_didomi_sdk_events_PreferencesClickPurposeDisagreeEvent_ = JNIEnv.GetMethodID (class_ref, "preferencesClickPurposeDisagree", "(Lio/didomi/sdk/events/PreferencesClickPurposeDisagreeEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_preferencesClickPurposeDisagree_Lio_didomi_sdk_events_PreferencesClickPurposeDisagreeEvent_, __args);
		}

		static Delegate? cb_preferencesClickSaveChoices_Lio_didomi_sdk_events_PreferencesClickSaveChoicesEvent_;
		static Delegate GetPreferencesClickSaveChoices_Lio_didomi_sdk_events_PreferencesClickSaveChoicesEvent_Handler ()
		{
			if (cb_preferencesClickSaveChoices_Lio_didomi_sdk_events_PreferencesClickSaveChoicesEvent_ == null)
				cb_preferencesClickSaveChoices_Lio_didomi_sdk_events_PreferencesClickSaveChoicesEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PreferencesClickSaveChoices_Lio_didomi_sdk_events_PreferencesClickSaveChoicesEvent_);
			return cb_preferencesClickSaveChoices_Lio_didomi_sdk_events_PreferencesClickSaveChoicesEvent_;
		}

		/// <summary>
		/// Resolves a PreferencesClickSaveChoicesEvent peer before calling the managed listener.
		/// </summary>
		static void n_PreferencesClickSaveChoices_Lio_didomi_sdk_events_PreferencesClickSaveChoicesEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDidomiEventListener? __this = Java.Lang.Object.GetObject<IDidomiEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			PreferencesClickSaveChoicesEvent? p0 = Java.Lang.Object.GetObject<PreferencesClickSaveChoicesEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.PreferencesClickSaveChoices (p0);
		}

		IntPtr id_preferencesClickSaveChoices_Lio_didomi_sdk_events_PreferencesClickSaveChoicesEvent_;
		/// <summary>
		/// Returns only after the Java method returns, since CallVoidMethod runs on the calling
		/// thread.
		/// </summary>
		public unsafe void PreferencesClickSaveChoices (PreferencesClickSaveChoicesEvent? p0)
		{
			if (id_preferencesClickSaveChoices_Lio_didomi_sdk_events_PreferencesClickSaveChoicesEvent_ == IntPtr.Zero)
				id_preferencesClickSaveChoices_Lio_didomi_sdk_events_PreferencesClickSaveChoicesEvent_ = JNIEnv.GetMethodID (class_ref, "preferencesClickSaveChoices", "(Lio/didomi/sdk/events/PreferencesClickSaveChoicesEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_preferencesClickSaveChoices_Lio_didomi_sdk_events_PreferencesClickSaveChoicesEvent_, __args);
		}

		static Delegate? cb_preferencesClickVendorAgree_Lio_didomi_sdk_events_PreferencesClickVendorAgreeEvent_;
		static Delegate GetPreferencesClickVendorAgree_Lio_didomi_sdk_events_PreferencesClickVendorAgreeEvent_Handler ()
		{
			if (cb_preferencesClickVendorAgree_Lio_didomi_sdk_events_PreferencesClickVendorAgreeEvent_ == null)
				cb_preferencesClickVendorAgree_Lio_didomi_sdk_events_PreferencesClickVendorAgreeEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PreferencesClickVendorAgree_Lio_didomi_sdk_events_PreferencesClickVendorAgreeEvent_);
			return cb_preferencesClickVendorAgree_Lio_didomi_sdk_events_PreferencesClickVendorAgreeEvent_;
		}

		/// <summary>
		/// Bridges Java's preferencesClickVendorAgree to the managed PreferencesClickVendorAgree on
		/// the resolved listener.
		/// </summary>
		static void n_PreferencesClickVendorAgree_Lio_didomi_sdk_events_PreferencesClickVendorAgreeEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDidomiEventListener? __this = Java.Lang.Object.GetObject<IDidomiEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			PreferencesClickVendorAgreeEvent? p0 = Java.Lang.Object.GetObject<PreferencesClickVendorAgreeEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.PreferencesClickVendorAgree (p0);
		}

		IntPtr id_preferencesClickVendorAgree_Lio_didomi_sdk_events_PreferencesClickVendorAgreeEvent_;
		/// <summary>
		/// The descriptor's class name uses slashes, as JNI requires, where the Java source form
		/// would use dots.
		/// </summary>
		public unsafe void PreferencesClickVendorAgree (PreferencesClickVendorAgreeEvent? p0)
		{
			if (id_preferencesClickVendorAgree_Lio_didomi_sdk_events_PreferencesClickVendorAgreeEvent_ == IntPtr.Zero)
				id_preferencesClickVendorAgree_Lio_didomi_sdk_events_PreferencesClickVendorAgreeEvent_ = JNIEnv.GetMethodID (class_ref, "preferencesClickVendorAgree", "(Lio/didomi/sdk/events/PreferencesClickVendorAgreeEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_preferencesClickVendorAgree_Lio_didomi_sdk_events_PreferencesClickVendorAgreeEvent_, __args);
		}

		static Delegate? cb_preferencesClickVendorDisagree_Lio_didomi_sdk_events_PreferencesClickVendorDisagreeEvent_;
		static Delegate GetPreferencesClickVendorDisagree_Lio_didomi_sdk_events_PreferencesClickVendorDisagreeEvent_Handler ()
		{
			if (cb_preferencesClickVendorDisagree_Lio_didomi_sdk_events_PreferencesClickVendorDisagreeEvent_ == null)
				cb_preferencesClickVendorDisagree_Lio_didomi_sdk_events_PreferencesClickVendorDisagreeEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PreferencesClickVendorDisagree_Lio_didomi_sdk_events_PreferencesClickVendorDisagreeEvent_);
			return cb_preferencesClickVendorDisagree_Lio_didomi_sdk_events_PreferencesClickVendorDisagreeEvent_;
		}

		/// <summary>
		/// Bridges Java's preferencesClickVendorDisagree to the managed
		/// PreferencesClickVendorDisagree, borrowing both references.
		/// </summary>
		static void n_PreferencesClickVendorDisagree_Lio_didomi_sdk_events_PreferencesClickVendorDisagreeEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDidomiEventListener? __this = Java.Lang.Object.GetObject<IDidomiEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			PreferencesClickVendorDisagreeEvent? p0 = Java.Lang.Object.GetObject<PreferencesClickVendorDisagreeEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.PreferencesClickVendorDisagree (p0);
		}

		IntPtr id_preferencesClickVendorDisagree_Lio_didomi_sdk_events_PreferencesClickVendorDisagreeEvent_;
		/// <summary>
		/// Looks up preferencesClickVendorDisagree by exact name and descriptor on this wrapper's
		/// class, once per wrapper.
		/// </summary>
		public unsafe void PreferencesClickVendorDisagree (PreferencesClickVendorDisagreeEvent? p0)
		{
			if (id_preferencesClickVendorDisagree_Lio_didomi_sdk_events_PreferencesClickVendorDisagreeEvent_ == IntPtr.Zero)
				id_preferencesClickVendorDisagree_Lio_didomi_sdk_events_PreferencesClickVendorDisagreeEvent_ = JNIEnv.GetMethodID (class_ref, "preferencesClickVendorDisagree", "(Lio/didomi/sdk/events/PreferencesClickVendorDisagreeEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_preferencesClickVendorDisagree_Lio_didomi_sdk_events_PreferencesClickVendorDisagreeEvent_, __args);
		}

		static Delegate? cb_preferencesClickVendorSaveChoices_Lio_didomi_sdk_events_PreferencesClickVendorSaveChoicesEvent_;
		static Delegate GetPreferencesClickVendorSaveChoices_Lio_didomi_sdk_events_PreferencesClickVendorSaveChoicesEvent_Handler ()
		{
			if (cb_preferencesClickVendorSaveChoices_Lio_didomi_sdk_events_PreferencesClickVendorSaveChoicesEvent_ == null)
				cb_preferencesClickVendorSaveChoices_Lio_didomi_sdk_events_PreferencesClickVendorSaveChoicesEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PreferencesClickVendorSaveChoices_Lio_didomi_sdk_events_PreferencesClickVendorSaveChoicesEvent_);
			return cb_preferencesClickVendorSaveChoices_Lio_didomi_sdk_events_PreferencesClickVendorSaveChoicesEvent_;
		}

		/// <summary>
		/// Vendor save-choices entry point; its event type differs from the plain save-choices
		/// entry point, so the two are separate Java methods.
		/// </summary>
		static void n_PreferencesClickVendorSaveChoices_Lio_didomi_sdk_events_PreferencesClickVendorSaveChoicesEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDidomiEventListener? __this = Java.Lang.Object.GetObject<IDidomiEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			PreferencesClickVendorSaveChoicesEvent? p0 = Java.Lang.Object.GetObject<PreferencesClickVendorSaveChoicesEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.PreferencesClickVendorSaveChoices (p0);
		}

		IntPtr id_preferencesClickVendorSaveChoices_Lio_didomi_sdk_events_PreferencesClickVendorSaveChoicesEvent_;
		/// <summary>
		/// Names preferencesClickVendorSaveChoices, distinct from preferencesClickSaveChoices; each
		/// has its own descriptor and cached ID.
		/// </summary>
		public unsafe void PreferencesClickVendorSaveChoices (PreferencesClickVendorSaveChoicesEvent? p0)
		{
			if (id_preferencesClickVendorSaveChoices_Lio_didomi_sdk_events_PreferencesClickVendorSaveChoicesEvent_ == IntPtr.Zero)
				id_preferencesClickVendorSaveChoices_Lio_didomi_sdk_events_PreferencesClickVendorSaveChoicesEvent_ = JNIEnv.GetMethodID (class_ref, "preferencesClickVendorSaveChoices", "(Lio/didomi/sdk/events/PreferencesClickVendorSaveChoicesEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_preferencesClickVendorSaveChoices_Lio_didomi_sdk_events_PreferencesClickVendorSaveChoicesEvent_, __args);
		}

		static Delegate? cb_preferencesClickViewVendors_Lio_didomi_sdk_events_PreferencesClickViewVendorsEvent_;
		static Delegate GetPreferencesClickViewVendors_Lio_didomi_sdk_events_PreferencesClickViewVendorsEvent_Handler ()
		{
			if (cb_preferencesClickViewVendors_Lio_didomi_sdk_events_PreferencesClickViewVendorsEvent_ == null)
				cb_preferencesClickViewVendors_Lio_didomi_sdk_events_PreferencesClickViewVendorsEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PreferencesClickViewVendors_Lio_didomi_sdk_events_PreferencesClickViewVendorsEvent_);
			return cb_preferencesClickViewVendors_Lio_didomi_sdk_events_PreferencesClickViewVendorsEvent_;
		}

		/// <summary>
		/// Bridges Java's preferencesClickViewVendors to the managed PreferencesClickViewVendors on
		/// the resolved listener.
		/// </summary>
		static void n_PreferencesClickViewVendors_Lio_didomi_sdk_events_PreferencesClickViewVendorsEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDidomiEventListener? __this = Java.Lang.Object.GetObject<IDidomiEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			PreferencesClickViewVendorsEvent? p0 = Java.Lang.Object.GetObject<PreferencesClickViewVendorsEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.PreferencesClickViewVendors (p0);
		}

		IntPtr id_preferencesClickViewVendors_Lio_didomi_sdk_events_PreferencesClickViewVendorsEvent_;
		/// <summary>
		/// Forwards the view-vendors event to the wrapped Java object through the per-instance
		/// cached method ID.
		/// </summary>
		public unsafe void PreferencesClickViewVendors (PreferencesClickViewVendorsEvent? p0)
		{
			if (id_preferencesClickViewVendors_Lio_didomi_sdk_events_PreferencesClickViewVendorsEvent_ == IntPtr.Zero)
				id_preferencesClickViewVendors_Lio_didomi_sdk_events_PreferencesClickViewVendorsEvent_ = JNIEnv.GetMethodID (class_ref, "preferencesClickViewVendors", "(Lio/didomi/sdk/events/PreferencesClickViewVendorsEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_preferencesClickViewVendors_Lio_didomi_sdk_events_PreferencesClickViewVendorsEvent_, __args);
		}

		static Delegate? cb_ready_Lio_didomi_sdk_events_ReadyEvent_;
		static Delegate GetReady_Lio_didomi_sdk_events_ReadyEvent_Handler ()
		{
			if (cb_ready_Lio_didomi_sdk_events_ReadyEvent_ == null)
				cb_ready_Lio_didomi_sdk_events_ReadyEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Ready_Lio_didomi_sdk_events_ReadyEvent_);
			return cb_ready_Lio_didomi_sdk_events_ReadyEvent_;
		}

		/// <summary>
		/// Bridges Java's ready call; the ReadyEvent peer is looked up without taking ownership of
		/// native_p0.
		/// </summary>
		static void n_Ready_Lio_didomi_sdk_events_ReadyEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDidomiEventListener? __this = Java.Lang.Object.GetObject<IDidomiEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			ReadyEvent? p0 = Java.Lang.Object.GetObject<ReadyEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Ready (p0);
		}

		IntPtr id_ready_Lio_didomi_sdk_events_ReadyEvent_;
		/// <summary>
		/// Forwards ready to the Java object; the ID lookup and the call both need class_ref and
		/// Handle to be live.
		/// </summary>
		public unsafe void Ready (ReadyEvent? p0)
		{
			if (id_ready_Lio_didomi_sdk_events_ReadyEvent_ == IntPtr.Zero)
				id_ready_Lio_didomi_sdk_events_ReadyEvent_ = JNIEnv.GetMethodID (class_ref, "ready", "(Lio/didomi/sdk/events/ReadyEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_ready_Lio_didomi_sdk_events_ReadyEvent_, __args);
		}

		static Delegate? cb_showNotice_Lio_didomi_sdk_events_ShowNoticeEvent_;
		static Delegate GetShowNotice_Lio_didomi_sdk_events_ShowNoticeEvent_Handler ()
		{
			if (cb_showNotice_Lio_didomi_sdk_events_ShowNoticeEvent_ == null)
				cb_showNotice_Lio_didomi_sdk_events_ShowNoticeEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ShowNotice_Lio_didomi_sdk_events_ShowNoticeEvent_);
			return cb_showNotice_Lio_didomi_sdk_events_ShowNoticeEvent_;
		}

		/// <summary>
		/// Bridges Java's showNotice to the managed ShowNotice, borrowing both the receiver and
		/// event references.
		/// </summary>
		static void n_ShowNotice_Lio_didomi_sdk_events_ShowNoticeEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IDidomiEventListener? __this = Java.Lang.Object.GetObject<IDidomiEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			ShowNoticeEvent? p0 = Java.Lang.Object.GetObject<ShowNoticeEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowNotice (p0);
		}

		IntPtr id_showNotice_Lio_didomi_sdk_events_ShowNoticeEvent_;
		/// <summary>
		/// Forwards showNotice to the Java object, building a one-slot argument array from p0 and
		/// calling through the cached method ID.
		/// </summary>
		public unsafe void ShowNotice (ShowNoticeEvent? p0)
		{
			if (id_showNotice_Lio_didomi_sdk_events_ShowNoticeEvent_ == IntPtr.Zero)
				id_showNotice_Lio_didomi_sdk_events_ShowNoticeEvent_ = JNIEnv.GetMethodID (class_ref, "showNotice", "(Lio/didomi/sdk/events/ShowNoticeEvent;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_showNotice_Lio_didomi_sdk_events_ShowNoticeEvent_, __args);
		}
	}
}
