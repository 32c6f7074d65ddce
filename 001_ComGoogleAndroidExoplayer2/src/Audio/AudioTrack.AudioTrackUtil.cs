/*
 * Exposes a Java audio-track helper object to managed code and lets managed subclasses override
 * its members. In the managed-to-Java direction, each property or method looks up its JNI method
 * ID once, caches it in a static field, and calls the Java method on this object's Handle. In the
 * Java-to-managed direction, each GetXHandler method builds a delegate once, and its n_X callback
 * wraps the Java this pointer back into the managed object before calling the managed member, so
 * any override runs. The audioTrack field is read and written directly on the Java object, so the
 * managed side keeps no state beyond the cached IDs and delegates.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Audio
{
    public partial class AudioTrack
    {
        public partial class AudioTrackUtil
        {
            /// <summary>
            /// Cached JNI reference to the Java class. It stays IntPtr.Zero until class_ref first
            /// resolves it; after that, FindClass returns this stored handle instead of searching
            /// for the class again.
            /// </summary>
            internal static IntPtr java_class_handle;
            /// <summary>
            /// Every method ID and field ID lookup in this class goes through this property. The
            /// class name string must match the Java nested class exactly, or every one of those
            /// lookups fails.
            /// </summary>
            internal static IntPtr class_ref
            {
                get
                {
                    return JNIEnv.FindClass("com/google/android/exoplayer2/audio/AudioTrack$AudioTrackUtil", ref java_class_handle);
                }
            }

            /// <summary>
            /// Java class whose implementation is called nonvirtually when the runtime type is a
            /// managed subclass; see the GetType() checks below.
            /// </summary>
            protected override IntPtr ThresholdClass
            {
                get { return class_ref; }
            }

            /// <summary>
            /// Compared with GetType() in each wrapped member. When they are equal, the object is
            /// exactly this class, so a normal virtual Java call is safe.
            /// </summary>
            protected override Type ThresholdType
            {
                get { return typeof(AudioTrackUtil); }
            }

            /// <summary>
            /// Wraps an existing Java object; transfer says whether this wrapper takes over the JNI
            /// reference in javaReference. The constructor is protected, so the V19 wrapper and
            /// other subclasses can chain to it.
            /// </summary>
            protected AudioTrackUtil(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Field ID for the Java audioTrack field. It is looked up on the first access by
            /// either accessor and then shared by both.
            /// </summary>
            static IntPtr id_audioTrack_jfieldId;

            // Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack$AudioTrackUtil']/field[@name='audioTrack']"
            [global::Android.Runtime.Register("audioTrack")]
            protected global::Android.Media.AudioTrack AudioTrack
            {
                get
                {
                    // The field signature names android.media.AudioTrack, so the value is the
                    // platform track, not the outer AudioTrack wrapper declared in this namespace.
                    if (id_audioTrack_jfieldId == IntPtr.Zero)
                        id_audioTrack_jfieldId = JNIEnv.GetFieldID(class_ref, "audioTrack", "Landroid/media/AudioTrack;");
                    // GetObjectField returns a new local reference. TransferLocalRef hands that
                    // reference to the returned wrapper, which releases it, so nothing is left to
                    // delete here. A Java null becomes a null managed value.
                    return global::Java.Lang.Object.GetObject<global::Android.Media.AudioTrack>(global::Android.Runtime.JNIEnv.GetObjectField(Handle, id_audioTrack_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
                set
                {
                    if (id_audioTrack_jfieldId == IntPtr.Zero)
                        id_audioTrack_jfieldId = JNIEnv.GetFieldID(class_ref, "audioTrack", "Landroid/media/AudioTrack;");
                    // ToLocalJniHandle makes a fresh local reference for value, or IntPtr.Zero for
                    // null, which stores null in the Java field.
                    IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle(value);
                    try
                    {
                        JNIEnv.SetField(Handle, id_audioTrack_jfieldId, native_value);
                    }
                    finally
                    {
                        // Deleting the reference in finally frees it even when SetField throws.
                        // The Java field holds its own reference to the object, so the stored
                        // value survives this deletion.
                        JNIEnv.DeleteLocalRef(native_value);
                    }
                }
            }

	/// <summary>
	/// Delegate built once by GetGetPlaybackHeadPositionHandler and reused afterwards; it stays
	/// null until Java first asks for the callback.
	/// </summary>
	static Delegate cb_getPlaybackHeadPosition;
	/// <summary>
	/// Method ID for getPlaybackHeadPosition with signature ()J, which returns a long; it is cached
	/// after the first call.
	/// </summary>
	static IntPtr id_getPlaybackHeadPosition;

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack$AudioTrackUtil']/method[@name='getPlaybackHeadPosition' and count(parameter)=0]"
	public virtual unsafe long PlaybackHeadPosition {
		// Register ties this getter to the Java method and names the handler the runtime uses to
		// route Java calls to a managed override.
		[Register ("getPlaybackHeadPosition", "()J", "GetGetPlaybackHeadPositionHandler")]
		get {
			if (id_getPlaybackHeadPosition == IntPtr.Zero)
				id_getPlaybackHeadPosition = JNIEnv.GetMethodID (class_ref, "getPlaybackHeadPosition", "()J");
			try {
				// For the exact type, a virtual call lets Java dispatch normally. For a managed
				// subclass, the call goes nonvirtually to this class's Java implementation. A
				// virtual call would reach the subclass's Java peer, which forwards back to the
				// managed override and loops whenever that override calls base. The nonvirtual
				// branch looks up its method ID on every call instead of using the cached one.
				if (GetType () == ThresholdType)
					return  JNIEnv.CallLongMethod (Handle, id_getPlaybackHeadPosition);
				else
					return  JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaybackHeadPosition", "()J"));
			} finally {
			}
		}
	}

	/// <summary>
	/// Returns the delegate the runtime registers as the native body of getPlaybackHeadPosition for
	/// Java peers of managed subclasses. The delegate is created on the first request and shared
	/// after that.
	/// </summary>
	static Delegate GetGetPlaybackHeadPositionHandler ()
	{
		if (cb_getPlaybackHeadPosition == null)
			cb_getPlaybackHeadPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPlaybackHeadPosition);
		return cb_getPlaybackHeadPosition;
	}

	/// <summary>
	/// Entry point from Java. native__this is the Java object, wrapped with DoNotTransfer because
	/// the reference belongs to the caller and the wrapper must not release it. Reading the managed
	/// property then runs any override.
	/// </summary>
	static long n_GetPlaybackHeadPosition (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtil __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.PlaybackHeadPosition;
	}

	/// <summary>
	/// Same caching pattern as for getPlaybackHeadPosition, applied to getPlaybackHeadPositionUs.
	/// </summary>
	static Delegate cb_getPlaybackHeadPositionUs;
	static IntPtr id_getPlaybackHeadPositionUs;

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack$AudioTrackUtil']/method[@name='getPlaybackHeadPositionUs' and count(parameter)=0]"
	public virtual unsafe long PlaybackHeadPositionUs {
		[Register ("getPlaybackHeadPositionUs", "()J", "GetGetPlaybackHeadPositionUsHandler")]
		get {
			if (id_getPlaybackHeadPositionUs == IntPtr.Zero)
				id_getPlaybackHeadPositionUs = JNIEnv.GetMethodID (class_ref, "getPlaybackHeadPositionUs", "()J");
			try {
				// Same dispatch rule as PlaybackHeadPosition: a virtual call for the exact type, a
				// nonvirtual call for subclasses.
				if (GetType () == ThresholdType)
					return  JNIEnv.CallLongMethod (Handle, id_getPlaybackHeadPositionUs);
				else
					return  JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaybackHeadPositionUs", "()J"));
			} finally {
			}
		}
	}

	/// <summary>
	/// Lazily creates and caches the callback delegate for getPlaybackHeadPositionUs.
	/// </summary>
	static Delegate GetGetPlaybackHeadPositionUsHandler ()
	{
		if (cb_getPlaybackHeadPositionUs == null)
			cb_getPlaybackHeadPositionUs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetPlaybackHeadPositionUs);
		return cb_getPlaybackHeadPositionUs;
	}

	static long n_GetPlaybackHeadPositionUs (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtil __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.PlaybackHeadPositionUs;
	}

	/// <summary>
	/// getPlaybackSpeed uses the ()F signature, so the calls below use the float variants of the
	/// JNI call functions.
	/// </summary>
	static Delegate cb_getPlaybackSpeed;
	static IntPtr id_getPlaybackSpeed;

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack$AudioTrackUtil']/method[@name='getPlaybackSpeed' and count(parameter)=0]"
	public virtual unsafe float PlaybackSpeed {
		[Register ("getPlaybackSpeed", "()F", "GetGetPlaybackSpeedHandler")]
		get {
			if (id_getPlaybackSpeed == IntPtr.Zero)
				id_getPlaybackSpeed = JNIEnv.GetMethodID (class_ref, "getPlaybackSpeed", "()F");
			try {
				// The float result comes back unchanged from whichever branch runs.
				if (GetType () == ThresholdType)
					return  JNIEnv.CallFloatMethod (Handle, id_getPlaybackSpeed);
				else
					return  JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPlaybackSpeed", "()F"));
			} finally {
			}
		}
	}

	/// <summary>
	/// Builds the float-returning callback delegate once; its Func shape must match the ()F
	/// signature.
	/// </summary>
	static Delegate GetGetPlaybackSpeedHandler ()
	{
		if (cb_getPlaybackSpeed == null)
			cb_getPlaybackSpeed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetPlaybackSpeed);
		return cb_getPlaybackSpeed;
	}

	static float n_GetPlaybackSpeed (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtil __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.PlaybackSpeed;
	}

	/// <summary>
	/// The V19 wrapper overrides this member and keeps its own cached ID and delegate under the
	/// same names. Static fields belong to each class separately, so the two caches never mix.
	/// </summary>
	static Delegate cb_getTimestampFramePosition;
	static IntPtr id_getTimestampFramePosition;

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack$AudioTrackUtil']/method[@name='getTimestampFramePosition' and count(parameter)=0]"
	public virtual unsafe long TimestampFramePosition {
		[Register ("getTimestampFramePosition", "()J", "GetGetTimestampFramePositionHandler")]
		get {
			if (id_getTimestampFramePosition == IntPtr.Zero)
				id_getTimestampFramePosition = JNIEnv.GetMethodID (class_ref, "getTimestampFramePosition", "()J");
			try {
				// Same dispatch rule as above; a V19 object reaches this base getter only through
				// a managed base call.
				if (GetType () == ThresholdType)
					return  JNIEnv.CallLongMethod (Handle, id_getTimestampFramePosition);
				else
					return  JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTimestampFramePosition", "()J"));
			} finally {
			}
		}
	}

	static Delegate GetGetTimestampFramePositionHandler ()
	{
		if (cb_getTimestampFramePosition == null)
			cb_getTimestampFramePosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimestampFramePosition);
		return cb_getTimestampFramePosition;
	}

	static long n_GetTimestampFramePosition (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtil __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.TimestampFramePosition;
	}

	/// <summary>
	/// Timestamp nano time cache; V19 overrides this member the same way it overrides
	/// TimestampFramePosition.
	/// </summary>
	static Delegate cb_getTimestampNanoTime;
	static IntPtr id_getTimestampNanoTime;

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack$AudioTrackUtil']/method[@name='getTimestampNanoTime' and count(parameter)=0]"
	public virtual unsafe long TimestampNanoTime {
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

	/// <summary>
	/// Creates the long-returning callback for getTimestampNanoTime on first request.
	/// </summary>
	static Delegate GetGetTimestampNanoTimeHandler ()
	{
		if (cb_getTimestampNanoTime == null)
			cb_getTimestampNanoTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTimestampNanoTime);
		return cb_getTimestampNanoTime;
	}

	static long n_GetTimestampNanoTime (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtil __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.TimestampNanoTime;
	}

			/// <summary>
			/// Delegate for Java calls to handleEndOfStream that carry a long argument; the third
			/// parameter of the Action shape below is that long.
			/// </summary>
			static Delegate cb_handleEndOfStream_J;

			static Delegate GetHandleEndOfStream_JHandler ()
			{
				if (cb_handleEndOfStream_J == null)
					cb_handleEndOfStream_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_HandleEndOfStream_J);
				return cb_handleEndOfStream_J;
			}

			/// <summary>
			/// p0 arrives as a plain long, so it is forwarded to HandleEndOfStream on the wrapped
			/// object without conversion.
			/// </summary>
			static void n_HandleEndOfStream_J (IntPtr jnienv, IntPtr native__this, long p0)
			{
				global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtil __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.HandleEndOfStream (p0);
			}

	/// <summary>
	/// Method ID and callback cache for the void, no-argument pause.
	/// </summary>
	static Delegate cb_pause;
	static IntPtr id_pause;

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack$AudioTrackUtil']/method[@name='pause' and count(parameter)=0]"
	[Register ("pause", "()V", "GetPauseHandler")]
	public virtual unsafe void Pause ()
	{
		if (id_pause == IntPtr.Zero)
			id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
		try {

			// Void call using the same exact-type check as the getters, so an override that calls
			// base does not recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_pause);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "pause", "()V"));
		} finally {
		}
	}

	static Delegate GetPauseHandler ()
	{
		if (cb_pause == null)
			cb_pause = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Pause);
		return cb_pause;
	}

	/// <summary>
	/// Java-side pause on a managed subclass ends here and runs the managed Pause, including any
	/// override.
	/// </summary>
	static void n_Pause (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtil __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this.Pause ();
	}

			/// <summary>
			/// Callback for reconfigure, which takes an android.media.AudioTrack and a boolean,
			/// matching the Action&lt;IntPtr, IntPtr, IntPtr, bool&gt; shape built below.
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
				global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtil __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The track argument is also a caller-owned reference, so it is wrapped with
				// DoNotTransfer too; a Java null yields a null p0.
				global::Android.Media.AudioTrack p0 = global::Java.Lang.Object.GetObject<global::Android.Media.AudioTrack> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Reconfigure (p0, p1);
			}

			/// <summary>
			/// Callback for setPlaybackParams, which takes one android.media.PlaybackParams object.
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
				global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtil __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// PlaybackParams is wrapped the same way, without taking ownership of the caller's
				// reference.
				global::Android.Media.PlaybackParams p0 = global::Java.Lang.Object.GetObject<global::Android.Media.PlaybackParams> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetPlaybackParams (p0);
			}

	/// <summary>
	/// updateTimestamp has signature ()Z and returns a boolean; V19 overrides it with its own
	/// cache.
	/// </summary>
	static Delegate cb_updateTimestamp;
	static IntPtr id_updateTimestamp;

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/class[@name='AudioTrack$AudioTrackUtil']/method[@name='updateTimestamp' and count(parameter)=0]"
	[Register ("updateTimestamp", "()Z", "GetUpdateTimestampHandler")]
	public virtual unsafe bool UpdateTimestamp ()
	{
		if (id_updateTimestamp == IntPtr.Zero)
			id_updateTimestamp = JNIEnv.GetMethodID (class_ref, "updateTimestamp", "()Z");
		try {

			// A virtual boolean call for the exact type and a nonvirtual one for subclasses, for
			// the same recursion reason as the getters.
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
	/// The bool returned by the managed UpdateTimestamp, including any override, goes back to Java
	/// as the method's result.
	/// </summary>
	static bool n_UpdateTimestamp (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtil __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Audio.AudioTrack.AudioTrackUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return __this.UpdateTimestamp ();
	}

        }
    }
}
