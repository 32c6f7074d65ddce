/*
 * Managed binding for the Java KeysExpiredException, so C# code can create and catch it as a
 * Java.Lang.Exception. class_ref finds the Java class on first use and caches it in
 * java_class_handle. The public constructor creates the Java object: a subclass goes through its
 * own runtime type, and the exact type looks up its no-argument constructor once.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Drm
{
    [Register("com/google/android/exoplayer2/drm/KeysExpiredException", DoNotGenerateAcw = true)]
    public sealed class KeysExpiredException : Java.Lang.Exception
    {
        internal static IntPtr java_class_handle;
        static IntPtr id_ctor;

        internal static IntPtr class_ref
        {
            get { return JNIEnv.FindClass("com/google/android/exoplayer2/drm/KeysExpiredException", ref java_class_handle); }
        }

        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override System.Type ThresholdType
        {
            get { return typeof(KeysExpiredException); }
        }

        /// <summary>
        /// Binds to an existing Java object handle instead of creating a new one.
        /// </summary>
        internal KeysExpiredException(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public KeysExpiredException()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early if the base constructor has already bound a Java object.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, creation goes through GetType() so the Java object matches
            // the subclass rather than the base Java class.
            if (GetType() != typeof(KeysExpiredException))
            {
                SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V", Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance(Handle, "()V", Array.Empty<JValue>());
                return;
            }

            // Cached after the first lookup, so later constructions skip GetMethodID.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID(class_ref, "<init>", "()V");
            SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor, Array.Empty<JValue>()), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor, Array.Empty<JValue>());
        }
    }
}
