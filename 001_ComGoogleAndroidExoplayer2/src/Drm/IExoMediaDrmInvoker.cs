/*
 * Wraps a Java object that implements the ExoMediaDrm interface so managed code can call it
 * through JNI, and also holds the static callback entry points that let Java call into a managed
 * implementation of IExoMediaDrm. For outbound calls, each public member looks up its JNI method
 * ID against class_ref on first use and caches it on the instance. It then turns managed arguments
 * into temporary local references, calls the Java method, and wraps the result. Temporaries are
 * released in a finally block. For inbound calls, each Get…Handler method builds and caches one
 * delegate per type around an n_ method. That n_ method finds the managed object behind the Java
 * reference, converts the arguments, calls the interface member and copies byte arrays back to
 * Java. class_ref is created in the constructor and freed in Dispose, so every outbound call must
 * happen between the two.
 */
using Android.Runtime;
using System;
using System.Collections.Generic;

namespace Com.Google.Android.Exoplayer2.Drm
{
    [global::Android.Runtime.Register("com/google/android/exoplayer2/drm/ExoMediaDrm", DoNotGenerateAcw = true)]
    internal partial class IExoMediaDrmInvoker : Java.Lang.Object, IExoMediaDrm
    {
        /// <summary>
        /// Global reference to the wrapped object's runtime class, not to the interface class,
        /// because every cached method ID is resolved against it. It is set in the constructor and
        /// reset to IntPtr.Zero by Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Hands the base class the object's own runtime class, the same one the method IDs below
        /// are resolved against.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass; it names this wrapper type rather than the
        /// interface.
        /// </summary>
        protected override global::System.Type ThresholdType
        {
            get { return typeof(IExoMediaDrmInvoker); }
        }

        /// <summary>
        /// Validate runs inside the base-constructor call, so a handle of the wrong Java type
        /// throws before the base class takes ownership of it.
        /// </summary>
        public IExoMediaDrmInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            // Handle is usable here because the base constructor has already stored it;
            // GetObjectClass returns a local reference to the object's class.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            // A local reference is only valid in the current JNI frame, so it is promoted to a
            // global one that can outlive this call and be used by later method-ID lookups.
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            // JNI frames have a limited number of local reference slots, and this one is no longer
            // needed once the global copy exists.
            JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// Hides the base GetObject so callers get the peer typed as IExoMediaDrm; ownership of the
        /// handle follows the transfer argument.
        /// </summary>
        public static new Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm>(handle, transfer);
        }

        /// <summary>
        /// Checks the handle against the interface class in java_class_ref, not its concrete class,
        /// so any Java class that implements ExoMediaDrm passes. Otherwise it throws
        /// InvalidCastException naming the object's actual class.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance(handle), "com.google.android.exoplayer2.drm.ExoMediaDrm"));
            return handle;
        }

        /// <summary>
        /// The global class reference is deleted before base disposal. Resetting it to Zero makes a
        /// second Dispose call skip DeleteGlobalRef instead of deleting the same reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Looked up once, when the type is initialized, and shared by all instances; only Validate
        /// reads it, for the instance-of check.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass("com/google/android/exoplayer2/drm/ExoMediaDrm");

        #pragma warning disable 0169
        /// <summary>
        /// Cached callback delegate for getProvisionRequest; it stays null until its handler is
        /// first asked for. Every cb_ field below follows the same scheme for its own method.
        /// </summary>
        static Delegate cb_getProvisionRequest;
        #pragma warning restore 0169
        /// <summary>
        /// Creates the delegate on first call and returns the same object afterwards.
        /// JNINativeWrapper.CreateDelegate wraps n_GetProvisionRequest so it can be invoked for
        /// calls arriving from Java.
        /// </summary>
        static Delegate GetGetProvisionRequestHandler ()
        {
            if (cb_getProvisionRequest == null)
                cb_getProvisionRequest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProvisionRequest);
            return cb_getProvisionRequest;
        }

        /// <summary>
        /// Entry point for Java calling getProvisionRequest on a managed implementation.
        /// DoNotTransfer leaves the incoming reference owned by the Java caller, and the property
        /// result is returned as a new local reference for Java to use.
        /// </summary>
        static IntPtr n_GetProvisionRequest (IntPtr jnienv, IntPtr native__this)
        {
            Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.ProvisionRequest);
        }

#pragma warning disable 0649
        /// <summary>
        /// Method ID for getProvisionRequest, cached per instance; IntPtr.Zero means it has not
        /// been looked up yet.
        /// </summary>
        IntPtr id_getProvisionRequest;
#pragma warning restore 0649
        /// <summary>
        /// Obtain a provisioning request.
        /// </summary>
        public IExoMediaDrmProvisionRequest ProvisionRequest
        {
            get {
                // Looks the method up by name and JNI signature the first time, then reuses the
                // ID.
                if (id_getProvisionRequest == IntPtr.Zero)
                    id_getProvisionRequest = JNIEnv.GetMethodID (class_ref, "getProvisionRequest", "()Lcom/google/android/exoplayer2/drm/ExoMediaDrm$ProvisionRequest;");
                // TransferLocalRef hands the returned local reference to the wrapper that
                // GetObject produces, so this getter does not delete it itself.
                return global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmProvisionRequest> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getProvisionRequest), JniHandleOwnership.TransferLocalRef);
            }
        }

        #pragma warning disable 0169
        static Delegate cb_closeSession_arrayB;
        #pragma warning restore 0169
        static Delegate GetCloseSession_arrayBHandler ()
        {
            if (cb_closeSession_arrayB == null)
                cb_closeSession_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CloseSession_arrayB);
            return cb_closeSession_arrayB;
        }

        /// <summary>
        /// Entry point for Java calling closeSession on a managed implementation. The session id is
        /// copied into a managed byte[] and, after the call, copied back into the Java array. For
        /// example, if the implementation sets sessionId[0] to 5, the Java caller's array also
        /// holds 5 at index 0 afterwards. A null array skips the copy-back.
        /// </summary>
        static void n_CloseSession_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionId)
        {
            Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer copies the array contents but leaves the Java array reference owned by
            // the caller.
            byte[] sessionId = (byte[]) JNIEnv.GetArray (native_sessionId, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.CloseSession (sessionId);
            if (sessionId != null)
                JNIEnv.CopyArray (sessionId, native_sessionId);
        }

#pragma warning disable 0649
        IntPtr id_closeSession_arrayB;
#pragma warning restore 0649

        #pragma warning disable 0169
        static Delegate cb_createMediaCrypto_Ljava_util_UUID_arrayB;
        #pragma warning restore 0169
        static Delegate GetCreateMediaCrypto_Ljava_util_UUID_arrayBHandler ()
        {
            if (cb_createMediaCrypto_Ljava_util_UUID_arrayB == null)
                cb_createMediaCrypto_Ljava_util_UUID_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateMediaCrypto_Ljava_util_UUID_arrayB);
            return cb_createMediaCrypto_Ljava_util_UUID_arrayB;
        }

        /// <summary>
        /// The managed result is turned into a local reference before sessionId is copied back, so
        /// the returned handle is ready when the Java array is updated.
        /// </summary>
        static IntPtr n_CreateMediaCrypto_Ljava_util_UUID_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_uuid, IntPtr native_sessionId)
        {
            Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming UUID without taking ownership of its reference.
            Java.Util.UUID uuid = global::Java.Lang.Object.GetObject<Java.Util.UUID> (native_uuid, JniHandleOwnership.DoNotTransfer);
            byte[] sessionId = (byte[]) JNIEnv.GetArray (native_sessionId, JniHandleOwnership.DoNotTransfer, typeof (byte));
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateMediaCrypto (uuid, sessionId));
            if (sessionId != null)
                JNIEnv.CopyArray (sessionId, native_sessionId);
            return __ret;
        }

#pragma warning disable 0649
        IntPtr id_createMediaCrypto_Ljava_util_UUID_arrayB;
#pragma warning restore 0649
        /// <summary>
        /// Calls createMediaCrypto on the Java object. sessionId is copied into a new Java array
        /// for the call, and the finally block copies the Java array's contents back into the
        /// managed array and deletes the temporary, even if the call throws. When sessionId is null
        /// the finally block does nothing.
        /// </summary>
        public global::Android.Media.MediaCrypto CreateMediaCrypto (Java.Util.UUID uuid, byte[] sessionId)
        {
            if (id_createMediaCrypto_Ljava_util_UUID_arrayB == IntPtr.Zero)
                id_createMediaCrypto_Ljava_util_UUID_arrayB = JNIEnv.GetMethodID (class_ref, "createMediaCrypto", "(Ljava/util/UUID;[B)Landroid/media/MediaCrypto;");
            IntPtr native_sessionId = JNIEnv.NewArray (sessionId);
            try {
                // JValue(uuid) passes the UUID's existing handle directly; the returned
                // MediaCrypto takes ownership of the result's local reference through
                // TransferLocalRef.
                return global::Java.Lang.Object.GetObject<global::Android.Media.MediaCrypto> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_createMediaCrypto_Ljava_util_UUID_arrayB, new JValue(uuid), new JValue (native_sessionId)), JniHandleOwnership.TransferLocalRef);
            } finally {
                if (sessionId != null) {
                    JNIEnv.CopyArray (native_sessionId, sessionId);
                    JNIEnv.DeleteLocalRef (native_sessionId);
                }
            }
        }

        #pragma warning disable 0169
        static Delegate cb_getKeyRequest_arrayBarrayBLjava_lang_String_ILjava_util_HashMap_;
        #pragma warning restore 0169
        static Delegate GetGetKeyRequest_arrayBarrayBLjava_lang_String_ILjava_util_HashMap_Handler ()
        {
            if (cb_getKeyRequest_arrayBarrayBLjava_lang_String_ILjava_util_HashMap_ == null)
                cb_getKeyRequest_arrayBarrayBLjava_lang_String_ILjava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_GetKeyRequest_arrayBarrayBLjava_lang_String_ILjava_util_HashMap_);
            return cb_getKeyRequest_arrayBarrayBLjava_lang_String_ILjava_util_HashMap_;
        }

        /// <summary>
        /// Entry point for Java calling getKeyRequest on a managed implementation. The two byte
        /// arrays and the string are copied into managed values, keyType arrives as a plain int,
        /// and the Java map is wrapped as IDictionary without taking ownership.
        /// </summary>
        static IntPtr n_GetKeyRequest_arrayBarrayBLjava_lang_String_ILjava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scope, IntPtr native_init, IntPtr native_mimeType, int keyType, IntPtr native_optionalParameters)
        {
            Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] scope = (byte[]) JNIEnv.GetArray (native_scope, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[] init = (byte[]) JNIEnv.GetArray (native_init, JniHandleOwnership.DoNotTransfer, typeof (byte));
            string mimeType = JNIEnv.GetString (native_mimeType, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IDictionary<string, string> optionalParameters = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_optionalParameters, JniHandleOwnership.DoNotTransfer);
            // The result is converted to a local reference first; then scope and init are each
            // copied back to their Java arrays if they are not null.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetKeyRequest (scope, init, mimeType, keyType, optionalParameters));
            if (scope != null)
                JNIEnv.CopyArray (scope, native_scope);
            if (init != null)
                JNIEnv.CopyArray (init, native_init);
            return __ret;
        }

#pragma warning disable 0649
        IntPtr id_getKeyRequest_arrayBarrayBLjava_lang_String_ILjava_util_HashMap_;
#pragma warning restore 0649
        /// <summary>
        /// Calls getKeyRequest on the Java object. It creates four temporary local references: two
        /// byte arrays, the MIME type string and the parameter map. The finally block copies both
        /// arrays back into the managed arrays and deletes every temporary, whether the call
        /// returns or throws.
        /// </summary>
        public Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmKeyRequest GetKeyRequest (byte[] scope, byte[] init, string mimeType, int keyType, global::System.Collections.Generic.IDictionary<string, string> optionalParameters)
        {
            if (id_getKeyRequest_arrayBarrayBLjava_lang_String_ILjava_util_HashMap_ == IntPtr.Zero)
                id_getKeyRequest_arrayBarrayBLjava_lang_String_ILjava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "getKeyRequest", "([B[BLjava/lang/String;ILjava/util/HashMap;)Lcom/google/android/exoplayer2/drm/ExoMediaDrm$KeyRequest;");
            IntPtr native_scope = JNIEnv.NewArray (scope);
            IntPtr native_init = JNIEnv.NewArray (init);
            IntPtr native_mimeType = JNIEnv.NewString (mimeType);
            // Converts the managed dictionary into a local reference passed where the Java
            // signature declares a HashMap.
            IntPtr native_optionalParameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (optionalParameters);
            try {
                return global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmKeyRequest> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getKeyRequest_arrayBarrayBLjava_lang_String_ILjava_util_HashMap_, new JValue(native_scope), new JValue(native_init), new JValue(native_mimeType), new JValue(keyType), new JValue (native_optionalParameters)), JniHandleOwnership.TransferLocalRef);
            } finally {
                // The arrays are only copied back and deleted when their managed source was not
                // null.
                if (scope != null) {
                    JNIEnv.CopyArray (native_scope, scope);
                    JNIEnv.DeleteLocalRef (native_scope);
                }
                if (init != null) {
                    JNIEnv.CopyArray (native_init, init);
                    JNIEnv.DeleteLocalRef (native_init);
                }
                // The string and map references are deleted without a null check, unlike the two
                // arrays.
                JNIEnv.DeleteLocalRef (native_mimeType);
                JNIEnv.DeleteLocalRef (native_optionalParameters);
            }
        }

        #pragma warning disable 0169
        static Delegate cb_getPropertyByteArray_Ljava_lang_String_;
        #pragma warning restore 0169
        static Delegate GetGetPropertyByteArray_Ljava_lang_String_Handler ()
        {
            if (cb_getPropertyByteArray_Ljava_lang_String_ == null)
                cb_getPropertyByteArray_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPropertyByteArray_Ljava_lang_String_);
            return cb_getPropertyByteArray_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point for Java reading a byte-array property from a managed implementation. The
        /// managed result is copied into a new Java array, and that array's local reference is
        /// returned.
        /// </summary>
        static IntPtr n_GetPropertyByteArray_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_propertyName)
        {
            Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string propertyName = JNIEnv.GetString (native_propertyName, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.NewArray (__this.GetPropertyByteArray (propertyName));
            return __ret;
        }

#pragma warning disable 0649
        IntPtr id_getPropertyByteArray_Ljava_lang_String_;
#pragma warning restore 0649
        /// <summary>
        /// Calls getPropertyByteArray on the Java object. The returned Java array is copied into a
        /// new managed byte[], and TransferLocalRef releases its local reference. The temporary
        /// property-name string is deleted in finally.
        /// </summary>
        public byte[] GetPropertyByteArray (string propertyName)
        {
            if (id_getPropertyByteArray_Ljava_lang_String_ == IntPtr.Zero)
                id_getPropertyByteArray_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPropertyByteArray", "(Ljava/lang/String;)[B");
            IntPtr native_propertyName = JNIEnv.NewString (propertyName);
            try {
                return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPropertyByteArray_Ljava_lang_String_, new JValue (native_propertyName)), JniHandleOwnership.TransferLocalRef, typeof (byte));
            } finally {
                JNIEnv.DeleteLocalRef (native_propertyName);
            }
        }

        #pragma warning disable 0169
        static Delegate cb_getPropertyString_Ljava_lang_String_;
        #pragma warning restore 0169
        static Delegate GetGetPropertyString_Ljava_lang_String_Handler ()
        {
            if (cb_getPropertyString_Ljava_lang_String_ == null)
                cb_getPropertyString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetPropertyString_Ljava_lang_String_);
            return cb_getPropertyString_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point for Java reading a string property from a managed implementation; the
        /// managed string becomes a new Java string returned as a local reference.
        /// </summary>
        static IntPtr n_GetPropertyString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_propertyName)
        {
            Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string propertyName = JNIEnv.GetString (native_propertyName, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.NewString (__this.GetPropertyString (propertyName));
            return __ret;
        }

#pragma warning disable 0649
        IntPtr id_getPropertyString_Ljava_lang_String_;
#pragma warning restore 0649
        /// <summary>
        /// Calls getPropertyString on the Java object. The returned Java string is converted to a
        /// managed string, and its local reference is released through TransferLocalRef. The
        /// temporary name string is deleted in finally.
        /// </summary>
        public string GetPropertyString (string propertyName)
        {
            if (id_getPropertyString_Ljava_lang_String_ == IntPtr.Zero)
                id_getPropertyString_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getPropertyString", "(Ljava/lang/String;)Ljava/lang/String;");
            IntPtr native_propertyName = JNIEnv.NewString (propertyName);
            try {
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPropertyString_Ljava_lang_String_, new JValue (native_propertyName)), JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_propertyName);
            }
        }

        #pragma warning disable 0169
        static Delegate cb_openSession;
        #pragma warning restore 0169
        static Delegate GetOpenSessionHandler ()
        {
            if (cb_openSession == null)
                cb_openSession = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_OpenSession);
            return cb_openSession;
        }

        /// <summary>
        /// Entry point for Java opening a session on a managed implementation; the managed session
        /// id is copied into a new Java byte array.
        /// </summary>
        static IntPtr n_OpenSession (IntPtr jnienv, IntPtr native__this)
        {
            Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewArray (__this.OpenSession ());
        }

#pragma warning disable 0649
        IntPtr id_openSession;
#pragma warning restore 0649
        /// <summary>
        /// Calls openSession on the Java object and copies the returned session id into a managed
        /// byte[]. With no arguments, no temporaries need cleanup.
        /// </summary>
        public byte[] OpenSession ()
        {
            if (id_openSession == IntPtr.Zero)
                id_openSession = JNIEnv.GetMethodID (class_ref, "openSession", "()[B");
            return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_openSession), JniHandleOwnership.TransferLocalRef, typeof (byte));
        }

        #pragma warning disable 0169
        static Delegate cb_provideKeyResponse_arrayBarrayB;
        #pragma warning restore 0169
        static Delegate GetProvideKeyResponse_arrayBarrayBHandler ()
        {
            if (cb_provideKeyResponse_arrayBarrayB == null)
                cb_provideKeyResponse_arrayBarrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ProvideKeyResponse_arrayBarrayB);
            return cb_provideKeyResponse_arrayBarrayB;
        }

        /// <summary>
        /// Entry point for Java calling provideKeyResponse on a managed implementation. The
        /// returned managed byte[] becomes a new Java array, and then scope and response are copied
        /// back to the caller's arrays if they are not null.
        /// </summary>
        static IntPtr n_ProvideKeyResponse_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_scope, IntPtr native_response)
        {
            Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] scope = (byte[]) JNIEnv.GetArray (native_scope, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[] response = (byte[]) JNIEnv.GetArray (native_response, JniHandleOwnership.DoNotTransfer, typeof (byte));
            IntPtr __ret = JNIEnv.NewArray (__this.ProvideKeyResponse (scope, response));
            if (scope != null)
                JNIEnv.CopyArray (scope, native_scope);
            if (response != null)
                JNIEnv.CopyArray (response, native_response);
            return __ret;
        }

#pragma warning disable 0649
        IntPtr id_provideKeyResponse_arrayBarrayB;
#pragma warning restore 0649

        #pragma warning disable 0169
        static Delegate cb_provideProvisionResponse_arrayB;
        #pragma warning restore 0169
        static Delegate GetProvideProvisionResponse_arrayBHandler ()
        {
            if (cb_provideProvisionResponse_arrayB == null)
                cb_provideProvisionResponse_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ProvideProvisionResponse_arrayB);
            return cb_provideProvisionResponse_arrayB;
        }

        /// <summary>
        /// Entry point for Java calling provideProvisionResponse on a managed implementation; the
        /// response array is copied back after the call so any in-place changes reach Java.
        /// </summary>
        static void n_ProvideProvisionResponse_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
        {
            Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] response = (byte[]) JNIEnv.GetArray (native_response, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.ProvideProvisionResponse (response);
            if (response != null)
                JNIEnv.CopyArray (response, native_response);
        }

#pragma warning disable 0649
        IntPtr id_provideProvisionResponse_arrayB;
#pragma warning restore 0649

        #pragma warning disable 0169
        static Delegate cb_queryKeyStatus_arrayB;
        #pragma warning restore 0169
        static Delegate GetQueryKeyStatus_arrayBHandler ()
        {
            if (cb_queryKeyStatus_arrayB == null)
                cb_queryKeyStatus_arrayB = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_QueryKeyStatus_arrayB);
            return cb_queryKeyStatus_arrayB;
        }

        /// <summary>
        /// Entry point for Java calling queryKeyStatus on a managed implementation. The managed
        /// string dictionary is converted into a Java map local reference, and sessionId is copied
        /// back after the call.
        /// </summary>
        static IntPtr n_QueryKeyStatus_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionId)
        {
            Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] sessionId = (byte[]) JNIEnv.GetArray (native_sessionId, JniHandleOwnership.DoNotTransfer, typeof (byte));
            IntPtr __ret = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.QueryKeyStatus (sessionId));
            if (sessionId != null)
                JNIEnv.CopyArray (sessionId, native_sessionId);
            return __ret;
        }

#pragma warning disable 0649
        IntPtr id_queryKeyStatus_arrayB;
#pragma warning restore 0649

        #pragma warning disable 0169
        static Delegate cb_release;
        #pragma warning restore 0169
        static Delegate GetReleaseHandler ()
        {
            if (cb_release == null)
                cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
            return cb_release;
        }

        /// <summary>
        /// Entry point for Java calling release on a managed implementation; it has no arguments or
        /// result to convert.
        /// </summary>
        static void n_Release (IntPtr jnienv, IntPtr native__this)
        {
            Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Release ();
        }

#pragma warning disable 0649
        IntPtr id_release;
#pragma warning restore 0649
        /// <summary>
        /// Calls the Java release method through the cached method ID; it is a void call, so there
        /// is nothing to wrap or clean up.
        /// </summary>
        public void Release ()
        {
            if (id_release == IntPtr.Zero)
                id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
            JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_release);
        }

        #pragma warning disable 0169
        static Delegate cb_restoreKeys_arrayBarrayB;
        #pragma warning restore 0169
        static Delegate GetRestoreKeys_arrayBarrayBHandler ()
        {
            if (cb_restoreKeys_arrayBarrayB == null)
                cb_restoreKeys_arrayBarrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_RestoreKeys_arrayBarrayB);
            return cb_restoreKeys_arrayBarrayB;
        }

        /// <summary>
        /// Entry point for Java calling restoreKeys on a managed implementation; both arrays are
        /// copied in before the call and back out afterwards, each only if not null.
        /// </summary>
        static void n_RestoreKeys_arrayBarrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionId, IntPtr native_keySetId)
        {
            Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            byte[] sessionId = (byte[]) JNIEnv.GetArray (native_sessionId, JniHandleOwnership.DoNotTransfer, typeof (byte));
            byte[] keySetId = (byte[]) JNIEnv.GetArray (native_keySetId, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.RestoreKeys (sessionId, keySetId);
            if (sessionId != null)
                JNIEnv.CopyArray (sessionId, native_sessionId);
            if (keySetId != null)
                JNIEnv.CopyArray (keySetId, native_keySetId);
        }

#pragma warning disable 0649
        IntPtr id_restoreKeys_arrayBarrayB;
#pragma warning restore 0649

        #pragma warning disable 0169
        static Delegate cb_setOnEventListener_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_OnEventListener_;
        #pragma warning restore 0169
        static Delegate GetSetOnEventListener_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_OnEventListener_Handler ()
        {
            if (cb_setOnEventListener_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_OnEventListener_ == null)
                cb_setOnEventListener_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_OnEventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnEventListener_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_OnEventListener_);
            return cb_setOnEventListener_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_OnEventListener_;
        }

        /// <summary>
        /// Entry point for Java setting the event listener on a managed implementation; the
        /// listener reference is wrapped as IExoMediaDrmOnEventListener without taking ownership
        /// and passed straight through.
        /// </summary>
        static void n_SetOnEventListener_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_OnEventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmOnEventListener listener = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmOnEventListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.SetOnEventListener (listener);
        }

#pragma warning disable 0649
        IntPtr id_setOnEventListener_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_OnEventListener_;
#pragma warning restore 0649

        #pragma warning disable 0169
        static Delegate cb_setPropertyByteArray_Ljava_lang_String_arrayB;
        #pragma warning restore 0169
        static Delegate GetSetPropertyByteArray_Ljava_lang_String_arrayBHandler ()
        {
            if (cb_setPropertyByteArray_Ljava_lang_String_arrayB == null)
                cb_setPropertyByteArray_Ljava_lang_String_arrayB = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPropertyByteArray_Ljava_lang_String_arrayB);
            return cb_setPropertyByteArray_Ljava_lang_String_arrayB;
        }

        /// <summary>
        /// Entry point for Java setting a byte-array property on a managed implementation; the
        /// value array is copied back after the call, while the property name needs no copy-back.
        /// </summary>
        static void n_SetPropertyByteArray_Ljava_lang_String_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_propertyName, IntPtr native_value)
        {
            Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string propertyName = JNIEnv.GetString (native_propertyName, JniHandleOwnership.DoNotTransfer);
            byte[] value = (byte[]) JNIEnv.GetArray (native_value, JniHandleOwnership.DoNotTransfer, typeof (byte));
            __this.SetPropertyByteArray (propertyName, value);
            if (value != null)
                JNIEnv.CopyArray (value, native_value);
        }

#pragma warning disable 0649
        IntPtr id_setPropertyByteArray_Ljava_lang_String_arrayB;
#pragma warning restore 0649

        #pragma warning disable 0169
        static Delegate cb_setPropertyString_Ljava_lang_String_Ljava_lang_String_;
        #pragma warning restore 0169
        static Delegate GetSetPropertyString_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_setPropertyString_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_setPropertyString_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetPropertyString_Ljava_lang_String_Ljava_lang_String_);
            return cb_setPropertyString_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point for Java setting a string property on a managed implementation; both strings
        /// are converted to managed strings, and nothing is copied back because only byte arrays
        /// get the copy-back step.
        /// </summary>
        static void n_SetPropertyString_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_propertyName, IntPtr native_value)
        {
            Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Drm.IExoMediaDrm> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string propertyName = JNIEnv.GetString (native_propertyName, JniHandleOwnership.DoNotTransfer);
            string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
            __this.SetPropertyString (propertyName, value);
        }

#pragma warning disable 0649
        IntPtr id_setPropertyString_Ljava_lang_String_Ljava_lang_String_;
#pragma warning restore 0649
    }
}
