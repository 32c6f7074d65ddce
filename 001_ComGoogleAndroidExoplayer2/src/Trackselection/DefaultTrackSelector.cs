/*
 * Binds a Java track selector class and its nested Parameters class into managed code through JNI,
 * so managed callers can invoke the Java methods and Java can call back into managed overrides.
 * Outbound calls resolve and cache the Java class and method or field IDs on first use, turn
 * managed arguments into JNI references, call into Java and wrap the returned reference in a
 * managed object. Inbound n_ callbacks take raw JNI handles, rebuild managed arguments, call the
 * managed virtual method, copy any arrays back to Java and return a local reference. Parameters
 * keeps no managed copy of its values: each property reads or writes the Java object's field
 * directly.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Trackselection {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='DefaultTrackSelector']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/trackselection/DefaultTrackSelector", DoNotGenerateAcw=true)]
	public partial class DefaultTrackSelector : global::Com.Google.Android.Exoplayer2.Trackselection.MappingTrackSelector {

		/// <summary>
		/// Holds the Java class reference that JNIEnv.FindClass fills in on the first read of
		/// class_ref. While it is zero the class has not been looked up yet, and every later read
		/// reuses the stored value.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each method ID below starts as zero and is resolved by GetMethodID the first time a call
		/// needs it, then kept for later calls. An ID is only meaningful together with the class it
		/// was resolved against, here class_ref.
		/// </summary>
		static IntPtr id_ctor_Landroid_os_Handler_;
		static IntPtr id_ctor_Landroid_os_Handler_Lcom_google_android_exoplayer2_trackselection_TrackSelection_Factory_;
		static IntPtr id_getParameters;
		static IntPtr id_selectAudioTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_;
		static IntPtr id_selectOtherTrack_ILcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayI;
		static IntPtr id_selectTextTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Cached ID for the Java selectTracks method, used by the SelectTracks override further
		/// down. Its descriptor takes three arrays and returns an array, so the lookup string must
		/// match that signature exactly or GetMethodID fails.
		/// </summary>
		static IntPtr id_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayI;
		static IntPtr id_selectVideoTrack_Lcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIIIZZIIZLcom_google_android_exoplayer2_trackselection_TrackSelection_Factory_Z;
		/// <summary>
		/// Cached ID for the Java setParameters method, which takes a single Parameters object.
		/// </summary>
		static IntPtr id_setParameters_Lcom_google_android_exoplayer2_trackselection_DefaultTrackSelector_Parameters_;

		/// <summary>
		/// Called when an existing Java object has to be represented in managed code. The transfer
		/// value decides whether this wrapper takes ownership of javaReference and releases it, or
		/// only borrows it.
		/// </summary>
		protected DefaultTrackSelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Resolves the Java class through FindClass, which caches it in java_class_handle, so only
		/// the first access pays for the lookup. Both the method-ID lookups and the dispatch choice
		/// in GetParameters depend on this reference.
		/// </summary>
		internal static IntPtr class_ref {
		    get {
		        // The class name uses slashes instead of dots, as JNI requires. A wrong name makes
		        // the lookup fail on first access rather than at load time.
		        return global::Android.Runtime.JNIEnv.FindClass ("com/google/android/exoplayer2/trackselection/DefaultTrackSelector", ref java_class_handle);
		    }
		}

		/// <summary>
		/// Together with ThresholdType, this sets the Java class and managed type that
		/// GetParameters compares against when choosing between virtual and nonvirtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
		    // Answers with the Java class of this binding, so a nonvirtual call runs the Java
		    // implementation declared on this class.
		    get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
		    // GetParameters compares the runtime type against this exact type, so a subclass never
		    // matches here.
		    get { return typeof (DefaultTrackSelector); }
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='DefaultTrackSelector']/method[@name='getParameters' and count(parameter)=0]"
		[Register ("getParameters", "()Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;", "GetGetParametersHandler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Trackselection.DefaultTrackSelector.Parameters GetParameters ()
		{
		    // Resolves the method ID once and caches it. Later calls go straight to the try block.
		    if (id_getParameters == IntPtr.Zero)
		        id_getParameters = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "getParameters", "()Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;");
		    try {
		        // If the object is exactly this type, a virtual Java call is enough. For a managed
		        // subclass, the nonvirtual call runs the Java body directly, so a
		        // base.GetParameters() call from an override does not bounce back into that
		        // override. Example: a subclass MySelector overrides GetParameters and calls base.
		        // GetType() is MySelector, which differs from DefaultTrackSelector, so the else
		        // branch runs. That branch looks up its method ID on every call instead of using
		        // the cache. TransferLocalRef hands the returned local reference to the wrapper,
		        // which releases it.
		        if (GetType () == ThresholdType)
		            return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.DefaultTrackSelector.Parameters> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_getParameters), JniHandleOwnership.TransferLocalRef);
		        else
		            return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.DefaultTrackSelector.Parameters> (global::Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, global::Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "getParameters", "()Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;")), JniHandleOwnership.TransferLocalRef);
		    } finally {
		    }
		}

		/// <summary>
		/// Binds the existing Java nested class without generating a Java wrapper class for it.
		/// Because the class is sealed, its methods call Java virtually with no threshold check.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters", DoNotGenerateAcw=true)]
		public sealed class Parameters : global::Java.Lang.Object {

		    /// <summary>
		    /// Field IDs for the Java instance fields exposed as properties below. Each is zero
		    /// until the first get or set of its property resolves it with GetFieldID and stores it
		    /// here.
		    /// </summary>
		    static IntPtr allowMixedMimeAdaptiveness_jfieldId;
		    static IntPtr allowNonSeamlessAdaptiveness_jfieldId;
		    static IntPtr exceedVideoConstraintsIfNecessary_jfieldId;
		    static IntPtr maxVideoHeight_jfieldId;
		    static IntPtr maxVideoWidth_jfieldId;
		    static IntPtr orientationMayChange_jfieldId;
		    static IntPtr preferredAudioLanguage_jfieldId;
		    static IntPtr preferredTextLanguage_jfieldId;
		    static IntPtr viewportHeight_jfieldId;
		    static IntPtr viewportWidth_jfieldId;
		    /// <summary>
		    /// This nested class keeps its own cached class reference, separate from the outer
		    /// class's handle of the same name.
		    /// </summary>
		    internal static IntPtr java_class_handle;
		    /// <summary>
		    /// Cached constructor ID for the no-argument Java constructor. The public constructor
		    /// below resolves it on first use.
		    /// </summary>
		    static IntPtr id_ctor;
		    static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_ZZIIZIIZ;
		    /// <summary>
		    /// Method IDs for the with... and without... Java methods. The three shown below each
		    /// resolve theirs on first call.
		    /// </summary>
		    static IntPtr id_withAllowMixedMimeAdaptiveness_Z;
		    static IntPtr id_withAllowNonSeamlessAdaptiveness_Z;
		    static IntPtr id_withExceedVideoConstraintsIfNecessary_Z;
		    static IntPtr id_withMaxVideoSize_II;
		    static IntPtr id_withMaxVideoSizeSd;
		    static IntPtr id_withPreferredAudioLanguage_Ljava_lang_String_;
		    static IntPtr id_withPreferredTextLanguage_Ljava_lang_String_;
		    static IntPtr id_withViewportSize_IIZ;
		    static IntPtr id_withViewportSizeFromContext_Landroid_content_Context_Z;
		    static IntPtr id_withoutVideoSizeConstraints;
		    static IntPtr id_withoutViewportSizeConstraints;

		    /// <summary>
		    /// Wraps an existing Java Parameters object, for example one returned by GetParameters
		    /// or by a with... method. transfer decides who owns the reference.
		    /// </summary>
		    internal Parameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		    {
		    }

		    /// <summary>
		    /// Same lazy lookup as the outer class_ref, but for the nested class, whose JNI name
		    /// joins the outer and inner names with a '$'.
		    /// </summary>
		    internal static IntPtr class_ref {
		        get {
		            return global::Android.Runtime.JNIEnv.FindClass ("com/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters", ref java_class_handle);
		        }
		    }

		    protected override IntPtr ThresholdClass {
		        // This class's members call Java virtually and do not consult this value
		        // themselves.
		        get { return class_ref; }
		    }

		    protected override global::System.Type ThresholdType {
		        // Because Parameters is sealed, the runtime type of an instance always equals this
		        // type.
		        get { return typeof (Parameters); }
		    }

		    // Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='DefaultTrackSelector']/class[@name='Parameters']/field[@name='allowMixedMimeAdaptiveness']"
		    [Register ("allowMixedMimeAdaptiveness")]
		    public bool AllowMixedMimeAdaptiveness {
		        // The getter and the setter share one field ID. Whichever runs first resolves it
		        // with the JNI type code "Z" for boolean, and both accessors must use the same
		        // name and code.
		        get {
		            if (allowMixedMimeAdaptiveness_jfieldId == IntPtr.Zero)
		                allowMixedMimeAdaptiveness_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "allowMixedMimeAdaptiveness", "Z");
		            // Reads the live value from the Java object on every access. Nothing is cached
		            // in managed code, so changes made on the Java side show up at once.
		            return global::Android.Runtime.JNIEnv.GetBooleanField (Handle, allowMixedMimeAdaptiveness_jfieldId);
		        }
		        set {
		            // The setter resolves the ID too, so writing before ever reading still works.
		            if (allowMixedMimeAdaptiveness_jfieldId == IntPtr.Zero)
		                allowMixedMimeAdaptiveness_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "allowMixedMimeAdaptiveness", "Z");
		            try {
		                // Writes straight into the Java object's field. Any Java code holding this
		                // same Parameters object sees the new value.
		                global::Android.Runtime.JNIEnv.SetField (Handle, allowMixedMimeAdaptiveness_jfieldId, value);
		            } finally {
		            }
		        }
		    }

		    // Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='DefaultTrackSelector']/class[@name='Parameters']/field[@name='allowNonSeamlessAdaptiveness']"
		    [Register ("allowNonSeamlessAdaptiveness")]
		    public bool AllowNonSeamlessAdaptiveness {
		        get {
		            if (allowNonSeamlessAdaptiveness_jfieldId == IntPtr.Zero)
		                allowNonSeamlessAdaptiveness_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "allowNonSeamlessAdaptiveness", "Z");
		            // Same direct read as the other boolean fields. The field is read fresh each
		            // time.
		            return global::Android.Runtime.JNIEnv.GetBooleanField (Handle, allowNonSeamlessAdaptiveness_jfieldId);
		        }
		        set {
		            if (allowNonSeamlessAdaptiveness_jfieldId == IntPtr.Zero)
		                allowNonSeamlessAdaptiveness_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "allowNonSeamlessAdaptiveness", "Z");
		            try {
		                // Writes the boolean straight into the Java field. No managed copy is
		                // updated.
		                global::Android.Runtime.JNIEnv.SetField (Handle, allowNonSeamlessAdaptiveness_jfieldId, value);
		            } finally {
		            }
		        }
		    }

		    // Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='DefaultTrackSelector']/class[@name='Parameters']/field[@name='exceedVideoConstraintsIfNecessary']"
		    [Register ("exceedVideoConstraintsIfNecessary")]
		    public bool ExceedVideoConstraintsIfNecessary {
		        get {
		            if (exceedVideoConstraintsIfNecessary_jfieldId == IntPtr.Zero)
		                exceedVideoConstraintsIfNecessary_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "exceedVideoConstraintsIfNecessary", "Z");
		            // Reads the Java field each time it is accessed.
		            return global::Android.Runtime.JNIEnv.GetBooleanField (Handle, exceedVideoConstraintsIfNecessary_jfieldId);
		        }
		        set {
		            if (exceedVideoConstraintsIfNecessary_jfieldId == IntPtr.Zero)
		                exceedVideoConstraintsIfNecessary_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "exceedVideoConstraintsIfNecessary", "Z");
		            try {
		                // A plain boolean needs no conversion or cleanup, so the finally block has
		                // nothing to release.
		                global::Android.Runtime.JNIEnv.SetField (Handle, exceedVideoConstraintsIfNecessary_jfieldId, value);
		            } finally {
		            }
		        }
		    }

		    // Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='DefaultTrackSelector']/class[@name='Parameters']/field[@name='maxVideoHeight']"
		    [Register ("maxVideoHeight")]
		    public int MaxVideoHeight {
		        // Int fields use the JNI type code "I". A mismatched code would make GetFieldID
		        // fail for this name.
		        get {
		            if (maxVideoHeight_jfieldId == IntPtr.Zero)
		                maxVideoHeight_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "maxVideoHeight", "I");
		            // Returns the Java int as is. The range is the full 32-bit signed range, and
		            // this wrapper applies no checks or clamping.
		            return global::Android.Runtime.JNIEnv.GetIntField (Handle, maxVideoHeight_jfieldId);
		        }
		        set {
		            if (maxVideoHeight_jfieldId == IntPtr.Zero)
		                maxVideoHeight_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "maxVideoHeight", "I");
		            try {
		                // Stores the value unchanged. No validation happens on the managed side,
		                // so negative or zero values go straight into the Java field.
		                global::Android.Runtime.JNIEnv.SetField (Handle, maxVideoHeight_jfieldId, value);
		            } finally {
		            }
		        }
		    }

		    // Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='DefaultTrackSelector']/class[@name='Parameters']/field[@name='maxVideoWidth']"
		    [Register ("maxVideoWidth")]
		    public int MaxVideoWidth {
		        get {
		            if (maxVideoWidth_jfieldId == IntPtr.Zero)
		                maxVideoWidth_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "maxVideoWidth", "I");
		            // Read fresh from the Java object. Compare with MaxVideoHeight, which works
		            // the same way.
		            return global::Android.Runtime.JNIEnv.GetIntField (Handle, maxVideoWidth_jfieldId);
		        }
		        set {
		            if (maxVideoWidth_jfieldId == IntPtr.Zero)
		                maxVideoWidth_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "maxVideoWidth", "I");
		            try {
		                // Written straight into the Java field with no range check, as with
		                // MaxVideoHeight.
		                global::Android.Runtime.JNIEnv.SetField (Handle, maxVideoWidth_jfieldId, value);
		            } finally {
		            }
		        }
		    }

		    // Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='DefaultTrackSelector']/class[@name='Parameters']/field[@name='orientationMayChange']"
		    [Register ("orientationMayChange")]
		    public bool OrientationMayChange {
		        get {
		            if (orientationMayChange_jfieldId == IntPtr.Zero)
		                orientationMayChange_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "orientationMayChange", "Z");
		            // Reads the Java boolean field on each access.
		            return global::Android.Runtime.JNIEnv.GetBooleanField (Handle, orientationMayChange_jfieldId);
		        }
		        set {
		            if (orientationMayChange_jfieldId == IntPtr.Zero)
		                orientationMayChange_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "orientationMayChange", "Z");
		            try {
		                // Writes the boolean into the Java field.
		                global::Android.Runtime.JNIEnv.SetField (Handle, orientationMayChange_jfieldId, value);
		            } finally {
		            }
		        }
		    }

		    // Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='DefaultTrackSelector']/class[@name='Parameters']/field[@name='preferredAudioLanguage']"
		    [Register ("preferredAudioLanguage")]
		    public string PreferredAudioLanguage {
		        // String fields use the descriptor "Ljava/lang/String;" because they hold a Java
		        // object reference rather than a primitive.
		        get {
		            if (preferredAudioLanguage_jfieldId == IntPtr.Zero)
		                preferredAudioLanguage_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "preferredAudioLanguage", "Ljava/lang/String;");
		            // GetObjectField returns a new local reference to the Java string.
		            IntPtr __ret = global::Android.Runtime.JNIEnv.GetObjectField (Handle, preferredAudioLanguage_jfieldId);
		            // Converts the Java string to a managed string. TransferLocalRef makes
		            // GetString release the local reference from the previous step, so repeated
		            // reads do not pile up local references.
		            return global::Android.Runtime.JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
		        }
		        set {
		            if (preferredAudioLanguage_jfieldId == IntPtr.Zero)
		                preferredAudioLanguage_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "preferredAudioLanguage", "Ljava/lang/String;");
		            // Creates a Java string from the managed value as a local reference. The Java
		            // field keeps its own reference once SetField stores it.
		            IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
		            try {
		                global::Android.Runtime.JNIEnv.SetField (Handle, preferredAudioLanguage_jfieldId, native_value);
		            } finally {
		                // The local reference is deleted even if SetField throws. The stored field
		                // value is not affected, because the field holds its own reference.
		                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
		            }
		        }
		    }

		    // Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='DefaultTrackSelector']/class[@name='Parameters']/field[@name='preferredTextLanguage']"
		    [Register ("preferredTextLanguage")]
		    public string PreferredTextLanguage {
		        get {
		            if (preferredTextLanguage_jfieldId == IntPtr.Zero)
		                preferredTextLanguage_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "preferredTextLanguage", "Ljava/lang/String;");
		            // Same pattern as PreferredAudioLanguage: a local reference is fetched, then
		            // converted and released in one step.
		            IntPtr __ret = global::Android.Runtime.JNIEnv.GetObjectField (Handle, preferredTextLanguage_jfieldId);
		            // TransferLocalRef releases the local reference after the conversion.
		            return global::Android.Runtime.JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
		        }
		        set {
		            if (preferredTextLanguage_jfieldId == IntPtr.Zero)
		                preferredTextLanguage_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "preferredTextLanguage", "Ljava/lang/String;");
		            // Makes a temporary Java string that exists only to be stored in the field.
		            IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
		            try {
		                global::Android.Runtime.JNIEnv.SetField (Handle, preferredTextLanguage_jfieldId, native_value);
		            } finally {
		                // Releases the temporary local reference. The Java object still reaches
		                // the string through its field.
		                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
		            }
		        }
		    }

		    // Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='DefaultTrackSelector']/class[@name='Parameters']/field[@name='viewportHeight']"
		    [Register ("viewportHeight")]
		    public int ViewportHeight {
		        get {
		            if (viewportHeight_jfieldId == IntPtr.Zero)
		                viewportHeight_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "viewportHeight", "I");
		            // Reads the Java int field on each access.
		            return global::Android.Runtime.JNIEnv.GetIntField (Handle, viewportHeight_jfieldId);
		        }
		        set {
		            if (viewportHeight_jfieldId == IntPtr.Zero)
		                viewportHeight_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "viewportHeight", "I");
		            try {
		                // Writes the int into the Java field without checking its range.
		                global::Android.Runtime.JNIEnv.SetField (Handle, viewportHeight_jfieldId, value);
		            } finally {
		            }
		        }
		    }

		    // Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='DefaultTrackSelector']/class[@name='Parameters']/field[@name='viewportWidth']"
		    [Register ("viewportWidth")]
		    public int ViewportWidth {
		        get {
		            if (viewportWidth_jfieldId == IntPtr.Zero)
		                viewportWidth_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "viewportWidth", "I");
		            // Reads the Java int field on each access. It pairs with ViewportHeight.
		            return global::Android.Runtime.JNIEnv.GetIntField (Handle, viewportWidth_jfieldId);
		        }
		        set {
		            if (viewportWidth_jfieldId == IntPtr.Zero)
		                viewportWidth_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "viewportWidth", "I");
		            try {
		                // Writes the int into the Java field without checking its range.
		                global::Android.Runtime.JNIEnv.SetField (Handle, viewportWidth_jfieldId, value);
		            } finally {
		            }
		        }
		    }

		    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='DefaultTrackSelector']/class[@name='Parameters']/constructor[@name='DefaultTrackSelector.Parameters' and count(parameter)=0]"
		    [Register (".ctor", "()V", "")]
		    public Parameters () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		    {
		        // If a handle is already attached to this wrapper, no second Java object is
		        // created.
		        if (Handle != IntPtr.Zero)
		            return;

		        try {
		            if (GetType () != typeof (Parameters)) {
		                // A managed subclass gets a Java instance created for its own type, so
		                // Java-side overrides reach it. The exact type uses the cached constructor
		                // ID instead.
		                SetHandle (
		                        global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
		                        JniHandleOwnership.TransferLocalRef);
		                global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
		                return;
		            }

		            // Resolves the no-argument constructor ID once. Its descriptor "()V" means no
		            // parameters and a void return.
		            if (id_ctor == IntPtr.Zero)
		                id_ctor = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
		            // Allocates the Java object and attaches it to this wrapper before the Java
		            // constructor runs. TransferLocalRef lets the wrapper take over the local
		            // reference.
		            SetHandle (
		                    global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
		                    JniHandleOwnership.TransferLocalRef);
		            // Runs the Java constructor on the object that was already allocated. This
		            // completes the two-step creation.
		            global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		        } finally {
		        }
		    }
		    // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='DefaultTrackSelector']/class[@name='Parameters']/method[@name='withMaxVideoSizeSd' and count(parameter)=0]"
		    [Register ("withMaxVideoSizeSd", "()Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;", "")]
		    public unsafe global::Com.Google.Android.Exoplayer2.Trackselection.DefaultTrackSelector.Parameters WithMaxVideoSizeSd ()
		    {
		        // Resolves and caches the method ID on first use.
		        if (id_withMaxVideoSizeSd == IntPtr.Zero)
		            id_withMaxVideoSizeSd = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "withMaxVideoSizeSd", "()Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;");

			try {
				// Calls the Java method on this object and wraps whatever Parameters object it
				// returns. The wrapper itself does not change this instance, so callers should use
				// the returned value.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.DefaultTrackSelector.Parameters> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_withMaxVideoSizeSd), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		    }

		    // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='DefaultTrackSelector']/class[@name='Parameters']/method[@name='withoutVideoSizeConstraints' and count(parameter)=0]"
		    [Register ("withoutVideoSizeConstraints", "()Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;", "")]
		    public unsafe global::Com.Google.Android.Exoplayer2.Trackselection.DefaultTrackSelector.Parameters WithoutVideoSizeConstraints ()
		    {
		        // Same lazy ID lookup as WithMaxVideoSizeSd.
		        if (id_withoutVideoSizeConstraints == IntPtr.Zero)
		            id_withoutVideoSizeConstraints = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "withoutVideoSizeConstraints", "()Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;");

			try {
				// Wraps the returned Java reference and takes ownership of it through
				// TransferLocalRef. Any effect on field values comes from the Java method.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.DefaultTrackSelector.Parameters> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_withoutVideoSizeConstraints), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		    }

		    // Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='DefaultTrackSelector']/class[@name='Parameters']/method[@name='withoutViewportSizeConstraints' and count(parameter)=0]"
		    [Register ("withoutViewportSizeConstraints", "()Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;", "")]
		    public unsafe global::Com.Google.Android.Exoplayer2.Trackselection.DefaultTrackSelector.Parameters WithoutViewportSizeConstraints ()
		    {
		        // Resolves the ID on the first call only.
		        if (id_withoutViewportSizeConstraints == IntPtr.Zero)
		            id_withoutViewportSizeConstraints = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "withoutViewportSizeConstraints", "()Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;");

			try {
				// Returns the wrapped result of the Java call. As with the other with... methods,
				// the returned object is what callers should keep.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.DefaultTrackSelector.Parameters> (global::Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_withoutViewportSizeConstraints), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		    }

		}

		/// <summary>
		/// Holds the delegate that Java's getParameters is routed to when a managed subclass
		/// overrides GetParameters. The name GetGetParametersHandler in the Register attribute on
		/// GetParameters points the runtime at the method below.
		/// </summary>
		static Delegate cb_getParameters;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once and then returns the cached one.
		/// JNINativeWrapper.CreateDelegate wraps n_GetParameters, so managed exceptions are handled
		/// at the JNI boundary and do not unwind through native frames.
		/// </summary>
		static Delegate GetGetParametersHandler ()
		{
		    if (cb_getParameters == null)
		        cb_getParameters = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetParameters);
		    return cb_getParameters;
		}

		/// <summary>
		/// Entry point when Java calls getParameters. jnienv and native__this come from JNI; the
		/// receiver is only borrowed, hence DoNotTransfer.
		/// </summary>
		static IntPtr n_GetParameters (IntPtr jnienv, IntPtr native__this)
		{
		    global::Com.Google.Android.Exoplayer2.Trackselection.DefaultTrackSelector __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.DefaultTrackSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		    // Calls the managed virtual method so an override runs. It then hands Java a new local
		    // reference to the result, which the Java caller owns.
		    return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetParameters ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the selectAudioTrack callback, built on first request by the handler
		/// method below.
		/// </summary>
		static Delegate cb_selectAudioTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback delegate once. The Func has five IntPtr inputs, jnienv, receiver and
		/// three arguments, plus the IntPtr return.
		/// </summary>
		static Delegate GetSelectAudioTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_Handler ()
		{
		    if (cb_selectAudioTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_ == null)
		        cb_selectAudioTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SelectAudioTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_);
		    return cb_selectAudioTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls selectAudioTrack. Every argument is borrowed from the JNI
		/// caller, so each is wrapped with DoNotTransfer.
		/// </summary>
		static IntPtr n_SelectAudioTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
		    global::Com.Google.Android.Exoplayer2.Trackselection.DefaultTrackSelector __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.DefaultTrackSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		    global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray> (native_p0, JniHandleOwnership.DoNotTransfer);
		    // Copies the Java int[][] into a new managed jagged array. Managed code works on this
		    // copy and not on the Java array.
		    int[][] p1 = (int[][]) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int[]));
		    string p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
		    // The Java string argument is converted above into a managed string that is passed
		    // here by value.
		    IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SelectAudioTrack (p0, p1, p2));
		    // Writes any changes the managed method made to the array copy back into the Java
		    // array, so the Java caller sees them. A null Java array yields a null copy and
		    // nothing is written back.
		    if (p1 != null)
		        global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
		    return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the selectOtherTrack callback.
		/// </summary>
		static Delegate cb_selectOtherTrack_ILcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayI;
#pragma warning disable 0169
		/// <summary>
		/// The first argument is a Java int and arrives as a plain int in the Func signature, not
		/// as an IntPtr.
		/// </summary>
		static Delegate GetSelectOtherTrack_ILcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIHandler ()
		{
		    if (cb_selectOtherTrack_ILcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayI == null)
		        cb_selectOtherTrack_ILcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, IntPtr, IntPtr>) n_SelectOtherTrack_ILcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayI);
		    return cb_selectOtherTrack_ILcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayI;
		}

		/// <summary>
		/// Entry point when Java calls selectOtherTrack. The leading int is used directly, and the
		/// TrackGroupArray and int[][] are wrapped.
		/// </summary>
		static IntPtr n_SelectOtherTrack_ILcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayI (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
		    global::Com.Google.Android.Exoplayer2.Trackselection.DefaultTrackSelector __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.DefaultTrackSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		    global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray> (native_p1, JniHandleOwnership.DoNotTransfer);
		    // The Java int[][] is copied into a managed jagged array.
		    int[][] p2 = (int[][]) global::Android.Runtime.JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (int[]));
		    // The result is converted to a local JNI reference before the copy-back runs.
		    IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SelectOtherTrack (p0, p1, p2));
		    // Pushes the managed method's array edits back into the Java array.
		    if (p2 != null)
		        global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
		    return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the selectTextTrack callback, which has two string arguments.
		/// </summary>
		static Delegate cb_selectTextTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Func has six IntPtr inputs and an IntPtr return. Their order must match the Java
		/// descriptor.
		/// </summary>
		static Delegate GetSelectTextTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_Ljava_lang_String_Handler ()
		{
		    if (cb_selectTextTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_Ljava_lang_String_ == null)
		        cb_selectTextTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SelectTextTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_Ljava_lang_String_);
		    return cb_selectTextTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java calls selectTextTrack. Both strings are converted to managed
		/// strings, and the array is copied.
		/// </summary>
		static IntPtr n_SelectTextTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
		    global::Com.Google.Android.Exoplayer2.Trackselection.DefaultTrackSelector __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.DefaultTrackSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		    global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray> (native_p0, JniHandleOwnership.DoNotTransfer);
		    // The managed copy of the Java int[][] argument.
		    int[][] p1 = (int[][]) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int[]));
		    string p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
		    string p3 = global::Android.Runtime.JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
		    IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SelectTextTrack (p0, p1, p2, p3));
		    // Copies array changes back to Java after the managed call returns and before the
		    // result goes back.
		    if (p1 != null)
		        global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
		    return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate that lets Java's selectTracks reach a managed override of SelectTracks.
		/// </summary>
		static Delegate cb_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayI;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of the Register attribute on SelectTracks, which is how the
		/// runtime finds this handler.
		/// </summary>
		static Delegate GetSelectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayIHandler ()
		{
		    if (cb_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayI == null)
		        cb_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SelectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayI);
		    return cb_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayI;
		}

		/// <summary>
		/// Entry point when Java calls selectTracks. All three array arguments are copied into
		/// managed arrays, so the override works on copies.
		/// </summary>
		static IntPtr n_SelectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
		    global::Com.Google.Android.Exoplayer2.Trackselection.DefaultTrackSelector __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.DefaultTrackSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		    // The Java RendererCapabilities[] becomes a managed array of interface wrappers, one
		    // per element.
		    global::Com.Google.Android.Exoplayer2.IRendererCapabilities[] p0 = (global::Com.Google.Android.Exoplayer2.IRendererCapabilities[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Google.Android.Exoplayer2.IRendererCapabilities));
		    global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray[] p1 = (global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray));
		    // The Java int[][][] becomes a managed three-level jagged array with the same shape.
		    int[][][] p2 = (int[][][]) global::Android.Runtime.JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (int[][]));
		    // The result is an array, so NewArray builds a new Java array from it instead of using
		    // ToLocalJniHandle.
		    IntPtr __ret = global::Android.Runtime.JNIEnv.NewArray (__this.SelectTracks (p0, p1, p2));
		    // Each non-null array is written back to its Java original, so changes the managed
		    // override makes are visible to the Java caller.
		    if (p0 != null)
		        global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		    if (p1 != null)
		        global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
		    if (p2 != null)
		        global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
		    return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Register ties this override to the Java selectTracks descriptor and to the handler
		/// above.
		/// </summary>
		[Register ("selectTracks", "([Lcom/google/android/exoplayer2/RendererCapabilities;[Lcom/google/android/exoplayer2/source/TrackGroupArray;[[[I)[Lcom/google/android/exoplayer2/trackselection/TrackSelection;", "GetSelectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayIHandler")]
		protected override unsafe global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection[] SelectTracks (global::Com.Google.Android.Exoplayer2.IRendererCapabilities[] p0, global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray[] p1, int[][][] p2)
		{
			// Resolves the method ID only once; later calls skip the lookup.
			if (id_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayI == IntPtr.Zero)
				id_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayI = JNIEnv.GetMethodID (class_ref, "selectTracks", "([Lcom/google/android/exoplayer2/RendererCapabilities;[Lcom/google/android/exoplayer2/source/TrackGroupArray;[[[I)[Lcom/google/android/exoplayer2/trackselection/TrackSelection;");
			// Builds Java copies of the three managed arrays as local references. A null array is
			// passed on as is.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				// Allocates room on the stack for exactly three JNI arguments. Their order must
				// follow the descriptor: the RendererCapabilities[], then the TrackGroupArray[],
				// then the int[][][].
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				// Calls Java virtually and converts the returned TrackSelection[] into a managed
				// ITrackSelection[]. TransferLocalRef releases the returned local reference after
				// the conversion.
				return (global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayI, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection));
			} finally {
				// The finally block runs after the call returns or throws. It copies changes Java
				// made to each array back into the managed array, then deletes the local
				// reference. Arrays that were null are skipped, so only references that NewArray
				// created get copied or deleted.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					// Brings the Java side's changes to the TrackGroupArray[] back into the
					// managed array before releasing it.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					// The int[][][] is copied back level by level into the caller's managed jagged
					// array, then released.
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the selectVideoTrack callback, the widest signature in this class.
		/// </summary>
		static Delegate cb_selectVideoTrack_Lcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIIIZZIIZLcom_google_android_exoplayer2_trackselection_TrackSelection_Factory_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate once. Its Func type lists every primitive in descriptor order, so
		/// this cast must change whenever the Java signature changes.
		/// </summary>
		static Delegate GetSelectVideoTrack_Lcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIIIZZIIZLcom_google_android_exoplayer2_trackselection_TrackSelection_Factory_ZHandler ()
		{
		    if (cb_selectVideoTrack_Lcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIIIZZIIZLcom_google_android_exoplayer2_trackselection_TrackSelection_Factory_Z == null)
		        cb_selectVideoTrack_Lcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIIIZZIIZLcom_google_android_exoplayer2_trackselection_TrackSelection_Factory_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, int, bool, bool, int, int, bool, IntPtr, bool, IntPtr>) n_SelectVideoTrack_Lcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIIIZZIIZLcom_google_android_exoplayer2_trackselection_TrackSelection_Factory_Z);
		    return cb_selectVideoTrack_Lcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIIIZZIIZLcom_google_android_exoplayer2_trackselection_TrackSelection_Factory_Z;
		}

		/// <summary>
		/// The twelve Java arguments arrive in descriptor order: int[][] then int, int, boolean,
		/// boolean, int, int, boolean, the factory and a last boolean. That makes 14 inputs
		/// counting jnienv and the receiver, plus an IntPtr return, which is the 15 type arguments
		/// of the Func in the handler above. Reordering either side misaligns every later argument.
		/// </summary>
		static IntPtr n_SelectVideoTrack_Lcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIIIZZIIZLcom_google_android_exoplayer2_trackselection_TrackSelection_Factory_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3, int p4, bool p5, bool p6, int p7, int p8, bool p9, IntPtr native_p10, bool p11)
		{
		    // The receiver and the reference arguments below are borrowed from the JNI caller, so
		    // none are transferred.
		    global::Com.Google.Android.Exoplayer2.Trackselection.DefaultTrackSelector __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.DefaultTrackSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		    global::Com.Google.Android.Exoplayer2.IRendererCapabilities p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IRendererCapabilities> (native_p0, JniHandleOwnership.DoNotTransfer);
		    global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray> (native_p1, JniHandleOwnership.DoNotTransfer);
		    // The managed copy of the Java int[][]. It is the only array argument, so it is the
		    // only one copied back.
		    int[][] p2 = (int[][]) global::Android.Runtime.JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (int[]));
		    // The factory arrives as the eleventh Java argument, p10. It sits between two
		    // booleans, which is why it alone among the late arguments is an IntPtr.
		    global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionFactory p10 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionFactory> (native_p10, JniHandleOwnership.DoNotTransfer);
		    // Ints and bools pass straight through and are not converted. Only the reference
		    // arguments above are wrapped.
		    IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SelectVideoTrack (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11));
		    // Copies the managed edits to the array back into the Java array for the caller.
		    if (p2 != null)
		        global::Android.Runtime.JNIEnv.CopyArray (p2, native_p2);
		    return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setParameters callback.
		/// </summary>
		static Delegate cb_setParameters_Lcom_google_android_exoplayer2_trackselection_DefaultTrackSelector_Parameters_;
#pragma warning disable 0169
		/// <summary>
		/// Uses an Action rather than a Func because the Java method returns void.
		/// </summary>
		static Delegate GetSetParameters_Lcom_google_android_exoplayer2_trackselection_DefaultTrackSelector_Parameters_Handler ()
		{
		    if (cb_setParameters_Lcom_google_android_exoplayer2_trackselection_DefaultTrackSelector_Parameters_ == null)
		        cb_setParameters_Lcom_google_android_exoplayer2_trackselection_DefaultTrackSelector_Parameters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetParameters_Lcom_google_android_exoplayer2_trackselection_DefaultTrackSelector_Parameters_);
		    return cb_setParameters_Lcom_google_android_exoplayer2_trackselection_DefaultTrackSelector_Parameters_;
		}

		/// <summary>
		/// Entry point when Java calls setParameters. The Parameters argument is wrapped without
		/// taking ownership, and nothing is returned.
		/// </summary>
		static void n_SetParameters_Lcom_google_android_exoplayer2_trackselection_DefaultTrackSelector_Parameters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
		    global::Com.Google.Android.Exoplayer2.Trackselection.DefaultTrackSelector __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.DefaultTrackSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		    global::Com.Google.Android.Exoplayer2.Trackselection.DefaultTrackSelector.Parameters p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.DefaultTrackSelector.Parameters> (native_p0, JniHandleOwnership.DoNotTransfer);
		    // Calls the managed virtual SetParameters, so a managed override receives the
		    // Parameters wrapper.
		    __this.SetParameters (p0);
		}
#pragma warning restore 0169
	}
}
