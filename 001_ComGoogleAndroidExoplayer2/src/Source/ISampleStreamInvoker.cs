/*
 * Lets managed code call a Java SampleStream object and lets Java call into a managed
 * ISampleStream. The handle is type-checked against the SampleStream class, the object's runtime
 * class is held as a global reference for method lookup, and outgoing calls cache their method IDs
 * per instance on first use. Java-to-managed entry points are static n_ methods wrapped in lazily
 * created, shared delegates that find the managed peer and forward the call, converting arguments
 * and results. The class reference lives until Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.source']/interface[@name='SampleStream']"
	[Register ("com/google/android/exoplayer2/source/SampleStream", DoNotGenerateAcw=true)]
	internal partial class ISampleStreamInvoker : Java.Lang.Object, ISampleStream {

		/// <summary>
		/// Used only by Validate to reject handles that are not SampleStream instances.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/source/SampleStream");

		IntPtr class_ref;

		/// <summary>
		/// Validation precedes the base constructor; the runtime class is then promoted to a global
		/// reference and its local reference freed right away.
		/// </summary>
		public ISampleStreamInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ISampleStreamInvoker); }
		}

		public static new ISampleStream GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ISampleStream> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.source.SampleStream"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a second Dispose from freeing the same global
			// reference.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_isReady;
#pragma warning disable 0169
		static Delegate GetIsReadyHandler ()
		{
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
			return cb_isReady;
		}

		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			// The managed IsReady value is returned directly as the Java method's boolean result.
			global::Com.Google.Android.Exoplayer2.Source.ISampleStream __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.ISampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady;
		}
#pragma warning restore 0169

		IntPtr id_isReady;
		/// <summary>
		/// Each read crosses into Java: the ID for isReady with signature ()Z, no parameters and a
		/// boolean result, is found once, but every get calls the method again, so the value itself
		/// is never cached here.
		/// </summary>
		public bool IsReady {
			get {
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isReady);
			}
		}

		static Delegate cb_maybeThrowError;
#pragma warning disable 0169
		static Delegate GetMaybeThrowErrorHandler ()
		{
			if (cb_maybeThrowError == null)
				cb_maybeThrowError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MaybeThrowError);
			return cb_maybeThrowError;
		}

		static void n_MaybeThrowError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Source.ISampleStream __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.ISampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaybeThrowError ();
		}
#pragma warning restore 0169

		IntPtr id_maybeThrowError;
		/// <summary>
		/// Looks up maybeThrowError with ()V once per instance, then calls it on the wrapped
		/// object.
		/// </summary>
		public void MaybeThrowError ()
		{
			if (id_maybeThrowError == IntPtr.Zero)
				id_maybeThrowError = JNIEnv.GetMethodID (class_ref, "maybeThrowError", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_maybeThrowError);
		}

		static Delegate cb_readData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_;
#pragma warning disable 0169
		static Delegate GetReadData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_Handler ()
		{
			if (cb_readData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_ == null)
				cb_readData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_ReadData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_);
			return cb_readData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_;
		}

		static int n_ReadData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Both arguments arrive as handles owned by the Java caller and are wrapped with
			// DoNotTransfer as a FormatHolder and a DecoderInputBuffer; the int from the managed
			// ReadData goes back to Java unchanged.
			global::Com.Google.Android.Exoplayer2.Source.ISampleStream __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.ISampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.FormatHolder p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.FormatHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Decoder.DecoderInputBuffer p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Decoder.DecoderInputBuffer> (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ReadData (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_readData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_;

		static Delegate cb_skipToKeyframeBefore_J;
#pragma warning disable 0169
		static Delegate GetSkipToKeyframeBefore_JHandler ()
		{
			if (cb_skipToKeyframeBefore_J == null)
				cb_skipToKeyframeBefore_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SkipToKeyframeBefore_J);
			return cb_skipToKeyframeBefore_J;
		}

		static void n_SkipToKeyframeBefore_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			// The long position is a primitive and passes through without conversion; only this
			// needs a peer lookup.
			global::Com.Google.Android.Exoplayer2.Source.ISampleStream __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.ISampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SkipToKeyframeBefore (p0);
		}
#pragma warning restore 0169

		IntPtr id_skipToKeyframeBefore_J;

	}
}
