/*
 * Managed peer for a Java com/cybetor/sdk/stream/ContentData object that finds its JNI class
 * through a cached static handle.
 */
using System;
using Android.Runtime;

namespace Com.Cybetor.Sdk.Stream {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.cybetor.sdk.stream']/class[@name='ContentData']"
	[global::Android.Runtime.Register ("com/cybetor/sdk/stream/ContentData", DoNotGenerateAcw=true)]
	public partial class ContentData : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The first call fills java_class_handle through JNIEnv.FindClass; later calls
				// reuse the stored handle instead of searching again.
				return JNIEnv.FindClass ("com/cybetor/sdk/stream/ContentData", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			// Fixed to ContentData, so the base class can tell this level apart from any subclass.
			get { return typeof (ContentData); }
		}

		protected ContentData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
