/*
 * Binds a native fixed-track selection class and its nested factory so managed code can use them,
 * and supplies invoker classes that wrap any native object implementing the track-selection or
 * factory interface. Managed-to-native calls follow one pattern: a getter resolves a JNI method ID
 * on first use, caches it in a field, and calls that method on Handle. Native-to-managed calls
 * follow the reverse pattern: a static handler builds and caches a delegate around an n_ method,
 * which maps the native this pointer to its managed object and forwards to the interface member.
 * The bound classes find their native class by name and cache it. The invokers hold a global
 * reference to the wrapped object's class until Dispose.
 */
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Source;
using Java.Lang;
using System;

namespace Com.Google.Android.Exoplayer2.Trackselection
{
    /// <summary>
    /// A <see cref="ITrackSelection"/> which only ever selects a single fixed track.
    /// </summary>
    [Register("com/google/android/exoplayer2/trackselection/FixedTrackSelection", DoNotGenerateAcw = true)]
    public sealed partial class FixedTrackSelection : BaseTrackSelection
    {
        /// <summary>
        /// Cache slot that JNIEnv.FindClass fills by ref, so the class lookup by name happens only
        /// once and class_ref reuses it afterward.
        /// </summary>
        internal static IntPtr java_class_handle;
        /// <summary>
        /// Every method ID lookup in this class resolves against this class reference. It is looked
        /// up by name on first access.
        /// </summary>
        internal static IntPtr class_ref
{
            get {
                return JNIEnv.FindClass ("com/google/android/exoplayer2/trackselection/FixedTrackSelection", ref java_class_handle);
            }
        }

        /// <summary>
        /// Pairs the native class with the managed type below for the binding base's lookups.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (FixedTrackSelection); }
        }

        /// <summary>
        /// Wraps an existing native reference; transfer decides whether this wrapper takes over
        /// ownership of that reference or leaves it with the caller.
        /// </summary>
        internal FixedTrackSelection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static IntPtr id_ctor_Lcom_google_android_exoplayer2_source_TrackGroup_I;
        static IntPtr id_ctor_Lcom_google_android_exoplayer2_source_TrackGroup_IILjava_lang_Object_;
        static IntPtr id_getSelectedIndex;
        /// <summary>
        /// The Register attribute names GetGetSelectedIndexHandler as the connector with no type,
        /// so it is the handler declared on BaseTrackSelection, which lets native callers reach
        /// this override.
        /// </summary>
        public override int SelectedIndex {
            [Register ("getSelectedIndex", "()I", "GetGetSelectedIndexHandler")]
            get {
                // A zero ID means not yet resolved. The ID is looked up once against class_ref and
                // shared by all instances, because the field is static.
                if (id_getSelectedIndex == IntPtr.Zero)
                    id_getSelectedIndex = JNIEnv.GetMethodID (class_ref, "getSelectedIndex", "()I");
                try {
                    // Calls the native getter on this object's handle and returns the int
                    // unchanged.
                    return JNIEnv.CallIntMethod (Handle, id_getSelectedIndex);
                } finally {
                }
            }
        }

        static IntPtr id_getSelectionData;
        public override Java.Lang.Object SelectionData {
            [Register ("getSelectionData", "()Ljava/lang/Object;", "GetGetSelectionDataHandler")]
            get {
                if (id_getSelectionData == IntPtr.Zero)
                    id_getSelectionData = JNIEnv.GetMethodID (class_ref, "getSelectionData", "()Ljava/lang/Object;");
                try {
                    // TransferLocalRef gives the returned local reference to the managed wrapper,
                    // so the caller does not release it again.
                    return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getSelectionData), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static IntPtr id_getSelectionReason;
        public override int SelectionReason {
            [Register ("getSelectionReason", "()I", "GetGetSelectionReasonHandler")]
            get {
                // Same lazy-ID pattern as SelectedIndex, keyed on the "()I" signature of
                // getSelectionReason.
                if (id_getSelectionReason == IntPtr.Zero)
                    id_getSelectionReason = JNIEnv.GetMethodID (class_ref, "getSelectionReason", "()I");
                try {
                    return JNIEnv.CallIntMethod (Handle, id_getSelectionReason);
                } finally {
                }
            }
        }

        static IntPtr id_updateSelectedTrack_J;
        [Register ("updateSelectedTrack", "(J)V", "")]
        public override unsafe void UpdateSelectedTrack (long p0)
        {
            if (id_updateSelectedTrack_J == IntPtr.Zero)
                id_updateSelectedTrack_J = JNIEnv.GetMethodID (class_ref, "updateSelectedTrack", "(J)V");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                JNIEnv.CallVoidMethod  (Handle, id_updateSelectedTrack_J, __args);
            } finally {
            }
        }

        /// <summary>
        /// A factory for creating a single fixed track <see cref="ITrackSelection"/>.
        /// </summary>
        [Register ("com/google/android/exoplayer2/trackselection/FixedTrackSelection$Factory", DoNotGenerateAcw = true)]
        public sealed partial class Factory : Java.Lang.Object, ITrackSelectionFactory
        {
            /// <summary>
            /// Separate from the outer class's cache because this one holds the nested $Factory
            /// class, not the selection class.
            /// </summary>
            internal static IntPtr java_class_handle;
            internal static IntPtr class_ref {
                get {
                    return JNIEnv.FindClass ("com/google/android/exoplayer2/trackselection/FixedTrackSelection$Factory", ref java_class_handle);
                }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return typeof (Factory); }
            }

            /// <summary>
            /// Wraps an existing native factory reference under the given ownership rule.
            /// </summary>
            internal Factory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

            /// <summary>
            /// Cached ID of the no-argument native constructor, resolved only on the first plain
            /// Factory construction.
            /// </summary>
            static IntPtr id_ctor;
            [Register (".ctor", "()V", "")]
            public Factory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A handle may already be set when the native side created the object first.
                // Returning here avoids allocating a second native instance.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    if (GetType () != typeof (Factory)) {
                        SetHandle (
                            JNIEnv.StartCreateInstance (GetType (), "()V"),
                            JniHandleOwnership.TransferLocalRef);
                        JNIEnv.FinishCreateInstance (Handle, "()V");
                        return;
                    }

                    // The no-argument constructor ID is resolved once against the nested class and
                    // reused by later constructions.
                    if (id_ctor == IntPtr.Zero)
                        id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
                    // StartCreateInstance allocates the native object and the handle is stored
                    // first. FinishCreateInstance then runs the constructor on that stored Handle,
                    // so the two calls must stay in this order.
                    SetHandle (
                        JNIEnv.StartCreateInstance (class_ref, id_ctor),
                        JniHandleOwnership.TransferLocalRef);
                    JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
                } finally {
                }
            }

            static IntPtr id_ctor_ILjava_lang_Object_;
            static IntPtr id_createTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroup_arrayI;
        }
    }

    /// <summary>
    /// Wraps a native object that is known only to implement the factory interface. It also holds
    /// the callback that native code uses to reach a managed factory's CreateTrackSelection.
    /// </summary>
    [global::Android.Runtime.Register ("com/google/android/exoplayer2/trackselection/TrackSelection$Factory", DoNotGenerateAcw = true)]
    internal partial class ITrackSelectionFactoryInvoker : Java.Lang.Object, ITrackSelectionFactory
    {
        /// <summary>
        /// One delegate shared by all instances, built on first request and then reused for
        /// registration.
        /// </summary>
        static Delegate cb_createTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroup_arrayI;
        IntPtr id_createTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroup_arrayI;
        /// <summary>
        /// Per-instance global reference to the concrete class of the wrapped object. Method IDs
        /// here resolve against that class, not against the interface.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Validate runs before the base constructor, so a handle of the wrong type throws before
        /// any wrapper exists. The object's class comes back as a local reference, is promoted to a
        /// global one that outlives the current JNI frame, and the local copy is then deleted.
        /// </summary>
        public ITrackSelectionFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Interface class resolved once when the type initializes. Validate uses it only for the
        /// instance check.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/trackselection/TrackSelection$Factory");

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ITrackSelectionFactoryInvoker); }
        }

        /// <summary>
        /// Hides the base GetObject so callers receive the wrapper typed as the factory interface.
        /// </summary>
        public static new ITrackSelectionFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<ITrackSelectionFactory> (handle, transfer);
        }

        /// <summary>
        /// Throws InvalidCastException naming both the actual native class and the expected
        /// interface when the handle does not implement it. Otherwise it returns the handle
        /// unchanged so the constructor can pass it to the base.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.trackselection.TrackSelection.Factory"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference at most once, because zeroing it makes a repeated
        /// Dispose skip the deletion. The base then releases the object handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Builds the wrapped delegate around n_CreateTrackSelection on the first call and returns
        /// the cached one after that.
        /// </summary>
        static Delegate GetCreateTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroup_arrayIHandler ()
        {
            if (cb_createTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroup_arrayI == null)
                cb_createTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroup_arrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CreateTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroup_arrayI);
            return cb_createTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroup_arrayI;
        }

        /// <summary>
        /// Entry point for native callers. The this pointer and TrackGroup are borrowed with
        /// DoNotTransfer, so the native caller keeps ownership of both. The managed result is
        /// returned as a new local reference for the native side.
        /// </summary>
        static IntPtr n_CreateTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroup_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            ITrackSelectionFactory __this = Java.Lang.Object.GetObject<ITrackSelectionFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Google.Android.Exoplayer2.Source.TrackGroup p0 = Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.TrackGroup> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Produces a managed int array from the native one. Changes made by the implementation
            // would stay in this array unless they are copied back below.
            int[] p1 = (int[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateTrackSelection (p0, p1));
            // Writes the managed array back into the native array, so if the implementation set
            // p1[0] to 3, the native caller sees 3. A null native array gives a null p1, and the
            // copy is then skipped.
            if (p1 != null)
                JNIEnv.CopyArray (p1, native_p1);
            return __ret;
        }
    }

    /// <summary>
    /// Wraps a native object known only to implement the track-selection interface, and holds the
    /// callbacks through which native code reaches a managed implementation of that interface.
    /// </summary>
    [global::Android.Runtime.Register ("com/google/android/exoplayer2/trackselection/TrackSelection", DoNotGenerateAcw = true)]
    internal partial class ITrackSelectionInvoker : Java.Lang.Object, ITrackSelection
    {
        /// <summary>
        /// Static delegate caches, one per native method, each filled on its first request and then
        /// shared by all instances.
        /// </summary>
        static Delegate cb_getSelectedFormat;
        static Delegate cb_getSelectedIndex;
        static Delegate cb_getSelectedIndexInTrackGroup;
        static Delegate cb_getSelectionData;
        static Delegate cb_getSelectionReason;
        static Delegate cb_getTrackGroup;
        static Delegate cb_blacklist_IJ;
        static Delegate cb_evaluateQueueSize_JLjava_util_List_;
        static Delegate cb_getFormat_I;
        static Delegate cb_getIndexInTrackGroup_I;
        static Delegate cb_indexOf_Lcom_google_android_exoplayer2_Format_;
        static Delegate cb_indexOf_I;
        static Delegate cb_length;
        static Delegate cb_updateSelectedTrack_J;
        IntPtr id_blacklist_IJ;
        IntPtr id_evaluateQueueSize_JLjava_util_List_;
        IntPtr id_getFormat_I;
        IntPtr id_getIndexInTrackGroup_I;
        IntPtr id_indexOf_Lcom_google_android_exoplayer2_Format_;
        IntPtr id_indexOf_I;
        IntPtr id_updateSelectedTrack_J;
        /// <summary>
        /// Global reference to the wrapped object's class, owned by this instance and released in
        /// Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Same order as the factory invoker: validate the handle, then keep a global reference to
        /// the object's class and drop the local one.
        /// </summary>
        public ITrackSelectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Interface class resolved once at type initialization and used only to check handles in
        /// Validate.
        /// </summary>
        static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/trackselection/TrackSelection");

        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (ITrackSelectionInvoker); }
        }

        public static new ITrackSelection GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<ITrackSelection> (handle, transfer);
        }

        /// <summary>
        /// Rejects handles that do not implement the track-selection interface, naming both class
        /// names in the exception, and returns valid handles unchanged.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.trackselection.TrackSelection"));
            return handle;
        }

        /// <summary>
        /// Releases the class reference only while it is non-zero, then clears it so a second
        /// Dispose does nothing before the base cleanup.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Each Get...Handler below follows the same pattern: build the wrapped delegate once,
        /// cache it in its static field, and return the cached value on later calls.
        /// </summary>
        static Delegate GetGetSelectedFormatHandler ()
        {
            if (cb_getSelectedFormat == null)
                cb_getSelectedFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectedFormat);
            return cb_getSelectedFormat;
        }

        /// <summary>
        /// Looks up the managed object for the native this pointer without taking ownership, then
        /// returns its SelectedFormat as a fresh local reference for the native caller.
        /// </summary>
        static IntPtr n_GetSelectedFormat (IntPtr jnienv, IntPtr native__this)
        {
            ITrackSelection __this = Java.Lang.Object.GetObject<ITrackSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SelectedFormat);
        }

        /// <summary>
        /// An instance field rather than a static one, because the ID depends on this instance's
        /// class_ref and different wrapped objects may have different concrete classes.
        /// </summary>
        IntPtr id_getSelectedFormat;
        public Format SelectedFormat {
            get {
                if (id_getSelectedFormat == IntPtr.Zero)
                    id_getSelectedFormat = JNIEnv.GetMethodID (class_ref, "getSelectedFormat", "()Lcom/google/android/exoplayer2/Format;");
                // The native call returns a local reference, which the Format wrapper takes over.
                return Java.Lang.Object.GetObject<Format> (JNIEnv.CallObjectMethod (Handle, id_getSelectedFormat), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetSelectedIndexHandler ()
        {
            if (cb_getSelectedIndex == null)
                cb_getSelectedIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSelectedIndex);
            return cb_getSelectedIndex;
        }

        /// <summary>
        /// Forwards the native call to the managed SelectedIndex. The int crosses JNI directly with
        /// no conversion.
        /// </summary>
        static int n_GetSelectedIndex (IntPtr jnienv, IntPtr native__this)
        {
            ITrackSelection __this = Java.Lang.Object.GetObject<ITrackSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SelectedIndex;
        }

        IntPtr id_getSelectedIndex;
        public int SelectedIndex {
            get {
                // Resolved against the wrapped object's own class on the first read, then reused.
                if (id_getSelectedIndex == IntPtr.Zero)
                    id_getSelectedIndex = JNIEnv.GetMethodID (class_ref, "getSelectedIndex", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getSelectedIndex);
            }
        }

        static Delegate GetGetSelectedIndexInTrackGroupHandler ()
        {
            if (cb_getSelectedIndexInTrackGroup == null)
                cb_getSelectedIndexInTrackGroup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSelectedIndexInTrackGroup);
            return cb_getSelectedIndexInTrackGroup;
        }

        /// <summary>
        /// Same forwarding as n_GetSelectedIndex, for the index within the track group.
        /// </summary>
        static int n_GetSelectedIndexInTrackGroup (IntPtr jnienv, IntPtr native__this)
        {
            ITrackSelection __this = Java.Lang.Object.GetObject<ITrackSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SelectedIndexInTrackGroup;
        }

        IntPtr id_getSelectedIndexInTrackGroup;
        public int SelectedIndexInTrackGroup {
            get {
                if (id_getSelectedIndexInTrackGroup == IntPtr.Zero)
                    id_getSelectedIndexInTrackGroup = JNIEnv.GetMethodID (class_ref, "getSelectedIndexInTrackGroup", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getSelectedIndexInTrackGroup);
            }
        }

        static Delegate GetGetSelectionDataHandler ()
        {
            if (cb_getSelectionData == null)
                cb_getSelectionData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectionData);
            return cb_getSelectionData;
        }

        /// <summary>
        /// Returns the managed SelectionData as a new local reference that the native caller
        /// receives.
        /// </summary>
        static IntPtr n_GetSelectionData (IntPtr jnienv, IntPtr native__this)
        {
            ITrackSelection __this = Java.Lang.Object.GetObject<ITrackSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.SelectionData);
        }

        IntPtr id_getSelectionData;
        public Java.Lang.Object SelectionData {
            get {
                if (id_getSelectionData == IntPtr.Zero)
                    id_getSelectionData = JNIEnv.GetMethodID (class_ref, "getSelectionData", "()Ljava/lang/Object;");
                // Takes over the returned local reference while wrapping it as a Java.Lang.Object.
                return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getSelectionData), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetGetSelectionReasonHandler ()
        {
            if (cb_getSelectionReason == null)
                cb_getSelectionReason = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSelectionReason);
            return cb_getSelectionReason;
        }

        /// <summary>
        /// Forwards the selection reason from the managed implementation unchanged.
        /// </summary>
        static int n_GetSelectionReason (IntPtr jnienv, IntPtr native__this)
        {
            ITrackSelection __this = Java.Lang.Object.GetObject<ITrackSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SelectionReason;
        }

        IntPtr id_getSelectionReason;
        public int SelectionReason {
            get {
                if (id_getSelectionReason == IntPtr.Zero)
                    id_getSelectionReason = JNIEnv.GetMethodID (class_ref, "getSelectionReason", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getSelectionReason);
            }
        }

        static Delegate GetGetTrackGroupHandler ()
        {
            if (cb_getTrackGroup == null)
                cb_getTrackGroup = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTrackGroup);
            return cb_getTrackGroup;
        }

        /// <summary>
        /// Returns the managed TrackGroup as a local reference.
        /// </summary>
        static IntPtr n_GetTrackGroup (IntPtr jnienv, IntPtr native__this)
        {
            ITrackSelection __this = Java.Lang.Object.GetObject<ITrackSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.TrackGroup);
        }

        IntPtr id_getTrackGroup;
        public Com.Google.Android.Exoplayer2.Source.TrackGroup TrackGroup {
            get {
                if (id_getTrackGroup == IntPtr.Zero)
                    id_getTrackGroup = JNIEnv.GetMethodID (class_ref, "getTrackGroup", "()Lcom/google/android/exoplayer2/source/TrackGroup;");
                // Wraps the native TrackGroup result and takes ownership of its local reference.
                return Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.TrackGroup> (JNIEnv.CallObjectMethod (Handle, id_getTrackGroup), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate GetBlacklist_IJHandler ()
        {
            if (cb_blacklist_IJ == null)
                cb_blacklist_IJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, long, bool>) n_Blacklist_IJ);
            return cb_blacklist_IJ;
        }

        /// <summary>
        /// The int index and long duration pass straight through, and the managed bool result is
        /// returned as is.
        /// </summary>
        static bool n_Blacklist_IJ (IntPtr jnienv, IntPtr native__this, int p0, long p1)
        {
            ITrackSelection __this = Java.Lang.Object.GetObject<ITrackSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Blacklist (p0, p1);
        }

        static Delegate GetEvaluateQueueSize_JLjava_util_List_Handler ()
        {
            if (cb_evaluateQueueSize_JLjava_util_List_ == null)
                cb_evaluateQueueSize_JLjava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int>) n_EvaluateQueueSize_JLjava_util_List_);
            return cb_evaluateQueueSize_JLjava_util_List_;
        }

        /// <summary>
        /// Views the native list through JavaList without taking ownership of the reference, then
        /// returns the managed implementation's int result.
        /// </summary>
        static int n_EvaluateQueueSize_JLjava_util_List_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
        {
            ITrackSelection __this = Java.Lang.Object.GetObject<ITrackSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk> p1 = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.EvaluateQueueSize (p0, p1);
            return __ret;
        }

        static Delegate GetGetFormat_IHandler ()
        {
            if (cb_getFormat_I == null)
                cb_getFormat_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetFormat_I);
            return cb_getFormat_I;
        }

        /// <summary>
        /// Passes the index through and hands the resulting Format back as a local reference.
        /// </summary>
        static IntPtr n_GetFormat_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            ITrackSelection __this = Java.Lang.Object.GetObject<ITrackSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetFormat (p0));
        }

        static Delegate GetGetIndexInTrackGroup_IHandler ()
        {
            if (cb_getIndexInTrackGroup_I == null)
                cb_getIndexInTrackGroup_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_GetIndexInTrackGroup_I);
            return cb_getIndexInTrackGroup_I;
        }

        /// <summary>
        /// Maps an index within this selection to the implementation's answer, passing the int
        /// through directly.
        /// </summary>
        static int n_GetIndexInTrackGroup_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            ITrackSelection __this = Java.Lang.Object.GetObject<ITrackSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.GetIndexInTrackGroup (p0);
        }

        static Delegate GetIndexOf_Lcom_google_android_exoplayer2_Format_Handler ()
        {
            if (cb_indexOf_Lcom_google_android_exoplayer2_Format_ == null)
                cb_indexOf_Lcom_google_android_exoplayer2_Format_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_IndexOf_Lcom_google_android_exoplayer2_Format_);
            return cb_indexOf_Lcom_google_android_exoplayer2_Format_;
        }

        /// <summary>
        /// Handles the Format overload of indexOf. The native argument is borrowed with
        /// DoNotTransfer and wrapped before the managed call.
        /// </summary>
        static int n_IndexOf_Lcom_google_android_exoplayer2_Format_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ITrackSelection __this = Java.Lang.Object.GetObject<ITrackSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Google.Android.Exoplayer2.Format p0 = Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (native_p0, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.IndexOf (p0);
            return __ret;
        }

        static Delegate GetIndexOf_IHandler ()
        {
            if (cb_indexOf_I == null)
                cb_indexOf_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_IndexOf_I);
            return cb_indexOf_I;
        }

        /// <summary>
        /// Handles the int overload of indexOf. Its separate delegate keeps the two overloads apart
        /// at registration.
        /// </summary>
        static int n_IndexOf_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            ITrackSelection __this = Java.Lang.Object.GetObject<ITrackSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IndexOf (p0);
        }

        static Delegate GetLengthHandler ()
        {
            if (cb_length == null)
                cb_length = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Length);
            return cb_length;
        }

        /// <summary>
        /// Forwards the native length call to the managed Length method.
        /// </summary>
        static int n_Length (IntPtr jnienv, IntPtr native__this)
        {
            ITrackSelection __this = Java.Lang.Object.GetObject<ITrackSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Length ();
        }

        IntPtr id_length;
        public int Length ()
        {
            // The length ID is resolved once per instance against the wrapped object's class.
            if (id_length == IntPtr.Zero)
                id_length = JNIEnv.GetMethodID (class_ref, "length", "()I");
            return JNIEnv.CallIntMethod (Handle, id_length);
        }

        /// <summary>
        /// Uses an Action delegate because the native method returns void.
        /// </summary>
        static Delegate GetUpdateSelectedTrack_JHandler ()
        {
            if (cb_updateSelectedTrack_J == null)
                cb_updateSelectedTrack_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_UpdateSelectedTrack_J);
            return cb_updateSelectedTrack_J;
        }

        /// <summary>
        /// Passes the long argument unchanged to the managed UpdateSelectedTrack. Nothing is
        /// returned to the native caller.
        /// </summary>
        static void n_UpdateSelectedTrack_J (IntPtr jnienv, IntPtr native__this, long p0)
        {
            ITrackSelection __this = Java.Lang.Object.GetObject<ITrackSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UpdateSelectedTrack (p0);
        }
    }
}
