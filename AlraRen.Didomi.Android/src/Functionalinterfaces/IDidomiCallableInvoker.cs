/*
 * Wraps a Java object of the bound callable interface so managed code can hold it as
 * IDidomiCallable. The constructor checks the handle's Java type and keeps a global reference to
 * its runtime class. OnReady uses that class to find the Java method once and call it, and Dispose
 * releases the reference. n_OnReady works the other way: it takes a native call, finds the managed
 * peer and runs its OnReady.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace AlraRen.Didomi.Android.Functionalinterfaces {
	[global::Android.Runtime.Register ("io/didomi/sdk/functionalinterfaces/DidomiCallable", DoNotGenerateAcw=true)]
	internal class IDidomiCallableInvoker : global::Java.Lang.Object, global::AlraRen.Didomi.Android.Functionalinterfaces.IDidomiCallable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/didomi/sdk/functionalinterfaces/DidomiCallable", typeof (IDidomiCallableInvoker));

		IntPtr class_ref;

		public static IDidomiCallable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IDidomiCallable> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong Java type throws
		/// InvalidCastException before the wrapper takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.didomi.sdk.functionalinterfaces.DidomiCallable"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDidomiCallableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a reference that is only valid in the current JNI frame, so
			// it is kept as a global reference until Dispose and the local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		private static nint java_class_ref => _members.JniPeerType.PeerReference.Handle;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

#pragma warning disable 0169
		static Delegate cb_call;
#pragma warning restore 0169

		static Delegate GetOnReadyHandler ()
		{
			if (cb_call == null)
				cb_call = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnReady);
			return cb_call;
		}

		static void n_OnReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<IDidomiCallable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnReady ();
		}
#pragma warning restore 0169

		IntPtr id_call;
		public void OnReady ()
		{
			// The managed OnReady maps to the Java method call with signature ()V, which takes no
			// arguments and returns nothing; its ID is looked up once per instance and then
			// reused.
			if (id_call == IntPtr.Zero)
				id_call = JNIEnv.GetMethodID (class_ref, "call", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_call);
		}

	}
}
