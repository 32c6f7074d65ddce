/*
 * Wraps a Java object that implements MediaPeriod$Callback so managed code can call it through
 * IMediaPeriodCallback. The constructor checks the handle against the class reference found once
 * in a static field, then keeps a global reference to the object's own class, which Dispose
 * releases. Two static n_ methods take a JNI environment, the handle of the callback and one
 * argument handle. Each one resolves the managed callback and the argument without taking
 * ownership, then calls OnPrepared or OnContinueLoadingRequested. The matching Get…Handler methods
 * create the delegate for each entry point on first use and cache it.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source
{
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/MediaPeriod$Callback", DoNotGenerateAcw=true)]
	internal partial class IMediaPeriodCallbackInvoker : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Source.IMediaPeriodCallback, global::Com.Google.Android.Exoplayer2.Source.ISequenceableLoaderCallback {
		/// <summary>
		/// Looked up once per type initialisation and read only by Validate to test incoming
		/// handles.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/source/MediaPeriod$Callback");
		IntPtr class_ref;
		/// <summary>
		/// Returns the per-instance global class reference, which is IntPtr.Zero after Dispose.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (IMediaPeriodCallbackInvoker); }
		}

		/// <summary>
		/// Validate runs before the base constructor, so an incompatible handle throws
		/// InvalidCastException before the wrapper takes ownership of it.
		/// </summary>
		public IMediaPeriodCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global reference so it
			// stays valid beyond the current JNI frame, and the local reference is then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		public static IMediaPeriodCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaPeriodCallback> (handle, transfer);
		}

		/// <summary>
		/// On a mismatch, the exception message names the instance's actual Java class and the
		/// expected callback type.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.source.MediaPeriod.Callback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check and the reset to IntPtr.Zero together keep a second Dispose from deleting
			// the same global reference twice. The base Dispose runs last.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		IntPtr id_onPrepared_Lcom_google_android_exoplayer2_source_MediaPeriod_;

		static Delegate cb_onPrepared_Lcom_google_android_exoplayer2_source_MediaPeriod_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate on the first call and returns the cached one afterwards.
		/// The static field keeps the delegate alive for as long as the type is loaded.
		/// </summary>
		static Delegate GetOnPrepared_Lcom_google_android_exoplayer2_source_MediaPeriod_Handler ()
		{
			if (cb_onPrepared_Lcom_google_android_exoplayer2_source_MediaPeriod_ == null)
				cb_onPrepared_Lcom_google_android_exoplayer2_source_MediaPeriod_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPrepared_Lcom_google_android_exoplayer2_source_MediaPeriod_);
			return cb_onPrepared_Lcom_google_android_exoplayer2_source_MediaPeriod_;
		}

		static void n_OnPrepared_Lcom_google_android_exoplayer2_source_MediaPeriod_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because both handles belong to the JNI caller, so the wrapper
			// must not delete them.
			global::Com.Google.Android.Exoplayer2.Source.IMediaPeriodCallback __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaPeriodCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPrepared (p0);
		}
#pragma warning restore 0169

		IntPtr id_onContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_;

		static Delegate cb_onContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_;
#pragma warning disable 0169
		static Delegate GetOnContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_Handler ()
		{
			if (cb_onContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_ == null)
				cb_onContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_);
			return cb_onContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_;
		}

		/// <summary>
		/// The argument is resolved only as a plain Java.Lang.Object. The cast to
		/// ISequenceableLoaderCallback selects that interface's method and throws
		/// InvalidCastException if the resolved callback does not implement it.
		/// </summary>
		static void n_OnContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaPeriodCallback __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaPeriodCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			((global::Com.Google.Android.Exoplayer2.Source.ISequenceableLoaderCallback) __this).OnContinueLoadingRequested (p0);
		}
#pragma warning restore 0169
	}
}
