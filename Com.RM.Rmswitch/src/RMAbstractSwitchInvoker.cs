/*
 * Lets managed code call the abstract members of a Java object whose class extends
 * com/rm/rmswitch/RMAbstractSwitch. Every override builds a "name.signature" key and dispatches
 * through the shared _members table with an InvokeAbstract* call, which resolves the method on the
 * object's real Java class. Object results arrive as JNI local references and are converted with
 * TransferLocalRef, so the managed side takes over releasing them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.RM.Rmswitch {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is emitted; this type binds to the
	/// existing Java class by that name.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/rm/rmswitch/RMAbstractSwitch", DoNotGenerateAcw=true)]
	internal class RMAbstractSwitchInvoker : global::Com.RM.Rmswitch.RMAbstractSwitch {
		/// <summary>
		/// Shared by every member below to find and invoke Java methods by their JNI key.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/rm/rmswitch/RMAbstractSwitch", typeof (RMAbstractSwitchInvoker));

		/// <summary>
		/// Wraps an existing Java handle; transfer tells whether this wrapper takes ownership of
		/// that reference.
		/// </summary>
		public RMAbstractSwitchInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// These two overrides make the binding base use this invoker's member table rather than
		/// the abstract parent's.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		public override unsafe float SwitchAspectRatio {
			[Register ("getSwitchAspectRatio", "()F", "GetGetSwitchAspectRatioHandler")]
			get {
				const string __id = "getSwitchAspectRatio.()F";
				// Null arguments match the empty "()" signature; "F" makes the result a float.
				return _members.InstanceMethods.InvokeAbstractSingleMethod (__id, this, null);
			}
		}

		public override unsafe global::Android.Graphics.Drawables.Drawable SwitchCurrentBkgDrawable {
			[Register ("getSwitchCurrentBkgDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetSwitchCurrentBkgDrawableHandler")]
			get {
				const string __id = "getSwitchCurrentBkgDrawable.()Landroid/graphics/drawable/Drawable;";
				var __ref = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it after converting.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__ref.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::Android.Graphics.Drawables.Drawable SwitchCurrentToggleBkgDrawable {
			[Register ("getSwitchCurrentToggleBkgDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetSwitchCurrentToggleBkgDrawableHandler")]
			get {
				const string __id = "getSwitchCurrentToggleBkgDrawable.()Landroid/graphics/drawable/Drawable;";
				var __ref = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__ref.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::Android.Graphics.Drawables.Drawable SwitchCurrentToggleDrawable {
			[Register ("getSwitchCurrentToggleDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetSwitchCurrentToggleDrawableHandler")]
			get {
				const string __id = "getSwitchCurrentToggleDrawable.()Landroid/graphics/drawable/Drawable;";
				var __ref = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__ref.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe int SwitchStandardHeight {
			[Register ("getSwitchStandardHeight", "()I", "GetGetSwitchStandardHeightHandler")]
			get {
				const string __id = "getSwitchStandardHeight.()I";
				// "I" in the signature gives a 32-bit int, read with the Int32 variant.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		public override unsafe int SwitchStandardWidth {
			[Register ("getSwitchStandardWidth", "()I", "GetGetSwitchStandardWidthHandler")]
			get {
				const string __id = "getSwitchStandardWidth.()I";
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		[Register ("changeToggleGravity", "()V", "GetChangeToggleGravityHandler")]
		protected override unsafe void ChangeToggleGravity ()
		{
			const string __id = "changeToggleGravity.()V";
			// The protected Java method is reached through the same table, so its visibility does
			// not change the call path.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("getTypedArrayResource", "()[I", "GetGetTypedArrayResourceHandler")]
		public override unsafe int[] GetTypedArrayResource ()
		{
			const string __id = "getTypedArrayResource.()[I";
			var __ref = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The Java int[] is converted into a managed int[], and the local reference is passed
			// on to be released.
			return (int[]) JNIEnv.GetArray (__ref.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}

		[Register ("setupSwitchCustomAttributes", "(Landroid/content/res/TypedArray;)V", "GetSetupSwitchCustomAttributes_Landroid_content_res_TypedArray_Handler")]
		public override unsafe void SetupSwitchCustomAttributes (global::Android.Content.Res.TypedArray p0)
		{
			const string __id = "setupSwitchCustomAttributes.(Landroid/content/res/TypedArray;)V";
			// One slot on the stack, matching the single TypedArray parameter in the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null TypedArray is sent as IntPtr.Zero, which Java receives as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
	}
}
