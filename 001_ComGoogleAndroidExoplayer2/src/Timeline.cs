/*
 * Wraps three Java classes for managed code: an abstract timeline and its nested period and window
 * classes. Managed calls into Java look up JNI class references, field IDs and method IDs on first
 * use, keep them in static fields and reuse them for every instance after that. Java calls to the
 * abstract timeline's methods come back to managed code through static n_ callbacks. Each callback
 * is reached through a handler method named in a Register attribute, maps the Java object to its
 * managed peer and calls the subclass's override. The period and window wrappers expose Java
 * public fields as read-write properties and Java getters as read-only properties.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
    /// <summary>
    /// The Register attribute binds this type to the named Java class, and DoNotGenerateAcw tells
    /// the build to bind to that existing class instead of emitting a Java wrapper class for this
    /// type.
    /// </summary>
    [global::Android.Runtime.Register ("com/google/android/exoplayer2/Timeline", DoNotGenerateAcw=true)]
    public abstract class Timeline : global::Java.Lang.Object {
        /// <summary>
        /// Stays zero until the first class_ref read, which fills it through the ref argument.
        /// </summary>
        static IntPtr java_class_handle;

        internal static IntPtr class_ref {
            get {
                // FindClass does the lookup only while java_class_handle is zero and stores the
                // result, so later reads return the cached class. Every Timeline constructor and
                // method ID lookup goes through here.
                return JNIEnv.FindClass ("com/google/android/exoplayer2/Timeline", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// which managed type this wrapper stands for.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (Timeline); }
        }

        /// <summary>
        /// Wraps an existing Java object. The transfer argument says whether the new wrapper takes
        /// over the given reference or leaves it with the caller.
        /// </summary>
        protected Timeline (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// JNI ID of the no-argument Java constructor, looked up once when the exact-type path
        /// below first runs.
        /// </summary>
        static IntPtr id_ctor;
        /// <java-name>
        /// ()V
        /// </java-name>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe Timeline ()
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already bound to this instance, as when the
            // runtime builds a managed peer for an object that Java created. Creating another one
            // here would replace that binding.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // For a managed subclass, the instance is created from the Java type that the
                // runtime associates with GetType(), with "()V" selecting its no-argument
                // constructor. This lets Java calls to overridden methods reach the subclass.
                if (GetType () != typeof (Timeline)) {
                    // TransferLocalRef hands the local reference from StartCreateInstance to
                    // SetHandle, so this constructor never deletes it itself.
                    SetHandle (
                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                        JniHandleOwnership.TransferLocalRef);
                    // StartCreateInstance only allocates the object, and this call runs the Java
                    // constructor. Because SetHandle binds the handle between the two steps, a
                    // callback made by the Java constructor already finds this managed instance.
                    global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                    return;
                }

                // Exact-type path: look up the Timeline constructor ID once and reuse it on later
                // constructions.
                if (id_ctor == IntPtr.Zero)
                    id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                // The same two-step pattern as above, but driven by the cached class reference and
                // constructor ID.
                SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
            } finally {
            }
        }

        /// <summary>
        /// Each delegate field holds one JNI callback, built the first time its Get...Handler
        /// method runs and returned unchanged afterwards.
        /// </summary>
        static Delegate cb_getPeriodCount;
        static Delegate cb_getWindowCount;
        static Delegate cb_getIndexOfPeriod_Ljava_lang_Object_;
        static IntPtr id_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_;
        static Delegate cb_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z;
        static IntPtr id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_;
        static Delegate cb_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_Z;

        /// <summary>
        /// Abstract, so a managed subclass supplies the count. The Register attribute's third
        /// argument names GetGetPeriodCountHandler, which the runtime calls to get the delegate
        /// that serves Java calls to getPeriodCount.
        /// </summary>
        public unsafe abstract int PeriodCount {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline']/method[@name='getPeriodCount' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getPeriodCount", "()I", "GetGetPeriodCountHandler")]
            get;
        }

        /// <summary>
        /// Also supplied by a subclass. Java calls to getWindowCount reach the override through
        /// GetGetWindowCountHandler and n_GetWindowCount.
        /// </summary>
        public unsafe abstract int WindowCount {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline']/method[@name='getWindowCount' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getWindowCount", "()I", "GetGetWindowCountHandler")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline']/method[@name='getIndexOfPeriod' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
        [global::Android.Runtime.Register ("getIndexOfPeriod", "(Ljava/lang/Object;)I", "GetGetIndexOfPeriod_Ljava_lang_Object_Handler")]
        public unsafe abstract int GetIndexOfPeriod (global::Java.Lang.Object p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline']/method[@name='getPeriod' and count(parameter)=3 and parameter[1][@type='int'] and parameter[3][@type='boolean']]"
        [global::Android.Runtime.Register ("getPeriod", "(ILcom/google/android/exoplayer2/Timeline$Period;Z)Lcom/google/android/exoplayer2/Timeline$Period;", "GetGetPeriod_ILcom_google_android_exoplayer2_Timeline_Period_ZHandler")]
        public unsafe abstract global::Com.Google.Android.Exoplayer2.Timeline.Period GetPeriod (int p0, global::Com.Google.Android.Exoplayer2.Timeline.Period p1, bool p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline']/method[@name='getWindow' and count(parameter)=3 and parameter[1][@type='int'] and parameter[3][@type='boolean']]"
        [global::Android.Runtime.Register ("getWindow", "(ILcom/google/android/exoplayer2/Timeline$Window;Z)Lcom/google/android/exoplayer2/Timeline$Window;", "GetGetWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZHandler")]
        public unsafe abstract global::Com.Google.Android.Exoplayer2.Timeline.Window GetWindow (int p0, global::Com.Google.Android.Exoplayer2.Timeline.Window p1, bool p2);

        /// <summary>
        /// On the first call, wraps n_GetPeriodCount with JNINativeWrapper.CreateDelegate so the
        /// runtime handles any managed exception at the JNI boundary. Later calls return the cached
        /// delegate.
        /// </summary>
        static Delegate GetGetPeriodCountHandler ()
        {
            if (cb_getPeriodCount == null)
                cb_getPeriodCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPeriodCount);
            return cb_getPeriodCount;
        }

        /// <summary>
        /// JNI entry point. jnienv is the calling thread's JNI environment, and native__this is the
        /// Java object whose getPeriodCount was called.
        /// </summary>
        static int n_GetPeriodCount (IntPtr jnienv, IntPtr native__this)
        {
            // Maps the Java reference to its managed Timeline. DoNotTransfer is used because the
            // reference belongs to the JNI call frame, and the JVM releases it when the native
            // method returns.
            global::Com.Google.Android.Exoplayer2.Timeline __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch reaches the subclass's override, and the int goes back to Java as
            // is.
            return __this.PeriodCount;
        }

        /// <summary>
        /// Same lazy, cached pattern as GetGetPeriodCountHandler, wrapping n_GetWindowCount.
        /// </summary>
        static Delegate GetGetWindowCountHandler ()
        {
            if (cb_getWindowCount == null)
                cb_getWindowCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWindowCount);
            return cb_getWindowCount;
        }

        /// <summary>
        /// Java entry point for getWindowCount. It resolves the managed peer the same way
        /// n_GetPeriodCount does and returns the override's value.
        /// </summary>
        static int n_GetWindowCount (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Google.Android.Exoplayer2.Timeline __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.WindowCount;
        }

        /// <summary>
        /// The delegate type takes three pointers: the environment, the Java object and the single
        /// object argument.
        /// </summary>
        static Delegate GetGetIndexOfPeriod_Ljava_lang_Object_Handler ()
        {
            if (cb_getIndexOfPeriod_Ljava_lang_Object_ == null)
                cb_getIndexOfPeriod_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetIndexOfPeriod_Ljava_lang_Object_);
            return cb_getIndexOfPeriod_Ljava_lang_Object_;
        }

        /// <summary>
        /// Java entry point for getIndexOfPeriod(Object). It converts both references to managed
        /// objects before calling the override.
        /// </summary>
        static int n_GetIndexOfPeriod_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Google.Android.Exoplayer2.Timeline __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The argument is wrapped without taking ownership. A Java null arrives as a zero
            // handle and reaches the override as null.
            global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.GetIndexOfPeriod (p0);
            return __ret;
        }

        /// <summary>
        /// The delegate shape mirrors the Java signature (int, Period, boolean) returning Period:
        /// environment, object, int, object handle, bool, returning a handle.
        /// </summary>
        static Delegate GetGetPeriod_ILcom_google_android_exoplayer2_Timeline_Period_ZHandler ()
        {
            if (cb_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z == null)
                cb_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool, IntPtr>) n_GetPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z);
            return cb_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z;
        }

        /// <summary>
        /// Java entry point for getPeriod. The index p0 and flag p2 pass through unchanged, and
        /// only the reference arguments need converting.
        /// </summary>
        static IntPtr n_GetPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, bool p2)
        {
            global::Com.Google.Android.Exoplayer2.Timeline __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The Java Period argument is wrapped as the managed Period type, and its reference
            // stays owned by the JNI frame.
            global::Com.Google.Android.Exoplayer2.Timeline.Period p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline.Period> (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Com.Google.Android.Exoplayer2.Timeline.Period __ret = __this.GetPeriod (p0, p1, p2);
            // ToLocalJniHandle creates a fresh local reference for the returned object, which Java
            // receives and the JVM frees with the frame. A null result becomes a zero handle,
            // which Java sees as null.
            return JNIEnv.ToLocalJniHandle (__ret);
        }

        /// <summary>
        /// Same lazy, cached pattern, but for getWindow and its (int, Window, boolean) signature.
        /// </summary>
        static Delegate GetGetWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZHandler ()
        {
            if (cb_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_Z == null)
                cb_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool, IntPtr>) n_GetWindow_ILcom_google_android_exoplayer2_Timeline_Window_Z);
            return cb_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_Z;
        }

        /// <summary>
        /// Java entry point for getWindow, built the same way as n_GetPeriod but with Window in
        /// place of Period.
        /// </summary>
        static IntPtr n_GetWindow_ILcom_google_android_exoplayer2_Timeline_Window_Z (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, bool p2)
        {
            global::Com.Google.Android.Exoplayer2.Timeline __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Google.Android.Exoplayer2.Timeline.Window p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline.Window> (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Com.Google.Android.Exoplayer2.Timeline.Window __ret = __this.GetWindow (p0, p1, p2);
            // The returned Window goes back to Java as a new local reference, and null becomes a
            // zero handle.
            return JNIEnv.ToLocalJniHandle (__ret);
        }

        /// <summary>
        /// Sealed wrapper for the nested Java period class. It exposes the public fields id, uid
        /// and windowIndex plus duration and position getters, all resolved against its own class
        /// reference.
        /// </summary>
        [global::Android.Runtime.Register ("com/google/android/exoplayer2/Timeline$Period", DoNotGenerateAcw=true)]
        public unsafe sealed class Period : global::Java.Lang.Object {
            /// <summary>
            /// Field ID for Java's id field. It is filled by whichever accessor, get or set, runs
            /// first.
            /// </summary>
            static IntPtr id_jfieldId;

            /// <summary>
            /// Separate field ID for uid, cached the same way.
            /// </summary>
            static IntPtr uid_jfieldId;

            /// <summary>
            /// Each access goes through JNI and nothing is kept on the managed side, so a change
            /// Java makes to the field shows up on the next get.
            /// </summary>
            [global::Android.Runtime.Register ("id")]
            public unsafe global::Java.Lang.Object Id {
                get {
                    // Inside Period, class_ref resolves to Period's own class_ref further down,
                    // not Timeline's, so the field is looked up on the Java Period class.
                    if (id_jfieldId == IntPtr.Zero)
                        id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "Ljava/lang/Object;");
                    // GetObjectField returns a new local reference, or zero when the field holds
                    // null.
                    IntPtr __ret = JNIEnv.GetObjectField (Handle, id_jfieldId);
                    // With TransferLocalRef, GetObject takes over and releases that local
                    // reference, so repeated reads do not pile up local references.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
                } set {
                    // The setter shares the same cached ID as the getter, so whichever runs first
                    // performs the lookup.
                    if (id_jfieldId == IntPtr.Zero)
                        id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "Ljava/lang/Object;");
                    // Converts the managed value to a local reference for SetField. A null value
                    // becomes a zero handle, which stores Java null in the field.
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetField (Handle, id_jfieldId, native_value);
                    } finally {
                        // Once set, the Java field holds its own reference, so the temporary local
                        // reference is deleted here. It is deleted even when SetField throws.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Works like Id but reads and writes the Java uid field, through its own cached ID.
            /// </summary>
            [global::Android.Runtime.Register ("uid")]
            public unsafe global::Java.Lang.Object Uid {
                get {
                    if (uid_jfieldId == IntPtr.Zero)
                        uid_jfieldId = JNIEnv.GetFieldID (class_ref, "uid", "Ljava/lang/Object;");
                    IntPtr __ret = JNIEnv.GetObjectField (Handle, uid_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
                } set {
                    if (uid_jfieldId == IntPtr.Zero)
                        uid_jfieldId = JNIEnv.GetFieldID (class_ref, "uid", "Ljava/lang/Object;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetField (Handle, uid_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Field ID for the Java int field windowIndex.
            /// </summary>
            static IntPtr windowIndex_jfieldId;

            /// <summary>
            /// Primitive field ("I" is the JNI signature for int), so reads and writes involve no
            /// references to release.
            /// </summary>
            [global::Android.Runtime.Register ("windowIndex")]
            public unsafe int WindowIndex {
                get {
                    if (windowIndex_jfieldId == IntPtr.Zero)
                        windowIndex_jfieldId = JNIEnv.GetFieldID (class_ref, "windowIndex", "I");
                    int __ret = JNIEnv.GetIntField (Handle, windowIndex_jfieldId);
                    return __ret;
                } set {
                    if (windowIndex_jfieldId == IntPtr.Zero)
                        windowIndex_jfieldId = JNIEnv.GetFieldID (class_ref, "windowIndex", "I");
                    // The value is written straight into the Java field, and the managed code does
                    // no range check.
                    JNIEnv.SetField (Handle, windowIndex_jfieldId, value);
                }
            }

            /// <summary>
            /// Class cache for the Java Period class, separate from Timeline's. The "$" in the name
            /// is the JNI form of a nested class.
            /// </summary>
            internal static IntPtr java_class_handle;
            /// <summary>
            /// Shared by every constructor, field and method ID lookup in Period.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/google/android/exoplayer2/Timeline$Period", ref java_class_handle);
                }
            }

            /// <summary>
            /// Reports Period and its Java class to the base, just as Timeline does for itself.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (Period); }
            }

            /// <summary>
            /// Internal, so only code in this assembly wraps existing Java Period references.
            /// </summary>
            internal Period (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Constructor ID for Period's no-argument Java constructor, separate from Timeline's
            /// id_ctor.
            /// </summary>
            static IntPtr id_ctor;
            /// <java-name>
            /// ()V
            /// </java-name>
            [global::Android.Runtime.Register (".ctor", "()V", "")]
            public unsafe Period ()
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Skips creation when a Java object is already bound, for the same reason as in
                // Timeline's constructor.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    // Subclass path: the instance is created from the runtime type's Java
                    // counterpart.
                    if (GetType () != typeof (Period)) {
                        SetHandle (
                            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                        global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                        return;
                    }

                    // Exact-type path: a cached constructor ID and a two-step create, as in
                    // Timeline.
                    if (id_ctor == IntPtr.Zero)
                        id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                    SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
                } finally {
                }
            }

            /// <summary>
            /// Method ID for getDurationMs, looked up on the first get. Each read calls Java and
            /// returns its long result without caching it.
            /// </summary>
            static IntPtr id_getDurationMs;
            public unsafe long DurationMs {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Period']/method[@name='getDurationMs' and count(parameter)=0]"
                [global::Android.Runtime.Register ("getDurationMs", "()J", "GetGetDurationMsHandler")]
                get {
                    if (id_getDurationMs == IntPtr.Zero)
                        id_getDurationMs = JNIEnv.GetMethodID (class_ref, "getDurationMs", "()J");
                    try {
                        // The result comes straight from the Java method, and no conversion
                        // happens on the managed side.
                        return JNIEnv.CallLongMethod (Handle, id_getDurationMs);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// DurationUs makes its own Java call and is not computed from DurationMs on the
            /// managed side.
            /// </summary>
            static IntPtr id_getDurationUs;
            public unsafe long DurationUs {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Period']/method[@name='getDurationUs' and count(parameter)=0]"
                [global::Android.Runtime.Register ("getDurationUs", "()J", "GetGetDurationUsHandler")]
                get {
                    if (id_getDurationUs == IntPtr.Zero)
                        id_getDurationUs = JNIEnv.GetMethodID (class_ref, "getDurationUs", "()J");
                    try {
                        return JNIEnv.CallLongMethod (Handle, id_getDurationUs);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Calls Java getPositionInWindowMs on each read through a lazily cached method ID.
            /// </summary>
            static IntPtr id_getPositionInWindowMs;
            public unsafe long PositionInWindowMs {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Period']/method[@name='getPositionInWindowMs' and count(parameter)=0]"
                [global::Android.Runtime.Register ("getPositionInWindowMs", "()J", "GetGetPositionInWindowMsHandler")]
                get {
                    if (id_getPositionInWindowMs == IntPtr.Zero)
                        id_getPositionInWindowMs = JNIEnv.GetMethodID (class_ref, "getPositionInWindowMs", "()J");
                    try {
                        return JNIEnv.CallLongMethod (Handle, id_getPositionInWindowMs);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Microsecond counterpart, taken from its own Java call.
            /// </summary>
            static IntPtr id_getPositionInWindowUs;
            public unsafe long PositionInWindowUs {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Period']/method[@name='getPositionInWindowUs' and count(parameter)=0]"
                [global::Android.Runtime.Register ("getPositionInWindowUs", "()J", "GetGetPositionInWindowUsHandler")]
                get {
                    if (id_getPositionInWindowUs == IntPtr.Zero)
                        id_getPositionInWindowUs = JNIEnv.GetMethodID (class_ref, "getPositionInWindowUs", "()J");
                    try {
                        return JNIEnv.CallLongMethod (Handle, id_getPositionInWindowUs);
                    } finally {
                    }
                }
            }

            static IntPtr id_set_Ljava_lang_Object_Ljava_lang_Object_IJJ;
        }

        /// <summary>
        /// Sealed wrapper for the nested Java window class. It exposes its public fields as
        /// read-write properties and its position and duration getters as read-only properties,
        /// with separate static ID caches.
        /// </summary>
        [global::Android.Runtime.Register ("com/google/android/exoplayer2/Timeline$Window", DoNotGenerateAcw=true)]
        public unsafe sealed class Window : global::Java.Lang.Object {
            /// <summary>
            /// Field ID for the Java int field firstPeriodIndex.
            /// </summary>
            static IntPtr firstPeriodIndex_jfieldId;

            /// <summary>
            /// Uses Window.class_ref even though it is declared further down, since member order
            /// does not matter in C#. The value passes through unchecked.
            /// </summary>
            [global::Android.Runtime.Register ("firstPeriodIndex")]
            public unsafe int FirstPeriodIndex {
                get {
                    if (firstPeriodIndex_jfieldId == IntPtr.Zero)
                        firstPeriodIndex_jfieldId = JNIEnv.GetFieldID (class_ref, "firstPeriodIndex", "I");
                    int __ret = JNIEnv.GetIntField (Handle, firstPeriodIndex_jfieldId);
                    return __ret;
                } set {
                    if (firstPeriodIndex_jfieldId == IntPtr.Zero)
                        firstPeriodIndex_jfieldId = JNIEnv.GetFieldID (class_ref, "firstPeriodIndex", "I");
                    JNIEnv.SetField (Handle, firstPeriodIndex_jfieldId, value);
                }
            }

            /// <summary>
            /// Window's own ID for its id field. It is distinct from Period's field of the same
            /// name because each nested class has its own static storage and its own Java class.
            /// </summary>
            static IntPtr id_jfieldId;

            /// <summary>
            /// Same get and set reference handling as Period.Id: the read transfers the local
            /// reference and the write deletes its temporary one.
            /// </summary>
            [global::Android.Runtime.Register ("id")]
            public unsafe global::Java.Lang.Object Id {
                get {
                    if (id_jfieldId == IntPtr.Zero)
                        id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "Ljava/lang/Object;");
                    IntPtr __ret = JNIEnv.GetObjectField (Handle, id_jfieldId);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__ret, JniHandleOwnership.TransferLocalRef);
                } set {
                    if (id_jfieldId == IntPtr.Zero)
                        id_jfieldId = JNIEnv.GetFieldID (class_ref, "id", "Ljava/lang/Object;");
                    IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                    try {
                        JNIEnv.SetField (Handle, id_jfieldId, native_value);
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Field ID for the Java boolean isDynamic ("Z" is the JNI signature for boolean).
            /// </summary>
            static IntPtr isDynamic_jfieldId;

            /// <summary>
            /// Read and written directly through JNI boolean field access.
            /// </summary>
            [global::Android.Runtime.Register ("isDynamic")]
            public unsafe bool IsDynamic {
                get {
                    if (isDynamic_jfieldId == IntPtr.Zero)
                        isDynamic_jfieldId = JNIEnv.GetFieldID (class_ref, "isDynamic", "Z");
                    bool __ret = JNIEnv.GetBooleanField (Handle, isDynamic_jfieldId);
                    return __ret;
                } set {
                    if (isDynamic_jfieldId == IntPtr.Zero)
                        isDynamic_jfieldId = JNIEnv.GetFieldID (class_ref, "isDynamic", "Z");
                    JNIEnv.SetField (Handle, isDynamic_jfieldId, value);
                }
            }

            /// <summary>
            /// Field ID for the Java boolean isSeekable.
            /// </summary>
            static IntPtr isSeekable_jfieldId;

            /// <summary>
            /// Each access reads or writes the Java field directly, so nothing stays on the managed
            /// side.
            /// </summary>
            [global::Android.Runtime.Register ("isSeekable")]
            public unsafe bool IsSeekable {
                get {
                    if (isSeekable_jfieldId == IntPtr.Zero)
                        isSeekable_jfieldId = JNIEnv.GetFieldID (class_ref, "isSeekable", "Z");
                    bool __ret = JNIEnv.GetBooleanField (Handle, isSeekable_jfieldId);
                    return __ret;
                } set {
                    if (isSeekable_jfieldId == IntPtr.Zero)
                        isSeekable_jfieldId = JNIEnv.GetFieldID (class_ref, "isSeekable", "Z");
                    JNIEnv.SetField (Handle, isSeekable_jfieldId, value);
                }
            }

            /// <summary>
            /// Field ID for the Java int field lastPeriodIndex.
            /// </summary>
            static IntPtr lastPeriodIndex_jfieldId;

            /// <summary>
            /// The managed code enforces no ordering against FirstPeriodIndex. It stores whatever
            /// value it is given.
            /// </summary>
            [global::Android.Runtime.Register ("lastPeriodIndex")]
            public unsafe int LastPeriodIndex {
                get {
                    if (lastPeriodIndex_jfieldId == IntPtr.Zero)
                        lastPeriodIndex_jfieldId = JNIEnv.GetFieldID (class_ref, "lastPeriodIndex", "I");
                    int __ret = JNIEnv.GetIntField (Handle, lastPeriodIndex_jfieldId);
                    return __ret;
                } set {
                    if (lastPeriodIndex_jfieldId == IntPtr.Zero)
                        lastPeriodIndex_jfieldId = JNIEnv.GetFieldID (class_ref, "lastPeriodIndex", "I");
                    JNIEnv.SetField (Handle, lastPeriodIndex_jfieldId, value);
                }
            }

            /// <summary>
            /// Field ID for the Java long field presentationStartTimeMs ("J" is the JNI signature
            /// for long).
            /// </summary>
            static IntPtr presentationStartTimeMs_jfieldId;

            /// <summary>
            /// A 64-bit value read and written directly, with no unit conversion.
            /// </summary>
            [global::Android.Runtime.Register ("presentationStartTimeMs")]
            public unsafe long PresentationStartTimeMs {
                get {
                    if (presentationStartTimeMs_jfieldId == IntPtr.Zero)
                        presentationStartTimeMs_jfieldId = JNIEnv.GetFieldID (class_ref, "presentationStartTimeMs", "J");
                    long __ret = JNIEnv.GetLongField (Handle, presentationStartTimeMs_jfieldId);
                    return __ret;
                } set {
                    if (presentationStartTimeMs_jfieldId == IntPtr.Zero)
                        presentationStartTimeMs_jfieldId = JNIEnv.GetFieldID (class_ref, "presentationStartTimeMs", "J");
                    JNIEnv.SetField (Handle, presentationStartTimeMs_jfieldId, value);
                }
            }

            /// <summary>
            /// Field ID for the Java long field windowStartTimeMs.
            /// </summary>
            static IntPtr windowStartTimeMs_jfieldId;

            /// <summary>
            /// A 64-bit value read and written directly, like PresentationStartTimeMs.
            /// </summary>
            [global::Android.Runtime.Register ("windowStartTimeMs")]
            public unsafe long WindowStartTimeMs {
                get {
                    if (windowStartTimeMs_jfieldId == IntPtr.Zero)
                        windowStartTimeMs_jfieldId = JNIEnv.GetFieldID (class_ref, "windowStartTimeMs", "J");
                    long __ret = JNIEnv.GetLongField (Handle, windowStartTimeMs_jfieldId);
                    return __ret;
                } set {
                    if (windowStartTimeMs_jfieldId == IntPtr.Zero)
                        windowStartTimeMs_jfieldId = JNIEnv.GetFieldID (class_ref, "windowStartTimeMs", "J");
                    JNIEnv.SetField (Handle, windowStartTimeMs_jfieldId, value);
                }
            }

            /// <summary>
            /// Class cache for the Java Window class, used by every lookup in Window.
            /// </summary>
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/google/android/exoplayer2/Timeline$Window", ref java_class_handle);
                }
            }

            /// <summary>
            /// Reports Window and its Java class to the base.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (Window); }
            }

            /// <summary>
            /// Internal, so only code in this assembly wraps existing Java Window references.
            /// </summary>
            internal Window (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Constructor ID for Window's no-argument Java constructor.
            /// </summary>
            static IntPtr id_ctor;
            /// <java-name>
            /// ()V
            /// </java-name>
            [global::Android.Runtime.Register (".ctor", "()V", "")]
            public unsafe Window ()
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Leaves an already-bound Java object in place.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    // Subclass path, as in the other two constructors.
                    if (GetType () != typeof (Window)) {
                        SetHandle (
                            global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                        global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
                        return;
                    }

                    // Exact-type path, using the cached Window constructor ID.
                    if (id_ctor == IntPtr.Zero)
                        id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                    SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
                } finally {
                }
            }

            /// <summary>
            /// Calls Java getDefaultPositionMs on each read through a lazily cached method ID.
            /// </summary>
            static IntPtr id_getDefaultPositionMs;
            public unsafe long DefaultPositionMs {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Window']/method[@name='getDefaultPositionMs' and count(parameter)=0]"
                [global::Android.Runtime.Register ("getDefaultPositionMs", "()J", "GetGetDefaultPositionMsHandler")]
                get {
                    if (id_getDefaultPositionMs == IntPtr.Zero)
                        id_getDefaultPositionMs = JNIEnv.GetMethodID (class_ref, "getDefaultPositionMs", "()J");
                    try {
                        return JNIEnv.CallLongMethod (Handle, id_getDefaultPositionMs);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Microsecond variant, which is its own Java call and not derived from
            /// DefaultPositionMs.
            /// </summary>
            static IntPtr id_getDefaultPositionUs;
            public unsafe long DefaultPositionUs {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Window']/method[@name='getDefaultPositionUs' and count(parameter)=0]"
                [global::Android.Runtime.Register ("getDefaultPositionUs", "()J", "GetGetDefaultPositionUsHandler")]
                get {
                    if (id_getDefaultPositionUs == IntPtr.Zero)
                        id_getDefaultPositionUs = JNIEnv.GetMethodID (class_ref, "getDefaultPositionUs", "()J");
                    try {
                        return JNIEnv.CallLongMethod (Handle, id_getDefaultPositionUs);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Window's getDurationMs ID, separate from Period's because it belongs to a different
            /// Java class.
            /// </summary>
            static IntPtr id_getDurationMs;
            public unsafe long DurationMs {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Window']/method[@name='getDurationMs' and count(parameter)=0]"
                [global::Android.Runtime.Register ("getDurationMs", "()J", "GetGetDurationMsHandler")]
                get {
                    if (id_getDurationMs == IntPtr.Zero)
                        id_getDurationMs = JNIEnv.GetMethodID (class_ref, "getDurationMs", "()J");
                    try {
                        return JNIEnv.CallLongMethod (Handle, id_getDurationMs);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Calls Java getDurationUs each time and returns its long result as is.
            /// </summary>
            static IntPtr id_getDurationUs;
            public unsafe long DurationUs {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Window']/method[@name='getDurationUs' and count(parameter)=0]"
                [global::Android.Runtime.Register ("getDurationUs", "()J", "GetGetDurationUsHandler")]
                get {
                    if (id_getDurationUs == IntPtr.Zero)
                        id_getDurationUs = JNIEnv.GetMethodID (class_ref, "getDurationUs", "()J");
                    try {
                        return JNIEnv.CallLongMethod (Handle, id_getDurationUs);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Calls Java getPositionInFirstPeriodMs on each read, with the method ID cached after
            /// the first lookup.
            /// </summary>
            static IntPtr id_getPositionInFirstPeriodMs;
            public unsafe long PositionInFirstPeriodMs {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Window']/method[@name='getPositionInFirstPeriodMs' and count(parameter)=0]"
                [global::Android.Runtime.Register ("getPositionInFirstPeriodMs", "()J", "GetGetPositionInFirstPeriodMsHandler")]
                get {
                    if (id_getPositionInFirstPeriodMs == IntPtr.Zero)
                        id_getPositionInFirstPeriodMs = JNIEnv.GetMethodID (class_ref, "getPositionInFirstPeriodMs", "()J");
                    try {
                        return JNIEnv.CallLongMethod (Handle, id_getPositionInFirstPeriodMs);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Microsecond counterpart, fetched through its own cached method ID.
            /// </summary>
            static IntPtr id_getPositionInFirstPeriodUs;
            public unsafe long PositionInFirstPeriodUs {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline.Window']/method[@name='getPositionInFirstPeriodUs' and count(parameter)=0]"
                [global::Android.Runtime.Register ("getPositionInFirstPeriodUs", "()J", "GetGetPositionInFirstPeriodUsHandler")]
                get {
                    if (id_getPositionInFirstPeriodUs == IntPtr.Zero)
                        id_getPositionInFirstPeriodUs = JNIEnv.GetMethodID (class_ref, "getPositionInFirstPeriodUs", "()J");
                    try {
                        return JNIEnv.CallLongMethod (Handle, id_getPositionInFirstPeriodUs);
                    } finally {
                    }
                }
            }

            static IntPtr id_set_Ljava_lang_Object_JJZZJJIIJ;
        }
    }
}
