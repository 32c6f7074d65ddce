/*
 * Exposes two Java classes from an MP4 extractor, TrackFragment and TrackSampleTable, to managed
 * code as thin JNI wrappers that keep none of the field values on the managed side. Each property
 * reads or writes the matching Java field through a field ID that is looked up on first use and
 * cached in a static, and the Java class itself is resolved through class_ref. Object and array
 * setters turn the managed value into a temporary local JNI reference, store it, and release that
 * reference in a finally block, while getters pass the returned local reference to the marshaller
 * with TransferLocalRef. TrackFragment can only wrap an existing Java object through its internal
 * constructor, and its Reset forwards to the Java reset method. TrackSampleTable can also be built
 * from managed arrays, which are copied into new Java arrays and copied back once the Java
 * constructor returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Extractor.Mp4
{
	/// <summary>
	/// <para>Holds data corresponding to a single track fragment. </para>
	/// </summary>
	/// <java-name>
	/// com/google/android/exoplayer2/extractor/mp4/TrackFragment
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/extractor/mp4/TrackFragment", DoNotGenerateAcw=true)]
	public sealed class TrackFragment : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field IDs, one per bound Java field; each stays IntPtr.Zero until the first
		/// get or set of its property looks it up, and is then reused by both accessors. Two
		/// threads racing on first access each look up and store the same ID for the same field.
		/// </summary>
		static IntPtr atomPosition_jfieldId;
		static IntPtr auxiliaryDataPosition_jfieldId;
		static IntPtr dataPosition_jfieldId;
		static IntPtr definesEncryptionData_jfieldId;
		static IntPtr header_jfieldId;
		static IntPtr nextFragmentDecodeTime_jfieldId;
		static IntPtr sampleCompositionTimeOffsetTable_jfieldId;
		static IntPtr sampleCount_jfieldId;
		static IntPtr sampleDecodingTimeTable_jfieldId;
		static IntPtr sampleEncryptionData_jfieldId;
		static IntPtr sampleEncryptionDataLength_jfieldId;
		static IntPtr sampleEncryptionDataNeedsFill_jfieldId;
		static IntPtr sampleHasSubsampleEncryptionTable_jfieldId;
		static IntPtr sampleIsSyncFrameTable_jfieldId;
		static IntPtr sampleSizeTable_jfieldId;
		static IntPtr trackEncryptionBox_jfieldId;
		static IntPtr trunCount_jfieldId;
		static IntPtr trunDataPosition_jfieldId;
		static IntPtr trunLength_jfieldId;
		/// <summary>
		/// Filled by JNIEnv.FindClass the first time class_ref is read, so the class lookup by name
		/// is not repeated on later accesses.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Method ID for the Java reset() method, resolved lazily in Reset and then shared by all
		/// instances.
		/// </summary>
		static IntPtr id_reset;
		internal static new IntPtr class_ref {
			get {
				// Every field and method lookup in this class goes through this property, so each
				// of them depends on the Java class being loadable under this exact name.
				return JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/mp4/TrackFragment", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// ThresholdClass and ThresholdType report the bound Java class and managed type to the
		/// Java.Lang.Object base, which uses them when it invokes Java members for this wrapper.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (TrackFragment); }
		}
		
		/// <summary>
		/// The only constructor, so a TrackFragment is never created from managed code; the runtime
		/// uses it to wrap a Java reference it already holds, and transfer decides whether the
		/// wrapper takes ownership of that reference.
		/// </summary>
		internal TrackFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <java-name>
		/// atomPosition
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("atomPosition")]
		public long AtomPosition {
			get {
				// Lazy lookup: on the first call the ID is zero, so GetFieldID resolves the field
				// with descriptor "J" (a Java long); on every later call, from this getter or the
				// setter, the cached ID is used directly.
				if (atomPosition_jfieldId == IntPtr.Zero)
					atomPosition_jfieldId = JNIEnv.GetFieldID (class_ref, "atomPosition", "J");
				// Primitive fields are read straight into the managed value, so no JNI reference
				// is created and nothing needs to be released.
				return JNIEnv.GetLongField (Handle, atomPosition_jfieldId);
			}
			set {
				if (atomPosition_jfieldId == IntPtr.Zero)
					atomPosition_jfieldId = JNIEnv.GetFieldID (class_ref, "atomPosition", "J");
				try {
					// Primitive setters pass the value itself, so unlike the object and array
					// setters there is no local reference to delete afterwards.
					JNIEnv.SetField (Handle, atomPosition_jfieldId, value);
				} finally {
				}
			}
		}

		/// <java-name>
		/// auxiliaryDataPosition
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("auxiliaryDataPosition")]
		public long AuxiliaryDataPosition {
			get {
				if (auxiliaryDataPosition_jfieldId == IntPtr.Zero)
					auxiliaryDataPosition_jfieldId = JNIEnv.GetFieldID (class_ref, "auxiliaryDataPosition", "J");
				return JNIEnv.GetLongField (Handle, auxiliaryDataPosition_jfieldId);
			}
			set {
				if (auxiliaryDataPosition_jfieldId == IntPtr.Zero)
					auxiliaryDataPosition_jfieldId = JNIEnv.GetFieldID (class_ref, "auxiliaryDataPosition", "J");
				try {
					JNIEnv.SetField (Handle, auxiliaryDataPosition_jfieldId, value);
				} finally {
				}
			}
		}

		/// <java-name>
		/// dataPosition
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("dataPosition")]
		public long DataPosition {
			get {
				if (dataPosition_jfieldId == IntPtr.Zero)
					dataPosition_jfieldId = JNIEnv.GetFieldID (class_ref, "dataPosition", "J");
				return JNIEnv.GetLongField (Handle, dataPosition_jfieldId);
			}
			set {
				if (dataPosition_jfieldId == IntPtr.Zero)
					dataPosition_jfieldId = JNIEnv.GetFieldID (class_ref, "dataPosition", "J");
				try {
					JNIEnv.SetField (Handle, dataPosition_jfieldId, value);
				} finally {
				}
			}
		}

		/// <java-name>
		/// definesEncryptionData
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("definesEncryptionData")]
		public bool DefinesEncryptionData {
			get {
				// The descriptor "Z" is the JNI type for a Java boolean, which is marshalled to a
				// managed bool here.
				if (definesEncryptionData_jfieldId == IntPtr.Zero)
					definesEncryptionData_jfieldId = JNIEnv.GetFieldID (class_ref, "definesEncryptionData", "Z");
				return JNIEnv.GetBooleanField (Handle, definesEncryptionData_jfieldId);
			}
			set {
				if (definesEncryptionData_jfieldId == IntPtr.Zero)
					definesEncryptionData_jfieldId = JNIEnv.GetFieldID (class_ref, "definesEncryptionData", "Z");
				try {
					JNIEnv.SetField (Handle, definesEncryptionData_jfieldId, value);
				} finally {
				}
			}
		}

		/// <java-name>
		/// header
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("header")]
		public Com.Google.Android.Exoplayer2.Extractor.Mp4.DefaultSampleValues Header {
			get {
				if (header_jfieldId == IntPtr.Zero)
					header_jfieldId = JNIEnv.GetFieldID (class_ref, "header", "Lcom/google/android/exoplayer2/extractor/mp4/DefaultSampleValues;");
				// The Java object comes back as a local reference; the descriptor string must
				// spell the full Java class name or GetFieldID will not find the field.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, header_jfieldId);
				// TransferLocalRef hands the local reference to GetObject, which takes ownership
				// of it, so the getter does not delete it itself.
				return global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Extractor.Mp4.DefaultSampleValues> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (header_jfieldId == IntPtr.Zero)
					header_jfieldId = JNIEnv.GetFieldID (class_ref, "header", "Lcom/google/android/exoplayer2/extractor/mp4/DefaultSampleValues;");
				// Converts the managed wrapper to a local JNI reference that only lives for this
				// call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, header_jfieldId, native_value);
				} finally {
					// The Java field now holds its own reference to the object, so the temporary
					// local reference is deleted here; running this in finally keeps it from being
					// left behind if SetField throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// nextFragmentDecodeTime
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("nextFragmentDecodeTime")]
		public long NextFragmentDecodeTime {
			get {
				if (nextFragmentDecodeTime_jfieldId == IntPtr.Zero)
					nextFragmentDecodeTime_jfieldId = JNIEnv.GetFieldID (class_ref, "nextFragmentDecodeTime", "J");
				return JNIEnv.GetLongField (Handle, nextFragmentDecodeTime_jfieldId);
			}
			set {
				if (nextFragmentDecodeTime_jfieldId == IntPtr.Zero)
					nextFragmentDecodeTime_jfieldId = JNIEnv.GetFieldID (class_ref, "nextFragmentDecodeTime", "J");
				try {
					JNIEnv.SetField (Handle, nextFragmentDecodeTime_jfieldId, value);
				} finally {
				}
			}
		}

		/// <java-name>
		/// sampleCompositionTimeOffsetTable
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("sampleCompositionTimeOffsetTable")]
		public System.Collections.Generic.IList<int> SampleCompositionTimeOffsetTable {
			get {
				if (sampleCompositionTimeOffsetTable_jfieldId == IntPtr.Zero)
					sampleCompositionTimeOffsetTable_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleCompositionTimeOffsetTable", "[I");
				// The descriptor "[I" is a Java int[]; the array reference is wrapped as an
				// IList<int> through JavaArray, which takes over the local reference.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetObjectField (Handle, sampleCompositionTimeOffsetTable_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (sampleCompositionTimeOffsetTable_jfieldId == IntPtr.Zero)
					sampleCompositionTimeOffsetTable_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleCompositionTimeOffsetTable", "[I");
				// Builds a Java int[] from the managed list, for example a list of 3 offsets
				// becomes a Java array of length 3, and the field is then pointed at that new
				// array.
				IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, sampleCompositionTimeOffsetTable_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// sampleCount
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("sampleCount")]
		public int SampleCount {
			get {
				if (sampleCount_jfieldId == IntPtr.Zero)
					sampleCount_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleCount", "I");
				// Read as a Java int with descriptor "I"; it is a separate field from the length
				// of any of the table arrays, and nothing here keeps them in step.
				return JNIEnv.GetIntField (Handle, sampleCount_jfieldId);
			}
			set {
				if (sampleCount_jfieldId == IntPtr.Zero)
					sampleCount_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleCount", "I");
				try {
					JNIEnv.SetField (Handle, sampleCount_jfieldId, value);
				} finally {
				}
			}
		}

		/// <java-name>
		/// sampleDecodingTimeTable
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("sampleDecodingTimeTable")]
		public System.Collections.Generic.IList<long> SampleDecodingTimeTable {
			get {
				if (sampleDecodingTimeTable_jfieldId == IntPtr.Zero)
					sampleDecodingTimeTable_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleDecodingTimeTable", "[J");
				// The descriptor "[J" is a Java long[], surfaced as IList<long>.
				return global::Android.Runtime.JavaArray<long>.FromJniHandle (JNIEnv.GetObjectField (Handle, sampleDecodingTimeTable_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (sampleDecodingTimeTable_jfieldId == IntPtr.Zero)
					sampleDecodingTimeTable_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleDecodingTimeTable", "[J");
				IntPtr native_value = global::Android.Runtime.JavaArray<long>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, sampleDecodingTimeTable_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// sampleEncryptionData
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("sampleEncryptionData")]
		public Com.Google.Android.Exoplayer2.Util.ParsableByteArray SampleEncryptionData {
			get {
				if (sampleEncryptionData_jfieldId == IntPtr.Zero)
					sampleEncryptionData_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleEncryptionData", "Lcom/google/android/exoplayer2/util/ParsableByteArray;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, sampleEncryptionData_jfieldId);
				// Same ownership rule as Header: the local reference from GetObjectField is given
				// to the marshaller with TransferLocalRef.
				return global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Util.ParsableByteArray> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (sampleEncryptionData_jfieldId == IntPtr.Zero)
					sampleEncryptionData_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleEncryptionData", "Lcom/google/android/exoplayer2/util/ParsableByteArray;");
				// The ParsableByteArray wrapper is passed as a local reference and released in the
				// finally block below once the field holds it.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, sampleEncryptionData_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// sampleEncryptionDataLength
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("sampleEncryptionDataLength")]
		public int SampleEncryptionDataLength {
			get {
				if (sampleEncryptionDataLength_jfieldId == IntPtr.Zero)
					sampleEncryptionDataLength_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleEncryptionDataLength", "I");
				// A plain int field; reading it does not touch SampleEncryptionData, so the two
				// values are only as consistent as the Java side keeps them.
				return JNIEnv.GetIntField (Handle, sampleEncryptionDataLength_jfieldId);
			}
			set {
				if (sampleEncryptionDataLength_jfieldId == IntPtr.Zero)
					sampleEncryptionDataLength_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleEncryptionDataLength", "I");
				try {
					JNIEnv.SetField (Handle, sampleEncryptionDataLength_jfieldId, value);
				} finally {
				}
			}
		}

		/// <java-name>
		/// sampleEncryptionDataNeedsFill
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("sampleEncryptionDataNeedsFill")]
		public bool SampleEncryptionDataNeedsFill {
			get {
				if (sampleEncryptionDataNeedsFill_jfieldId == IntPtr.Zero)
					sampleEncryptionDataNeedsFill_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleEncryptionDataNeedsFill", "Z");
				return JNIEnv.GetBooleanField (Handle, sampleEncryptionDataNeedsFill_jfieldId);
			}
			set {
				if (sampleEncryptionDataNeedsFill_jfieldId == IntPtr.Zero)
					sampleEncryptionDataNeedsFill_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleEncryptionDataNeedsFill", "Z");
				try {
					JNIEnv.SetField (Handle, sampleEncryptionDataNeedsFill_jfieldId, value);
				} finally {
				}
			}
		}

		/// <java-name>
		/// sampleHasSubsampleEncryptionTable
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("sampleHasSubsampleEncryptionTable")]
		public System.Collections.Generic.IList<bool> SampleHasSubsampleEncryptionTable {
			get {
				if (sampleHasSubsampleEncryptionTable_jfieldId == IntPtr.Zero)
					sampleHasSubsampleEncryptionTable_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleHasSubsampleEncryptionTable", "[Z");
				// The descriptor "[Z" is a Java boolean[], marshalled element by element as bool
				// through JavaArray<bool>.
				return global::Android.Runtime.JavaArray<bool>.FromJniHandle (JNIEnv.GetObjectField (Handle, sampleHasSubsampleEncryptionTable_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (sampleHasSubsampleEncryptionTable_jfieldId == IntPtr.Zero)
					sampleHasSubsampleEncryptionTable_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleHasSubsampleEncryptionTable", "[Z");
				// The whole managed list is turned into a new Java boolean[], so the field
				// afterwards refers to that new array.
				IntPtr native_value = global::Android.Runtime.JavaArray<bool>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, sampleHasSubsampleEncryptionTable_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// sampleIsSyncFrameTable
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("sampleIsSyncFrameTable")]
		public System.Collections.Generic.IList<bool> SampleIsSyncFrameTable {
			get {
				if (sampleIsSyncFrameTable_jfieldId == IntPtr.Zero)
					sampleIsSyncFrameTable_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleIsSyncFrameTable", "[Z");
				// Same boolean[] marshalling as SampleHasSubsampleEncryptionTable, but through its
				// own cached field ID.
				return global::Android.Runtime.JavaArray<bool>.FromJniHandle (JNIEnv.GetObjectField (Handle, sampleIsSyncFrameTable_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (sampleIsSyncFrameTable_jfieldId == IntPtr.Zero)
					sampleIsSyncFrameTable_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleIsSyncFrameTable", "[Z");
				IntPtr native_value = global::Android.Runtime.JavaArray<bool>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, sampleIsSyncFrameTable_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// sampleSizeTable
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("sampleSizeTable")]
		public System.Collections.Generic.IList<int> SampleSizeTable {
			get {
				if (sampleSizeTable_jfieldId == IntPtr.Zero)
					sampleSizeTable_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleSizeTable", "[I");
				// Each read of this property goes through JNI again, so code that reads it in a
				// loop fetches the array reference once per read.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetObjectField (Handle, sampleSizeTable_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (sampleSizeTable_jfieldId == IntPtr.Zero)
					sampleSizeTable_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleSizeTable", "[I");
				// A new Java int[] is built from value and stored; the local reference to it is
				// deleted in finally after the assignment.
				IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, sampleSizeTable_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// trackEncryptionBox
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("trackEncryptionBox")]
		public Com.Google.Android.Exoplayer2.Extractor.Mp4.TrackEncryptionBox TrackEncryptionBox {
			get {
				if (trackEncryptionBox_jfieldId == IntPtr.Zero)
					trackEncryptionBox_jfieldId = JNIEnv.GetFieldID (class_ref, "trackEncryptionBox", "Lcom/google/android/exoplayer2/extractor/mp4/TrackEncryptionBox;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, trackEncryptionBox_jfieldId);
				// The field type named in the descriptor is TrackEncryptionBox in the same
				// package, and the result is wrapped as the managed TrackEncryptionBox type.
				return global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Extractor.Mp4.TrackEncryptionBox> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (trackEncryptionBox_jfieldId == IntPtr.Zero)
					trackEncryptionBox_jfieldId = JNIEnv.GetFieldID (class_ref, "trackEncryptionBox", "Lcom/google/android/exoplayer2/extractor/mp4/TrackEncryptionBox;");
				// Same pattern as the other object setters: a temporary local reference is made,
				// stored into the field, then deleted.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, trackEncryptionBox_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// trunCount
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("trunCount")]
		public int TrunCount {
			get {
				if (trunCount_jfieldId == IntPtr.Zero)
					trunCount_jfieldId = JNIEnv.GetFieldID (class_ref, "trunCount", "I");
				// Read as a Java int; it is a separate field from the lengths of TrunDataPosition
				// and TrunLength, which are read independently.
				return JNIEnv.GetIntField (Handle, trunCount_jfieldId);
			}
			set {
				if (trunCount_jfieldId == IntPtr.Zero)
					trunCount_jfieldId = JNIEnv.GetFieldID (class_ref, "trunCount", "I");
				try {
					JNIEnv.SetField (Handle, trunCount_jfieldId, value);
				} finally {
				}
			}
		}

		/// <java-name>
		/// trunDataPosition
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("trunDataPosition")]
		public System.Collections.Generic.IList<long> TrunDataPosition {
			get {
				if (trunDataPosition_jfieldId == IntPtr.Zero)
					trunDataPosition_jfieldId = JNIEnv.GetFieldID (class_ref, "trunDataPosition", "[J");
				// Long array read through its own cached ID; each element is a Java long, so
				// values outside the int range are kept.
				return global::Android.Runtime.JavaArray<long>.FromJniHandle (JNIEnv.GetObjectField (Handle, trunDataPosition_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (trunDataPosition_jfieldId == IntPtr.Zero)
					trunDataPosition_jfieldId = JNIEnv.GetFieldID (class_ref, "trunDataPosition", "[J");
				// A new Java long[] built from the managed list replaces whatever array the field
				// held before.
				IntPtr native_value = global::Android.Runtime.JavaArray<long>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, trunDataPosition_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// trunLength
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("trunLength")]
		public System.Collections.Generic.IList<int> TrunLength {
			get {
				if (trunLength_jfieldId == IntPtr.Zero)
					trunLength_jfieldId = JNIEnv.GetFieldID (class_ref, "trunLength", "[I");
				// Int array read with descriptor "[I", wrapped as IList<int> through JavaArray.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetObjectField (Handle, trunLength_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (trunLength_jfieldId == IntPtr.Zero)
					trunLength_jfieldId = JNIEnv.GetFieldID (class_ref, "trunLength", "[I");
				// The converted array reference is local to this call and is freed in finally
				// after the field takes it.
				IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, trunLength_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.mp4']/class[@name='TrackFragment']/method[@name='reset' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("reset", "()V", "")]
		public unsafe void Reset ()
		{
			// The descriptor "()V" is a Java method with no parameters returning void; the ID is
			// looked up once and then reused for every call.
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			try {
				// Calls reset on the wrapped Java object through JNI, so the work it does and the
				// state it leaves happen entirely on the Java side.
				JNIEnv.CallVoidMethod (Handle, id_reset);
			} finally {
			}
		}
		
	}
	
	/// <java-name>
	/// com/google/android/exoplayer2/extractor/mp4/TrackSampleTable
	/// </java-name>
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/extractor/mp4/TrackSampleTable", DoNotGenerateAcw=true)]
	public sealed class TrackSampleTable : global::Java.Lang.Object {
		/// <summary>
		/// Field IDs for TrackSampleTable, kept apart from TrackFragment's because a JNI field ID
		/// belongs to the class it was looked up in, even where the field name, such as
		/// sampleCount, is the same.
		/// </summary>
		static IntPtr flags_jfieldId;
		static IntPtr maximumSize_jfieldId;
		static IntPtr offsets_jfieldId;
		static IntPtr sampleCount_jfieldId;
		static IntPtr sizes_jfieldId;
		static IntPtr timestampsUs_jfieldId;
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Resolves this class by its Java name and caches the handle in java_class_handle,
				// as TrackFragment does for its own class.
				return JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/mp4/TrackSampleTable", ref java_class_handle);
			}
		}
		
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		protected override global::System.Type ThresholdType {
			get { return typeof (TrackSampleTable); }
		}
		
		/// <summary>
		/// Used by the runtime to wrap an existing Java TrackSampleTable; the public constructor
		/// below is the path that creates a new Java object.
		/// </summary>
		internal TrackSampleTable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <java-name>
		/// flags
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("flags")]
		public System.Collections.Generic.IList<int> Flags {
			get {
				if (flags_jfieldId == IntPtr.Zero)
					flags_jfieldId = JNIEnv.GetFieldID (class_ref, "flags", "[I");
				// The descriptor "[I" is a Java int[], returned as IList<int>; the meaning of each
				// int is defined by the Java side.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetObjectField (Handle, flags_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (flags_jfieldId == IntPtr.Zero)
					flags_jfieldId = JNIEnv.GetFieldID (class_ref, "flags", "[I");
				IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, flags_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// maximumSize
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("maximumSize")]
		public int MaximumSize {
			get {
				if (maximumSize_jfieldId == IntPtr.Zero)
					maximumSize_jfieldId = JNIEnv.GetFieldID (class_ref, "maximumSize", "I");
				// A single int field read and written without any check against the entries of
				// Sizes.
				return JNIEnv.GetIntField (Handle, maximumSize_jfieldId);
			}
			set {
				if (maximumSize_jfieldId == IntPtr.Zero)
					maximumSize_jfieldId = JNIEnv.GetFieldID (class_ref, "maximumSize", "I");
				try {
					JNIEnv.SetField (Handle, maximumSize_jfieldId, value);
				} finally {
				}
			}
		}

		/// <java-name>
		/// offsets
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("offsets")]
		public System.Collections.Generic.IList<long> Offsets {
			get {
				if (offsets_jfieldId == IntPtr.Zero)
					offsets_jfieldId = JNIEnv.GetFieldID (class_ref, "offsets", "[J");
				// A Java long[], so each element holds a 64-bit value.
				return global::Android.Runtime.JavaArray<long>.FromJniHandle (JNIEnv.GetObjectField (Handle, offsets_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (offsets_jfieldId == IntPtr.Zero)
					offsets_jfieldId = JNIEnv.GetFieldID (class_ref, "offsets", "[J");
				IntPtr native_value = global::Android.Runtime.JavaArray<long>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, offsets_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// sampleCount
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("sampleCount")]
		public int SampleCount {
			get {
				if (sampleCount_jfieldId == IntPtr.Zero)
					sampleCount_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleCount", "I");
				// Uses the sampleCount ID looked up in this class, not the one cached for
				// TrackFragment.
				return JNIEnv.GetIntField (Handle, sampleCount_jfieldId);
			}
			set {
				if (sampleCount_jfieldId == IntPtr.Zero)
					sampleCount_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleCount", "I");
				try {
					JNIEnv.SetField (Handle, sampleCount_jfieldId, value);
				} finally {
				}
			}
		}

		/// <java-name>
		/// sizes
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("sizes")]
		public System.Collections.Generic.IList<int> Sizes {
			get {
				if (sizes_jfieldId == IntPtr.Zero)
					sizes_jfieldId = JNIEnv.GetFieldID (class_ref, "sizes", "[I");
				// Same int[] marshalling as Flags, through its own cached field ID.
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (JNIEnv.GetObjectField (Handle, sizes_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (sizes_jfieldId == IntPtr.Zero)
					sizes_jfieldId = JNIEnv.GetFieldID (class_ref, "sizes", "[I");
				// The managed list becomes a new Java int[]; the field refers to that array after
				// the call, and the local reference is deleted in finally.
				IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, sizes_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// timestampsUs
		/// </java-name>
		[global::Android.Runtime.RegisterAttribute ("timestampsUs")]
		public System.Collections.Generic.IList<long> TimestampsUs {
			get {
				if (timestampsUs_jfieldId == IntPtr.Zero)
					timestampsUs_jfieldId = JNIEnv.GetFieldID (class_ref, "timestampsUs", "[J");
				// A Java long[] read through its own cached field ID and wrapped as IList<long>.
				return global::Android.Runtime.JavaArray<long>.FromJniHandle (JNIEnv.GetObjectField (Handle, timestampsUs_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (timestampsUs_jfieldId == IntPtr.Zero)
					timestampsUs_jfieldId = JNIEnv.GetFieldID (class_ref, "timestampsUs", "[J");
				IntPtr native_value = global::Android.Runtime.JavaArray<long>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, timestampsUs_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		/// <summary>
		/// Cached JNI ID of the six-parameter Java constructor, resolved on first use and shared by
		/// all later constructions.
		/// </summary>
		static IntPtr id_ctor_arrayJarrayIIarrayJarrayI;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.mp4']/class[@name='TrackSampleTable']/constructor[@name='TrackSampleTable' and count(parameter)=6 and parameter[1][@type='long[]'] and parameter[2][@type='int[]'] and parameter[3][@type='int'] and parameter[4][@type='long[]'] and parameter[5][@type='int[]'] and parameter[6][@type='long[]']]"
		[global::Android.Runtime.RegisterAttribute ("com.google.android.exoplayer2.extractor.mp4.TrackSampleTable", "([J[II[J[I[J)V", "")]
		public TrackSampleTable (long[] p0, int[] p1, int p2, long[] p3, int[] p4, long[] p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given IntPtr.Zero, so a non-zero Handle here means a Java
			// peer is already attached, and this returns before building a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Each managed array is copied into a new Java array before the call; p2 is an int and
			// is passed by value, so it needs no conversion.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			IntPtr native_p4 = JNIEnv.NewArray (p4);
			IntPtr native_p5 = JNIEnv.NewArray (p5);
			try {
				if (GetType () != typeof (TrackSampleTable)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "([J[II[J[I[J)V", new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (native_p3), new JValue (native_p4), new JValue (native_p5)),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "([J[II[J[I[J)V", new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (native_p3), new JValue (native_p4), new JValue (native_p5));
					return;
				}

				// The descriptor "([J[II[J[I[J)V" takes, in order, long[], int[], int, long[],
				// int[], long[] and returns void, and the arguments below are passed in that same
				// order.
				if (id_ctor_arrayJarrayIIarrayJarrayI == IntPtr.Zero)
					id_ctor_arrayJarrayIIarrayJarrayI = JNIEnv.GetMethodID (class_ref, "<init>", "([J[II[J[I[J)V");
				// StartCreateInstance allocates the Java object and SetHandle takes its local
				// reference, so the wrapper owns the handle before the Java constructor body runs.
				SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayJarrayIIarrayJarrayI, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (native_p3), new JValue (native_p4), new JValue (native_p5)),
					JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the allocated object with the same six arguments.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayJarrayIIarrayJarrayI, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (native_p3), new JValue (native_p4), new JValue (native_p5));
			} finally {
				// This runs whether or not construction succeeded: each non-null array's Java
				// contents are copied back into the managed array, which picks up any changes the
				// Java constructor made to it, and then its local reference is deleted, so p0, p1,
				// p3, p4 and p5 may all differ afterwards from what the caller passed in.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p3 != null) {
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				if (p4 != null) {
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
				}
				if (p5 != null) {
					JNIEnv.CopyArray (native_p5, p5);
					JNIEnv.DeleteLocalRef (native_p5);
				}
			}
		}

	}
}
