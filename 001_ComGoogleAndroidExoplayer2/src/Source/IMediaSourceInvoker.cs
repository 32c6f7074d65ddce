/*
 * Wraps a Java object that implements the ExoPlayer MediaSource interface so managed code can call
 * it, and lets Java call back into a managed IMediaSource. Construction checks the handle against
 * the MediaSource class, then keeps the object's own runtime class as a global reference. Each
 * outgoing call looks up its JNI method ID on that class the first time and caches it per
 * instance. Incoming calls go the other way: each Get...Handler lazily builds one shared delegate
 * around an n_ method, which finds the managed peer for the Java this pointer and forwards to it.
 * Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.source']/interface[@name='MediaSource']"
	[Register ("com/google/android/exoplayer2/source/MediaSource", DoNotGenerateAcw=true)]
	internal partial class IMediaSourceInvoker : Java.Lang.Object, IMediaSource {

		/// <summary>
		/// Resolved once when the type is initialized; Validate uses it only to check that an
		/// incoming handle really implements MediaSource, never to look up methods.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/source/MediaSource");

		/// <summary>
		/// Global reference to the wrapped object's concrete runtime class, which may be any
		/// MediaSource implementation; the method IDs below are looked up on it, so they are cached
		/// per instance rather than statically. Zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base initializer, so a wrong handle throws InvalidCastException
		/// before the base object takes the reference. The class comes back as a local reference,
		/// is promoted to a global one so it outlives the current JNI frame, and the local one is
		/// deleted so it does not fill the local reference table.
		/// </summary>
		public IMediaSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IMediaSourceInvoker); }
		}

		/// <summary>
		/// Hides the inherited GetObject so callers get an IMediaSource; the conversion goes
		/// through Java.Lang.Object.GetObject, with transfer deciding who owns the reference.
		/// </summary>
		public static new IMediaSource GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IMediaSource> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The error message names the handle's actual Java class, read from the instance
			// itself.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.source.MediaSource"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The field is zeroed after the delete so a second Dispose does not free the same
			// global reference twice; base.Dispose then handles the object reference.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Shared by all instances and null until the handler getter first runs.
		/// </summary>
		static Delegate cb_createPeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J;
#pragma warning disable 0169
		/// <summary>
		/// Creates the Java-to-managed delegate on the first request and returns the same one
		/// afterwards; the Func type lists the JNI environment, this, the int, the Allocator handle
		/// and the long, with a handle as result.
		/// </summary>
		static Delegate GetCreatePeriod_ILcom_google_android_exoplayer2_upstream_Allocator_JHandler ()
		{
			if (cb_createPeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J == null)
				cb_createPeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, long, IntPtr>) n_CreatePeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J);
			return cb_createPeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J;
		}

		/// <summary>
		/// Both this and the Allocator are looked up with DoNotTransfer because those references
		/// belong to the Java caller. The managed period that CreatePeriod returns is turned into a
		/// new local JNI reference, which Java receives as the method result.
		/// </summary>
		static IntPtr n_CreatePeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, long p2)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaSource __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Upstream.IAllocator p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.IAllocator> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreatePeriod (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_createPeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J;

		static Delegate cb_maybeThrowSourceInfoRefreshError;
#pragma warning disable 0169
		static Delegate GetMaybeThrowSourceInfoRefreshErrorHandler ()
		{
			if (cb_maybeThrowSourceInfoRefreshError == null)
				cb_maybeThrowSourceInfoRefreshError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MaybeThrowSourceInfoRefreshError);
			return cb_maybeThrowSourceInfoRefreshError;
		}

		static void n_MaybeThrowSourceInfoRefreshError (IntPtr jnienv, IntPtr native__this)
		{
			// Only this needs converting; the managed peer is found without taking over the
			// caller's reference.
			global::Com.Google.Android.Exoplayer2.Source.IMediaSource __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaybeThrowSourceInfoRefreshError ();
		}
#pragma warning restore 0169

		IntPtr id_maybeThrowSourceInfoRefreshError;
		/// <summary>
		/// Looks up the method by name with the ()V signature, no parameters and void result, on
		/// this instance's class the first time, then calls it on Handle every time.
		/// </summary>
		public void MaybeThrowSourceInfoRefreshError ()
		{
			if (id_maybeThrowSourceInfoRefreshError == IntPtr.Zero)
				id_maybeThrowSourceInfoRefreshError = JNIEnv.GetMethodID (class_ref, "maybeThrowSourceInfoRefreshError", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_maybeThrowSourceInfoRefreshError);
		}

		static Delegate cb_prepareSource_Lcom_google_android_exoplayer2_source_MediaSource_Listener_;
#pragma warning disable 0169
		static Delegate GetPrepareSource_Lcom_google_android_exoplayer2_source_MediaSource_Listener_Handler ()
		{
			if (cb_prepareSource_Lcom_google_android_exoplayer2_source_MediaSource_Listener_ == null)
				cb_prepareSource_Lcom_google_android_exoplayer2_source_MediaSource_Listener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_PrepareSource_Lcom_google_android_exoplayer2_source_MediaSource_Listener_);
			return cb_prepareSource_Lcom_google_android_exoplayer2_source_MediaSource_Listener_;
		}

		static void n_PrepareSource_Lcom_google_android_exoplayer2_source_MediaSource_Listener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaSource __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener Java passes in is wrapped without taking its reference, then handed to
			// the managed PrepareSource.
			global::Com.Google.Android.Exoplayer2.Source.IMediaSourceListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSourceListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrepareSource (p0);
		}
#pragma warning restore 0169

		IntPtr id_prepareSource_Lcom_google_android_exoplayer2_source_MediaSource_Listener_;

		static Delegate cb_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_;
#pragma warning disable 0169
		static Delegate GetReleasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_Handler ()
		{
			if (cb_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_ == null)
				cb_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ReleasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_);
			return cb_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_;
		}

		static void n_ReleasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaSource __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The MediaPeriod argument is wrapped the same way before ReleasePeriod receives it.
			global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReleasePeriod (p0);
		}
#pragma warning restore 0169

		IntPtr id_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_;

		static Delegate cb_releaseSource;
#pragma warning disable 0169
		static Delegate GetReleaseSourceHandler ()
		{
			if (cb_releaseSource == null)
				cb_releaseSource = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReleaseSource);
			return cb_releaseSource;
		}

		static void n_ReleaseSource (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Source.IMediaSource __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseSource ();
		}
#pragma warning restore 0169

		IntPtr id_releaseSource;
		/// <summary>
		/// Same lazy per-instance lookup as MaybeThrowSourceInfoRefreshError, for releaseSource
		/// with ()V.
		/// </summary>
		public void ReleaseSource ()
		{
			if (id_releaseSource == IntPtr.Zero)
				id_releaseSource = JNIEnv.GetMethodID (class_ref, "releaseSource", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_releaseSource);
		}

	}
}
