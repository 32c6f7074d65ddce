/*
 * Wraps a Java Representation instance whose runtime class has no closer managed binding, so
 * managed code can read its segment index and its index URI. Both getters resolve their JNI method
 * ID once against the class reference inherited from Representation and keep it in a static field.
 * They then make a virtual Java call on the wrapped handle and wrap the returned local reference
 * in a managed object that takes it over.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Dash.Manifest {
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/source/dash/manifest/Representation", DoNotGenerateAcw=true)]
	internal class RepresentationInvoker : global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Representation {


		public RepresentationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
		/// <summary>
		/// Returning the invoker type makes GetType() equal ThresholdType, so any inherited member
		/// that compares the two takes the virtual Java path.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return typeof (RepresentationInvoker); }
		}

		static IntPtr id_getIndex;
		public override unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.IDashSegmentIndex Index {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='Representation']/method[@name='getIndex' and count(parameter)=0]"
			[Register ("getIndex", "()Lcom/google/android/exoplayer2/source/dash/DashSegmentIndex;", "GetGetIndexHandler")]
			get {
				// A zero ID means it is not yet resolved, so the lookup runs once and later calls
				// reuse the cached ID.
				if (id_getIndex == IntPtr.Zero)
					id_getIndex = JNIEnv.GetMethodID (class_ref, "getIndex", "()Lcom/google/android/exoplayer2/source/dash/DashSegmentIndex;");
				try {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.IDashSegmentIndex>(JNIEnv.CallObjectMethod (Handle, id_getIndex), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getIndexUri;
		public override unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri IndexUri {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='Representation']/method[@name='getIndexUri' and count(parameter)=0]"
			[Register ("getIndexUri", "()Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;", "GetGetIndexUriHandler")]
			get {
				if (id_getIndexUri == IntPtr.Zero)
					id_getIndexUri = JNIEnv.GetMethodID (class_ref, "getIndexUri", "()Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;");
				try {
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri>(JNIEnv.CallObjectMethod (Handle, id_getIndexUri), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
