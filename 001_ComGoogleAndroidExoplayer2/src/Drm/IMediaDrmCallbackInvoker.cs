/*
 * Wraps a Java object that implements MediaDrmCallback so managed code can use it as
 * IMediaDrmCallback, and holds the static entry points Java uses to call a managed implementation.
 * The constructor checks the handle against the Java interface, then keeps a global reference to
 * the object's concrete class until Dispose releases it. Each handler getter creates its delegate
 * on first use and caches it. The n_ methods turn raw JNI handles into managed objects, call the
 * managed implementation, and copy its returned array into a new Java array.
 */
using System;
using Com.Google.Android.Exoplayer2.Drm;
using Java.Interop;
using Android.Runtime;
using Java.Lang;
using Java.Util;

namespace Com.Google.Android.Exoplayer2.Drm
{
    [Register("com/google/android/exoplayer2/drm/MediaDrmCallback", DoNotGenerateAcw = true)]
    internal partial class IMediaDrmCallbackInvoker : Java.Lang.Object, IMediaDrmCallback
    {
        /// <summary>
        /// Looked up once, when the type initializes; Validate tests every incoming handle against
        /// this interface class.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass("com/google/android/exoplayer2/drm/MediaDrmCallback");

        /// <summary>
        /// Global reference to the wrapped object's runtime class, returned as ThresholdClass; zero
        /// after Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Filled on the first call to the matching Get...Handler, so later requests reuse the same
        /// delegate.
        /// </summary>
        static System.Delegate cb_executeKeyRequest_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_KeyRequest_;
        IntPtr id_executeKeyRequest_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_KeyRequest_;
        static System.Delegate cb_executeProvisionRequest_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_ProvisionRequest_;
        IntPtr id_executeProvisionRequest_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_ProvisionRequest_;
        static Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> fn;
        static Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr> fo;

        public IMediaDrmCallbackInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            // GetObjectClass gives a local reference that is only valid in the current JNI frame,
            // so it is promoted to a global one to outlive the constructor, then deleted at once
            // to free the local slot.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override System.Type ThresholdType
        {
            get { return typeof(IMediaDrmCallbackInvoker); }
        }

        /// <summary>
        /// Delegates to Java.Lang.Object.GetObject, which maps the handle to a managed
        /// IMediaDrmCallback under the given ownership transfer.
        /// </summary>
        public static IMediaDrmCallback GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IMediaDrmCallback>(handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor, so a handle whose Java class does not implement
        /// MediaDrmCallback fails with an InvalidCastException naming that class before any peer is
        /// bound.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.google.android.exoplayer2.drm.MediaDrmCallback"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Zeroing class_ref after the delete means a second Dispose call skips the delete.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wraps n_ExecuteKeyRequest... with JNINativeWrapper.CreateDelegate so it can be
        /// registered as the native implementation of executeKeyRequest.
        /// </summary>
        static System.Delegate GetExecuteKeyRequest_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_KeyRequest_Handler()
        {
            if (cb_executeKeyRequest_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_KeyRequest_ == null)
                cb_executeKeyRequest_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_KeyRequest_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_ExecuteKeyRequest_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_KeyRequest_);
            return cb_executeKeyRequest_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_KeyRequest_;
        }

        /// <summary>
        /// native__this is the Java caller, native_p0 the UUID and native_p1 the key request;
        /// DoNotTransfer is used because these references belong to the JNI call, not to the
        /// managed wrappers.
        /// </summary>
        static IntPtr n_ExecuteKeyRequest_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_KeyRequest_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            IMediaDrmCallback __this = Java.Lang.Object.GetObject<IMediaDrmCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            UUID p0 = Java.Lang.Object.GetObject<UUID>(native_p0, JniHandleOwnership.DoNotTransfer);
            IExoMediaDrmKeyRequest p1 = Java.Lang.Object.GetObject<IExoMediaDrmKeyRequest>(native_p1, JniHandleOwnership.DoNotTransfer);
            // NewArray copies the managed result into a fresh Java array, and that array's
            // reference is returned to Java as the method's result.
            IntPtr __ret = JNIEnv.NewArray(__this.ExecuteKeyRequest(p0, p1));
            return __ret;
        }

        static System.Delegate GetExecuteProvisionRequest_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_ProvisionRequest_Handler()
        {
            if (cb_executeProvisionRequest_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_ProvisionRequest_ == null)
                cb_executeProvisionRequest_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_ProvisionRequest_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_ExecuteProvisionRequest_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_ProvisionRequest_);
            return cb_executeProvisionRequest_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_ProvisionRequest_;
        }

        /// <summary>
        /// Follows the key-request path, but for a provisioning request, calling
        /// ExecuteProvisionRequest on the managed implementation.
        /// </summary>
        static IntPtr n_ExecuteProvisionRequest_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_ProvisionRequest_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            IMediaDrmCallback __this = Java.Lang.Object.GetObject<IMediaDrmCallback>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            UUID p0 = Java.Lang.Object.GetObject<UUID>(native_p0, JniHandleOwnership.DoNotTransfer);
            IExoMediaDrmProvisionRequest p1 = Java.Lang.Object.GetObject<IExoMediaDrmProvisionRequest>(native_p1, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.NewArray(__this.ExecuteProvisionRequest(p0, p1));
            return __ret;
        }
    }
}
