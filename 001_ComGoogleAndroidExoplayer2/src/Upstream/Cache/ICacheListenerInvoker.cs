/*
 * Lets managed code call a Java object that implements the cache listener interface, and lets Java
 * calls reach a managed ICacheListener. The constructor checks the handle against that interface
 * and keeps a global reference to the object's runtime class, which ThresholdClass exposes and
 * Dispose frees. Each outbound method looks up its JNI method ID on first use, caches it per
 * instance, packs its arguments into a stack-allocated JValue array and calls the Java method on
 * Handle. Each inbound path has a static getter that caches a delegate to an n_ method, which
 * turns raw handles into managed objects and forwards the call.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream.Cache
{
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/upstream/cache/Cache$Listener", DoNotGenerateAcw=true)]
	internal partial class ICacheListenerInvoker : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheListener {
		/// <summary>
		/// Looked up once, when the type is first initialized, and shared by all instances;
		/// Validate tests every incoming handle against it.
		/// </summary>
		static IntPtr java_class_ref = global::Android.Runtime.JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/cache/Cache$Listener");

		/// <summary>
		/// Global reference to the wrapped object's runtime class, used for every method ID lookup;
		/// it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs as an argument to the base constructor, so a handle of the wrong type
		/// throws before the base class takes it over under the given transfer mode.
		/// </summary>
		public ICacheListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame, so it is promoted to a global reference and the local one is deleted to keep
			// the local reference table from filling.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the runtime class taken in the constructor rather than the interface class in
		/// java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ICacheListenerInvoker); }
		}

		/// <summary>
		/// Hides the base static lookup so callers get the handle typed as ICacheListener.
		/// </summary>
		public static new ICacheListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ICacheListener> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when it is an instance of the Java interface; otherwise the
		/// exception names both the actual Java class and the expected one.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.upstream.cache.Cache.Listener"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after the delete makes a second Dispose skip DeleteGlobalRef, so the
		/// same global reference is never freed twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Static and built on first request, so every instance shares one delegate for the add
		/// callback.
		/// </summary>
		static Delegate cb_onSpanAdded_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_;
		static Delegate GetOnSpanAdded_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_Handler ()
		{
			if (cb_onSpanAdded_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_ == null)
				cb_onSpanAdded_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSpanAdded_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_);
			return cb_onSpanAdded_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_;
		}

		/// <summary>
		/// Entry point for a call coming from Java: the listener and both arguments are resolved
		/// with DoNotTransfer, so the JNI references stay owned by the caller and are not released
		/// here.
		/// </summary>
		static void n_OnSpanAdded_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheSpan p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheSpan> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnSpanAdded (p0, p1);
		}

		/// <summary>
		/// Zero until the first OnSpanAdded call on this instance, then reused for later calls.
		/// </summary>
		IntPtr id_onSpanAdded_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_;

		/// <summary>
		/// The ID is resolved against class_ref, and the signature string must match the Java
		/// method exactly or the lookup fails; the arguments go into the array in signature order,
		/// cache first, then span.
		/// </summary>
		public unsafe void OnSpanAdded (global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache p0, global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheSpan p1)
		{
			if (id_onSpanAdded_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_ == IntPtr.Zero)
				id_onSpanAdded_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_ = JNIEnv.GetMethodID (class_ref, "onSpanAdded", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onSpanAdded_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_, __args);
		}

		/// <summary>
		/// Built on first request, as for the add callback, and shared by all instances.
		/// </summary>
		static Delegate cb_onSpanRemoved_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_;
		static Delegate GetOnSpanRemoved_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_Handler ()
		{
			if (cb_onSpanRemoved_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_ == null)
				cb_onSpanRemoved_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSpanRemoved_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_);
			return cb_onSpanRemoved_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_;
		}

		/// <summary>
		/// Same conversion as the add callback: nothing is transferred, and the call forwards to
		/// the managed OnSpanRemoved.
		/// </summary>
		static void n_OnSpanRemoved_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheSpan p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheSpan> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnSpanRemoved (p0, p1);
		}

		/// <summary>
		/// Cached per instance on the first OnSpanRemoved call.
		/// </summary>
		IntPtr id_onSpanRemoved_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_;

		/// <summary>
		/// Same pattern as OnSpanAdded with the onSpanRemoved name; the two arguments must stay in
		/// signature order.
		/// </summary>
		public unsafe void OnSpanRemoved (global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache p0, global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheSpan p1)
		{
			if (id_onSpanRemoved_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_ == IntPtr.Zero)
				id_onSpanRemoved_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_ = JNIEnv.GetMethodID (class_ref, "onSpanRemoved", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_onSpanRemoved_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_, __args);
		}

		/// <summary>
		/// Its delegate type takes five pointers, because this callback carries one more span than
		/// the add and remove callbacks.
		/// </summary>
		static Delegate cb_onSpanTouched_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_;
		static Delegate GetOnSpanTouched_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_Handler ()
		{
			if (cb_onSpanTouched_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_ == null)
				cb_onSpanTouched_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSpanTouched_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_);
			return cb_onSpanTouched_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_;
		}

		/// <summary>
		/// Converts the cache and both spans without transfer, then forwards them in the same
		/// order, p1 before p2.
		/// </summary>
		static void n_OnSpanTouched_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheSpan p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheSpan> (native_p1, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheSpan p2 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheSpan> (native_p2, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnSpanTouched (p0, p1, p2);
		}

		/// <summary>
		/// Cached per instance on the first OnSpanTouched call.
		/// </summary>
		IntPtr id_onSpanTouched_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_;

		/// <summary>
		/// Needs a three-slot array; the slot order must match the signature, which lists the cache
		/// and then two spans.
		/// </summary>
		public unsafe void OnSpanTouched (global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache p0, global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheSpan p1, global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheSpan p2)
		{
			if (id_onSpanTouched_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_ == IntPtr.Zero)
				id_onSpanTouched_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_ = JNIEnv.GetMethodID (class_ref, "onSpanTouched", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_onSpanTouched_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_, __args);
		}

	}
}
