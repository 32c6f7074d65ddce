/*
 * Exposes the Java Mp4Extractor, its nested Mp4Track class and PsshAtomUtil to .NET as wrapper
 * types whose members forward each call across JNI to the object behind Handle. Each type resolves
 * its Java class through class_ref, which stores the result of the lookup in java_class_handle.
 * Each member looks up its JNI field or method ID the first time it runs and keeps it in a static
 * IntPtr, so later calls skip that lookup. References returned from Java are wrapped with
 * GetObject, which takes over the local reference. References passed into Java are created as
 * local handles and deleted right after the call.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Extractor.Mp4
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.mp4']/class[@name='Mp4Extractor']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/mp4/Mp4Extractor", DoNotGenerateAcw=true)]
	public sealed partial class Mp4Extractor : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Extractor.IExtractor, global::Com.Google.Android.Exoplayer2.Extractor.ISeekMap {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.mp4']/class[@name='Mp4Extractor']/field[@name='FACTORY']"
		[global::Android.Runtime.Register ("FACTORY")]
		public static global::Com.Google.Android.Exoplayer2.Extractor.IExtractorsFactory Factory {
			// Only the field ID is cached. The static FACTORY value is read from Java again on
			// every access, so each call returns whatever the field holds at that moment.
			get {
				if (FACTORY_jfieldId == System.IntPtr.Zero)
					FACTORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FACTORY", "Lcom/google/android/exoplayer2/extractor/ExtractorsFactory;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FACTORY_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// returned wrapper, which then owns releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.IExtractorsFactory> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Wraps a Java instance that already exists instead of creating one; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		internal Mp4Extractor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.mp4']/class[@name='Mp4Extractor']/constructor[@name='Mp4Extractor' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Mp4Extractor () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If Handle is already set, a Java peer is already attached, so the constructor
			// returns rather than creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				if (GetType () != typeof (Mp4Extractor)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The ID of the no-argument Java constructor, signature ()V, is looked up on the
				// first construction and reused after that.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// StartCreateInstance allocates the Java object, and FinishCreateInstance then
				// runs its constructor through Handle. SetHandle has to come between the two, or
				// FinishCreateInstance would receive a zero Handle.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Java class reference that FindClass fills in the first time class_ref is read. Every
		/// member of Mp4Extractor shares it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/mp4/Mp4Extractor", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and which managed
		/// type this binding layer corresponds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Mp4Extractor); }
		}

		/// <summary>
		/// Static JNI IDs. Each stays zero until its member first runs, and then it is reused by
		/// all later calls from any instance.
		/// </summary>
		static IntPtr FACTORY_jfieldId;
		static IntPtr id_getDurationUs;
		static IntPtr id_isSeekable;
		static IntPtr id_getPosition_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.mp4']/class[@name='Mp4Extractor']/method[@name='getDurationUs' and count(parameter)=0]"
		public unsafe long DurationUs {
			// The Register attribute ties this getter to the Java getDurationUs method with
			// signature ()J, so the Java long is returned as a C# long without conversion.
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

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.mp4']/class[@name='Mp4Extractor']/method[@name='isSeekable' and count(parameter)=0]"
		public unsafe bool IsSeekable {
			// The Java method has signature ()Z. CallBooleanMethod turns the JNI boolean into a C#
			// bool.
			[global::Android.Runtime.Register ("isSeekable", "()Z", "GetIsSeekableHandler")]
			get {
				if (id_isSeekable == IntPtr.Zero)
					id_isSeekable = JNIEnv.GetMethodID (class_ref, "isSeekable", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_isSeekable);
				} finally {
				}
			}
		}

		static IntPtr id_init_Lcom_google_android_exoplayer2_extractor_ExtractorOutput_;
		static IntPtr id_release;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.mp4']/class[@name='Mp4Extractor']/method[@name='release' and count(parameter)=0]"
		[global::Android.Runtime.Register ("release", "()V", "")]
		public unsafe void Release ()
		{
			// Calls the Java release method on the object behind Handle. It does not dispose this
			// managed wrapper and does not clear Handle.
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_release);
			} finally {
			}
		}

		static IntPtr id_sniff_Lcom_google_android_exoplayer2_extractor_ExtractorInput_;
		static IntPtr id_read_Lcom_google_android_exoplayer2_extractor_ExtractorInput_Lcom_google_android_exoplayer2_extractor_PositionHolder_;
		static IntPtr id_seek_J;

		/// <summary>
		/// Result codes copied from the Java class as compile-time constants, so reading them needs
		/// no JNI call: ResultContinue is 0, ResultEndOfInput is -1 and ResultSeek is 1. The
		/// Register attributes map each one to its Java field name.
		/// </summary>
		public static class InterfaceConsts {
			
			[global::Android.Runtime.Register ("RESULT_CONTINUE")]
			public const int ResultContinue = (int) 0;
			[global::Android.Runtime.Register ("RESULT_END_OF_INPUT")]
			public const int ResultEndOfInput = (int) -1;
			[global::Android.Runtime.Register ("RESULT_SEEK")]
			public const int ResultSeek = (int) 1;
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.mp4']/class[@name='Mp4Extractor.Mp4Track']"
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/mp4/Mp4Extractor$Mp4Track", DoNotGenerateAcw=true)]
		public sealed class Mp4Track : global::Java.Lang.Object {
			/// <summary>
			/// The JNI ID of the Java int field sampleIndex. The getter and the setter share it,
			/// and whichever runs first looks it up.
			/// </summary>
			static IntPtr sampleIndex_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.mp4']/class[@name='Mp4Extractor.Mp4Track']/field[@name='sampleIndex']"
			[global::Android.Runtime.Register ("sampleIndex")]
			public int SampleIndex {
				// Reads the Java field on every access, with no managed copy, so a change made by
				// Java code is visible on the next read.
				get {
					if (sampleIndex_jfieldId == System.IntPtr.Zero)
						sampleIndex_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleIndex", "I");
					return JNIEnv.GetIntField (Handle, sampleIndex_jfieldId);
				}
				// Writes straight into the Java field. The int is passed by value, so no local
				// reference has to be created or freed.
				set {
					if (sampleIndex_jfieldId == System.IntPtr.Zero)
						sampleIndex_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleIndex", "I");
					try {
						JNIEnv.SetField (Handle, sampleIndex_jfieldId, value);
					} finally {
					}
				}
			}

			static IntPtr sampleTable_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.mp4']/class[@name='Mp4Extractor.Mp4Track']/field[@name='sampleTable']"
			[global::Android.Runtime.Register ("sampleTable")]
			public global::Com.Google.Android.Exoplayer2.Extractor.Mp4.TrackSampleTable SampleTable {
				// The object stored in the Java sampleTable field comes back wrapped as a
				// TrackSampleTable, and the wrapper takes over the local reference.
				get {
					if (sampleTable_jfieldId == System.IntPtr.Zero)
						sampleTable_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleTable", "Lcom/google/android/exoplayer2/extractor/mp4/TrackSampleTable;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, sampleTable_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.Mp4.TrackSampleTable> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (sampleTable_jfieldId == System.IntPtr.Zero)
						sampleTable_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleTable", "Lcom/google/android/exoplayer2/extractor/mp4/TrackSampleTable;");
					// The managed value is turned into a local JNI reference for SetField. That
					// reference is deleted in finally, even if SetField throws, so repeated writes
					// do not use up local reference slots. The Java field keeps its own reference
					// to the object.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, sampleTable_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr track_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.mp4']/class[@name='Mp4Extractor.Mp4Track']/field[@name='track']"
			[global::Android.Runtime.Register ("track")]
			public global::Com.Google.Android.Exoplayer2.Extractor.Mp4.Track Track {
				get {
					if (track_jfieldId == System.IntPtr.Zero)
						track_jfieldId = JNIEnv.GetFieldID (class_ref, "track", "Lcom/google/android/exoplayer2/extractor/mp4/Track;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, track_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.Mp4.Track> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (track_jfieldId == System.IntPtr.Zero)
						track_jfieldId = JNIEnv.GetFieldID (class_ref, "track", "Lcom/google/android/exoplayer2/extractor/mp4/Track;");
					// Same pattern as the sampleTable setter: a local reference is made for the
					// call and always deleted afterwards.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, track_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr trackOutput_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.mp4']/class[@name='Mp4Extractor.Mp4Track']/field[@name='trackOutput']"
			[global::Android.Runtime.Register ("trackOutput")]
			public global::Com.Google.Android.Exoplayer2.Extractor.ITrackOutput TrackOutput {
				get {
					if (trackOutput_jfieldId == System.IntPtr.Zero)
						trackOutput_jfieldId = JNIEnv.GetFieldID (class_ref, "trackOutput", "Lcom/google/android/exoplayer2/extractor/TrackOutput;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, trackOutput_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.ITrackOutput> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (trackOutput_jfieldId == System.IntPtr.Zero)
						trackOutput_jfieldId = JNIEnv.GetFieldID (class_ref, "trackOutput", "Lcom/google/android/exoplayer2/extractor/TrackOutput;");
					// Same pattern again. The ITrackOutput value is converted to a local handle,
					// stored in the Java field, and the handle is freed in finally.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, trackOutput_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// This is the only constructor shown for Mp4Track, so instances are created by
			/// wrapping Java references that already exist.
			/// </summary>
			internal Mp4Track (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Mp4Track has its own class_ref, which resolves the nested Mp4Extractor$Mp4Track
			/// class. Inside Mp4Track this name is found before the outer Mp4Extractor's class_ref,
			/// so the field IDs above are looked up on the nested class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/mp4/Mp4Extractor$Mp4Track", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Mp4Track); }
			}

			static IntPtr id_ctor_Lcom_google_android_exoplayer2_extractor_mp4_Track_Lcom_google_android_exoplayer2_extractor_mp4_TrackSampleTable_Lcom_google_android_exoplayer2_extractor_TrackOutput_;
		} /* End of MP4Track class */	
	} /* End of MP4 Extractor class */
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.extractor.mp4']/class[@name='PsshAtomUtil']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/mp4/PsshAtomUtil", DoNotGenerateAcw=true)]
	public sealed class PsshAtomUtil : global::Java.Lang.Object {
		/// <summary>
		/// PsshAtomUtil has no public constructor here, so a wrapper only comes into being around
		/// an existing Java reference.
		/// </summary>
		internal PsshAtomUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_buildPsshAtom_Ljava_util_UUID_arrayB;
		static IntPtr id_parseSchemeSpecificData_arrayBLjava_util_UUID_;
		static IntPtr id_parseUuid_arrayB;

		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Resolves the PsshAtomUtil Java class once and keeps it in this class's own
		/// java_class_handle, separate from the handles of the extractor classes.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/mp4/PsshAtomUtil", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PsshAtomUtil); }
		}
	}
}
