/*
 * Binds Java HTTP data source types of the media library for managed code through JNI. The two
 * sealed exception classes expose Java instance fields as properties. Each accessor resolves a
 * field ID once, caches it in a static field, and then reads or writes through the object's
 * Handle. HttpDataSource exposes one static predicate field. The two invoker classes wrap Java
 * objects implementing the data source and loader error interfaces. Managed calls go out through
 * method IDs resolved against the object's runtime class, while static n_ callbacks carry Java
 * calls into the managed implementation.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream
{
    /// <summary>
    /// DoNotGenerateAcw means no Java wrapper class is generated for this type. Its only
    /// constructor wraps an existing Java reference, so instances are always created from Java
    /// objects.
    /// </summary>
    [Register("com/google/android/exoplayer2/upstream/HttpDataSource$InvalidContentTypeException", DoNotGenerateAcw = true)]
    public sealed class HttpDataSourceInvalidContentTypeException
        : HttpDataSourceHttpDataSourceException
    {
        /// <summary>
        /// Stays zero until the first get or set resolves it. From then on every instance reuses
        /// it, because a field ID stays valid while its class is loaded.
        /// </summary>
        static IntPtr contentType_jfieldId;
        /// <summary>
        /// Filled through the ref argument of FindClass in class_ref, so the class name is looked
        /// up only while this is still zero.
        /// </summary>
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor_Ljava_lang_String_Lcom_google_android_exoplayer2_upstream_DataSpec_;

        /// <summary>
        /// transfer tells the base Java.Lang.Object whether to take over the reference passed in or
        /// leave it with the caller.
        /// </summary>
        internal HttpDataSourceInvalidContentTypeException(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        // FIELD: contentType Ljava/lang/String;
        [Register("contentType")]
        public string ContentType
        {
            get
            {
                // Lazy lookup; the getter and setter share the same cached ID, so whichever runs
                // first resolves it.
                if (contentType_jfieldId == IntPtr.Zero)
                    contentType_jfieldId = JNIEnv.GetFieldID(class_ref, "contentType", "Ljava/lang/String;");
                // GetObjectField returns a new local reference. GetString with TransferLocalRef
                // converts it and releases that reference, so repeated reads leak nothing, and a
                // null Java field comes back as null.
                IntPtr value = JNIEnv.GetObjectField(Handle, contentType_jfieldId);
                return JNIEnv.GetString(value, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (contentType_jfieldId == IntPtr.Zero)
                    contentType_jfieldId = JNIEnv.GetFieldID(class_ref, "contentType", "Ljava/lang/String;");
                // NewString creates a local reference owned here. The finally deletes it even if
                // SetField throws, because local references accumulate until the native frame
                // returns.
                IntPtr native_value = JNIEnv.NewString(value);
                try
                {
                    JNIEnv.SetField(Handle, contentType_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// After the first call the cached handle is returned without another name lookup.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/google/android/exoplayer2/upstream/HttpDataSource$InvalidContentTypeException", ref java_class_handle); }
        }

        /// <summary>
        /// Together with ThresholdType, reported to the base Java.Lang.Object as the Java class and
        /// managed type this binding stands for.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(HttpDataSourceInvalidContentTypeException); }
        }
    }

    /// <summary>
    /// Follows the same pattern as the content type exception, with two fields: the response status
    /// code and the response header map.
    /// </summary>
    [Register("com/google/android/exoplayer2/upstream/HttpDataSource$InvalidResponseCodeException", DoNotGenerateAcw = true)]
    public sealed class HttpDataSourceInvalidResponseCodeException
        : HttpDataSourceHttpDataSourceException
    {
        static IntPtr headerFields_jfieldId;
        static IntPtr responseCode_jfieldId;
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor_ILjava_util_Map_Lcom_google_android_exoplayer2_upstream_DataSpec_;

        internal HttpDataSourceInvalidResponseCodeException(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        // FIELD: headerFields Ljava/util/Map;
        [Register("headerFields")]
        public System.Collections.IDictionary HeaderFields
        {
            get
            {
                // Resolved once and then shared by the getter and the setter, just like the
                // response code ID below.
                if (headerFields_jfieldId == IntPtr.Zero)
                    headerFields_jfieldId = JNIEnv.GetFieldID(class_ref, "headerFields", "Ljava/util/Map;");
                IntPtr value = JNIEnv.GetObjectField(Handle, headerFields_jfieldId);
                // FromJniHandle takes over the local reference and returns a non-generic
                // IDictionary, so callers cast the keys and values themselves.
                return JavaDictionary.FromJniHandle(value, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                if (headerFields_jfieldId == IntPtr.Zero)
                    headerFields_jfieldId = JNIEnv.GetFieldID(class_ref, "headerFields", "Ljava/util/Map;");
                // ToLocalJniHandle produces a local reference to a Java map for the managed
                // dictionary. The finally releases it once the Java field holds the object.
                IntPtr native_value = JavaDictionary.ToLocalJniHandle(value);
                try
                {
                    JNIEnv.SetField(Handle, headerFields_jfieldId, native_value);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        // FIELD: responseCode I
        [Register("responseCode")]
        public int ResponseCode
        {
            get
            {
                if (responseCode_jfieldId == IntPtr.Zero)
                    responseCode_jfieldId = JNIEnv.GetFieldID(class_ref, "responseCode", "I");
                // A primitive int comes back directly, so unlike the object fields there is no
                // reference to release.
                return JNIEnv.GetIntField(Handle, responseCode_jfieldId);
            }
            set
            {
                if (responseCode_jfieldId == IntPtr.Zero)
                    responseCode_jfieldId = JNIEnv.GetFieldID(class_ref, "responseCode", "I");
                JNIEnv.SetField(Handle, responseCode_jfieldId, value);
            }
        }

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/google/android/exoplayer2/upstream/HttpDataSource$InvalidResponseCodeException", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(HttpDataSourceInvalidResponseCodeException); }
        }
    }

    /// <summary>
    /// The internal constructor keeps other assemblies from deriving from this type, so it serves
    /// only to reach the Java type's static members.
    /// </summary>
    [Register("com/google/android/exoplayer2/upstream/HttpDataSource", DoNotGenerateAcw = true)]
    public abstract class HttpDataSource : global::Java.Lang.Object
    {
        static IntPtr REJECT_PAYWALL_TYPES_jfieldId;

        internal HttpDataSource()
        {
        }

        // FIELD: REJECT_PAYWALL_TYPES Lcom/google/android/exoplayer2/util/Predicate;
        [Register("REJECT_PAYWALL_TYPES")]
        public static global::Com.Google.Android.Exoplayer2.Util.IPredicate RejectPaywallTypes
        {
            get
            {
                // Resolved with GetStaticFieldID against class_ref, because the field belongs to
                // the class rather than to an instance.
                if (REJECT_PAYWALL_TYPES_jfieldId == IntPtr.Zero)
                    REJECT_PAYWALL_TYPES_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "REJECT_PAYWALL_TYPES", "Lcom/google/android/exoplayer2/util/Predicate;");
                IntPtr value = JNIEnv.GetStaticObjectField(class_ref, REJECT_PAYWALL_TYPES_jfieldId);
                // Each read wraps the Java predicate currently stored in the field. GetObject
                // takes over the local reference returned by GetStaticObjectField.
                return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Util.IPredicate>(value, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Resolved once during static initialization, so it is ready before the getter's first
        /// use. No ref handle is involved here, unlike in the exception classes.
        /// </summary>
        static IntPtr class_ref = JNIEnv.FindClass("com/google/android/exoplayer2/upstream/HttpDataSource");
    }

    /// <summary>
    /// Shares the Java registration of HttpDataSource and inherits its static members. The private
    /// constructor below means nothing can be instantiated from it.
    /// </summary>
    [Register("com/google/android/exoplayer2/upstream/HttpDataSource", DoNotGenerateAcw = true)]
    [Obsolete("Use the 'HttpDataSource' type. This type will be removed in a future release.")]
    public abstract class HttpDataSourceConsts : HttpDataSource
    {
        private HttpDataSourceConsts() { }
    }

    [Register("com/google/android/exoplayer2/upstream/HttpDataSource", DoNotGenerateAcw = true)]
    internal partial class IHttpDataSourceInvoker : global::Java.Lang.Object, IHttpDataSource
    {
        /// <summary>
        /// Used only by Validate to check incoming handles. It differs from class_ref, which is the
        /// wrapped object's actual runtime class.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass("com/google/android/exoplayer2/upstream/HttpDataSource");

        /// <summary>
        /// Global reference to the runtime class of the wrapped object. Method IDs are resolved
        /// against it, and Dispose releases it.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Each cb_ field holds one callback delegate, created once and shared by all instances.
        /// Each matching id_ field is per instance, because it is resolved against that instance's
        /// class_ref.
        /// </summary>
        static Delegate cb_getResponseHeaders;
        IntPtr id_getResponseHeaders;
        static Delegate cb_clearAllRequestProperties;
        IntPtr id_clearAllRequestProperties;
        static Delegate cb_clearRequestProperty_Ljava_lang_String_;
        IntPtr id_clearRequestProperty_Ljava_lang_String_;
        static Delegate cb_close;
        IntPtr id_close;
        static Delegate cb_open_Lcom_google_android_exoplayer2_upstream_DataSpec_;
        IntPtr id_open_Lcom_google_android_exoplayer2_upstream_DataSpec_;
        static Delegate cb_read_arrayBII;
        IntPtr id_read_arrayBII;
        static Delegate cb_setRequestProperty_Ljava_lang_String_Ljava_lang_String_;
        IntPtr id_setRequestProperty_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_getUri;
        IntPtr id_getUri;

        /// <summary>
        /// Validate runs before the base constructor, so a handle of the wrong Java type throws
        /// before anything is wrapped.
        /// </summary>
        public IHttpDataSourceInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference, which is valid only in the current native
            // frame. It is promoted to a global reference so class_ref stays usable, and the local
            // reference is then deleted.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(IHttpDataSourceInvoker); }
        }

        /// <summary>
        /// Returns the managed wrapper registered for the handle, or creates one, rather than
        /// always constructing a new invoker.
        /// </summary>
        public static IHttpDataSource GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IHttpDataSource>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            // For example, passing a handle to an unrelated Java object throws
            // InvalidCastException, naming that object's Java class and the expected interface.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.google.android.exoplayer2.upstream.HttpDataSource"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // The check and the zeroing that follows make a repeated Dispose skip the delete. The
            // cached method IDs are not references and need no release.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        static Delegate GetGetResponseHeadersHandler()
        {
            // Created on the first request and then reused, so JNI always receives the same
            // delegate. JNINativeWrapper.CreateDelegate wraps n_GetResponseHeaders so it can be
            // called from Java.
            if (cb_getResponseHeaders == null)
                cb_getResponseHeaders = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetResponseHeaders));
            return cb_getResponseHeaders;
        }

        static IntPtr n_GetResponseHeaders(IntPtr jnienv, IntPtr native__this)
        {
            // Entered from Java. DoNotTransfer is used because the Java caller keeps ownership of
            // native__this.
            IHttpDataSource __this = global::Java.Lang.Object.GetObject<IHttpDataSource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed header dictionary is converted into a new local Java map reference,
            // which becomes the return value to Java.
            return JavaDictionary<string, IList<string>>.ToLocalJniHandle(__this.ResponseHeaders);
        }

        // METHOD: getResponseHeaders()Ljava/util/Map;
        public IDictionary<string, IList<string>> ResponseHeaders
        {
            get
            {
                if (id_getResponseHeaders == IntPtr.Zero)
                    id_getResponseHeaders = JNIEnv.GetMethodID(class_ref, "getResponseHeaders", "()Ljava/util/Map;");
                // CallObjectMethod returns a local reference to a Java map from header names to
                // value lists. FromJniHandle wraps it with those typed keys and values and takes
                // over the reference.
                return JavaDictionary<string, IList<string>>.FromJniHandle(JNIEnv.CallObjectMethod(Handle, id_getResponseHeaders), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetClearAllRequestPropertiesHandler()
        {
            if (cb_clearAllRequestProperties == null)
                cb_clearAllRequestProperties = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_ClearAllRequestProperties));
            return cb_clearAllRequestProperties;
        }

        static void n_ClearAllRequestProperties(IntPtr jnienv, IntPtr native__this)
        {
            IHttpDataSource __this = global::Java.Lang.Object.GetObject<IHttpDataSource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearAllRequestProperties();
        }

        // METHOD: clearAllRequestProperties()V
        public void ClearAllRequestProperties()
        {
            // Resolved on the first call against this instance's class_ref, and reused afterwards.
            if (id_clearAllRequestProperties == IntPtr.Zero)
                id_clearAllRequestProperties = JNIEnv.GetMethodID(class_ref, "clearAllRequestProperties", "()V");
            JNIEnv.CallVoidMethod(Handle, id_clearAllRequestProperties);
        }

        static Delegate GetClearRequestProperty_Ljava_lang_String_Handler()
        {
            if (cb_clearRequestProperty_Ljava_lang_String_ == null)
                cb_clearRequestProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_ClearRequestProperty_Ljava_lang_String_));
            return cb_clearRequestProperty_Ljava_lang_String_;
        }

        static void n_ClearRequestProperty_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IHttpDataSource __this = global::Java.Lang.Object.GetObject<IHttpDataSource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed string without taking the reference, which the
            // Java caller still owns.
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.ClearRequestProperty(p0);
        }

        public unsafe void ClearRequestProperty(string p0)
        {
            if (id_clearRequestProperty_Ljava_lang_String_ == IntPtr.Zero)
                id_clearRequestProperty_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "clearRequestProperty", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            JNIEnv.CallVoidMethod(Handle, id_clearRequestProperty_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef(native_p0);
        }

        static Delegate GetCloseHandler()
        {
            if (cb_close == null)
                cb_close = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_Close));
            return cb_close;
        }

        static void n_Close(IntPtr jnienv, IntPtr native__this)
        {
            IHttpDataSource __this = global::Java.Lang.Object.GetObject<IHttpDataSource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Close();
        }

        // METHOD: close()V
        public void Close()
        {
            if (id_close == IntPtr.Zero)
                id_close = JNIEnv.GetMethodID(class_ref, "close", "()V");
            JNIEnv.CallVoidMethod(Handle, id_close);
        }

        static Delegate GetOpen_Lcom_google_android_exoplayer2_upstream_DataSpec_Handler()
        {
            if (cb_open_Lcom_google_android_exoplayer2_upstream_DataSpec_ == null)
                cb_open_Lcom_google_android_exoplayer2_upstream_DataSpec_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, long>(n_Open_Lcom_google_android_exoplayer2_upstream_DataSpec_));
            return cb_open_Lcom_google_android_exoplayer2_upstream_DataSpec_;
        }

        static long n_Open_Lcom_google_android_exoplayer2_upstream_DataSpec_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IHttpDataSource __this = global::Java.Lang.Object.GetObject<IHttpDataSource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The wrapper does not own native_p0. The long result of the managed Open goes back to
            // Java unchanged.
            DataSpec p0 = global::Java.Lang.Object.GetObject<DataSpec>(native_p0, JniHandleOwnership.DoNotTransfer);
            long __ret = __this.Open(p0);
            return __ret;
        }

        public unsafe long Open(DataSpec p0)
        {
            if (id_open_Lcom_google_android_exoplayer2_upstream_DataSpec_ == IntPtr.Zero)
                id_open_Lcom_google_android_exoplayer2_upstream_DataSpec_ = JNIEnv.GetMethodID(class_ref, "open", "(Lcom/google/android/exoplayer2/upstream/DataSpec;)J");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            return JNIEnv.CallLongMethod(Handle, id_open_Lcom_google_android_exoplayer2_upstream_DataSpec_, __args);
        }

        static Delegate GetRead_arrayBIIHandler()
        {
            if (cb_read_arrayBII == null)
                cb_read_arrayBII = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, int, int>(n_Read_arrayBII));
            return cb_read_arrayBII;
        }

        static int n_Read_arrayBII(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            IHttpDataSource __this = global::Java.Lang.Object.GetObject<IHttpDataSource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetArray copies the Java byte array into a new managed array, so anything Read
            // writes lands only in the copy.
            byte[] p0 = (byte[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            int __ret = __this.Read(p0, p1, p2);
            // Writes the whole copy back so the Java caller sees the bytes. For example, if Read
            // fills 100 bytes at the offset it was given, the Java array receives them. A null
            // Java array gives a null copy, and nothing is written back.
            if (p0 != null)
                JNIEnv.CopyArray(p0, native_p0);
            return __ret;
        }

        public unsafe int Read(byte[] p0, int p1, int p2)
        {
            if (id_read_arrayBII == IntPtr.Zero)
                id_read_arrayBII = JNIEnv.GetMethodID(class_ref, "read", "([BII)I");
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            JValue* __args = stackalloc JValue[3];
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(p1);
            __args[2] = new JValue(p2);
            int __ret = JNIEnv.CallIntMethod(Handle, id_read_arrayBII, __args);
            if (p0 != null) {
                JNIEnv.CopyArray(native_p0, p0);
                JNIEnv.DeleteLocalRef(native_p0);
            }
            return __ret;
        }

        static Delegate GetSetRequestProperty_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_setRequestProperty_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_setRequestProperty_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr>(n_SetRequestProperty_Ljava_lang_String_Ljava_lang_String_));
            return cb_setRequestProperty_Ljava_lang_String_Ljava_lang_String_;
        }

        static void n_SetRequestProperty_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            IHttpDataSource __this = global::Java.Lang.Object.GetObject<IHttpDataSource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // Both strings are copied without taking their references, then passed to the managed
            // implementation in Java argument order.
            string p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SetRequestProperty(p0, p1);
        }

        public unsafe void SetRequestProperty(string p0, string p1)
        {
            if (id_setRequestProperty_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_setRequestProperty_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setRequestProperty", "(Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p1 = JNIEnv.NewString(p1);
            JValue* __args = stackalloc JValue[2];
            __args[0] = new JValue(native_p0);
            __args[1] = new JValue(native_p1);
            JNIEnv.CallVoidMethod(Handle, id_setRequestProperty_Ljava_lang_String_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef(native_p0);
            JNIEnv.DeleteLocalRef(native_p1);
        }

        static Delegate GetGetUriHandler()
        {
            if (cb_getUri == null)
                cb_getUri = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_GetUri));
            return cb_getUri;
        }

        static IntPtr n_GetUri(IntPtr jnienv, IntPtr native__this)
        {
            IHttpDataSource __this = global::Java.Lang.Object.GetObject<IHttpDataSource>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Uri is returned to Java as a new local reference.
            return JNIEnv.ToLocalJniHandle(__this.Uri);
        }

        // METHOD: getUri()Landroid/net/Uri;
        public global::Android.Net.Uri Uri
        {
            get
            {
                if (id_getUri == IntPtr.Zero)
                    id_getUri = JNIEnv.GetMethodID(class_ref, "getUri", "()Landroid/net/Uri;");

                // Wrapped with TransferLocalRef, so the wrapper takes over the local reference
                // from CallObjectMethod, and a null Java Uri yields null.
                return global::Java.Lang.Object.GetObject<global::Android.Net.Uri>(JNIEnv.CallObjectMethod(Handle, id_getUri), JniHandleOwnership.TransferLocalRef);
            }
        }
    }

    [Register("com/google/android/exoplayer2/upstream/LoaderErrorThrower", DoNotGenerateAcw = true)]
    internal partial class ILoaderErrorThrowerInvoker : global::Java.Lang.Object, ILoaderErrorThrower
    {
        /// <summary>
        /// Follows the same structure as the HTTP data source invoker, with this class reference
        /// used only by Validate.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass("com/google/android/exoplayer2/upstream/LoaderErrorThrower");

        IntPtr class_ref;

        /// <summary>
        /// Kept in separate slots because the no-argument and int overloads have different JNI
        /// signatures and delegate types.
        /// </summary>
        static Delegate cb_maybeThrowError;
        IntPtr id_maybeThrowError;
        static Delegate cb_maybeThrowError_I;
        IntPtr id_maybeThrowError_I;

        public ILoaderErrorThrowerInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(Validate(handle), transfer)
        {
            // The runtime class is held as a global reference until Dispose, for the same reason
            // as in the HTTP invoker.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return typeof(ILoaderErrorThrowerInvoker); }
        }

        public static ILoaderErrorThrower GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<ILoaderErrorThrower>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            // A handle that does not implement the loader error interface throws here, before the
            // base constructor wraps it.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.google.android.exoplayer2.upstream.LoaderErrorThrower"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the global class reference only once; zeroing it makes any later Dispose
            // skip the delete.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        static Delegate GetMaybeThrowErrorHandler()
        {
            if (cb_maybeThrowError == null)
                cb_maybeThrowError = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_MaybeThrowError));
            return cb_maybeThrowError;
        }

        static void n_MaybeThrowError(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer, because the Java caller keeps ownership of native__this.
            ILoaderErrorThrower __this = global::Java.Lang.Object.GetObject<ILoaderErrorThrower>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.MaybeThrowError();
        }

        // METHOD: maybeThrowError()V
        public void MaybeThrowError()
        {
            // Resolved on the first call and reused. A Java exception raised by the method
            // surfaces from CallVoidMethod as a managed exception.
            if (id_maybeThrowError == IntPtr.Zero)
                id_maybeThrowError = JNIEnv.GetMethodID(class_ref, "maybeThrowError", "()V");
            JNIEnv.CallVoidMethod(Handle, id_maybeThrowError);
        }

        static Delegate GetMaybeThrowError_IHandler()
        {
            // Cached once, like the other handlers; the delegate type carries the extra int
            // argument.
            if (cb_maybeThrowError_I == null)
                cb_maybeThrowError_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_MaybeThrowError_I));
            return cb_maybeThrowError_I;
        }

        static void n_MaybeThrowError_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            ILoaderErrorThrower __this = global::Java.Lang.Object.GetObject<ILoaderErrorThrower>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Passes the int argument unchanged to the managed overload.
            __this.MaybeThrowError(p0);
        }

        public unsafe void MaybeThrowError(int p0)
        {
            if (id_maybeThrowError_I == IntPtr.Zero)
                id_maybeThrowError_I = JNIEnv.GetMethodID(class_ref, "maybeThrowError", "(I)V");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            JNIEnv.CallVoidMethod(Handle, id_maybeThrowError_I, __args);
        }
    }
}
