/*
 * Lets .NET code create, throw and catch this Java exception as a Java IOException. The public
 * constructor builds the Java object through JNI, and class_ref with the threshold overrides tells
 * the runtime which Java class to resolve calls against.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source
{
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/BehindLiveWindowException", DoNotGenerateAcw=true)]
	public sealed class BehindLiveWindowException : global::Java.IO.IOException {
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;

		internal BehindLiveWindowException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public BehindLiveWindowException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the base constructor already bound an existing Java object,
			// so no second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its own Java peer class instantiated, so creation goes
				// by the runtime type instead of the cached constructor ID.
				if (GetType () != typeof (BehindLiveWindowException)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[0]),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[0]);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		internal static IntPtr class_ref {
			get {
				// FindClass stores the result in java_class_handle, so only the first access does
				// the lookup.
				return JNIEnv.FindClass ("com/google/android/exoplayer2/source/BehindLiveWindowException", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BehindLiveWindowException); }
		}
	}
}
