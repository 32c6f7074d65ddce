/*
 * Exposes the Java track blacklisting helper class, with its default blacklist duration as a
 * compile-time constant and cached IDs for its two maybeBlacklistTrack overloads.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Chunk
{
	/// <summary>
	/// Chunk related blacklisting utilities.
	/// </summary>
	[Register ("com/google/android/exoplayer2/source/chunk/ChunkedTrackBlacklistUtil", DoNotGenerateAcw=true)]
	public sealed class ChunkedTrackBlacklistUtil : Java.Lang.Object
	{
		/// <summary>
		/// The default duration, in milliseconds, for which a track should be blacklisted.
		/// </summary>
		[global::Android.Runtime.Register("DEFAULT_TRACK_BLACKLIST_MS")]
		public const long DefaultTrackBlacklistMs = 60000L;

		internal static IntPtr java_class_handle;
		static IntPtr id_maybeBlacklistTrack_Lcom_google_android_exoplayer2_trackselection_TrackSelection_ILjava_lang_Exception_;
		static IntPtr id_maybeBlacklistTrack_Lcom_google_android_exoplayer2_trackselection_TrackSelection_ILjava_lang_Exception_J;

		/// <summary>
		/// Internal, so managed code cannot create instances; wrappers only come from existing Java
		/// references.
		/// </summary>
		internal ChunkedTrackBlacklistUtil(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/android/exoplayer2/source/chunk/ChunkedTrackBlacklistUtil", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ChunkedTrackBlacklistUtil); }
		}
	}
}
