/*
 * Managed peer for a Java com/cybetor/sdk/audience/BaseConfig object that finds its JNI class
 * through a cached static handle rather than a member descriptor.
 */
using System;
using Android.Runtime;

namespace Com.Cybetor.Sdk.Audience {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cybetor.sdk.audience']/class[@name='BaseConfig']"
	[global::Android.Runtime.Register ("com/cybetor/sdk/audience/BaseConfig", DoNotGenerateAcw=true)]
	public partial class BaseConfig : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		/// <summary>
		/// JNIEnv.FindClass looks the class up on the first call and stores the handle in
		/// java_class_handle; later calls return that cached handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/cybetor/sdk/audience/BaseConfig", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// A fixed typeof, so subclasses are not mistaken for this level of the hierarchy.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BaseConfig); }
		}

		protected BaseConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
