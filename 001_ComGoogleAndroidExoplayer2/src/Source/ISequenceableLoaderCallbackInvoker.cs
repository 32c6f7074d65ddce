/*
 * Bridges the SequenceableLoader.Callback interface between Java and managed code: a checked
 * wrapper holds the Java object and its runtime class, and a static entry point lets Java deliver
 * onContinueLoadingRequested to a managed ISequenceableLoaderCallback. The $ in the registered
 * name is the JNI form for the nested Callback interface.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.source']/interface[@name='SequenceableLoader.Callback']"
	[Register ("com/google/android/exoplayer2/source/SequenceableLoader$Callback", DoNotGenerateAcw=true)]
	internal partial class ISequenceableLoaderCallbackInvoker : Java.Lang.Object, ISequenceableLoaderCallback {

		/// <summary>
		/// Resolved once per type and used only for the instance check in Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/source/SequenceableLoader$Callback");

		IntPtr class_ref;

		/// <summary>
		/// A handle that is not a Callback throws InvalidCastException before the base object is
		/// built; otherwise the runtime class is kept as a global reference and its local reference
		/// released.
		/// </summary>
		public ISequenceableLoaderCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ISequenceableLoaderCallbackInvoker); }
		}

		public static new ISequenceableLoaderCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ISequenceableLoaderCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.source.SequenceableLoader.Callback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference once and zeroes it so a later call skips the
			// delete.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_onContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_;
#pragma warning disable 0169
		static Delegate GetOnContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_Handler ()
		{
			if (cb_onContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_ == null)
				cb_onContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_);
			return cb_onContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_;
		}

		static void n_OnContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer2.Source.ISequenceableLoaderCallback __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.ISequenceableLoaderCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The loader argument is wrapped as a plain Java.Lang.Object, not as a typed loader,
			// and passed to OnContinueLoadingRequested; neither reference is taken over from the
			// Java caller.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnContinueLoadingRequested (p0);
		}
#pragma warning restore 0169

		IntPtr id_onContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_;

	}
}
