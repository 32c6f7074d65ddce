/*
 * Wraps the Java CompositeSequenceableLoader so C# code can read its next load position over JNI.
 * The class handle is looked up once and reused by every member.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source {
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/source/CompositeSequenceableLoader", DoNotGenerateAcw=true)]
	public sealed partial class CompositeSequenceableLoader : Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Source.ISequenceableLoader
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/source/CompositeSequenceableLoader", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CompositeSequenceableLoader); }
		}

		IntPtr id_ctor_arrayLcom_google_android_exoplayer2_source_SequenceableLoader_;
		internal CompositeSequenceableLoader (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Unlike the per-instance method IDs in the other chunk wrappers, this ID is static, so
		/// one lookup serves every instance.
		/// </summary>
		static IntPtr id_getNextLoadPositionUs;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='CompositeSequenceableLoader']/method[@name='getNextLoadPositionUs' and count(parameter)=0]"
		public long NextLoadPositionUs {
			[global::Android.Runtime.RegisterAttribute ("getNextLoadPositionUs", "()J", "GetGetNextLoadPositionUsHandler")]
			get {
				if (id_getNextLoadPositionUs == IntPtr.Zero)
					id_getNextLoadPositionUs = JNIEnv.GetMethodID (class_ref, "getNextLoadPositionUs", "()J");
				try {

					// Returns the long from the Java getNextLoadPositionUs unchanged.
					return JNIEnv.CallLongMethod  (Handle, id_getNextLoadPositionUs);
				} finally {
				}
			}
		}

		IntPtr id_continueLoading_J;
	}
}
