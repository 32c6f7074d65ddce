/*
 * Exposes the Java V19 subclass of the helper to managed code and adds a public constructor that
 * creates a new Java instance. It overrides the timestamp frame position, timestamp nano time and
 * updateTimestamp members, each with its own cached method ID and callback delegate, and registers
 * a callback for reconfigure. Because the class handle fields are declared new, every lookup here
 * resolves against the V19 Java class instead of the base class.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Audio
{
    public partial class AudioTrack
    {
        public partial class AudioTrackUtilV19
        {
	/// <summary>
	/// Hides the base class's handle so this class caches its own Java class reference. Sharing the
	/// base field would make the lookups below resolve against the base class.
	/// </summary>
	internal static new IntPtr java_class_handle;
	internal static new IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/google/android/exoplayer2/audio/AudioTrack$AudioTrackUtilV19", ref java_class_handle);
		}
	}

	/// <summary>
	/// Overridden so that nonvirtual calls from subclasses of this wrapper land on the V19 Java
	/// implementation, not the base one.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override Type ThresholdType {
		get { return typeof (AudioTrackUtilV19); }
	}

	/// <summary>
	/// Wraps an existing Java object; protected so the V23 wrapper can chain to it.
	/// </summary>
	protected AudioTrackUtilV19 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Cached ID of the Java no-argument constructor; it is used only when the object is exactly
	/// this type.
	/// </summary>
	static IntPtr id_ctor;
	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack$AudioTrackUtilV19']/constructor[@name='AudioTrack.AudioTrackUtilV19' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public AudioTrackUtilV19 ()
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// If a Java object is already attached to this wrapper, the constructor returns without
		// creating another one.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// For a managed subclass, the instance is created from the subclass's own Java peer
			// type, so Java calls reach its overrides. The constructor is resolved from the "()V"
			// signature for that type.
			if (GetType () != typeof (AudioTrackUtilV19)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor on the allocated object.
				// SetHandle has to come first so that Handle is valid at this point.
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			// For the exact type, an instance of the V19 Java class is allocated with the cached
			// constructor ID. TransferLocalRef lets the wrapper take over the local reference.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		} finally {
		}
	}

	/// <summary>
	/// Separate from the base class's field of the same name, which stays in use for calls made on
	/// base-only objects.
	/// </summary>
	static Delegate cb_getTimestampFramePosition;
	static IntPtr id_getTimestampFramePosition;

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack$AudioTrackUtilV19']/method[@name='getTimestampFramePosition' and count(parameter)=0]"
	public override unsafe long TimestampFramePosition {
		[Register ("getTimestampFramePosition", "()J", "GetGetTimestampFramePositionHandler")]
		get {
			if (id_getTimestampFramePosition == IntPtr.Zero)
				id_getTimestampFramePosition = JNIEnv.GetMethodID (class_ref, "getTimestampFramePosition", "()J");
			try {
				// The virtual branch runs the V19 Java override; the nonvirtual branch serves
				// managed subclasses of this wrapper.
				if (GetType () == ThresholdType)
					return  JNIEnv.CallLongMethod (Handle, id_getTimestampFramePosition);
				else
					return  JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimestampFramePosition", "()J"));
			} finally {
			}
		}
	}

	/// <summary>
	/// Registered in place of the base handler for this class's Java peers.
	/// </summary>
	static Delegate GetGetTimestampFramePositionHandler ()
	{
		if (cb_getTimestampFramePosition == null)
			cb_getTimestampFramePosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimestampFramePosition);
		return cb_getTimestampFramePosition;
	}

	static long n_GetTimestampFramePosition (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtilV19 __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtilV19> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.TimestampFramePosition;
	}

	/// <summary>
	/// Own cache for the nano time getter, kept apart from the base class's cache like the field
	/// above.
	/// </summary>
	static Delegate cb_getTimestampNanoTime;
	static IntPtr id_getTimestampNanoTime;

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack$AudioTrackUtilV19']/method[@name='getTimestampNanoTime' and count(parameter)=0]"
	public override unsafe long TimestampNanoTime {
		[Register ("getTimestampNanoTime", "()J", "GetGetTimestampNanoTimeHandler")]
		get {
			if (id_getTimestampNanoTime == IntPtr.Zero)
				id_getTimestampNanoTime = JNIEnv.GetMethodID (class_ref, "getTimestampNanoTime", "()J");
			try {
				if (GetType () == ThresholdType)
					return  JNIEnv.CallLongMethod (Handle, id_getTimestampNanoTime);
				else
					return  JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimestampNanoTime", "()J"));
			} finally {
			}
		}
	}

	static Delegate GetGetTimestampNanoTimeHandler ()
	{
		if (cb_getTimestampNanoTime == null)
			cb_getTimestampNanoTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimestampNanoTime);
		return cb_getTimestampNanoTime;
	}

	static long n_GetTimestampNanoTime (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtilV19 __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtilV19> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.TimestampNanoTime;
	}

			/// <summary>
			/// Reconfigure callback registered for this class; it forwards to the managed
			/// Reconfigure just as the base version does, but wraps this object as V19.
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
				global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtilV19 __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtilV19> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The track argument is caller-owned and wrapped without transfer; null stays
				// null.
				global::Android.Media.AudioTrack p0 = global::Java.Lang.Object.GetObject<global::Android.Media.AudioTrack> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Reconfigure (p0, p1);
			}

	/// <summary>
	/// updateTimestamp override, with a cache separate from the base class's field of the same
	/// name.
	/// </summary>
	static Delegate cb_updateTimestamp;
	static IntPtr id_updateTimestamp;

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack$AudioTrackUtilV19']/method[@name='updateTimestamp' and count(parameter)=0]"
	[Register ("updateTimestamp", "()Z", "GetUpdateTimestampHandler")]
	public override unsafe bool UpdateTimestamp ()
	{
		if (id_updateTimestamp == IntPtr.Zero)
			id_updateTimestamp = JNIEnv.GetMethodID (class_ref, "updateTimestamp", "()Z");
		try {

			// Same exact-type check as the base method, compared against V19 through the
			// overridden ThresholdType.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_updateTimestamp);
			else
				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateTimestamp", "()Z"));
		} finally {
		}
	}

	static Delegate GetUpdateTimestampHandler ()
	{
		if (cb_updateTimestamp == null)
			cb_updateTimestamp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_UpdateTimestamp);
		return cb_updateTimestamp;
	}

	/// <summary>
	/// The managed result, including any override, goes back to Java as the boolean return value.
	/// </summary>
	static bool n_UpdateTimestamp (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtilV19 __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtilV19> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.UpdateTimestamp ();
	}

        }
    }
}
