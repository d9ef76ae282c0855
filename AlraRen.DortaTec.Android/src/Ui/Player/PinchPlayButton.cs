/*
 * Binds a Java FrameLayout subclass so managed code can create it and call five parameterless
 * methods: hideBorder, showBorder, showLoadingButton, showPauseButton and showPlayButton. Each of
 * the three constructors calls the matching Java constructor through JNI unless a Java object is
 * already bound. Each method has a cached delegate, a handler getter and an n_ trampoline, so a
 * Java call reaches a managed subclass's override. The public virtual method forwards to the Java
 * implementation.
 */
using System;
using Android.Runtime;
using Android.Content;
using Android.Util;
using Android.Widget;
using Java.Interop;

namespace AlraRen.DortaTec.Android.Ui.Player
{
	[Register("nl/pinch/dortatec/ui/player/PinchPlayButton", DoNotGenerateAcw = true)]
	public class PinchPlayButton : FrameLayout
	{
		/// <summary>
		/// One table per type for the Java class and its methods; the constructors and the five
		/// display methods all resolve through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("nl/pinch/dortatec/ui/player/PinchPlayButton", typeof(PinchPlayButton));

		/// <summary>
		/// Each cb_ field stays null until its handler getter first runs, then holds the delegate
		/// the runtime registers for that Java method.
		/// </summary>
		private static Delegate cb_hideBorder;
		private static Delegate cb_showBorder;
		private static Delegate cb_showLoadingButton;
		private static Delegate cb_showPauseButton;
		private static Delegate cb_showPlayButton;

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// The runtime uses this to wrap an existing Java instance; no Java object is created.
		/// </summary>
		protected PinchPlayButton(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe PinchPlayButton(Context context) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			const string signature = "(Landroid/content/Context;)V";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
			// GetType() lets a managed subclass have its own Java type constructed rather than the
			// base class.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
			// The handle is set before FinishCreateInstance so the peer is registered before the
			// Java constructor finishes.
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(signature, this, args);
		}

		/// <summary>
		/// This two-argument form matches the constructor that Android layout inflation calls for
		/// views declared in XML.
		/// </summary>
		[Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe PinchPlayButton(Context context, IAttributeSet attrs) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
			// IAttributeSet is an interface, so the cast to Java.Lang.Object is needed to reach
			// its handle; a null set becomes a Java null.
			args[1] = new JniArgumentValue(attrs == null ? IntPtr.Zero : ((Java.Lang.Object)attrs).Handle);
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(signature, this, args);
		}

		[Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe PinchPlayButton(Context context, IAttributeSet attrs, int defStyleAttr) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			JniArgumentValue* args = stackalloc JniArgumentValue[3];
			args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
			args[1] = new JniArgumentValue(attrs == null ? IntPtr.Zero : ((Java.Lang.Object)attrs).Handle);
			// The style attribute is a plain int and goes into the argument array unchanged, zero
			// included.
			args[2] = new JniArgumentValue(defStyleAttr);
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(signature, this, args);
		}

		/// <summary>
		/// Built on first request only, so every later lookup returns the same delegate.
		/// </summary>
		private static Delegate GetHideBorderHandler()
		{
			if (cb_hideBorder == null)
				cb_hideBorder = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_HideBorder));
			return cb_hideBorder;
		}

		private static void n_HideBorder(IntPtr jnienv, IntPtr native__this)
		{
			// Java keeps ownership of the handle during the call; the trampoline only finds the
			// managed peer and calls its possibly overridden method.
			Java.Lang.Object.GetObject<PinchPlayButton>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).HideBorder();
		}

		[Register("hideBorder", "()V", "GetHideBorderHandler")]
		public virtual unsafe void HideBorder()
		{
			// A null argument pointer is enough here because the Java signature takes no
			// parameters; the key is the method name joined to its signature.
			_members.InstanceMethods.InvokeVirtualVoidMethod("hideBorder.()V", this, null);
		}

		private static Delegate GetShowBorderHandler()
		{
			if (cb_showBorder == null)
				cb_showBorder = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_ShowBorder));
			return cb_showBorder;
		}

		private static void n_ShowBorder(IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<PinchPlayButton>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShowBorder();
		}

		[Register("showBorder", "()V", "GetShowBorderHandler")]
		public virtual unsafe void ShowBorder()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("showBorder.()V", this, null);
		}

		private static Delegate GetShowLoadingButtonHandler()
		{
			if (cb_showLoadingButton == null)
				cb_showLoadingButton = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_ShowLoadingButton));
			return cb_showLoadingButton;
		}

		private static void n_ShowLoadingButton(IntPtr jnienv, IntPtr native__this)
		{
			// Same trampoline shape as n_HideBorder: find the peer, then call the virtual method.
			Java.Lang.Object.GetObject<PinchPlayButton>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShowLoadingButton();
		}

		[Register("showLoadingButton", "()V", "GetShowLoadingButtonHandler")]
		public virtual unsafe void ShowLoadingButton()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("showLoadingButton.()V", this, null);
		}

		private static Delegate GetShowPauseButtonHandler()
		{
			if (cb_showPauseButton == null)
				cb_showPauseButton = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_ShowPauseButton));
			return cb_showPauseButton;
		}

		private static void n_ShowPauseButton(IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<PinchPlayButton>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShowPauseButton();
		}

		[Register("showPauseButton", "()V", "GetShowPauseButtonHandler")]
		public virtual unsafe void ShowPauseButton()
		{
			// Forwards to the Java method through the same name.signature key lookup as the other
			// display methods.
			_members.InstanceMethods.InvokeVirtualVoidMethod("showPauseButton.()V", this, null);
		}

		private static Delegate GetShowPlayButtonHandler()
		{
			if (cb_showPlayButton == null)
				cb_showPlayButton = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_ShowPlayButton));
			return cb_showPlayButton;
		}

		private static void n_ShowPlayButton(IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<PinchPlayButton>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShowPlayButton();
		}

		[Register("showPlayButton", "()V", "GetShowPlayButtonHandler")]
		public virtual unsafe void ShowPlayButton()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("showPlayButton.()V", this, null);
		}
	}
}
