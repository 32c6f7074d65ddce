/*
 * Lets managed code drive a Java ConcatenatingMediaSource object and its nested
 * ConcatenatedTimeline through JNI. Each wrapper holds a Java reference in Handle and finds its
 * Java class through its own class_ref. It resolves each Java method ID on first use and keeps it
 * in a static field shared by every instance of that wrapper. Calls pack their arguments into
 * JValue slots and go through the matching JNIEnv.Call method, and object results come back as
 * managed wrappers. No call order is needed between members, since each one resolves its own IDs.
 */
using System;
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Source.Dash;
using Java.Lang;

namespace Com.Google.Android.Exoplayer2.Source
{
    [global::Android.Runtime.RegisterAttribute("com/google/android/exoplayer2/source/ConcatenatingMediaSource", DoNotGenerateAcw = true)]
    public sealed partial class ConcatenatingMediaSource : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Source.IMediaSource, global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        /// <summary>
        /// Stays zero until class_ref first runs; FindClass then stores the class reference here,
        /// and later lookups for this class read it back.
        /// </summary>
        internal static IntPtr java_class_handle;

        internal static IntPtr class_ref
        {
            get
            {
                return JNIEnv.FindClass("com/google/android/exoplayer2/source/ConcatenatingMediaSource", ref java_class_handle);
            }
        }

        /// <summary>
        /// Names this wrapper's own Java class and managed type for the Java.Lang.Object base;
        /// ThresholdType below does the same for the managed side.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return class_ref;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return typeof(ConcatenatingMediaSource);
            }
        }

        /// <summary>
        /// Wraps a Java reference that already exists rather than creating a Java object. transfer
        /// says whether this wrapper takes over the reference, copies it, or leaves its lifetime to
        /// the caller.
        /// </summary>
        internal ConcatenatingMediaSource(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        static IntPtr id_ctor_arrayLcom_google_android_exoplayer2_source_MediaSource_;
        static IntPtr id_createPeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J;
        static IntPtr id_maybeThrowSourceInfoRefreshError;
        [global::Android.Runtime.Register("maybeThrowSourceInfoRefreshError", "()V", "")]
        public void MaybeThrowSourceInfoRefreshError()
        {
            // The first call finds the ID zero and resolves it with signature ()V, meaning no
            // arguments and a void result, then stores it. Every later call skips the lookup.
            if (id_maybeThrowSourceInfoRefreshError == IntPtr.Zero)
                id_maybeThrowSourceInfoRefreshError = JNIEnv.GetMethodID(class_ref, "maybeThrowSourceInfoRefreshError", "()V");
            // The finally block is empty, so a Java exception raised by the call reaches the
            // caller as a managed exception. This method returns normally only if the Java method
            // did.
            try
            {
                JNIEnv.CallVoidMethod(Handle, id_maybeThrowSourceInfoRefreshError);
            }
            finally
            {
            }
        }

        static IntPtr id_prepareSource_Lcom_google_android_exoplayer2_source_MediaSource_Listener_;
        static IntPtr id_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_;
        static IntPtr id_releaseSource;
        [global::Android.Runtime.Register("releaseSource", "()V", "")]
        public void ReleaseSource()
        {
            if (id_releaseSource == IntPtr.Zero)
                id_releaseSource = JNIEnv.GetMethodID(class_ref, "releaseSource", "()V");
            try
            {
                // Runs releaseSource on the Java object behind Handle. This wrapper keeps no
                // managed state to reset, and it is not disposed by this call.
                JNIEnv.CallVoidMethod(Handle, id_releaseSource);
            }
            finally
            {
            }
        }

        [global::Android.Runtime.RegisterAttribute("com/google/android/exoplayer2/source/ConcatenatingMediaSource$ConcatenatedTimeline", DoNotGenerateAcw = true)]
        public sealed partial class ConcatenatedTimeline : global::Com.Google.Android.Exoplayer2.Timeline
        {
            internal static IntPtr java_class_handle;

            /// <summary>
            /// Declared new so it hides the Timeline base's class_ref. Lookups in this nested type
            /// therefore resolve against ConcatenatingMediaSource$ConcatenatedTimeline, which also
            /// has its own java_class_handle cache.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get
                {
                    return JNIEnv.FindClass("com/google/android/exoplayer2/source/ConcatenatingMediaSource$ConcatenatedTimeline", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass
            {
                get
                {
                    return class_ref;
                }
            }

            protected override global::System.Type ThresholdType
            {
                get
                {
                    return typeof(ConcatenatingMediaSource.ConcatenatedTimeline);
                }
            }

            internal ConcatenatedTimeline(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            static IntPtr id_ctor_arrayLcom_google_android_exoplayer2_Timeline_;
            static IntPtr id_getPeriodCount;
            public override int PeriodCount
            {
                [Register("getPeriodCount", "()I", "GetGetPeriodCountHandler")]
                get
                {
                    // Example: the first read finds id_getPeriodCount zero, resolves
                    // getPeriodCount with signature ()I (no arguments, int result), stores it and
                    // calls it; a second read goes straight to CallIntMethod. Only the method ID
                    // is cached, never the count.
                    if (id_getPeriodCount == IntPtr.Zero)
                        id_getPeriodCount = JNIEnv.GetMethodID(class_ref, "getPeriodCount", "()I");
                    try
                    {
                        return JNIEnv.CallIntMethod(Handle, id_getPeriodCount);
                    }
                    finally
                    {
                    }
                }
            }

            static IntPtr id_getWindowCount;
            public override int WindowCount
            {
                [Register("getWindowCount", "()I", "GetGetWindowCountHandler")]
                get
                {
                    // Same lazy pattern as PeriodCount, with its own cached ID. The count is
                    // fetched from Java on every read.
                    if (id_getWindowCount == IntPtr.Zero)
                        id_getWindowCount = JNIEnv.GetMethodID(class_ref, "getWindowCount", "()I");
                    try
                    {
                        return JNIEnv.CallIntMethod(Handle, id_getWindowCount);
                    }
                    finally
                    {
                    }
                }
            }

            static IntPtr id_getIndexOfPeriod_Ljava_lang_Object_;
            static IntPtr id_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z;
            static IntPtr id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_Z;

            [Register ("getIndexOfPeriod", "(Ljava/lang/Object;)I", "GetGetIndexOfPeriod_Ljava_lang_Object_Handler")]
            public override unsafe int GetIndexOfPeriod (global::Java.Lang.Object p0)
            {
                if (id_getIndexOfPeriod_Ljava_lang_Object_ == IntPtr.Zero)
                    id_getIndexOfPeriod_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getIndexOfPeriod", "(Ljava/lang/Object;)I");
                try {
                    // One stack slot holds p0's Java reference for the length of this call only,
                    // which is why the method is marked unsafe.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (p0);
                    return JNIEnv.CallIntMethod (Handle, id_getIndexOfPeriod_Ljava_lang_Object_, __args);
                } finally {
                }
            }

            [Register ("getPeriod", "(ILcom/google/android/exoplayer2/Timeline$Period;Z)Lcom/google/android/exoplayer2/Timeline$Period;", "GetGetPeriod_ILcom_google_android_exoplayer2_Timeline_Period_ZHandler")]
            public override unsafe global::Com.Google.Android.Exoplayer2.Timeline.Period GetPeriod (int p0, global::Com.Google.Android.Exoplayer2.Timeline.Period p1, bool p2)
            {
                if (id_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z == IntPtr.Zero)
                    id_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z = JNIEnv.GetMethodID (class_ref, "getPeriod", "(ILcom/google/android/exoplayer2/Timeline$Period;Z)Lcom/google/android/exoplayer2/Timeline$Period;");
                try {
                    // The slots must follow the JNI signature order: int index, then Period, then
                    // boolean. Any other order would hand Java values of the wrong type.
                    JValue* __args = stackalloc JValue [3];
                    __args [0] = new JValue (p0);
                    __args [1] = new JValue (p1);
                    __args [2] = new JValue (p2);
                    // TransferLocalRef lets the returned managed wrapper take over the local
                    // reference from CallObjectMethod, so this method holds no reference of its
                    // own afterwards.
                    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline.Period> (JNIEnv.CallObjectMethod (Handle, id_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            [Register ("getWindow", "(ILcom/google/android/exoplayer2/Timeline$Window;Z)Lcom/google/android/exoplayer2/Timeline$Window;", "GetGetWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZHandler")]
            public override unsafe global::Com.Google.Android.Exoplayer2.Timeline.Window GetWindow (int p0, global::Com.Google.Android.Exoplayer2.Timeline.Window p1, bool p2)
            {
                if (id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_Z == IntPtr.Zero)
                    id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_Z = JNIEnv.GetMethodID (class_ref, "getWindow", "(ILcom/google/android/exoplayer2/Timeline$Window;Z)Lcom/google/android/exoplayer2/Timeline$Window;");
                try {
                    // Same layout as GetPeriod: index, Window, boolean, in signature order.
                    JValue* __args = stackalloc JValue [3];
                    __args [0] = new JValue (p0);
                    __args [1] = new JValue (p1);
                    __args [2] = new JValue (p2);
                    // The result is wrapped as in GetPeriod, with ownership of the local reference
                    // passing to the returned object.
                    return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline.Window> (JNIEnv.CallObjectMethod (Handle, id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_Z, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
    }
}
