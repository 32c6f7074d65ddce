/*
 * Exposes the Java audio track class, its three helper classes and three exception types to
 * managed code. The outer class is sealed, so its members call the Java methods directly on Handle
 * without any subclass dispatch check, and each caches its method ID on first use. The two static
 * flags read and write Java static fields on every access, so a change made from either side is
 * seen by the other. The helper classes are declared here with their Java registration and
 * inheritance chain: V19 extends the base helper and V23 extends V19.
 */
using System;
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Audio;

// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack']"
namespace Com.Google.Android.Exoplayer2.Audio
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack']"
	[global::Android.Runtime.Register("com/google/android/exoplayer2/audio/AudioTrack", DoNotGenerateAcw=true)]
	public sealed partial class AudioTrack : Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack']/field[@name='CURRENT_POSITION_NOT_SET']"
		[Register ("CURRENT_POSITION_NOT_SET")]
		public const long CurrentPositionNotSet = (long) -9223372036854775808;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack']/field[@name='RESULT_BUFFER_CONSUMED']"
		[Register ("RESULT_BUFFER_CONSUMED")]
		public const int ResultBufferConsumed = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack']/field[@name='RESULT_POSITION_DISCONTINUITY']"
		[Register ("RESULT_POSITION_DISCONTINUITY")]
		public const int ResultPositionDiscontinuity = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack']/field[@name='SESSION_ID_NOT_SET']"
		[Register ("SESSION_ID_NOT_SET")]
		public const int SessionIdNotSet = (int) 0;

		/// <summary>
		/// Static field ID for the Java boolean enablePreV21AudioSessionWorkaround; it is resolved
		/// on the first get or set and shared by both accessors.
		/// </summary>
		static IntPtr id_enablePreV21AudioSessionWorkaround_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack']/field[@name='enablePreV21AudioSessionWorkaround']"
		[Register ("enablePreV21AudioSessionWorkaround")]
		public static bool EnablePreV21AudioSessionWorkaround {
			get {
				// Uses GetStaticFieldID because the field is static; Z is the JNI signature for
				// boolean.
				if (id_enablePreV21AudioSessionWorkaround_jfieldId == System.IntPtr.Zero)
					id_enablePreV21AudioSessionWorkaround_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "enablePreV21AudioSessionWorkaround", "Z");
				// Reads the Java field each time and keeps no managed copy, so a value set from
				// Java shows up here at once.
				return JNIEnv.GetStaticBooleanField (class_ref, id_enablePreV21AudioSessionWorkaround_jfieldId);
			}
			set {
				if (id_enablePreV21AudioSessionWorkaround_jfieldId == System.IntPtr.Zero)
					id_enablePreV21AudioSessionWorkaround_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "enablePreV21AudioSessionWorkaround", "Z");
				try {
					// Writes straight to the Java static field, changing the value for every user
					// of the class.
					JNIEnv.SetStaticField (class_ref, id_enablePreV21AudioSessionWorkaround_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Same static-field pattern for the Java boolean failOnSpuriousAudioTimestamp.
		/// </summary>
		static IntPtr id_failOnSpuriousAudioTimestamp_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack']/field[@name='failOnSpuriousAudioTimestamp']"
		[Register ("failOnSpuriousAudioTimestamp")]
		public static bool FailOnSpuriousAudioTimestamp {
			get {
				if (id_failOnSpuriousAudioTimestamp_jfieldId == System.IntPtr.Zero)
					id_failOnSpuriousAudioTimestamp_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "failOnSpuriousAudioTimestamp", "Z");
				// Reads the current Java value on every access.
				return JNIEnv.GetStaticBooleanField (class_ref, id_failOnSpuriousAudioTimestamp_jfieldId);
			}
			set {
				if (id_failOnSpuriousAudioTimestamp_jfieldId == System.IntPtr.Zero)
					id_failOnSpuriousAudioTimestamp_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "failOnSpuriousAudioTimestamp", "Z");
				try {
					JNIEnv.SetStaticField (class_ref, id_failOnSpuriousAudioTimestamp_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached reference to the outer Java class; the static flag accessors also resolve their
		/// field IDs through it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/audio/AudioTrack", ref java_class_handle);
			}
		}

		/// <summary>
		/// The sealed class never takes the nonvirtual path, but the runtime still reads these
		/// overrides.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (AudioTrack); }
		}

		/// <summary>
		/// Internal, so code outside this assembly cannot create one; it wraps an existing Java
		/// object.
		/// </summary>
		internal AudioTrack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack$AudioTrackUtil']"
		[global::Android.Runtime.Register("com/google/android/exoplayer2/audio/AudioTrack$AudioTrackUtil", DoNotGenerateAcw=true)]
		public partial class AudioTrackUtil : Java.Lang.Object
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack$AudioTrackUtilV19']"
		[global::Android.Runtime.Register("com/google/android/exoplayer2/audio/AudioTrack$AudioTrackUtilV19", DoNotGenerateAcw=true)]
		public partial class AudioTrackUtilV19 : global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtil
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack$AudioTrackUtilV23']"
		[global::Android.Runtime.Register("com/google/android/exoplayer2/audio/AudioTrack$AudioTrackUtilV23", DoNotGenerateAcw=true)]
		public partial class AudioTrackUtilV23 : global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtilV19
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack$InitializationException']"
		[global::Android.Runtime.Register("com/google/android/exoplayer2/audio/AudioTrack$InitializationException", DoNotGenerateAcw=true)]
		public sealed class InitializationException : Java.Lang.Exception
		{
			/// <summary>
			/// Field ID for the Java int audioTrackState, resolved against the exception's own
			/// class_ref, not the outer class.
			/// </summary>
			static IntPtr id_audioTrackState_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack$InitializationException']/field[@name='audioTrackState']"
			[Register ("audioTrackState")]
			public int AudioTrackState
			{
				get {
					if (id_audioTrackState_jfieldId == System.IntPtr.Zero)
						id_audioTrackState_jfieldId = JNIEnv.GetFieldID (class_ref, "audioTrackState", "I");
					return JNIEnv.GetIntField (Handle, id_audioTrackState_jfieldId);
				}
				set {
					if (id_audioTrackState_jfieldId == System.IntPtr.Zero)
						id_audioTrackState_jfieldId = JNIEnv.GetFieldID (class_ref, "audioTrackState", "I");
					try {
						// Writes the new state into the Java exception object itself.
						JNIEnv.SetField (Handle, id_audioTrackState_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Own class reference for the nested Java exception, so the field lookup above
			/// resolves correctly.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/audio/AudioTrack$InitializationException", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (InitializationException); }
			}

			/// <summary>
			/// Wraps an exception object that already exists in Java.
			/// </summary>
			internal InitializationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack$InvalidAudioTrackTimestampException']"
		[global::Android.Runtime.Register("com/google/android/exoplayer2/audio/AudioTrack$InvalidAudioTrackTimestampException", DoNotGenerateAcw=true)]
		public sealed class InvalidAudioTrackTimestampException : Java.Lang.RuntimeException
		{
			/// <summary>
			/// The runtime exception type has no fields; its wrapper carries only the class lookup.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/audio/AudioTrack$InvalidAudioTrackTimestampException", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (InvalidAudioTrackTimestampException); }
			}

			/// <summary>
			/// Wraps an existing Java exception; code outside this assembly cannot construct one.
			/// </summary>
			internal InvalidAudioTrackTimestampException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack$WriteException']"
		[global::Android.Runtime.Register("com/google/android/exoplayer2/audio/AudioTrack$WriteException", DoNotGenerateAcw=true)]
		public sealed class WriteException : Java.Lang.Exception
		{
			/// <summary>
			/// Field ID for the Java int errorCode, cached on first use by either accessor.
			/// </summary>
			static IntPtr id_errorCode_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack$WriteException']/field[@name='errorCode']"
			[Register ("errorCode")]
			public int ErrorCode
			{
				get {
					if (id_errorCode_jfieldId == System.IntPtr.Zero)
						id_errorCode_jfieldId = JNIEnv.GetFieldID (class_ref, "errorCode", "I");
					// Reads the current errorCode from the Java exception object.
					return JNIEnv.GetIntField (Handle, id_errorCode_jfieldId);
				}
				set {
					if (id_errorCode_jfieldId == System.IntPtr.Zero)
						id_errorCode_jfieldId = JNIEnv.GetFieldID (class_ref, "errorCode", "I");
					try {
						// Writes the value into the Java exception object.
						JNIEnv.SetField (Handle, id_errorCode_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Class reference used only for the errorCode field lookup.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/audio/AudioTrack$WriteException", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (WriteException); }
			}

			/// <summary>
			/// Wraps an existing Java exception object.
			/// </summary>
			internal WriteException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

		/// <summary>
		/// The class is sealed, so the runtime type is always AudioTrack. A plain virtual call
		/// cannot loop back into a managed override, so no GetType check is needed.
		/// </summary>
		static IntPtr id_getBufferSize;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack']/method[@name='getBufferSize' and count(parameter)=0]"
		public int BufferSize {
			[Register ("getBufferSize", "()I", "GetGetBufferSizeHandler")]
			get {
				if (id_getBufferSize == IntPtr.Zero)
					id_getBufferSize = JNIEnv.GetMethodID (class_ref, "getBufferSize", "()I");
				try {
					// Calls getBufferSize, with signature ()I, on this object's Java handle.
					return JNIEnv.CallIntMethod (Handle, id_getBufferSize);
				} finally {
				}
			}
		}

		/// <summary>
		/// getBufferSizeUs has signature ()J and returns a long.
		/// </summary>
		static IntPtr id_getBufferSizeUs;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack']/method[@name='getBufferSizeUs' and count(parameter)=0]"
		public long BufferSizeUs {
			[Register ("getBufferSizeUs", "()J", "GetGetBufferSizeUsHandler")]
			get {
				if (id_getBufferSizeUs == IntPtr.Zero)
					id_getBufferSizeUs = JNIEnv.GetMethodID (class_ref, "getBufferSizeUs", "()J");
				try {
					return JNIEnv.CallLongMethod (Handle, id_getBufferSizeUs);
				} finally {
				}
			}
		}

		/// <summary>
		/// Boolean getter cached and called the same way as BufferSize.
		/// </summary>
		static IntPtr id_hasPendingData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack']/method[@name='hasPendingData' and count(parameter)=0]"
		public bool HasPendingData {
			[Register ("hasPendingData", "()Z", "GetHasPendingDataHandler")]
			get {
				if (id_hasPendingData == IntPtr.Zero)
					id_hasPendingData = JNIEnv.GetMethodID (class_ref, "hasPendingData", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_hasPendingData);
				} finally {
				}
			}
		}

		/// <summary>
		/// isInitialized returns a boolean, signature ()Z.
		/// </summary>
		static IntPtr id_isInitialized;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack']/method[@name='isInitialized' and count(parameter)=0]"
		public bool IsInitialized {
			[Register ("isInitialized", "()Z", "GetIsInitializedHandler")]
			get {
				if (id_isInitialized == IntPtr.Zero)
					id_isInitialized = JNIEnv.GetMethodID (class_ref, "isInitialized", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_isInitialized);
				} finally {
				}
			}
		}

		/// <summary>
		/// The empty connector in Register means no managed override is routed here.
		/// </summary>
		static IntPtr id_handleDiscontinuity;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack']/method[@name='handleDiscontinuity' and count(parameter)=0]"
		[Register ("handleDiscontinuity", "()V", "")]
		public void HandleDiscontinuity ()
		{
			if (id_handleDiscontinuity == IntPtr.Zero)
				id_handleDiscontinuity = JNIEnv.GetMethodID (class_ref, "handleDiscontinuity", "()V");
			try {
				// Direct virtual void call; the method ID comes from the outer class.
				JNIEnv.CallVoidMethod  (Handle, id_handleDiscontinuity);
			} finally {
			}
		}

		/// <summary>
		/// The no-argument handleEndOfStream on the outer class, separate from the helper's
		/// callback that takes a long.
		/// </summary>
		static IntPtr id_handleEndOfStream;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack']/method[@name='handleEndOfStream' and count(parameter)=0]"
		[Register ("handleEndOfStream", "()V", "")]
		public void HandleEndOfStream ()
		{
			if (id_handleEndOfStream == IntPtr.Zero)
				id_handleEndOfStream = JNIEnv.GetMethodID (class_ref, "handleEndOfStream", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_handleEndOfStream);
			} finally {
			}
		}

		/// <summary>
		/// pause on the outer track, separate from the helper's overridable Pause.
		/// </summary>
		static IntPtr id_pause;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack']/method[@name='pause' and count(parameter)=0]"
		[Register ("pause", "()V", "")]
		public void Pause ()
		{
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_pause);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for play, cached on the first call.
		/// </summary>
		static IntPtr id_play;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack']/method[@name='play' and count(parameter)=0]"
		[Register ("play", "()V", "")]
		public void Play ()
		{
			if (id_play == IntPtr.Zero)
				id_play = JNIEnv.GetMethodID (class_ref, "play", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_play);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for release, cached on the first call.
		/// </summary>
		static IntPtr id_release;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "")]
		public void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			try {
				// Calls the Java release on the track; this managed wrapper itself is left as it
				// is.
				JNIEnv.CallVoidMethod  (Handle, id_release);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for reset, cached on the first call.
		/// </summary>
		static IntPtr id_reset;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "")]
		public void Reset ()
		{
			if (id_reset == IntPtr.Zero)
				id_reset = JNIEnv.GetMethodID (class_ref, "reset", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_reset);
			} finally {
			}
		}

	}
}
