/*
 * Lets .NET code drive a Java player object and lets Java call back into .NET. Outbound calls look
 * up each Java member by its name and JNI signature in the shared _members cache, pass arguments
 * as JNI values, and wrap any returned Java object in a managed peer. Inbound calls use the
 * Register attributes, which name static handler getters; their delegates let Java reach the n_
 * methods, and these find the managed peer and call its virtual member, so overrides in a managed
 * subclass run. Instances come from the Context constructor or from GetInstance. Observers for
 * AddObserver and RemoveObserver must be Java-backed objects, because only their handles cross to
 * Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.DortaTec.Android.Player {
	/// <summary>
	/// DoNotGenerateAcw tells the build to emit no Java class for this type, because the named Java
	/// class already exists and this type only maps onto it.
	/// </summary>
	[global::Android.Runtime.Register ("nl/pinch/dortatec/player/DortaTec", DoNotGenerateAcw=true)]
	public class DortaTec : global::Java.Lang.Object, global::AlraRen.DortaTec.Android.Player.IStreamPlayer {
		/// <summary>
		/// These properties read static fields declared on the Java DortaTec class, through the
		/// shared member cache.
		/// </summary>
		public static class InterfaceConsts {
			/// <summary>
			/// Each read fetches the Java static field again rather than caching it, so it always
			/// reflects the current Java value; a Java null comes back as null.
			/// </summary>
			[global::Android.Runtime.Register ("error")]
			public static global::Java.Lang.Throwable? Error {
				get {
					// TransferLocalRef hands the local reference from GetObjectValue to the
					// wrapper, which releases it, so repeated reads do not pile up local
					// references.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable>(DortaTec._members.StaticFields.GetObjectValue ("error.Ljava/lang/Throwable;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The descriptor after the dot must match the Java field's declared type exactly, or
			/// the field lookup fails the first time the property is read.
			/// </summary>
			[global::Android.Runtime.Register ("state")]
			public static global::AlraRen.DortaTec.Android.Player.StreamPlayerState? State {
				get {
					return global::Java.Lang.Object.GetObject<global::AlraRen.DortaTec.Android.Player.StreamPlayerState>(DortaTec._members.StaticFields.GetObjectValue ("state.Lnl/pinch/dortatec/player/StreamPlayerState;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='nl.pinch.dortatec.player']/class[@name='DortaTec']/field[@name='isSeeking']"
		[global::Android.Runtime.Register ("isSeeking")]
		public bool IsSeeking {
			get {
				// This reads the Java field directly, without calling a getter, so any Java logic
				// kept around the flag is bypassed.
				return _members.InstanceFields.GetBooleanValue ("isSeeking.Z", this);
			}
			set {
				// This writes the Java field immediately; the Java object gets no notification
				// beyond the changed value.
				_members.InstanceFields.SetValue ("isSeeking.Z", this, value);
			}
		}

		/// <summary>
		/// There is one cache for the whole class, and every member below goes through it. It holds
		/// the Java class reference and the method and field IDs, keyed by the name-dot-signature
		/// strings, so each ID is resolved only once.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("nl/pinch/dortatec/player/DortaTec", typeof (DortaTec));

		/// <summary>
		/// This hides the inherited class_ref so that code using this type gets the Java player
		/// class rather than the base Object class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// The runtime compares an instance against this class and ThresholdType. When the instance
		/// is a managed subclass, InvokeVirtual calls reach the Java method non-virtually, so a
		/// base call made from inside an override does not loop back into that override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// This is the managed type paired with the Java class; the runtime compares this.GetType()
		/// against it when it chooses between virtual and non-virtual dispatch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer value decides whether the wrapper takes over the given reference or makes its
		/// own.
		/// </summary>
		protected DortaTec (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='nl.pinch.dortatec.player']/class[@name='DortaTec']/constructor[@name='DortaTec' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DortaTec (global::Android.Content.Context? incomingContext)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists and this managed peer is being
			// attached to it, so creating a second Java instance must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// This is the JNI signature of the Java constructor that takes one Context; it must
			// match that constructor exactly for the lookup to succeed.
			const string __id = "(Landroid/content/Context;)V";
			// The single argument lives on the stack and is valid only for the duration of this
			// constructor call.
			var __args = stackalloc JniArgumentValue [1];
			// A null context is passed to Java as a null reference rather than rejected here.
			__args [0] = new JniArgumentValue ((incomingContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) incomingContext).Handle);
			// The runtime type is passed rather than typeof(DortaTec) so a managed subclass gets
			// an instance of its own Java type, and its Java overrides then call back into the
			// subclass.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// The handle is registered before the Java constructor runs. If that constructor calls
			// methods that a managed subclass overrides, the callbacks can then find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// This runs the Java constructor body on the object allocated above, using the same
			// signature and arguments.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}


		/// <summary>
		/// This holds the delegate Java uses to reach n_GetCurrentItem. It stays null until the
		/// handler getter is first asked for it.
		/// </summary>
		static Delegate? cb_getCurrentItem;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CurrentItem names this getter. It builds the delegate on the
		/// first request and then returns that same one.
		/// </summary>
		static Delegate GetGetCurrentItemHandler ()
		{
			if (cb_getCurrentItem == null)
				cb_getCurrentItem = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentItem);
			return cb_getCurrentItem;
		}

		/// <summary>
		/// DoNotTransfer leaves native__this owned by the Java caller. The result is returned as a
		/// new local reference that Java takes over, and a null item comes back as a zero handle.
		/// </summary>
		static IntPtr n_GetCurrentItem (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::AlraRen.DortaTec.Android.Player.DortaTec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurrentItem);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='nl.pinch.dortatec.player']/class[@name='DortaTec']/method[@name='getCurrentItem' and count(parameter)=0]"
		public virtual unsafe global::AlraRen.DortaTec.Android.Player.IPlayerItem? CurrentItem {
			// This ties the getter to Java getCurrentItem and names the handler that lets a Java
			// call reach an override of this property.
			[global::Android.Runtime.Register ("getCurrentItem", "()Lnl/pinch/dortatec/player/PlayerItem;", "GetGetCurrentItemHandler")]
			get {
				const string __id = "getCurrentItem.()Lnl/pinch/dortatec/player/PlayerItem;";
				// The Java result is wrapped as the IPlayerItem interface; a null Java result
				// gives null.
				return global::Java.Lang.Object.GetObject<global::AlraRen.DortaTec.Android.Player.IPlayerItem> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This cached delegate lets Java reach n_GetCurrentItemIdentifier, and the getter below
		/// builds it only once.
		/// </summary>
		static Delegate? cb_getCurrentItemIdentifier;
#pragma warning disable 0169
		static Delegate GetGetCurrentItemIdentifierHandler ()
		{
			if (cb_getCurrentItemIdentifier == null)
				cb_getCurrentItemIdentifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentItemIdentifier);
			return cb_getCurrentItemIdentifier;
		}

		static IntPtr n_GetCurrentItemIdentifier (IntPtr jnienv, IntPtr native__this)
		{
			// NewString makes a fresh Java string from the managed result for the Java caller; a
			// null managed string becomes a Java null.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::AlraRen.DortaTec.Android.Player.DortaTec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurrentItemIdentifier);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='nl.pinch.dortatec.player']/class[@name='DortaTec']/method[@name='getCurrentItemIdentifier' and count(parameter)=0]"
		public virtual unsafe string? CurrentItemIdentifier {
			[global::Android.Runtime.Register ("getCurrentItemIdentifier", "()Ljava/lang/String;", "GetGetCurrentItemIdentifierHandler")]
			get {
				const string __id = "getCurrentItemIdentifier.()Ljava/lang/String;";
				// GetString copies the Java string into a .NET string and releases the local
				// reference; a Java null yields null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getCurrentState;
#pragma warning disable 0169
		static Delegate GetGetCurrentStateHandler ()
		{
			if (cb_getCurrentState == null)
				cb_getCurrentState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentState);
			return cb_getCurrentState;
		}

		static IntPtr n_GetCurrentState (IntPtr jnienv, IntPtr native__this)
		{
			// The state object goes back to Java as a new local reference; a null state becomes a
			// zero handle.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::AlraRen.DortaTec.Android.Player.DortaTec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurrentState);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='nl.pinch.dortatec.player']/class[@name='DortaTec']/method[@name='getCurrentState' and count(parameter)=0]"
		public virtual unsafe global::AlraRen.DortaTec.Android.Player.StreamPlayerState? CurrentState {
			[global::Android.Runtime.Register ("getCurrentState", "()Lnl/pinch/dortatec/player/StreamPlayerState;", "GetGetCurrentStateHandler")]
			get {
				const string __id = "getCurrentState.()Lnl/pinch/dortatec/player/StreamPlayerState;";
				// The Java state object is wrapped as StreamPlayerState, or null when Java returns
				// null.
				return global::Java.Lang.Object.GetObject<global::AlraRen.DortaTec.Android.Player.StreamPlayerState> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getDuration;
#pragma warning disable 0169
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDuration);
			return cb_getDuration;
		}

		/// <summary>
		/// The long is returned as a primitive, so there is no reference to create or release.
		/// </summary>
		static long n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::AlraRen.DortaTec.Android.Player.DortaTec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Duration;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='nl.pinch.dortatec.player']/class[@name='DortaTec']/method[@name='getDuration' and count(parameter)=0]"
		public virtual unsafe long Duration {
			[global::Android.Runtime.Register ("getDuration", "()J", "GetGetDurationHandler")]
			get {
				const string __id = "getDuration.()J";
				// Java long (J) and C# long are both 64-bit, so the value passes through
				// unchanged.
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate? cb_isActive;
#pragma warning disable 0169
		static Delegate GetIsActiveHandler ()
		{
			if (cb_isActive == null)
				cb_isActive = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsActive);
			return cb_isActive;
		}

		static bool n_IsActive (IntPtr jnienv, IntPtr native__this)
		{
			// The bool goes back to Java as a plain value; no handle work is needed.
			return global::Java.Lang.Object.GetObject<global::AlraRen.DortaTec.Android.Player.DortaTec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsActive;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='nl.pinch.dortatec.player']/class[@name='DortaTec']/method[@name='isActive' and count(parameter)=0]"
		public virtual unsafe bool IsActive {
			[global::Android.Runtime.Register ("isActive", "()Z", "GetIsActiveHandler")]
			get {
				const string __id = "isActive.()Z";
				// This calls Java isActive, or a managed override of IsActive when the instance is
				// a subclass that provides one.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}
		}

		static Delegate? cb_addObserver_Lnl_pinch_dortatec_ui_player_DortaTecEventListener_;
#pragma warning disable 0169
		static Delegate GetAddObserver_Lnl_pinch_dortatec_ui_player_DortaTecEventListener_Handler ()
		{
			if (cb_addObserver_Lnl_pinch_dortatec_ui_player_DortaTecEventListener_ == null)
				cb_addObserver_Lnl_pinch_dortatec_ui_player_DortaTecEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddObserver_Lnl_pinch_dortatec_ui_player_DortaTecEventListener_);
			return cb_addObserver_Lnl_pinch_dortatec_ui_player_DortaTecEventListener_;
		}

		static void n_AddObserver_Lnl_pinch_dortatec_ui_player_DortaTecEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			// The ! only silences the nullable warning and performs no check at runtime.
			global::AlraRen.DortaTec.Android.Player.DortaTec __this = global::Java.Lang.Object.GetObject<global::AlraRen.DortaTec.Android.Player.DortaTec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The observer handle stays owned by the Java caller, so DoNotTransfer only looks up
			// or wraps the object.
			global::AlraRen.DortaTec.Android.Ui.Player.IDortaTecEventListener observer = global::Java.Lang.Object.GetObject<global::AlraRen.DortaTec.Android.Ui.Player.IDortaTecEventListener> (native_observer, JniHandleOwnership.DoNotTransfer)!;
			// This goes through the virtual AddObserver, so a managed override sees observers that
			// Java adds as well.
			__this.AddObserver (observer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='nl.pinch.dortatec.player']/class[@name='DortaTec']/method[@name='addObserver' and count(parameter)=1 and parameter[1][@type='nl.pinch.dortatec.ui.player.DortaTecEventListener']]"
		[global::Android.Runtime.Register ("addObserver", "(Lnl/pinch/dortatec/ui/player/DortaTecEventListener;)V", "GetAddObserver_Lnl_pinch_dortatec_ui_player_DortaTecEventListener_Handler")]
		public virtual unsafe void AddObserver (global::AlraRen.DortaTec.Android.Ui.Player.IDortaTecEventListener observer)
		{
			const string __id = "addObserver.(Lnl/pinch/dortatec/ui/player/DortaTecEventListener;)V";
			var __args = stackalloc JniArgumentValue [1];
			// The cast requires the observer to derive from Java.Lang.Object, and any other
			// implementation throws InvalidCastException. A null observer is sent to Java as null
			// even though the parameter is not marked nullable.
			__args [0] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
			// This dispatches to Java addObserver; what Java does with duplicates or null depends
			// on the Java side.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_connectMediaBrowser;
#pragma warning disable 0169
		static Delegate GetConnectMediaBrowserHandler ()
		{
			if (cb_connectMediaBrowser == null)
				cb_connectMediaBrowser = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ConnectMediaBrowser);
			return cb_connectMediaBrowser;
		}

		static void n_ConnectMediaBrowser (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.DortaTec.Android.Player.DortaTec __this = global::Java.Lang.Object.GetObject<global::AlraRen.DortaTec.Android.Player.DortaTec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java call to connectMediaBrowser arrives here and runs the managed
			// ConnectMediaBrowser, including any override of it.
			__this.ConnectMediaBrowser ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='nl.pinch.dortatec.player']/class[@name='DortaTec']/method[@name='connectMediaBrowser' and count(parameter)=0]"
		[global::Android.Runtime.Register ("connectMediaBrowser", "()V", "GetConnectMediaBrowserHandler")]
		public virtual unsafe void ConnectMediaBrowser ()
		{
			const string __id = "connectMediaBrowser.()V";
			// No arguments are passed, so null stands in for the argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_fastForward;
#pragma warning disable 0169
		static Delegate GetFastForwardHandler ()
		{
			if (cb_fastForward == null)
				cb_fastForward = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FastForward);
			return cb_fastForward;
		}

		static void n_FastForward (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.DortaTec.Android.Player.DortaTec __this = global::Java.Lang.Object.GetObject<global::AlraRen.DortaTec.Android.Player.DortaTec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java fastForward callback is routed to the managed FastForward so that a
			// subclass can intercept it.
			__this.FastForward ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='nl.pinch.dortatec.player']/class[@name='DortaTec']/method[@name='fastForward' and count(parameter)=0]"
		[global::Android.Runtime.Register ("fastForward", "()V", "GetFastForwardHandler")]
		public virtual unsafe void FastForward ()
		{
			const string __id = "fastForward.()V";
			// The step size of fastForward lives entirely in Java; nothing is passed from here.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='nl.pinch.dortatec.player']/class[@name='DortaTec']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("getInstance", "(Landroid/content/Context;)Lnl/pinch/dortatec/player/DortaTec;", "")]
		public static unsafe global::AlraRen.DortaTec.Android.Player.DortaTec? GetInstance (global::Android.Content.Context? appContext)
		{
			// This method is static, so the Register attribute names no handler: Java has nothing
			// to override here.
			const string __id = "getInstance.(Landroid/content/Context;)Lnl/pinch/dortatec/player/DortaTec;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((appContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) appContext).Handle);
			// InvokeObjectMethod calls the static Java method on the class reference held in
			// _members.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The ! marks the result as non-null for the compiler only; if Java returns null, null
			// reaches the caller.
			return global::Java.Lang.Object.GetObject<global::AlraRen.DortaTec.Android.Player.DortaTec> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_load_Lnl_pinch_dortatec_player_PlayerItem_;
#pragma warning disable 0169
		static Delegate GetLoad_Lnl_pinch_dortatec_player_PlayerItem_Handler ()
		{
			if (cb_load_Lnl_pinch_dortatec_player_PlayerItem_ == null)
				cb_load_Lnl_pinch_dortatec_player_PlayerItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Load_Lnl_pinch_dortatec_player_PlayerItem_);
			return cb_load_Lnl_pinch_dortatec_player_PlayerItem_;
		}

		static void n_Load_Lnl_pinch_dortatec_player_PlayerItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::AlraRen.DortaTec.Android.Player.DortaTec __this = global::Java.Lang.Object.GetObject<global::AlraRen.DortaTec.Android.Player.DortaTec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The item handle belongs to the Java caller, so the lookup or wrapper takes no
			// ownership of it.
			global::AlraRen.DortaTec.Android.Player.IPlayerItem item = global::Java.Lang.Object.GetObject<global::AlraRen.DortaTec.Android.Player.IPlayerItem> (native_item, JniHandleOwnership.DoNotTransfer)!;
			__this.Load (item);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='nl.pinch.dortatec.player']/class[@name='DortaTec']/method[@name='load' and count(parameter)=1 and parameter[1][@type='nl.pinch.dortatec.player.PlayerItem']]"
		[global::Android.Runtime.Register ("load", "(Lnl/pinch/dortatec/player/PlayerItem;)V", "GetLoad_Lnl_pinch_dortatec_player_PlayerItem_Handler")]
		public virtual unsafe void Load (global::AlraRen.DortaTec.Android.Player.IPlayerItem? item)
		{
			const string __id = "load.(Lnl/pinch/dortatec/player/PlayerItem;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null item is sent to Java as null; a non-null item must be a Java.Lang.Object, or
			// the cast throws.
			__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_onCleared;
#pragma warning disable 0169
		static Delegate GetOnClearedHandler ()
		{
			if (cb_onCleared == null)
				cb_onCleared = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnCleared);
			return cb_onCleared;
		}

		static void n_OnCleared (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.DortaTec.Android.Player.DortaTec __this = global::Java.Lang.Object.GetObject<global::AlraRen.DortaTec.Android.Player.DortaTec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This sends the Java onCleared callback to the virtual managed OnCleared.
			__this.OnCleared ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='nl.pinch.dortatec.player']/class[@name='DortaTec']/method[@name='onCleared' and count(parameter)=0]"
		[global::Android.Runtime.Register ("onCleared", "()V", "GetOnClearedHandler")]
		public virtual unsafe void OnCleared ()
		{
			const string __id = "onCleared.()V";
			// This calls Java onCleared, or the base Java version non-virtually when invoked from
			// a subclass.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_pause;
#pragma warning disable 0169
		static Delegate GetPauseHandler ()
		{
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Pause);
			return cb_pause;
		}

		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.DortaTec.Android.Player.DortaTec __this = global::Java.Lang.Object.GetObject<global::AlraRen.DortaTec.Android.Player.DortaTec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java pause call reaches the managed Pause, so overrides run when Java triggers it.
			__this.Pause ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='nl.pinch.dortatec.player']/class[@name='DortaTec']/method[@name='pause' and count(parameter)=0]"
		[global::Android.Runtime.Register ("pause", "()V", "GetPauseHandler")]
		public virtual unsafe void Pause ()
		{
			const string __id = "pause.()V";
			// The call is forwarded to Java pause without arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_play;
#pragma warning disable 0169
		static Delegate GetPlayHandler ()
		{
			if (cb_play == null)
				cb_play = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Play);
			return cb_play;
		}

		static void n_Play (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.DortaTec.Android.Player.DortaTec __this = global::Java.Lang.Object.GetObject<global::AlraRen.DortaTec.Android.Player.DortaTec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java play callback is passed on to the managed Play.
			__this.Play ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='nl.pinch.dortatec.player']/class[@name='DortaTec']/method[@name='play' and count(parameter)=0]"
		[global::Android.Runtime.Register ("play", "()V", "GetPlayHandler")]
		public virtual unsafe void Play ()
		{
			const string __id = "play.()V";
			// The call is forwarded to Java play with an empty argument list.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_releaseMediaBrowser;
#pragma warning disable 0169
		static Delegate GetReleaseMediaBrowserHandler ()
		{
			if (cb_releaseMediaBrowser == null)
				cb_releaseMediaBrowser = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReleaseMediaBrowser);
			return cb_releaseMediaBrowser;
		}

		static void n_ReleaseMediaBrowser (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.DortaTec.Android.Player.DortaTec __this = global::Java.Lang.Object.GetObject<global::AlraRen.DortaTec.Android.Player.DortaTec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java releaseMediaBrowser call is routed to the managed ReleaseMediaBrowser.
			__this.ReleaseMediaBrowser ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='nl.pinch.dortatec.player']/class[@name='DortaTec']/method[@name='releaseMediaBrowser' and count(parameter)=0]"
		[global::Android.Runtime.Register ("releaseMediaBrowser", "()V", "GetReleaseMediaBrowserHandler")]
		public virtual unsafe void ReleaseMediaBrowser ()
		{
			const string __id = "releaseMediaBrowser.()V";
			// This calls Java releaseMediaBrowser, the counterpart of ConnectMediaBrowser.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_removeObserver_Lnl_pinch_dortatec_ui_player_DortaTecEventListener_;
#pragma warning disable 0169
		static Delegate GetRemoveObserver_Lnl_pinch_dortatec_ui_player_DortaTecEventListener_Handler ()
		{
			if (cb_removeObserver_Lnl_pinch_dortatec_ui_player_DortaTecEventListener_ == null)
				cb_removeObserver_Lnl_pinch_dortatec_ui_player_DortaTecEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveObserver_Lnl_pinch_dortatec_ui_player_DortaTecEventListener_);
			return cb_removeObserver_Lnl_pinch_dortatec_ui_player_DortaTecEventListener_;
		}

		static void n_RemoveObserver_Lnl_pinch_dortatec_ui_player_DortaTecEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observer)
		{
			global::AlraRen.DortaTec.Android.Player.DortaTec __this = global::Java.Lang.Object.GetObject<global::AlraRen.DortaTec.Android.Player.DortaTec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The observer is looked up from the Java handle; to be removed it must be the same
			// Java object that AddObserver received.
			global::AlraRen.DortaTec.Android.Ui.Player.IDortaTecEventListener observer = global::Java.Lang.Object.GetObject<global::AlraRen.DortaTec.Android.Ui.Player.IDortaTecEventListener> (native_observer, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveObserver (observer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='nl.pinch.dortatec.player']/class[@name='DortaTec']/method[@name='removeObserver' and count(parameter)=1 and parameter[1][@type='nl.pinch.dortatec.ui.player.DortaTecEventListener']]"
		[global::Android.Runtime.Register ("removeObserver", "(Lnl/pinch/dortatec/ui/player/DortaTecEventListener;)V", "GetRemoveObserver_Lnl_pinch_dortatec_ui_player_DortaTecEventListener_Handler")]
		public virtual unsafe void RemoveObserver (global::AlraRen.DortaTec.Android.Ui.Player.IDortaTecEventListener observer)
		{
			const string __id = "removeObserver.(Lnl/pinch/dortatec/ui/player/DortaTecEventListener;)V";
			var __args = stackalloc JniArgumentValue [1];
			// As in AddObserver, the observer must derive from Java.Lang.Object; otherwise the
			// cast throws before any Java call is made.
			__args [0] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_rewind;
#pragma warning disable 0169
		static Delegate GetRewindHandler ()
		{
			if (cb_rewind == null)
				cb_rewind = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Rewind);
			return cb_rewind;
		}

		static void n_Rewind (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.DortaTec.Android.Player.DortaTec __this = global::Java.Lang.Object.GetObject<global::AlraRen.DortaTec.Android.Player.DortaTec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java rewind call is routed to the managed Rewind.
			__this.Rewind ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='nl.pinch.dortatec.player']/class[@name='DortaTec']/method[@name='rewind' and count(parameter)=0]"
		[global::Android.Runtime.Register ("rewind", "()V", "GetRewindHandler")]
		public virtual unsafe void Rewind ()
		{
			const string __id = "rewind.()V";
			// The call is forwarded to Java rewind with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_seek_J;
#pragma warning disable 0169
		static Delegate GetSeek_JHandler ()
		{
			if (cb_seek_J == null)
				cb_seek_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_Seek_J);
			return cb_seek_J;
		}

		/// <summary>
		/// The long arrives as a raw JNI primitive and is passed on unchanged to Seek.
		/// </summary>
		static void n_Seek_J (IntPtr jnienv, IntPtr native__this, long seekTo)
		{
			global::AlraRen.DortaTec.Android.Player.DortaTec __this = global::Java.Lang.Object.GetObject<global::AlraRen.DortaTec.Android.Player.DortaTec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Seek (seekTo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='nl.pinch.dortatec.player']/class[@name='DortaTec']/method[@name='seek' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("seek", "(J)V", "GetSeek_JHandler")]
		public virtual unsafe void Seek (long seekTo)
		{
			const string __id = "seek.(J)V";
			var __args = stackalloc JniArgumentValue [1];
			// seekTo is sent as a 64-bit primitive, matching the J in the signature; its range and
			// units are handled only on the Java side.
			__args [0] = new JniArgumentValue (seekTo);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_stop;
#pragma warning disable 0169
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::AlraRen.DortaTec.Android.Player.DortaTec __this = global::Java.Lang.Object.GetObject<global::AlraRen.DortaTec.Android.Player.DortaTec> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java stop call is routed to the managed Stop.
			__this.Stop ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='nl.pinch.dortatec.player']/class[@name='DortaTec']/method[@name='stop' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			const string __id = "stop.()V";
			// The call is forwarded to Java stop with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
