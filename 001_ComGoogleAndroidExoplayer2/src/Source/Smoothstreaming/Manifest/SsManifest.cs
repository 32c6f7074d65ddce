/*
 * Wraps a Java manifest object and its two nested element classes so that managed code can read
 * and write their public Java fields and answer Java calls on stream elements. Each property looks
 * up a JNI field ID on first use, using the class reference that class_ref resolves and caches in
 * a static handle, then reads or writes that field on the wrapped object's Handle. Object-valued
 * fields are converted between JNI references and managed arrays, strings or wrappers, and each
 * setter releases its temporary local reference. StreamElement also holds static native entry
 * points that take the JNI environment and the Java this-reference, resolve the managed peer and
 * forward to its chunk and request-URI methods.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Smoothstreaming.Manifest {
// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.source.smoothstreaming.manifest']/class[@name='SsManifest']"
[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/smoothstreaming/manifest/SsManifest", DoNotGenerateAcw=true)]
public partial class SsManifest : global::Java.Lang.Object {
	// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.smoothstreaming.manifest']/class[@name='SsManifest']/field[@name='UNSET_LOOKAHEAD']"
	[Register ("UNSET_LOOKAHEAD")]
	public const int UnsetLookahead = -1;

	/// <summary>
	/// Used by the runtime to wrap an existing Java object; transfer tells the base class whether
	/// this wrapper takes over javaReference or must leave it to the caller.
	/// </summary>
	protected SsManifest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.smoothstreaming.manifest']/class[@name='SsManifest']/field[@name='durationUs']"
	[Register ("durationUs")]
	public long DurationUs {
		// "J" is the JNI type signature for a Java long, so this reads the 64-bit field as-is with
		// no conversion.
		get {
			// Field IDs are cached in instance fields, not static ones, so every new wrapper
			// repeats this GetFieldID lookup once per field before reusing the ID.
			if (id_durationUs == IntPtr.Zero)
				id_durationUs = JNIEnv.GetFieldID (class_ref, "durationUs", "J");
			return JNIEnv.GetLongField (Handle, id_durationUs);
		}
		set {
			if (id_durationUs == IntPtr.Zero)
				id_durationUs = JNIEnv.GetFieldID (class_ref, "durationUs", "J");
			try {
				// A long is passed by value, so unlike the object-valued setters there is no local
				// reference to delete, and the finally block has nothing to release.
				JNIEnv.SetField (Handle, id_durationUs, value);
			} finally {
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.smoothstreaming.manifest']/class[@name='SsManifest']/field[@name='dvrWindowLengthUs']"
	[Register ("dvrWindowLengthUs")]
	public long DvrWindowLengthUs {
		// Same lazy lookup and direct long read as DurationUs, only against the dvrWindowLengthUs
		// field.
		get {
			if (id_dvrWindowLengthUs == IntPtr.Zero)
				id_dvrWindowLengthUs = JNIEnv.GetFieldID (class_ref, "dvrWindowLengthUs", "J");
			return JNIEnv.GetLongField (Handle, id_dvrWindowLengthUs);
		}
		set {
			if (id_dvrWindowLengthUs == IntPtr.Zero)
				id_dvrWindowLengthUs = JNIEnv.GetFieldID (class_ref, "dvrWindowLengthUs", "J");
			try {
				JNIEnv.SetField (Handle, id_dvrWindowLengthUs, value);
			} finally {
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.smoothstreaming.manifest']/class[@name='SsManifest']/field[@name='isLive']"
	[Register ("isLive")]
	public bool IsLive {
		// "Z" is the JNI signature for a Java boolean; GetBooleanField returns it as a managed
		// bool.
		get {
			if (id_isLive == IntPtr.Zero)
				id_isLive = JNIEnv.GetFieldID (class_ref, "isLive", "Z");
			return JNIEnv.GetBooleanField (Handle, id_isLive);
		}
		set {
			if (id_isLive == IntPtr.Zero)
				id_isLive = JNIEnv.GetFieldID (class_ref, "isLive", "Z");
			try {
				JNIEnv.SetField (Handle, id_isLive, value);
			} finally {
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.smoothstreaming.manifest']/class[@name='SsManifest']/field[@name='lookAheadCount']"
	[Register ("lookAheadCount")]
	public int LookAheadCount {
		// "I" is the JNI signature for a Java int. The value is returned exactly as stored, with
		// no check against UnsetLookahead.
		get {
			if (id_lookAheadCount == IntPtr.Zero)
				id_lookAheadCount = JNIEnv.GetFieldID (class_ref, "lookAheadCount", "I");
			return JNIEnv.GetIntField (Handle, id_lookAheadCount);
		}
		set {
			if (id_lookAheadCount == IntPtr.Zero)
				id_lookAheadCount = JNIEnv.GetFieldID (class_ref, "lookAheadCount", "I");
			try {
				JNIEnv.SetField (Handle, id_lookAheadCount, value);
			} finally {
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.smoothstreaming.manifest']/class[@name='SsManifest']/field[@name='majorVersion']"
	[Register ("majorVersion")]
	public int MajorVersion {
		// Reads the int field majorVersion through the same cached-ID pattern; nothing here checks
		// it against MinorVersion.
		get {
			if (id_majorVersion == IntPtr.Zero)
				id_majorVersion = JNIEnv.GetFieldID (class_ref, "majorVersion", "I");
			return JNIEnv.GetIntField (Handle, id_majorVersion);
		}
		set {
			if (id_majorVersion == IntPtr.Zero)
				id_majorVersion = JNIEnv.GetFieldID (class_ref, "majorVersion", "I");
			try {
				JNIEnv.SetField (Handle, id_majorVersion, value);
			} finally {
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.smoothstreaming.manifest']/class[@name='SsManifest']/field[@name='minorVersion']"
	[Register ("minorVersion")]
	public int MinorVersion {
		// Reads and writes the int field minorVersion the same way as MajorVersion, with its own
		// cached ID.
		get {
			if (id_minorVersion == IntPtr.Zero)
				id_minorVersion = JNIEnv.GetFieldID (class_ref, "minorVersion", "I");
			return JNIEnv.GetIntField (Handle, id_minorVersion);
		}
		set {
			if (id_minorVersion == IntPtr.Zero)
				id_minorVersion = JNIEnv.GetFieldID (class_ref, "minorVersion", "I");
			try {
				JNIEnv.SetField (Handle, id_minorVersion, value);
			} finally {
			}
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.smoothstreaming.manifest']/class[@name='SsManifest']/field[@name='streamElements']"
	[Register ("streamElements")]
	public IList<SsManifest.StreamElement> StreamElements {
		// The signature names an array of the nested Java class; the '$' separates the outer and
		// inner class names, as JNI requires for nested types.
		get {
			if (id_streamElements == IntPtr.Zero)
				id_streamElements = JNIEnv.GetFieldID (class_ref, "streamElements", "[Lcom/google/android/exoplayer2/source/smoothstreaming/manifest/SsManifest$StreamElement;");
			// TransferLocalRef hands the local reference returned by GetObjectField to the
			// conversion, so the caller must not delete it again.
			return JavaArray<SsManifest.StreamElement>.FromJniHandle (JNIEnv.GetObjectField (Handle, id_streamElements), JniHandleOwnership.TransferLocalRef);
		}
		set {
			if (id_streamElements == IntPtr.Zero)
				id_streamElements = JNIEnv.GetFieldID (class_ref, "streamElements", "[Lcom/google/android/exoplayer2/source/smoothstreaming/manifest/SsManifest$StreamElement;");
			// The managed list is turned into a Java array behind a new local reference, which
			// SetField stores into the Java field.
			IntPtr native_value = JavaArray<SsManifest.StreamElement>.ToLocalJniHandle (value);
			try {
				JNIEnv.SetField (Handle, id_streamElements, native_value);
			} finally {
				// Runs even if SetField throws, so the local reference is released in every case;
				// the Java field keeps its own reference to the array.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Filled by JNIEnv.FindClass on first use and reused afterwards, so the class lookup by name
	/// happens once per process.
	/// </summary>
	internal static IntPtr java_class_handle;
	/// <summary>
	/// Every field-ID lookup in SsManifest goes through this, so the Java class name here has to
	/// match the Register attribute on the class.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/google/android/exoplayer2/source/smoothstreaming/manifest/SsManifest", ref java_class_handle);
		}
	}

	/// <summary>
	/// Reports the Java class this wrapper was bound to; the Java.Lang.Object base compares it,
	/// together with ThresholdType, against the runtime type.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// The managed counterpart of ThresholdClass.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return typeof (SsManifest); }
	}

	/// <summary>
	/// One cached JNI field ID per property, zero until that property is first read or written.
	/// </summary>
	IntPtr id_durationUs;
	IntPtr id_dvrWindowLengthUs;
	IntPtr id_isLive;
	IntPtr id_lookAheadCount;
	IntPtr id_majorVersion;
	IntPtr id_minorVersion;
	IntPtr id_streamElements;
	/// <summary>
	/// Static slot for the JNI method ID of the Java constructor; the encoded parameter list is the
	/// constructor's signature.
	/// </summary>
	static IntPtr id_ctor_IIJJJIZLcom_google_android_exoplayer2_source_smoothstreaming_manifest_SsManifest_ProtectionElement_arrayLcom_google_android_exoplayer2_source_smoothstreaming_manifest_SsManifest_StreamElement_;

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.source.smoothstreaming.manifest']/class[@name='SsManifest.ProtectionElement']"
	[Register ("com/google/android/exoplayer2/source/smoothstreaming/manifest/SsManifest$ProtectionElement", DoNotGenerateAcw=true)]
	public class ProtectionElement : global::Java.Lang.Object {

		/// <summary>
		/// Runtime wrapping constructor for an existing Java ProtectionElement, with the same
		/// ownership rules as the outer class's constructor.
		/// </summary>
		protected ProtectionElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.smoothstreaming.manifest']/class[@name='SsManifest.ProtectionElement']/field[@name='data']"
		[Register ("data")]
		public IList<byte> Data {
			// "[B" is the JNI signature for a Java byte array, which is returned as a managed
			// IList<byte>.
			get {
				if (id_data == IntPtr.Zero)
					id_data = JNIEnv.GetFieldID (class_ref, "data", "[B");
				// As with StreamElements, ownership of the local reference passes to the
				// conversion through TransferLocalRef.
				return JavaArray<byte>.FromJniHandle (JNIEnv.GetObjectField (Handle, id_data), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_data == IntPtr.Zero)
					id_data = JNIEnv.GetFieldID (class_ref, "data", "[B");
				// Builds a Java byte array from the managed list behind a local reference, which
				// the finally block deletes after the field is set.
				IntPtr native_value = JavaArray<byte>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_data, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.smoothstreaming.manifest']/class[@name='SsManifest.ProtectionElement']/field[@name='uuid']"
		[Register ("uuid")]
		public global::Java.Util.UUID Uuid {
			// The field holds a java.util.UUID object, so the getter returns a managed wrapper for
			// it rather than a System.Guid.
			get {
				if (id_uuid == IntPtr.Zero)
					id_uuid = JNIEnv.GetFieldID (class_ref, "uuid", "Ljava/util/UUID;");

				// GetObjectField returns a new local reference, which GetObject then takes over
				// through TransferLocalRef.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_uuid);
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_uuid == IntPtr.Zero)
					id_uuid = JNIEnv.GetFieldID (class_ref, "uuid", "Ljava/util/UUID;");
				// For an existing Java object this creates a new local reference to pass to
				// SetField; the finally block below releases that reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_uuid, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// The new keyword hides the outer class's static members of the same name, so
		/// ProtectionElement caches and resolves its own Java class; without it, its field IDs
		/// would be looked up on SsManifest.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// The '$' form is the JNI name of the nested class; a dotted name would not
				// resolve here.
				return JNIEnv.FindClass ("com/google/android/exoplayer2/source/smoothstreaming/manifest/SsManifest$ProtectionElement", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports this nested class's own Java class, not the outer one, as the threshold.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SsManifest.ProtectionElement); }
		}

		/// <summary>
		/// Per-instance cached field IDs for data and uuid, each filled on first access.
		/// </summary>
		IntPtr id_data;
		IntPtr id_uuid;
		/// <summary>
		/// Static slot for the constructor's JNI method ID; the encoded signature takes a UUID and
		/// a byte array.
		/// </summary>
		static IntPtr id_ctor_Ljava_util_UUID_arrayB;

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.source.smoothstreaming.manifest']/class[@name='SsManifest.StreamElement']"
	[Register ("com/google/android/exoplayer2/source/smoothstreaming/manifest/SsManifest$StreamElement", DoNotGenerateAcw=true)]
	public partial class StreamElement : global::Java.Lang.Object {

		/// <summary>
		/// Runtime wrapping constructor for an existing Java StreamElement object.
		/// </summary>
		protected StreamElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.smoothstreaming.manifest']/class[@name='SsManifest.StreamElement']/field[@name='chunkCount']"
		[Register ("chunkCount")]
		public int ChunkCount {
			// Reads the int field chunkCount as-is; nothing here ties it to the chunk-index
			// methods below.
			get {
				if (id_chunkCount == IntPtr.Zero)
					id_chunkCount = JNIEnv.GetFieldID (class_ref, "chunkCount", "I");
				return JNIEnv.GetIntField (Handle, id_chunkCount);
			}
			set {
				if (id_chunkCount == IntPtr.Zero)
					id_chunkCount = JNIEnv.GetFieldID (class_ref, "chunkCount", "I");
				try {
					JNIEnv.SetField (Handle, id_chunkCount, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.smoothstreaming.manifest']/class[@name='SsManifest.StreamElement']/field[@name='displayHeight']"
		[Register ("displayHeight")]
		public int DisplayHeight {
			// DisplayHeight and DisplayWidth are plain int fields, read and written independently
			// of MaxHeight and MaxWidth.
			get {
				if (id_displayHeight == IntPtr.Zero)
					id_displayHeight = JNIEnv.GetFieldID (class_ref, "displayHeight", "I");
				return JNIEnv.GetIntField (Handle, id_displayHeight);
			}
			set {
				if (id_displayHeight == IntPtr.Zero)
					id_displayHeight = JNIEnv.GetFieldID (class_ref, "displayHeight", "I");
				try {
					JNIEnv.SetField (Handle, id_displayHeight, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.smoothstreaming.manifest']/class[@name='SsManifest.StreamElement']/field[@name='displayWidth']"
		[Register ("displayWidth")]
		public int DisplayWidth {
			get {
				if (id_displayWidth == IntPtr.Zero)
					id_displayWidth = JNIEnv.GetFieldID (class_ref, "displayWidth", "I");
				return JNIEnv.GetIntField (Handle, id_displayWidth);
			}
			set {
				if (id_displayWidth == IntPtr.Zero)
					id_displayWidth = JNIEnv.GetFieldID (class_ref, "displayWidth", "I");
				try {
					JNIEnv.SetField (Handle, id_displayWidth, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.smoothstreaming.manifest']/class[@name='SsManifest.StreamElement']/field[@name='formats']"
		[Register ("formats")]
		public IList<global::Com.Google.Android.Exoplayer2.Format> Formats {
			// The signature is an array of the player library's Format class, converted element by
			// element into managed Format wrappers.
			get {
				if (id_formats == IntPtr.Zero)
					id_formats = JNIEnv.GetFieldID (class_ref, "formats", "[Lcom/google/android/exoplayer2/Format;");
				return JavaArray<global::Com.Google.Android.Exoplayer2.Format>.FromJniHandle (JNIEnv.GetObjectField (Handle, id_formats), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_formats == IntPtr.Zero)
					id_formats = JNIEnv.GetFieldID (class_ref, "formats", "[Lcom/google/android/exoplayer2/Format;");
				// The list becomes a Java Format array behind a local reference, which the finally
				// block deletes once the field holds the array.
				IntPtr native_value = JavaArray<global::Com.Google.Android.Exoplayer2.Format>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_formats, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.smoothstreaming.manifest']/class[@name='SsManifest.StreamElement']/field[@name='language']"
		[Register ("language")]
		public string Language {
			// "Ljava/lang/String;" is the JNI signature for a String field; the Java string is
			// converted into a managed string.
			get {
				if (id_language == IntPtr.Zero)
					id_language = JNIEnv.GetFieldID (class_ref, "language", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_language);
				// GetString takes over the local reference through TransferLocalRef while it
				// converts the value to a managed string.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_language == IntPtr.Zero)
					id_language = JNIEnv.GetFieldID (class_ref, "language", "Ljava/lang/String;");
				// NewString creates a Java string behind a local reference, which is deleted in
				// finally after the field is set.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_language, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.smoothstreaming.manifest']/class[@name='SsManifest.StreamElement']/field[@name='maxHeight']"
		[Register ("maxHeight")]
		public int MaxHeight {
			// MaxHeight and MaxWidth are int fields with their own cached IDs, set independently
			// of each other.
			get {
				if (id_maxHeight == IntPtr.Zero)
					id_maxHeight = JNIEnv.GetFieldID (class_ref, "maxHeight", "I");
				return JNIEnv.GetIntField (Handle, id_maxHeight);
			}
			set {
				if (id_maxHeight == IntPtr.Zero)
					id_maxHeight = JNIEnv.GetFieldID (class_ref, "maxHeight", "I");
				try {
					JNIEnv.SetField (Handle, id_maxHeight, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.smoothstreaming.manifest']/class[@name='SsManifest.StreamElement']/field[@name='maxWidth']"
		[Register ("maxWidth")]
		public int MaxWidth {
			get {
				if (id_maxWidth == IntPtr.Zero)
					id_maxWidth = JNIEnv.GetFieldID (class_ref, "maxWidth", "I");
				return JNIEnv.GetIntField (Handle, id_maxWidth);
			}
			set {
				if (id_maxWidth == IntPtr.Zero)
					id_maxWidth = JNIEnv.GetFieldID (class_ref, "maxWidth", "I");
				try {
					JNIEnv.SetField (Handle, id_maxWidth, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.smoothstreaming.manifest']/class[@name='SsManifest.StreamElement']/field[@name='name']"
		[Register ("name")]
		public string Name {
			// Name follows the same string pattern as Language: convert on read, then create and
			// delete a local Java string on write.
			get {
				if (id_name == IntPtr.Zero)
					id_name = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_name);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_name == IntPtr.Zero)
					id_name = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_name, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.smoothstreaming.manifest']/class[@name='SsManifest.StreamElement']/field[@name='subType']"
		[Register ("subType")]
		public string SubType {
			// SubType uses the same String signature and release rules as Language and Name.
			get {
				if (id_subType == IntPtr.Zero)
					id_subType = JNIEnv.GetFieldID (class_ref, "subType", "Ljava/lang/String;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_subType);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_subType == IntPtr.Zero)
					id_subType = JNIEnv.GetFieldID (class_ref, "subType", "Ljava/lang/String;");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JNIEnv.SetField (Handle, id_subType, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.smoothstreaming.manifest']/class[@name='SsManifest.StreamElement']/field[@name='timescale']"
		[Register ("timescale")]
		public long Timescale {
			// Timescale is a long field ("J"), read and written directly like DurationUs.
			get {
				if (id_timescale == IntPtr.Zero)
					id_timescale = JNIEnv.GetFieldID (class_ref, "timescale", "J");
				return JNIEnv.GetLongField (Handle, id_timescale);
			}
			set {
				if (id_timescale == IntPtr.Zero)
					id_timescale = JNIEnv.GetFieldID (class_ref, "timescale", "J");
				try {
					JNIEnv.SetField (Handle, id_timescale, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.smoothstreaming.manifest']/class[@name='SsManifest.StreamElement']/field[@name='type']"
		[Register ("type")]
		public int Type {
			// Type is a plain int field; this wrapper returns whatever value the Java field holds.
			get {
				if (id_type == IntPtr.Zero)
					id_type = JNIEnv.GetFieldID (class_ref, "type", "I");
				return JNIEnv.GetIntField (Handle, id_type);
			}
			set {
				if (id_type == IntPtr.Zero)
					id_type = JNIEnv.GetFieldID (class_ref, "type", "I");
				try {
					JNIEnv.SetField (Handle, id_type, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Hides the outer class's statics so that StreamElement resolves its own nested Java
		/// class, in the same way as ProtectionElement.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/source/smoothstreaming/manifest/SsManifest$StreamElement", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reports the nested StreamElement Java class as the threshold for the base class's type
		/// comparison.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SsManifest.StreamElement); }
		}

		/// <summary>
		/// Per-instance cached field IDs, one per StreamElement property, each zero until first
		/// use.
		/// </summary>
		IntPtr id_chunkCount;
		IntPtr id_displayHeight;
		IntPtr id_displayWidth;
		IntPtr id_formats;
		IntPtr id_language;
		IntPtr id_maxHeight;
		IntPtr id_maxWidth;
		IntPtr id_name;
		IntPtr id_subType;
		IntPtr id_timescale;
		IntPtr id_type;
		/// <summary>
		/// Static slot for the JNI method ID of the Java constructor, whose full parameter list is
		/// encoded in the name.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_ILjava_lang_String_JLjava_lang_String_IIIILjava_lang_String_arrayLcom_google_android_exoplayer2_Format_Ljava_util_List_J;
		/// <summary>
		/// Holds the wrapped delegate for the buildRequestUri callback once
		/// GetBuildRequestUri_IIHandler has created it.
		/// </summary>
		static Delegate cb_buildRequestUri_II;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first call and returns the same instance on later calls, so
		/// n_BuildRequestUri_II is wrapped only once.
		/// </summary>
		static Delegate GetBuildRequestUri_IIHandler ()
		{
			if (cb_buildRequestUri_II == null)
				cb_buildRequestUri_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_BuildRequestUri_II);
			return cb_buildRequestUri_II;
		}

		/// <summary>
		/// Native entry point: jnienv and native__this come from JNI, and p0 and p1 are passed on
		/// to BuildRequestUri unchanged.
		/// </summary>
		static IntPtr n_BuildRequestUri_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			// DoNotTransfer is used because the this-reference belongs to the JNI caller, and the
			// managed peer must not release it.
			SsManifest.StreamElement __this = global::Java.Lang.Object.GetObject<SsManifest.StreamElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is turned into a new local JNI reference, which is returned to
			// the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.BuildRequestUri (p0, p1));
		}
#pragma warning restore 0169

		static IntPtr id_buildRequestUri_II;
		static Delegate cb_getChunkDurationUs_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for the getChunkDurationUs callback, in the same
		/// way as the buildRequestUri handler.
		/// </summary>
		static Delegate GetGetChunkDurationUs_IHandler ()
		{
			if (cb_getChunkDurationUs_I == null)
				cb_getChunkDurationUs_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, long>) n_GetChunkDurationUs_I);
			return cb_getChunkDurationUs_I;
		}

		/// <summary>
		/// Resolves the managed peer without taking over its reference and returns
		/// GetChunkDurationUs(p0) as a long, which needs no conversion.
		/// </summary>
		static long n_GetChunkDurationUs_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			SsManifest.StreamElement __this = global::Java.Lang.Object.GetObject<SsManifest.StreamElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetChunkDurationUs (p0);
		}
#pragma warning restore 0169

		static IntPtr id_getChunkDurationUs_I;
		static Delegate cb_getChunkIndex_J;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for the getChunkIndex callback, whose signature
		/// takes a long and returns an int.
		/// </summary>
		static Delegate GetGetChunkIndex_JHandler ()
		{
			if (cb_getChunkIndex_J == null)
				cb_getChunkIndex_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_GetChunkIndex_J);
			return cb_getChunkIndex_J;
		}

		/// <summary>
		/// Forwards the long argument to GetChunkIndex and returns the int result directly to Java.
		/// </summary>
		static int n_GetChunkIndex_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			SsManifest.StreamElement __this = global::Java.Lang.Object.GetObject<SsManifest.StreamElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetChunkIndex (p0);
		}
#pragma warning restore 0169

		static IntPtr id_getChunkIndex_J;
		static Delegate cb_getStartTimeUs_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for the getStartTimeUs callback.
		/// </summary>
		static Delegate GetGetStartTimeUs_IHandler ()
		{
			if (cb_getStartTimeUs_I == null)
				cb_getStartTimeUs_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, long>) n_GetStartTimeUs_I);
			return cb_getStartTimeUs_I;
		}

		/// <summary>
		/// Resolves the managed peer and returns GetStartTimeUs(p0); the int goes in and the long
		/// comes back with no conversion.
		/// </summary>
		static long n_GetStartTimeUs_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			SsManifest.StreamElement __this = global::Java.Lang.Object.GetObject<SsManifest.StreamElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetStartTimeUs (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static slot for the JNI method ID of the Java getStartTimeUs method, named after its
		/// single int parameter.
		/// </summary>
		static IntPtr id_getStartTimeUs_I;

	}

}

}
