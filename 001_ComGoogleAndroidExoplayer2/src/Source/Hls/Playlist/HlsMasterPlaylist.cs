/*
 * Exposes the fields of a Java HLS master playlist object, and of its nested HlsUrl entries, as
 * read-write .NET properties that go through JNI. Each property looks up its Java field ID on
 * first use against the class handle from class_ref, caches it in a static IntPtr, then reads or
 * writes that field on this instance's Handle. Getters pass the local reference returned by JNI to
 * a wrapper that takes ownership of it. Setters build a temporary local reference for the new
 * value and delete it after the store. Instances are only made by wrapping an existing Java
 * reference through the internal constructors.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using System.Runtime.CompilerServices;

namespace Com.Google.Android.Exoplayer2.Source.Hls.Playlist {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsMasterPlaylist']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist", DoNotGenerateAcw=true)]
	public sealed class HlsMasterPlaylist : global::Com.Google.Android.Exoplayer2.Source.Hls.Playlist.HlsPlaylist {
		/// <summary>
		/// Cached JNI field ID for the Java audios field; zero means it has not been looked up yet.
		/// It is static and shared by every instance, because a field ID belongs to the class, not
		/// to one object.
		/// </summary>
		static IntPtr id_audios;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsMasterPlaylist']/field[@name='audios']"
		[Register ("audios")]
		public global::System.Collections.IList Audios {
			get {
				// The ID is resolved on first use, so the Java class is only looked up once a
				// property is touched. The descriptor string must match the Java field's declared
				// type exactly, or the lookup fails.
				if (id_audios == IntPtr.Zero)
					id_audios = JNIEnv.GetFieldID (class_ref, "audios", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_audios);
				// TransferLocalRef hands the local reference from GetObjectField to the wrapper,
				// so no separate delete is needed here. The elements come back through an untyped
				// IList.
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The setter repeats the lazy lookup because a set may be the first access to this
				// field.
				if (id_audios == IntPtr.Zero)
					id_audios = JNIEnv.GetFieldID (class_ref, "audios", "Ljava/util/List;");
				// Turns the managed list into a new local JNI reference that Java can store in the
				// field.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_audios, native_value);
				} finally {
					// This runs even if SetField throws, so each set releases exactly the one
					// local reference it made. The Java field keeps its own reference to the
					// stored object, so deleting this one does not drop the value.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same lazy field-ID pattern as the list properties, but for a single Format object.
		/// </summary>
		static IntPtr id_muxedAudioFormat;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsMasterPlaylist']/field[@name='muxedAudioFormat']"
		[Register ("muxedAudioFormat")]
		public global::Com.Google.Android.Exoplayer2.Format MuxedAudioFormat {
			get {
				if (id_muxedAudioFormat == IntPtr.Zero)
					id_muxedAudioFormat = JNIEnv.GetFieldID (class_ref, "muxedAudioFormat", "Lcom/google/android/exoplayer2/Format;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_muxedAudioFormat);
				// GetObject returns the managed Format wrapper for the Java object and takes over
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_muxedAudioFormat == IntPtr.Zero)
					id_muxedAudioFormat = JNIEnv.GetFieldID (class_ref, "muxedAudioFormat", "Lcom/google/android/exoplayer2/Format;");
				// A Format is already a Java object, so only a local handle to it is made here.
				// The list setters instead go through JavaList.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_muxedAudioFormat, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field-ID cache for muxedCaptionFormat; it works the same way as the muxedAudioFormat
		/// property above.
		/// </summary>
		static IntPtr id_muxedCaptionFormat;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsMasterPlaylist']/field[@name='muxedCaptionFormat']"
		[Register ("muxedCaptionFormat")]
		public global::Com.Google.Android.Exoplayer2.Format MuxedCaptionFormat {
			get {
				if (id_muxedCaptionFormat == IntPtr.Zero)
					id_muxedCaptionFormat = JNIEnv.GetFieldID (class_ref, "muxedCaptionFormat", "Lcom/google/android/exoplayer2/Format;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_muxedCaptionFormat);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_muxedCaptionFormat == IntPtr.Zero)
					id_muxedCaptionFormat = JNIEnv.GetFieldID (class_ref, "muxedCaptionFormat", "Lcom/google/android/exoplayer2/Format;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_muxedCaptionFormat, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field-ID cache for the subtitles list; it is handled like audios.
		/// </summary>
		static IntPtr id_subtitles;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsMasterPlaylist']/field[@name='subtitles']"
		[Register ("subtitles")]
		public global::System.Collections.IList Subtitles {
			get {
				if (id_subtitles == IntPtr.Zero)
					id_subtitles = JNIEnv.GetFieldID (class_ref, "subtitles", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_subtitles);
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_subtitles == IntPtr.Zero)
					id_subtitles = JNIEnv.GetFieldID (class_ref, "subtitles", "Ljava/util/List;");
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_subtitles, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Field-ID cache for the variants list; it is handled like audios and subtitles.
		/// </summary>
		static IntPtr id_variants;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsMasterPlaylist']/field[@name='variants']"
		[Register ("variants")]
		public global::System.Collections.IList Variants {
			get {
				if (id_variants == IntPtr.Zero)
					id_variants = JNIEnv.GetFieldID (class_ref, "variants", "Ljava/util/List;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, id_variants);
				return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_variants == IntPtr.Zero)
					id_variants = JNIEnv.GetFieldID (class_ref, "variants", "Ljava/util/List;");
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, id_variants, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cache slot for the class reference filled by FindClass. The new modifier hides the
		/// same-named member of HlsPlaylist, so this class resolves its own Java class rather than
		/// the base one.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// FindClass uses java_class_handle as a cache: once it is set, the stored handle
				// is returned; otherwise the class is looked up and saved there.
				return JNIEnv.FindClass ("com/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist", ref java_class_handle);
			}
		}

		/// <summary>
		/// Both overrides report this exact binding to the Java.Lang.Object base: the Java class
		/// from class_ref and the managed type HlsMasterPlaylist.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (HlsMasterPlaylist); }
		}

		static IntPtr id_ctor_Ljava_lang_String_Ljava_util_List_Ljava_util_List_Ljava_util_List_Lcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_Format_;
		/// <summary>
		/// Wraps an existing Java object. The transfer value tells the base how to take ownership
		/// of the javaReference handle.
		/// </summary>
		internal HlsMasterPlaylist (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsMasterPlaylist']/class[@name='HlsUrl']"
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist$HlsUrl", DoNotGenerateAcw=true)]
		public sealed class HlsUrl : global::Java.Lang.Object {
			/// <summary>
			/// HlsUrl keeps its own field-ID caches and resolves them against the HlsUrl class
			/// handle, because IDs from the outer class belong to different fields.
			/// </summary>
			static IntPtr id_audioFormat;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsMasterPlaylist']/class[@name='HlsUrl']/field[@name='audioFormat']"
			[Register ("audioFormat")]
			public global::Com.Google.Android.Exoplayer2.Format AudioFormat {
				get {
					if (id_audioFormat == IntPtr.Zero)
						id_audioFormat = JNIEnv.GetFieldID (class_ref, "audioFormat", "Lcom/google/android/exoplayer2/Format;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, id_audioFormat);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (id_audioFormat == IntPtr.Zero)
						id_audioFormat = JNIEnv.GetFieldID (class_ref, "audioFormat", "Lcom/google/android/exoplayer2/Format;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, id_audioFormat, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr id_format;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsMasterPlaylist']/class[@name='HlsUrl']/field[@name='format']"
			[Register ("format")]
			public global::Com.Google.Android.Exoplayer2.Format Format {
				get {
					if (id_format == IntPtr.Zero)
						id_format = JNIEnv.GetFieldID (class_ref, "format", "Lcom/google/android/exoplayer2/Format;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, id_format);
					// Same ownership handover as AudioFormat; format is a separate Java field with
					// its own cached ID.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (id_format == IntPtr.Zero)
						id_format = JNIEnv.GetFieldID (class_ref, "format", "Lcom/google/android/exoplayer2/Format;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, id_format, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr id_name;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsMasterPlaylist']/class[@name='HlsUrl']/field[@name='name']"
			[Register ("name")]
			public string Name {
				get {
					if (id_name == IntPtr.Zero)
						id_name = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, id_name);
					// GetString turns the Java string into a .NET string, and TransferLocalRef
					// lets it release the local reference it was given.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (id_name == IntPtr.Zero)
						id_name = JNIEnv.GetFieldID (class_ref, "name", "Ljava/lang/String;");
					// NewString creates a Java string from value as a local reference, which the
					// finally below deletes once the field holds it.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, id_name, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr id_textFormats;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsMasterPlaylist']/class[@name='HlsUrl']/field[@name='textFormats']"
			[Register ("textFormats")]
			public global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Format> TextFormats {
				get {
					if (id_textFormats == IntPtr.Zero)
						id_textFormats = JNIEnv.GetFieldID (class_ref, "textFormats", "[Lcom/google/android/exoplayer2/Format;");
					// The array comes back wrapped as a typed IList of Format, unlike the untyped
					// lists on the outer class.
					return JavaArray<Com.Google.Android.Exoplayer2.Format>.FromJniHandle (JNIEnv.GetObjectField (Handle, id_textFormats), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (id_textFormats == IntPtr.Zero)
						id_textFormats = JNIEnv.GetFieldID (class_ref, "textFormats", "[Lcom/google/android/exoplayer2/Format;");
					// JavaArray builds a Java Format array from the managed list as a local
					// reference for the store.
					IntPtr native_value = global::Android.Runtime.JavaArray<Com.Google.Android.Exoplayer2.Format>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, id_textFormats, native_value);
					} finally {
						// Releases the temporary array reference whether or not SetField
						// succeeded.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr id_url;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsMasterPlaylist']/class[@name='HlsUrl']/field[@name='url']"
			[Register ("url")]
			public string Url {
				get {
					if (id_url == IntPtr.Zero)
						id_url = JNIEnv.GetFieldID (class_ref, "url", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, id_url);
					// Read path for url; it works like the name getter, with its own field ID.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (id_url == IntPtr.Zero)
						id_url = JNIEnv.GetFieldID (class_ref, "url", "Ljava/lang/String;");
					// Write path for url; it works like the name setter.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, id_url, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr id_videoFormat;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.hls.playlist']/class[@name='HlsMasterPlaylist']/class[@name='HlsUrl']/field[@name='videoFormat']"
			[Register ("videoFormat")]
			public global::Com.Google.Android.Exoplayer2.Format VideoFormat {
				get {
					if (id_videoFormat == IntPtr.Zero)
						id_videoFormat = JNIEnv.GetFieldID (class_ref, "videoFormat", "Lcom/google/android/exoplayer2/Format;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, id_videoFormat);
					// Returns the wrapped videoFormat object, taking over the local reference as
					// the other Format getters do.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (id_videoFormat == IntPtr.Zero)
						id_videoFormat = JNIEnv.GetFieldID (class_ref, "videoFormat", "Lcom/google/android/exoplayer2/Format;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						// Stores the new video format; the local handle is freed in the finally
						// below.
						JNIEnv.SetField (Handle, id_videoFormat, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					// The $ joins the outer and nested class names in the JNI name of a nested
					// Java class, so this resolves HlsUrl rather than the outer playlist class.
					return JNIEnv.FindClass ("com/google/android/exoplayer2/source/hls/playlist/HlsMasterPlaylist$HlsUrl", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// Reports HlsMasterPlaylist.HlsUrl as the managed type, paired with the nested
				// Java class from class_ref above.
				get { return typeof (HlsMasterPlaylist.HlsUrl); }
			}

			static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_Lcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_Format_arrayLcom_google_android_exoplayer2_Format_;
			static IntPtr id_createMediaPlaylistHlsUrl_Ljava_lang_String_;
			/// <summary>
			/// Wraps an existing Java HlsUrl object, with transfer telling the base how to take
			/// ownership of the handle.
			/// </summary>
			internal HlsUrl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

	}
}
