/*
 * Wraps the Java EventsRepository class so managed code can add and remove listeners and trigger
 * events on it through JNI. Each Java method has a managed virtual method that marshals its
 * argument to a JNI handle and invokes the Java method. Each also has a static n_ callback,
 * reached through a lazily cached delegate, that maps Java arguments back to managed objects so a
 * managed override can answer calls that come from Java. The C# events all share one listener
 * object, held weakly in weak_implementor_AddEventListener and registered with Java through
 * AddEventListener when it is first needed.
 */
using System;
using System.Runtime.CompilerServices;

using Android.Runtime;
using Java.Interop;

using AlraRen.Didomi.Android.Functionalinterfaces;

namespace AlraRen.Didomi.Android.Events {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.didomi.sdk.events']/class[@name='EventsRepository']"
	[global::Android.Runtime.Register ("io/didomi/sdk/events/EventsRepository", DoNotGenerateAcw=true)]
	public class EventsRepository : global::Java.Lang.Object {
		/// <summary>
		/// Cached delegate for the addEventListener callback, built on first request by its getter
		/// and kept for the life of the process because the field is static.
		/// </summary>
		static Delegate cb_addEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_;
		/// <summary>
		/// Cached delegate for the removeEventListener callback; it uses the boolean-returning
		/// marshal shape, matching the Z in the JNI signature.
		/// </summary>
		static Delegate cb_removeEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_;
		/// <summary>
		/// Cached delegate for the triggerEvent callback; it stays null until the runtime asks its
		/// getter for it.
		/// </summary>
		static Delegate cb_triggerEvent_Lio_didomi_sdk_events_Event_;
		/// <summary>
		/// Weak reference to the single listener object that every C# event below adds handlers to.
		/// Because it is weak, a collected listener is replaced with a new one and registered again
		/// on the next event add.
		/// </summary>
		WeakReference weak_implementor_AddEventListener;
		// Metadata.xml XPath class reference: path="/api/package[@name='io.didomi.sdk.events']/class[@name='EventsRepository']/constructor[@name='EventsRepository' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe EventsRepository ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the object is being wrapped around an existing Java
			// instance, so no second Java object is created here.
			if (Handle != IntPtr.Zero)
				return;

			// "()V" selects the Java constructor that takes no arguments and returns void.
			const string __id = "()V";
			// Passing GetType() lets a managed subclass be created through its own Java type
			// rather than always through this class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// TransferLocalRef hands the new local reference to this object, which takes
				// ownership, so the caller must not delete it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs only in this second step, after the handle has been
				// bound to this managed object.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		/// <summary>
		/// Returns the delegate the runtime binds when Java calls addEventListener on an object
		/// whose managed type overrides AddEventListener; it is named in the Register attribute
		/// below.
		/// </summary>
		static Delegate GetAddEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_Handler ()
		{
			// Simple lazy initialisation with no lock; two racing threads can each build a
			// delegate, and the last write wins.
			if (cb_addEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_ == null)
				cb_addEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_);
			return cb_addEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_;
		}
		/// <summary>
		/// Runs when Java code calls addEventListener on a managed peer, turning the raw JNI
		/// pointers back into managed objects before dispatching virtually.
		/// </summary>
		static void n_AddEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			// DoNotTransfer because the JNI caller still owns these references; the null-forgiving
			// operator means no null check is made here.
			var __this = global::Java.Lang.Object.GetObject<AlraRen.Didomi.Android.Events.EventsRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener is fetched as the managed interface, so a Java-only listener is wrapped
			// and a managed implementor is returned as is.
			var listener = global::Java.Lang.Object.GetObject<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch here reaches a managed override if one exists, otherwise the base
			// method below, which calls back into Java.
			__this.AddEventListener (listener);
		}
		/// <summary>
		/// The third Register argument names the getter above, which connects a managed override to
		/// the Java method.
		/// </summary>
		[Register ("addEventListener", "(Lio/didomi/sdk/functionalinterfaces/DidomiEventListener;)V", "GetAddEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_Handler")]
		public virtual unsafe void AddEventListener (AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener? listener)
		{
			// The id joins the Java method name and its JNI signature; _members uses it to look up
			// and cache the Java method.
			const string __id = "addEventListener.(Lio/didomi/sdk/functionalinterfaces/DidomiEventListener;)V";
			// One argument slot on the stack; stackalloc is why these methods are marked unsafe.
			var __args = stackalloc JniArgumentValue [1];
			// A null listener goes to Java as a null reference; otherwise the listener must be a
			// Java.Lang.Object, or this cast throws.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			// Virtual invocation, so a Java subclass override of addEventListener is honoured.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		/// <summary>
		/// Same lazy pattern as the add getter, but it wraps a callback that returns the Java
		/// boolean.
		/// </summary>
		static Delegate GetRemoveEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_Handler ()
		{
			if (cb_removeEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_ == null)
				cb_removeEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_);
			return cb_removeEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_;
		}
		/// <summary>
		/// Mirror of the add callback; the managed result is passed back to Java as its boolean
		/// return.
		/// </summary>
		static bool n_RemoveEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<AlraRen.Didomi.Android.Events.EventsRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			// Whatever RemoveEventListener returns, including from an override, becomes the Java
			// caller's result.
			return __this.RemoveEventListener (listener);
		}
		[Register ("removeEventListener", "(Lio/didomi/sdk/functionalinterfaces/DidomiEventListener;)Z", "GetRemoveEventListener_Lio_didomi_sdk_functionalinterfaces_DidomiEventListener_Handler")]
		public virtual unsafe bool RemoveEventListener (AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener? listener)
		{
			// The trailing Z in the signature marks the Java boolean return that
			// InvokeVirtualBooleanMethod reads.
			const string __id = "removeEventListener.(Lio/didomi/sdk/functionalinterfaces/DidomiEventListener;)Z";
			var __args = stackalloc JniArgumentValue [1];
			// Same null rule as AddEventListener: null is passed as a zero handle, not rejected.
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			// Returns the Java method's boolean unchanged; its meaning is set by the Java side.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
		}
		/// <summary>
		/// Getter for the triggerEvent callback, named in the Register attribute on TriggerEvent.
		/// </summary>
		static Delegate GetTriggerEvent_Lio_didomi_sdk_events_Event_Handler ()
		{
			if (cb_triggerEvent_Lio_didomi_sdk_events_Event_ == null)
				cb_triggerEvent_Lio_didomi_sdk_events_Event_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TriggerEvent_Lio_didomi_sdk_events_Event_);
			return cb_triggerEvent_Lio_didomi_sdk_events_Event_;
		}
		/// <summary>
		/// Called from Java when triggerEvent runs on a managed peer; e is looked up as the managed
		/// Event wrapper before dispatch.
		/// </summary>
		static void n_TriggerEvent_Lio_didomi_sdk_events_Event_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<AlraRen.Didomi.Android.Events.EventsRepository> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<AlraRen.Didomi.Android.Events.Event> (native_e, JniHandleOwnership.DoNotTransfer)!;
			__this.TriggerEvent (e);
		}
		/// <summary>
		/// TriggerEvent passes an event object to the Java repository; any listener delivery
		/// happens on the Java side.
		/// </summary>
		[Register ("triggerEvent", "(Lio/didomi/sdk/events/Event;)V", "GetTriggerEvent_Lio_didomi_sdk_events_Event_Handler")]
		public virtual unsafe void TriggerEvent (AlraRen.Didomi.Android.Events.Event? e)
		{
			// Signature "(Lio/didomi/sdk/events/Event;)V" takes one Event object and returns
			// nothing.
			const string __id = "triggerEvent.(Lio/didomi/sdk/events/Event;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null event is sent as a zero handle; Java decides what happens with it.
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			// Virtual call, so a Java subclass override of triggerEvent runs instead of the base
			// method.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// On the first handler of any event, EventHelper creates the shared listener through the
		/// factory, passes it to AddEventListener, and keeps it in the weak field; later adds only
		/// attach the delegate to its ConsentChangedHandler.
		/// </summary>
		public event EventHandler<ConsentChangedEventArgs>? ConsentChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor> (
						ref weak_implementor_AddEventListener,
						__CreateIDidomiEventListenerImplementor,
						AddEventListener,
						(__h) => __h.ConsentChangedHandler += value);
			}
			// Detaches the delegate; once __IsEmpty reports that the shared listener has no
			// handlers left for any event, EventHelper calls RemoveEventListener and clears the
			// weak field.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor>(
						ref weak_implementor_AddEventListener,
						AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor.__IsEmpty,
						__v => RemoveEventListener (__v),
						__h => __h.ConsentChangedHandler -= value);
			}
		}

		/// <summary>
		/// Shares the same listener as ConsentChanged, so adding an Error handler alone is enough
		/// to register it with Java.
		/// </summary>
		public event EventHandler<ErrorEventArgs>? Error {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor> (
						ref weak_implementor_AddEventListener,
						__CreateIDidomiEventListenerImplementor,
						AddEventListener,
						(__h) => __h.ErrorHandler += value);
			}
			// Removing the last Error handler unregisters the listener only if no other event
			// still holds a handler.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor>(
						ref weak_implementor_AddEventListener,
						AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor.__IsEmpty,
						__v => RemoveEventListener (__v),
						__h => __h.ErrorHandler -= value);
			}
		}

		/// <summary>
		/// Uses the HideNoticeHandler slot on the shared listener; no separate Java listener is
		/// made per event.
		/// </summary>
		public event EventHandler<HideNoticeEventArgs>? HideNotice {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor> (
						ref weak_implementor_AddEventListener,
						__CreateIDidomiEventListenerImplementor,
						AddEventListener,
						(__h) => __h.HideNoticeHandler += value);
			}
			// Same removal path as the other events; the lambda wraps RemoveEventListener because
			// the helper expects an action, and the Java boolean is discarded.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor>(
						ref weak_implementor_AddEventListener,
						AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor.__IsEmpty,
						__v => RemoveEventListener (__v),
						__h => __h.HideNoticeHandler -= value);
			}
		}

		/// <summary>
		/// Attaches to NoticeClickAgreeHandler on the listener kept in the weak field, creating and
		/// registering it first if needed.
		/// </summary>
		public event EventHandler<NoticeClickAgreeEventArgs>? NoticeClickAgree {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor> (
						ref weak_implementor_AddEventListener,
						__CreateIDidomiEventListenerImplementor,
						AddEventListener,
						(__h) => __h.NoticeClickAgreeHandler += value);
			}
			// Removing a delegate that was never added leaves the handler list unchanged; the
			// empty check still runs afterwards.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor>(
						ref weak_implementor_AddEventListener,
						AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor.__IsEmpty,
						__v => RemoveEventListener (__v),
						__h => __h.NoticeClickAgreeHandler -= value);
			}
		}

		/// <summary>
		/// Uses NoticeClickMoreInfoHandler on the shared listener.
		/// </summary>
		public event EventHandler<NoticeClickMoreInfoEventArgs>? NoticeClickMoreInfo {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor> (
						ref weak_implementor_AddEventListener,
						__CreateIDidomiEventListenerImplementor,
						AddEventListener,
						(__h) => __h.NoticeClickMoreInfoHandler += value);
			}
			// Detaches from NoticeClickMoreInfoHandler and unregisters the listener only when it
			// is empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor>(
						ref weak_implementor_AddEventListener,
						AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor.__IsEmpty,
						__v => RemoveEventListener (__v),
						__h => __h.NoticeClickMoreInfoHandler -= value);
			}
		}

		/// <summary>
		/// Uses PreferencesClickAgreeToAllHandler on the shared listener.
		/// </summary>
		public event EventHandler<PreferencesClickAgreeToAllEventArgs>? PreferencesClickAgreeToAll {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor> (
						ref weak_implementor_AddEventListener,
						__CreateIDidomiEventListenerImplementor,
						AddEventListener,
						(__h) => __h.PreferencesClickAgreeToAllHandler += value);
			}
			// Same empty-check removal as every other event in this class.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor>(
						ref weak_implementor_AddEventListener,
						AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor.__IsEmpty,
						__v => RemoveEventListener (__v),
						__h => __h.PreferencesClickAgreeToAllHandler -= value);
			}
		}

		/// <summary>
		/// Uses PreferencesClickDisagreeToAllHandler on the shared listener.
		/// </summary>
		public event EventHandler<PreferencesClickDisagreeToAllEventArgs>? PreferencesClickDisagreeToAll {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor> (
						ref weak_implementor_AddEventListener,
						__CreateIDidomiEventListenerImplementor,
						AddEventListener,
						(__h) => __h.PreferencesClickDisagreeToAllHandler += value);
			}
			// Detaches from PreferencesClickDisagreeToAllHandler.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor>(
						ref weak_implementor_AddEventListener,
						AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor.__IsEmpty,
						__v => RemoveEventListener (__v),
						__h => __h.PreferencesClickDisagreeToAllHandler -= value);
			}
		}

		/// <summary>
		/// Uses PreferencesClickPurposeAgreeHandler on the shared listener.
		/// </summary>
		public event EventHandler<PreferencesClickPurposeAgreeEventArgs>? PreferencesClickPurposeAgree {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor> (
						ref weak_implementor_AddEventListener,
						__CreateIDidomiEventListenerImplementor,
						AddEventListener,
						(__h) => __h.PreferencesClickPurposeAgreeHandler += value);
			}
			// Detaches from PreferencesClickPurposeAgreeHandler.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor>(
						ref weak_implementor_AddEventListener,
						AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor.__IsEmpty,
						__v => RemoveEventListener (__v),
						__h => __h.PreferencesClickPurposeAgreeHandler -= value);
			}
		}

		/// <summary>
		/// Uses PreferencesClickPurposeDisagreeHandler on the shared listener.
		/// </summary>
		public event EventHandler<PreferencesClickPurposeDisagreeEventArgs>? PreferencesClickPurposeDisagree {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor> (
						ref weak_implementor_AddEventListener,
						__CreateIDidomiEventListenerImplementor,
						AddEventListener,
						(__h) => __h.PreferencesClickPurposeDisagreeHandler += value);
			}
			// Detaches from PreferencesClickPurposeDisagreeHandler.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor>(
						ref weak_implementor_AddEventListener,
						AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor.__IsEmpty,
						__v => RemoveEventListener (__v),
						__h => __h.PreferencesClickPurposeDisagreeHandler -= value);
			}
		}

		/// <summary>
		/// Uses PreferencesClickSaveChoicesHandler on the shared listener.
		/// </summary>
		public event EventHandler<PreferencesClickSaveChoicesEventArgs>? PreferencesClickSaveChoices {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor> (
						ref weak_implementor_AddEventListener,
						__CreateIDidomiEventListenerImplementor,
						AddEventListener,
						(__h) => __h.PreferencesClickSaveChoicesHandler += value);
			}
			// Detaches from PreferencesClickSaveChoicesHandler.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor>(
						ref weak_implementor_AddEventListener,
						AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor.__IsEmpty,
						__v => RemoveEventListener (__v),
						__h => __h.PreferencesClickSaveChoicesHandler -= value);
			}
		}

		/// <summary>
		/// Uses PreferencesClickVendorAgreeHandler on the shared listener.
		/// </summary>
		public event EventHandler<PreferencesClickVendorAgreeEventArgs>? PreferencesClickVendorAgree {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor> (
						ref weak_implementor_AddEventListener,
						__CreateIDidomiEventListenerImplementor,
						AddEventListener,
						(__h) => __h.PreferencesClickVendorAgreeHandler += value);
			}
			// Detaches from PreferencesClickVendorAgreeHandler.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor>(
						ref weak_implementor_AddEventListener,
						AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor.__IsEmpty,
						__v => RemoveEventListener (__v),
						__h => __h.PreferencesClickVendorAgreeHandler -= value);
			}
		}

		/// <summary>
		/// Uses PreferencesClickVendorDisagreeHandler on the shared listener.
		/// </summary>
		public event EventHandler<PreferencesClickVendorDisagreeEventArgs>? PreferencesClickVendorDisagree {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor> (
						ref weak_implementor_AddEventListener,
						__CreateIDidomiEventListenerImplementor,
						AddEventListener,
						(__h) => __h.PreferencesClickVendorDisagreeHandler += value);
			}
			// Detaches from PreferencesClickVendorDisagreeHandler.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor>(
						ref weak_implementor_AddEventListener,
						AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor.__IsEmpty,
						__v => RemoveEventListener (__v),
						__h => __h.PreferencesClickVendorDisagreeHandler -= value);
			}
		}

		/// <summary>
		/// Uses PreferencesClickVendorSaveChoicesHandler on the shared listener.
		/// </summary>
		public event EventHandler<PreferencesClickVendorSaveChoicesEventArgs>? PreferencesClickVendorSaveChoices {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor> (
						ref weak_implementor_AddEventListener,
						__CreateIDidomiEventListenerImplementor,
						AddEventListener,
						(__h) => __h.PreferencesClickVendorSaveChoicesHandler += value);
			}
			// Detaches from PreferencesClickVendorSaveChoicesHandler.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor>(
						ref weak_implementor_AddEventListener,
						AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor.__IsEmpty,
						__v => RemoveEventListener (__v),
						__h => __h.PreferencesClickVendorSaveChoicesHandler -= value);
			}
		}

		/// <summary>
		/// Uses PreferencesClickViewVendorsHandler on the shared listener.
		/// </summary>
		public event EventHandler<PreferencesClickViewVendorsEventArgs>? PreferencesClickViewVendors {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor> (
						ref weak_implementor_AddEventListener,
						__CreateIDidomiEventListenerImplementor,
						AddEventListener,
						(__h) => __h.PreferencesClickViewVendorsHandler += value);
			}
			// Detaches from PreferencesClickViewVendorsHandler.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor>(
						ref weak_implementor_AddEventListener,
						AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor.__IsEmpty,
						__v => RemoveEventListener (__v),
						__h => __h.PreferencesClickViewVendorsHandler -= value);
			}
		}

		/// <summary>
		/// Uses ReadyHandler on the shared listener.
		/// </summary>
		public event EventHandler<ReadyEventArgs>? Ready {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor> (
						ref weak_implementor_AddEventListener,
						__CreateIDidomiEventListenerImplementor,
						AddEventListener,
						(__h) => __h.ReadyHandler += value);
			}
			// Detaches from ReadyHandler; for example, with one Ready and one Error handler
			// attached, removing Ready leaves the listener registered until Error is removed too.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor>(
						ref weak_implementor_AddEventListener,
						AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor.__IsEmpty,
						__v => RemoveEventListener (__v),
						__h => __h.ReadyHandler -= value);
			}
		}

		/// <summary>
		/// Uses ShowNoticeHandler on the shared listener.
		/// </summary>
		public event EventHandler<ShowNoticeEventArgs>? ShowNotice {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor> (
						ref weak_implementor_AddEventListener,
						__CreateIDidomiEventListenerImplementor,
						AddEventListener,
						(__h) => __h.ShowNoticeHandler += value);
			}
			// Detaches from ShowNoticeHandler, the last event sharing the weak field.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListener, AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor>(
						ref weak_implementor_AddEventListener,
						AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor.__IsEmpty,
						__v => RemoveEventListener (__v),
						__h => __h.ShowNoticeHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to every event add; it runs only when the weak field holds no live
		/// listener, and it hands this repository to the new listener.
		/// </summary>
		private AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor __CreateIDidomiEventListenerImplementor ()
		{
			return new AlraRen.Didomi.Android.Functionalinterfaces.IDidomiEventListenerImplementor (this);
		}

		/// <summary>
		/// Handle of the Java class reference, read from the shared member table; new hides the
		/// base class_ref of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// A single static table for the Java class path; it caches method lookups for all
		/// instances and is what every __id string is resolved against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/events/EventsRepository", typeof (EventsRepository));

		/// <summary>
		/// Exposes the member table so the base Java.Lang.Object uses this class's Java type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class the base binding treats as this type's own.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with that Java class in the member table.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java object; transfer states whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		protected EventsRepository (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
