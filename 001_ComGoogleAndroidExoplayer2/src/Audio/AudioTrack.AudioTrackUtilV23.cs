/*
 * Exposes the Java V23 subclass of the helper, which extends the V19 wrapper. It adds a public
 * constructor that creates a Java instance and overrides only the playback speed getter. It also
 * registers callbacks for reconfigure and setPlaybackParams so that a managed subclass can
 * override them. The class handle, method IDs and delegates are cached per class, as in the parent
 * wrappers.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Audio
{
    public partial class AudioTrack
    {
        public partial class AudioTrackUtilV23
        {
	/// <summary>
	/// Hides the V19 handle so that every lookup in this class resolves against the V23 Java class.
	/// </summary>
	internal static new IntPtr java_class_handle;
	internal static new IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/google/android/exoplayer2/audio/AudioTrack$AudioTrackUtilV23", ref java_class_handle);
		}
	}

	/// <summary>
	/// The nonvirtual target for managed subclasses is the V23 Java implementation.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override Type ThresholdType {
		get { return typeof (AudioTrackUtilV23); }
	}

	/// <summary>
	/// Wraps an existing Java object without creating a new one.
	/// </summary>
	protected AudioTrackUtilV23 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static IntPtr id_ctor;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack$AudioTrackUtilV23']/constructor[@name='AudioTrack.AudioTrackUtilV23' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public AudioTrackUtilV23 ()
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Returns early when a Java object is already attached, so a second instance is never
		// made.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// Managed subclasses are created from their own Java peer type so that Java calls
			// reach their overrides.
			if (GetType () != typeof (AudioTrackUtilV23)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is looked up once against the V23 class and reused for later
			// instances.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor after SetHandle has stored the new reference.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		} finally {
		}
	}

	/// <summary>
	/// Playback speed cache for V23, distinct from the base class's fields of the same name.
	/// </summary>
	static Delegate cb_getPlaybackSpeed;
	static IntPtr id_getPlaybackSpeed;

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack$AudioTrackUtilV23']/method[@name='getPlaybackSpeed' and count(parameter)=0]"
	public override unsafe float PlaybackSpeed {
		[Register ("getPlaybackSpeed", "()F", "GetGetPlaybackSpeedHandler")]
		get {
			if (id_getPlaybackSpeed == IntPtr.Zero)
				id_getPlaybackSpeed = JNIEnv.GetMethodID (class_ref, "getPlaybackSpeed", "()F");
			try {
				// A float call, virtual for the exact type and nonvirtual for managed subclasses,
				// to avoid recursing into an override.
				if (GetType () == ThresholdType)
					return  JNIEnv.CallFloatMethod (Handle, id_getPlaybackSpeed);
				else
					return  JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaybackSpeed", "()F"));
			} finally {
			}
		}
	}

	/// <summary>
	/// Creates the float-returning callback delegate once and reuses it.
	/// </summary>
	static Delegate GetGetPlaybackSpeedHandler ()
	{
		if (cb_getPlaybackSpeed == null)
			cb_getPlaybackSpeed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetPlaybackSpeed);
		return cb_getPlaybackSpeed;
	}

	static float n_GetPlaybackSpeed (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtilV23 __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtilV23> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.PlaybackSpeed;
	}

			/// <summary>
			/// Reconfigure callback for V23; same argument handling as in the parent wrappers.
			/// </summary>
			static Delegate cb_reconfigure_Landroid_media_AudioTrack_Z;

			static Delegate GetReconfigure_Landroid_media_AudioTrack_ZHandler ()
			{
				if (cb_reconfigure_Landroid_media_AudioTrack_Z == null)
					cb_reconfigure_Landroid_media_AudioTrack_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_Reconfigure_Landroid_media_AudioTrack_Z);
				return cb_reconfigure_Landroid_media_AudioTrack_Z;
			}

			static void n_Reconfigure_Landroid_media_AudioTrack_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
			{
				global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtilV23 __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtilV23> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Media.AudioTrack p0 = global::Java.Lang.Object.GetObject<global::Android.Media.AudioTrack> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Reconfigure (p0, p1);
			}

			/// <summary>
			/// setPlaybackParams callback registered for V23 Java peers.
			/// </summary>
			static Delegate cb_setPlaybackParams_Landroid_media_PlaybackParams_;

			static Delegate GetSetPlaybackParams_Landroid_media_PlaybackParams_Handler ()
			{
				if (cb_setPlaybackParams_Landroid_media_PlaybackParams_ == null)
					cb_setPlaybackParams_Landroid_media_PlaybackParams_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPlaybackParams_Landroid_media_PlaybackParams_);
				return cb_setPlaybackParams_Landroid_media_PlaybackParams_;
			}

			static void n_SetPlaybackParams_Landroid_media_PlaybackParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtilV23 __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtilV23> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The PlaybackParams argument is caller-owned, so it is wrapped with
				// DoNotTransfer.
				global::Android.Media.PlaybackParams p0 = global::Java.Lang.Object.GetObject<global::Android.Media.PlaybackParams> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetPlaybackParams (p0);
			}

        }
    }
}
