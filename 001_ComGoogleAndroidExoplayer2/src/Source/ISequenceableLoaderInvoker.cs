/*
 * Wraps a Java SequenceableLoader for managed callers and exposes static entry points so Java can
 * reach a managed ISequenceableLoader. Outgoing calls find their method ID on the object's runtime
 * class once and reuse it; incoming calls find the managed peer and hand its result back to Java
 * as a primitive.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.source']/interface[@name='SequenceableLoader']"
	[Register ("com/google/android/exoplayer2/source/SequenceableLoader", DoNotGenerateAcw=true)]
	internal partial class ISequenceableLoaderInvoker : Java.Lang.Object, ISequenceableLoader {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/source/SequenceableLoader");

		IntPtr class_ref;

		/// <summary>
		/// Validate throws before the base constructor runs if the handle is not a
		/// SequenceableLoader; the class is then held as a global reference and the local one
		/// deleted.
		/// </summary>
		public ISequenceableLoaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ISequenceableLoaderInvoker); }
		}

		public static new ISequenceableLoader GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ISequenceableLoader> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.source.SequenceableLoader"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the class reference once; later calls see zero and skip the delete.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_getNextLoadPositionUs;
#pragma warning disable 0169
		static Delegate GetGetNextLoadPositionUsHandler ()
		{
			if (cb_getNextLoadPositionUs == null)
				cb_getNextLoadPositionUs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNextLoadPositionUs);
			return cb_getNextLoadPositionUs;
		}

		static long n_GetNextLoadPositionUs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Source.ISequenceableLoader __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.ISequenceableLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed NextLoadPositionUs becomes the Java long result.
			return __this.NextLoadPositionUs;
		}
#pragma warning restore 0169

		IntPtr id_getNextLoadPositionUs;
		/// <summary>
		/// Each read calls getNextLoadPositionUs through JNI with signature ()J, a long with no
		/// parameters; only the method ID is cached, never the value.
		/// </summary>
		public long NextLoadPositionUs {
			get {
				if (id_getNextLoadPositionUs == IntPtr.Zero)
					id_getNextLoadPositionUs = JNIEnv.GetMethodID (class_ref, "getNextLoadPositionUs", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getNextLoadPositionUs);
			}
		}

		static Delegate cb_continueLoading_J;
#pragma warning disable 0169
		static Delegate GetContinueLoading_JHandler ()
		{
			if (cb_continueLoading_J == null)
				cb_continueLoading_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_ContinueLoading_J);
			return cb_continueLoading_J;
		}

		static bool n_ContinueLoading_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Google.Android.Exoplayer2.Source.ISequenceableLoader __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.ISequenceableLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The long p0 passes straight through to the managed ContinueLoading, whose bool
			// becomes the Java boolean result.
			return __this.ContinueLoading (p0);
		}
#pragma warning restore 0169

		IntPtr id_continueLoading_J;

	}
}
