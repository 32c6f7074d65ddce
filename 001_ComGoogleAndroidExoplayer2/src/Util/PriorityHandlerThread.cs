/*
 * Binds a Java message-loop thread class for managed code, caching its JNI class handle and
 * wrapping existing Java instances.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Util {
    [global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/util/PriorityHandlerThread", DoNotGenerateAcw=true)]
    public unsafe sealed class PriorityHandlerThread : global::Android.OS.HandlerThread {
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns the JNI reference.
		/// </summary>
		internal PriorityHandlerThread	(IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{}

		internal static IntPtr class_ref {
			get {
				// The ref caches the resolved class in java_class_handle for later reads.
				return JNIEnv.FindClass ("com/google/android/exoplayer2/util/PriorityHandlerThread", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (PriorityHandlerThread); }
		}

		static IntPtr id_ctor_Ljava_lang_String_I;
    }
}
