/*
 * Lets C# code read and write four Java int fields of a wrapped Java object through JNI. Each
 * property looks up its Java field ID on first use and caches it in a static field shared by every
 * instance. It then gets or sets the int on this instance's Java handle. The Java class reference
 * is also resolved once and cached, so accessors can be called in any order.
 */
namespace Com.Google.Android.Exoplayer2.Extractor.Mp4 {
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/extractor/mp4/DefaultSampleValues", DoNotGenerateAcw = true)]
	public sealed class DefaultSampleValues : global::Java.Lang.Object {

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class how ownership of that
		/// handle is taken over.
		/// </summary>
		internal DefaultSampleValues (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static global::System.IntPtr java_class_handle;
		internal static global::System.IntPtr class_ref {
			get {
				// FindClass receives java_class_handle by ref, so the class lookup is stored there
				// and reused on later reads.
				return global::Android.Runtime.JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/mp4/DefaultSampleValues", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding base class which Java class and C#
		/// type this wrapper corresponds to.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultSampleValues); }
		}

		static global::System.IntPtr id_ctor_IIII;
		[global::Android.Runtime.RegisterAttribute("duration")]
		public int Duration {
			get {
				// A zero field ID means the lookup has not happened yet; "I" is the JNI type
				// signature for a Java int.
				if (duration_jfieldId == global::System.IntPtr.Zero)
					duration_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "duration", "I");
				// The value is read from the live Java object each time, so it reflects any
				// changes made on the Java side.
				return global::Android.Runtime.JNIEnv.GetIntField (((global::Java.Lang.Object) this).Handle, duration_jfieldId);
			}
			set {
				if (duration_jfieldId == global::System.IntPtr.Zero)
					duration_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "duration", "I");

			try {
				// Writes straight into the Java object's field; no copy is kept on the C# side.
				global::Android.Runtime.JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, duration_jfieldId, value);
			} finally {
			}
			}
		}

		[global::Android.Runtime.RegisterAttribute("flags")]
		public int Flags {
			get {
				if (flags_jfieldId == global::System.IntPtr.Zero)
					flags_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "flags", "I");
				return global::Android.Runtime.JNIEnv.GetIntField (((global::Java.Lang.Object) this).Handle, flags_jfieldId);
			}
			set {
				if (flags_jfieldId == global::System.IntPtr.Zero)
					flags_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "flags", "I");

			try {
				global::Android.Runtime.JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, flags_jfieldId, value);
			} finally {
			}
			}
		}

		[global::Android.Runtime.RegisterAttribute("sampleDescriptionIndex")]
		public int SampleDescriptionIndex {
			get {
				if (sampleDescriptionIndex_jfieldId == global::System.IntPtr.Zero)
					sampleDescriptionIndex_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "sampleDescriptionIndex", "I");
				return global::Android.Runtime.JNIEnv.GetIntField (((global::Java.Lang.Object) this).Handle, sampleDescriptionIndex_jfieldId);
			}
			set {
				if (sampleDescriptionIndex_jfieldId == global::System.IntPtr.Zero)
					sampleDescriptionIndex_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "sampleDescriptionIndex", "I");

			try {
				global::Android.Runtime.JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, sampleDescriptionIndex_jfieldId, value);
			} finally {
			}
			}
		}

		[global::Android.Runtime.RegisterAttribute("size")]
		public int Size {
			get {
				if (size_jfieldId == global::System.IntPtr.Zero)
					size_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "size", "I");
				return global::Android.Runtime.JNIEnv.GetIntField (((global::Java.Lang.Object) this).Handle, size_jfieldId);
			}
			set {
				if (size_jfieldId == global::System.IntPtr.Zero)
					size_jfieldId = global::Android.Runtime.JNIEnv.GetFieldID (class_ref, "size", "I");

			try {
				global::Android.Runtime.JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, size_jfieldId, value);
			} finally {
			}
			}
		}

		/// <summary>
		/// These field IDs are static, so one lookup per field serves all instances. Each stays
		/// Zero until its property is first accessed.
		/// </summary>
		static global::System.IntPtr duration_jfieldId;

		static global::System.IntPtr flags_jfieldId;

		static global::System.IntPtr sampleDescriptionIndex_jfieldId;

		static global::System.IntPtr size_jfieldId;
	}
}
