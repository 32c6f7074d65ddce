/*
 * Wraps the Java exception type nested in AssetDataSource; because it derives from
 * Java.IO.IOException, managed code can catch it either by its own type or as that IOException.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream {
	public sealed partial class AssetDataSource {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='AssetDataSource.AssetDataSourceException']"
		[global::Android.Runtime.RegisterAttribute("com/google/android/exoplayer2/upstream/AssetDataSource$AssetDataSourceException", DoNotGenerateAcw=true)]
		public sealed partial class AssetDataSourceException : global::Java.IO.IOException {

			/// <summary>
			/// Global class reference, set on the first class_ref read.
			/// </summary>
			internal static IntPtr java_class_handle;
			static IntPtr id_ctor_Ljava_io_IOException_;

			/// <summary>
			/// Wraps an existing Java exception object from its JNI reference and ownership mode.
			/// </summary>
			internal AssetDataSourceException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/AssetDataSource$AssetDataSourceException", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports the nested Java class, whose name uses a dollar sign because JNI names inner
			/// classes that way.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (AssetDataSource.AssetDataSourceException); }
			}
	} /* class AssetDataSourceException */
	}
}
