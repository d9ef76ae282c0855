/*
 * Exposes a Java class to managed code. The constructor creates the Java object through JNI.
 * BuildNotification passes a context and a media session token to the Java buildNotification
 * method and wraps the notification it returns. The handler getter and the n_ trampoline handle
 * the reverse direction, sending a Java call of buildNotification to a managed override. Every
 * call finds its Java class and methods through the shared _members table.
 */
using System;
using Android.Support.V4.Media.Session;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace AlraRen.DortaTec.Android.Ui.Notification
{
	[Register("nl/pinch/dortatec/ui/notification/DortaTecNotificationBuilder", DoNotGenerateAcw = true)]
	public class DortaTecNotificationBuilder : Java.Lang.Object
	{
		/// <summary>
		/// One table per type holding the Java class and its method IDs; the constructor and
		/// BuildNotification look up their signatures here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("nl/pinch/dortatec/ui/notification/DortaTecNotificationBuilder", typeof(DortaTecNotificationBuilder));

		/// <summary>
		/// Stays null until the handler getter first runs, then keeps that one delegate alive for
		/// as long as Java may call it.
		/// </summary>
		private static Delegate cb_buildNotification_Landroid_content_Context_Landroid_support_v4_media_session_MediaSessionCompat_Token_;

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		public override JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists; nothing is created on
		/// the Java side.
		/// </summary>
		protected DortaTecNotificationBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DortaTecNotificationBuilder(Context incomingContext) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means this peer is already bound to a Java object, so creating a
			// second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string signature = "(Landroid/content/Context;)V";
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(incomingContext == null ? IntPtr.Zero : incomingContext.Handle);
			// GetType() lets a managed subclass have its own Java type instantiated. The handle is
			// set before FinishCreateInstance so the peer is registered before the Java
			// constructor completes.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(signature, this, args);
		}

		private static Delegate GetBuildNotification_Landroid_content_Context_Landroid_support_v4_media_session_MediaSessionCompat_Token_Handler()
		{
			if (cb_buildNotification_Landroid_content_Context_Landroid_support_v4_media_session_MediaSessionCompat_Token_ == null)
				cb_buildNotification_Landroid_content_Context_Landroid_support_v4_media_session_MediaSessionCompat_Token_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>(n_BuildNotification_Landroid_content_Context_Landroid_support_v4_media_session_MediaSessionCompat_Token_));
			return cb_buildNotification_Landroid_content_Context_Landroid_support_v4_media_session_MediaSessionCompat_Token_;
		}

		private static IntPtr n_BuildNotification_Landroid_content_Context_Landroid_support_v4_media_session_MediaSessionCompat_Token_(IntPtr jnienv, IntPtr native__this, IntPtr native_incomingContext, IntPtr native_sessionToken)
		{
			// Java owns these handles for the length of the call, hence DoNotTransfer.
			var builder = Java.Lang.Object.GetObject<DortaTecNotificationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var incomingContext = Java.Lang.Object.GetObject<Context>(native_incomingContext, JniHandleOwnership.DoNotTransfer);
			var sessionToken = Java.Lang.Object.GetObject<MediaSessionCompat.Token>(native_sessionToken, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle returns a new local reference for Java to own.
			return JNIEnv.ToLocalJniHandle(builder.BuildNotification(incomingContext, sessionToken));
		}

		[Register("buildNotification", "(Landroid/content/Context;Landroid/support/v4/media/session/MediaSessionCompat$Token;)Landroid/app/Notification;", "GetBuildNotification_Landroid_content_Context_Landroid_support_v4_media_session_MediaSessionCompat_Token_Handler")]
		public virtual unsafe global::Android.App.Notification BuildNotification(Context incomingContext, MediaSessionCompat.Token sessionToken)
		{
			const string id = "buildNotification.(Landroid/content/Context;Landroid/support/v4/media/session/MediaSessionCompat$Token;)Landroid/app/Notification;";
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			// A null argument goes in as a zero handle, which Java receives as null.
			args[0] = new JniArgumentValue(incomingContext == null ? IntPtr.Zero : incomingContext.Handle);
			args[1] = new JniArgumentValue(sessionToken == null ? IntPtr.Zero : sessionToken.Handle);
			JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod(id, this, args);
			// TransferLocalRef makes the wrapper take over the local reference that the call
			// returned.
			return Java.Lang.Object.GetObject<global::Android.App.Notification>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
