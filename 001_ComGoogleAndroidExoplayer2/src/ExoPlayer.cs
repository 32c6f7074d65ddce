/*
 * Exposes the Java ExoPlayer interface to C# as IExoPlayer and carries calls across the JNI
 * boundary in both directions. IExoPlayerInvoker wraps a Java object that implements the
 * interface. Each of its members looks up its JNI method ID on the object's runtime class the
 * first time it is used, packs the arguments into a stack buffer of JValue and calls the method on
 * the wrapped handle. In the other direction, each Get...Handler connector named in a Register
 * attribute builds and caches a delegate around a static n_ method. Java calls that method to
 * reach a managed implementation, and the method finds the managed object without taking ownership
 * and forwards the call. The constructor must validate the handle and capture a global class
 * reference before any member runs, and Dispose releases that reference.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']"
	[Register ("com/google/android/exoplayer2/ExoPlayer", DoNotGenerateAcw=true)]
	public partial interface IExoPlayer : global::Com.Google.Android.Exoplayer2.IPlayer {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='getBufferedPercentage' and count(parameter)=0]"
		[Register ("getBufferedPercentage", "()I", "GetGetBufferedPercentageHandler")]
		int BufferedPercentage { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='getBufferedPosition' and count(parameter)=0]"
		[Register ("getBufferedPosition", "()J", "GetGetBufferedPositionHandler")]
		long BufferedPosition { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='getCurrentManifest' and count(parameter)=0]"
		[Register ("getCurrentManifest", "()Ljava/lang/Object;", "GetGetCurrentManifestHandler")]
		Java.Lang.Object CurrentManifest { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='getCurrentPeriodIndex' and count(parameter)=0]"
		[Register ("getCurrentPeriodIndex", "()I", "GetGetCurrentPeriodIndexHandler")]
		int CurrentPeriodIndex { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='getCurrentPosition' and count(parameter)=0]"
		[Register ("getCurrentPosition", "()J", "GetGetCurrentPositionHandler")]
		long CurrentPosition { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='getCurrentTimeline' and count(parameter)=0]"
		[Register ("getCurrentTimeline", "()Lcom/google/android/exoplayer2/Timeline;", "GetGetCurrentTimelineHandler")]
		global::Com.Google.Android.Exoplayer2.Timeline CurrentTimeline { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='getCurrentWindowIndex' and count(parameter)=0]"
		[Register ("getCurrentWindowIndex", "()I", "GetGetCurrentWindowIndexHandler")]
		int CurrentWindowIndex { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='getDuration' and count(parameter)=0]"
		[Register ("getDuration", "()J", "GetGetDurationHandler")]
		long Duration { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='getPlaybackState' and count(parameter)=0]"
		[Register ("getPlaybackState", "()I", "GetGetPlaybackStateHandler")]
		int PlaybackState { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='getPlayWhenReady' and count(parameter)=0]"
		[Register ("getPlayWhenReady", "()Z", "GetGetPlayWhenReadyHandler")]
		bool PlayWhenReady { get; [Register ("setPlayWhenReady", "(Z)V", "GetSetPlayWhenReady_ZHandler")] set; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='isLoading' and count(parameter)=0]"
		[Register ("isLoading", "()Z", "GetIsLoadingHandler")]
		bool IsLoading { get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.ExoPlayer.EventListener']]"
		[Register ("addListener", "(Lcom/google/android/exoplayer2/ExoPlayer$EventListener;)V", "GetAddListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_Handler")]
		void AddListener (global::Com.Google.Android.Exoplayer2.IExoPlayerEventListener eventListener);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='blockingSendMessages' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.ExoPlayer.ExoPlayerMessage...']]"
		[Register ("blockingSendMessages", "([Lcom/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage;)V", "GetBlockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_Handler")]
		void BlockingSendMessages (params global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage[] messages);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='prepare' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.source.MediaSource']]"
		[Register ("prepare", "(Lcom/google/android/exoplayer2/source/MediaSource;)V", "GetPrepare_Lcom_google_android_exoplayer2_source_MediaSource_Handler")]
		void Prepare (global::Com.Google.Android.Exoplayer2.Source.IMediaSource mediaSource);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='prepare' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.source.MediaSource'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[Register ("prepare", "(Lcom/google/android/exoplayer2/source/MediaSource;ZZ)V", "GetPrepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZHandler")]
		void Prepare (global::Com.Google.Android.Exoplayer2.Source.IMediaSource mediaSource, bool resetPosition, bool resetState);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler")]
		void Release ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.ExoPlayer.EventListener']]"
		[Register ("removeListener", "(Lcom/google/android/exoplayer2/ExoPlayer$EventListener;)V", "GetRemoveListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_Handler")]
		void RemoveListener (global::Com.Google.Android.Exoplayer2.IExoPlayerEventListener eventListener);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='seekTo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
		[Register ("seekTo", "(IJ)V", "GetSeekTo_IJHandler")]
		void SeekTo (int windowIndex, long positionMs);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='seekTo' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("seekTo", "(J)V", "GetSeekTo_JHandler")]
		void SeekTo (long positionMs);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='seekToDefaultPosition' and count(parameter)=0]"
		[Register ("seekToDefaultPosition", "()V", "GetSeekToDefaultPositionHandler")]
		void SeekToDefaultPosition ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='seekToDefaultPosition' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("seekToDefaultPosition", "(I)V", "GetSeekToDefaultPosition_IHandler")]
		void SeekToDefaultPosition (int windowIndex);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='sendMessages' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.ExoPlayer.ExoPlayerMessage...']]"
		[Register ("sendMessages", "([Lcom/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage;)V", "GetSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_Handler")]
		void SendMessages (params global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage[] messages);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='ExoPlayer']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler")]
		void Stop ();

	}

	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/ExoPlayer", DoNotGenerateAcw = true)]
	internal partial class IExoPlayerInvoker : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.IExoPlayer
	{
		/// <summary>
		/// Class reference for the Java ExoPlayer interface, resolved once when the type is
		/// initialized. Only Validate uses it, for the instance check; every member call resolves
		/// its method against class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/ExoPlayer");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which can be any Java class
		/// that implements ExoPlayer. Every method ID below is looked up against it, so it must
		/// stay valid from the constructor until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs while the base constructor's argument is evaluated. A handle whose object
		/// is not an ExoPlayer therefore throws InvalidCastException before the base class takes
		/// over the handle.
		/// </summary>
		public IExoPlayerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only as long as the current JNI
			// frame. The code promotes it to a global reference so class_ref outlives this call,
			// then deletes the local one to free its slot.
			var local_ref = JNIEnv.GetObjectClass (Handle);
			// The global reference created here is owned by this invoker, and Dispose is the only
			// place that deletes it.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the wrapped object's class to the Java.Lang.Object base, which pairs it with
		/// ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this invoker type as the managed type paired with ThresholdClass.
		/// </summary>
		protected override Type ThresholdType
		{
			get { return typeof (IExoPlayerInvoker); }
		}

		/// <summary>
		/// Returns the managed peer for a raw handle. The transfer argument decides whether the
		/// returned wrapper takes over the reference passed in or leaves it with the caller.
		/// </summary>
		public static IExoPlayer GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IExoPlayer> (handle, transfer);
		}

		/// <summary>
		/// Checks the handle against the ExoPlayer interface with IsInstanceOf. On failure, the
		/// message names the object's actual Java class and the expected one, for example "Unable
		/// to convert instance of type 'java.lang.String' to type
		/// 'com.google.android.exoplayer2.ExoPlayer'".
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.ExoPlayer"));
			return handle;
		}

		/// <summary>
		/// The global class reference is deleted only while it is nonzero and is then zeroed, so a
		/// second Dispose does not delete the same reference twice. base.Dispose runs last and
		/// handles the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Cached delegate for calls from Java into a managed getBufferedPercentage. Every member
		/// below repeats this pattern: a static cb_ field, a Get...Handler connector and an n_
		/// entry method.
		/// </summary>
		static Delegate cb_getBufferedPercentage;
		/// <summary>
		/// Connector named by the Register attribute on IExoPlayer.BufferedPercentage. On first use
		/// it wraps n_GetBufferedPercentage through JNINativeWrapper.CreateDelegate, and later
		/// calls return the cached delegate.
		/// </summary>
		static Delegate GetGetBufferedPercentageHandler ()
		{
			if (cb_getBufferedPercentage == null)
				cb_getBufferedPercentage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetBufferedPercentage);
			return cb_getBufferedPercentage;
		}

		/// <summary>
		/// Java calls this when the ExoPlayer object is a managed implementation. native__this is
		/// resolved with DoNotTransfer because the reference belongs to the JNI caller, and the int
		/// result goes back to Java unchanged.
		/// </summary>
		static int n_GetBufferedPercentage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BufferedPercentage;
		}

		/// <summary>
		/// Per-instance cache for the method ID. Zero means it has not been looked up yet; the
		/// first read fills it and later reads skip the lookup.
		/// </summary>
		IntPtr id_getBufferedPercentage;
		public int BufferedPercentage
		{
			// The descriptor "()I" means no parameters and an int result, so the call must go
			// through CallIntMethod. If the descriptor does not match a method on class_ref, the
			// lookup fails instead of returning an ID.
			get {
				if (id_getBufferedPercentage == IntPtr.Zero)
					id_getBufferedPercentage = JNIEnv.GetMethodID (class_ref, "getBufferedPercentage", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getBufferedPercentage);
			}
		}

		/// <summary>
		/// Delegate cache for the reverse path of getBufferedPosition, built on the first request
		/// by the connector below.
		/// </summary>
		static Delegate cb_getBufferedPosition;
		static Delegate GetGetBufferedPositionHandler ()
		{
			if (cb_getBufferedPosition == null)
				cb_getBufferedPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetBufferedPosition);
			return cb_getBufferedPosition;
		}

		/// <summary>
		/// Forwards Java's call to the managed BufferedPosition and returns the 64-bit value as is.
		/// </summary>
		static long n_GetBufferedPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BufferedPosition;
		}

		IntPtr id_getBufferedPosition;
		public long BufferedPosition
		{
			// "()J" is a method with no parameters returning long (J is the JNI letter for long),
			// which is why CallLongMethod is paired with it.
			get {
				if (id_getBufferedPosition == IntPtr.Zero)
					id_getBufferedPosition = JNIEnv.GetMethodID (class_ref, "getBufferedPosition", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getBufferedPosition);
			}
		}

		/// <summary>
		/// Delegate cache for getCurrentManifest. Its signature returns IntPtr because an object
		/// result crosses JNI as a reference, not a value.
		/// </summary>
		static Delegate cb_getCurrentManifest;
		static Delegate GetGetCurrentManifestHandler ()
		{
			if (cb_getCurrentManifest == null)
				cb_getCurrentManifest = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentManifest);
			return cb_getCurrentManifest;
		}

		/// <summary>
		/// The managed manifest is turned into a local JNI handle with ToLocalJniHandle, so Java
		/// receives a reference it can use once this native call returns.
		/// </summary>
		static IntPtr n_GetCurrentManifest (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentManifest);
		}

		IntPtr id_getCurrentManifest;
		public global::Java.Lang.Object CurrentManifest
		{
			// Object results follow a different path from the primitive getters above: they arrive
			// as a raw reference and must be wrapped.
			get {
				if (id_getCurrentManifest == IntPtr.Zero)
					id_getCurrentManifest = JNIEnv.GetMethodID (class_ref, "getCurrentManifest", "()Ljava/lang/Object;");
				// CallObjectMethod returns a local reference. TransferLocalRef gives it to
				// GetObject, so the resulting Java.Lang.Object wrapper owns that reference instead
				// of leaving it in the JNI frame.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentManifest), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the reverse path of getCurrentPeriodIndex.
		/// </summary>
		static Delegate cb_getCurrentPeriodIndex;
		static Delegate GetGetCurrentPeriodIndexHandler ()
		{
			if (cb_getCurrentPeriodIndex == null)
				cb_getCurrentPeriodIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentPeriodIndex);
			return cb_getCurrentPeriodIndex;
		}

		/// <summary>
		/// Returns the managed implementation's period index to Java as an int.
		/// </summary>
		static int n_GetCurrentPeriodIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentPeriodIndex;
		}

		IntPtr id_getCurrentPeriodIndex;
		public int CurrentPeriodIndex
		{
			// Same "()I" lookup and CallIntMethod pairing as BufferedPercentage, with its own
			// cached ID.
			get {
				if (id_getCurrentPeriodIndex == IntPtr.Zero)
					id_getCurrentPeriodIndex = JNIEnv.GetMethodID (class_ref, "getCurrentPeriodIndex", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getCurrentPeriodIndex);
			}
		}

		/// <summary>
		/// Delegate cache for the reverse path of getCurrentPosition.
		/// </summary>
		static Delegate cb_getCurrentPosition;
		static Delegate GetGetCurrentPositionHandler ()
		{
			if (cb_getCurrentPosition == null)
				cb_getCurrentPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCurrentPosition);
			return cb_getCurrentPosition;
		}

		static long n_GetCurrentPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentPosition;
		}

		IntPtr id_getCurrentPosition;
		public long CurrentPosition
		{
			// "()J" with CallLongMethod, the same shape as BufferedPosition but a separate method
			// ID.
			get {
				if (id_getCurrentPosition == IntPtr.Zero)
					id_getCurrentPosition = JNIEnv.GetMethodID (class_ref, "getCurrentPosition", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getCurrentPosition);
			}
		}

		/// <summary>
		/// Delegate cache for getCurrentTimeline, which returns an object reference like
		/// getCurrentManifest.
		/// </summary>
		static Delegate cb_getCurrentTimeline;
		static Delegate GetGetCurrentTimelineHandler ()
		{
			if (cb_getCurrentTimeline == null)
				cb_getCurrentTimeline = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCurrentTimeline);
			return cb_getCurrentTimeline;
		}

		static IntPtr n_GetCurrentTimeline (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Timeline is returned to Java as a local handle, as in
			// n_GetCurrentManifest.
			return JNIEnv.ToLocalJniHandle (__this.CurrentTimeline);
		}

		IntPtr id_getCurrentTimeline;
		public global::Com.Google.Android.Exoplayer2.Timeline CurrentTimeline
		{
			// The descriptor names the exact return class, com/google/android/exoplayer2/Timeline.
			// A descriptor returning plain Object would not match the Java method.
			get {
				if (id_getCurrentTimeline == IntPtr.Zero)
					id_getCurrentTimeline = JNIEnv.GetMethodID (class_ref, "getCurrentTimeline", "()Lcom/google/android/exoplayer2/Timeline;");
				// Ownership of the returned local reference moves to the wrapper as with
				// CurrentManifest. Here GetObject is asked for a Timeline, so the caller gets the
				// typed wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentTimeline), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the reverse path of getCurrentWindowIndex.
		/// </summary>
		static Delegate cb_getCurrentWindowIndex;
		static Delegate GetGetCurrentWindowIndexHandler ()
		{
			if (cb_getCurrentWindowIndex == null)
				cb_getCurrentWindowIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCurrentWindowIndex);
			return cb_getCurrentWindowIndex;
		}

		static int n_GetCurrentWindowIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CurrentWindowIndex;
		}

		IntPtr id_getCurrentWindowIndex;
		public int CurrentWindowIndex
		{
			// An int result through "()I" and CallIntMethod, cached in id_getCurrentWindowIndex.
			get {
				if (id_getCurrentWindowIndex == IntPtr.Zero)
					id_getCurrentWindowIndex = JNIEnv.GetMethodID (class_ref, "getCurrentWindowIndex", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getCurrentWindowIndex);
			}
		}

		/// <summary>
		/// Delegate cache for the reverse path of getDuration.
		/// </summary>
		static Delegate cb_getDuration;
		static Delegate GetGetDurationHandler ()
		{
			if (cb_getDuration == null)
				cb_getDuration = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDuration);
			return cb_getDuration;
		}

		static long n_GetDuration (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Duration;
		}

		IntPtr id_getDuration;
		public long Duration
		{
			// A long result through "()J" and CallLongMethod, cached in id_getDuration.
			get {
				if (id_getDuration == IntPtr.Zero)
					id_getDuration = JNIEnv.GetMethodID (class_ref, "getDuration", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getDuration);
			}
		}

		/// <summary>
		/// Delegate cache for isLoading. The Java name has no get prefix, so the connector is
		/// GetIsLoadingHandler.
		/// </summary>
		static Delegate cb_isLoading;
		static Delegate GetIsLoadingHandler ()
		{
			if (cb_isLoading == null)
				cb_isLoading = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLoading);
			return cb_isLoading;
		}

		/// <summary>
		/// Returns the managed IsLoading value to Java as a boolean.
		/// </summary>
		static bool n_IsLoading (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLoading;
		}

		IntPtr id_isLoading;
		public bool IsLoading
		{
			// "()Z" means a boolean result, so CallBooleanMethod is used.
			get {
				if (id_isLoading == IntPtr.Zero)
					id_isLoading = JNIEnv.GetMethodID (class_ref, "isLoading", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isLoading);
			}
		}

		/// <summary>
		/// PlayWhenReady is a read-write property, so it needs two delegate caches: this one for
		/// getPlayWhenReady and the next for setPlayWhenReady.
		/// </summary>
		static Delegate cb_getPlayWhenReady;
		/// <summary>
		/// Setter delegate, reached through the connector named in the Register attribute on the
		/// interface property's set accessor.
		/// </summary>
		static Delegate cb_setPlayWhenReady_Z;
		static Delegate GetGetPlayWhenReadyHandler ()
		{
			if (cb_getPlayWhenReady == null)
				cb_getPlayWhenReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetPlayWhenReady);
			return cb_getPlayWhenReady;
		}

		static bool n_GetPlayWhenReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlayWhenReady;
		}

		/// <summary>
		/// The Action signature has no return value because setPlayWhenReady is "(Z)V". The third
		/// type argument carries the boolean Java passes in.
		/// </summary>
		static Delegate GetSetPlayWhenReady_ZHandler ()
		{
			if (cb_setPlayWhenReady_Z == null)
				cb_setPlayWhenReady_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPlayWhenReady_Z);
			return cb_setPlayWhenReady_Z;
		}

		/// <summary>
		/// Assigning p0 to the property runs the managed implementation's setter, so Java's
		/// setPlayWhenReady(true) becomes PlayWhenReady = true.
		/// </summary>
		static void n_SetPlayWhenReady_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PlayWhenReady = p0;
		}

		/// <summary>
		/// The getter and setter are different Java methods, so each keeps its own cached method
		/// ID.
		/// </summary>
		IntPtr id_getPlayWhenReady;
		IntPtr id_setPlayWhenReady_Z;
		public unsafe bool PlayWhenReady {
			get {
				if (id_getPlayWhenReady == IntPtr.Zero)
					id_getPlayWhenReady = JNIEnv.GetMethodID (class_ref, "getPlayWhenReady", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getPlayWhenReady);
			}
			// The setter needs an unsafe context for stackalloc. The one-slot JValue buffer lives
			// only on this stack frame, which is long enough because CallVoidMethod finishes
			// before the setter returns.
			set {
				if (id_setPlayWhenReady_Z == IntPtr.Zero)
					id_setPlayWhenReady_Z = JNIEnv.GetMethodID (class_ref, "setPlayWhenReady", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				// value is the setter's implicit parameter, packed as the single boolean argument
				// that "(Z)V" declares.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setPlayWhenReady_Z, __args);
			}
		}

		static Delegate cb_getPlaybackState;
		static Delegate GetGetPlaybackStateHandler ()
		{
			if (cb_getPlaybackState == null)
				cb_getPlaybackState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPlaybackState);
			return cb_getPlaybackState;
		}

		static int n_GetPlaybackState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PlaybackState;
		}

		IntPtr id_getPlaybackState;
		public int PlaybackState
		{
			get {
				if (id_getPlaybackState == IntPtr.Zero)
					id_getPlaybackState = JNIEnv.GetMethodID (class_ref, "getPlaybackState", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getPlaybackState);
			}
		}

		/// <summary>
		/// Delegate cache for addListener. Its Action takes a third IntPtr because the listener
		/// arrives as a JNI reference.
		/// </summary>
		static Delegate cb_addListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_;
		static Delegate GetAddListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_Handler ()
		{
			if (cb_addListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_ == null)
				cb_addListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_);
			return cb_addListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_;
		}

		/// <summary>
		/// Both the player and the listener are resolved with DoNotTransfer, since both references
		/// belong to the Java caller. The managed AddListener receives a wrapper for the same Java
		/// listener.
		/// </summary>
		static void n_AddListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.IExoPlayerEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayerEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddListener (p0);
		}

		IntPtr id_addListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_;
		/// <summary>
		/// Passes the listener's handle as the only JValue. The descriptor requires an
		/// ExoPlayer$EventListener, the Java name of the nested interface IExoPlayerEventListener
		/// binds.
		/// </summary>
		public unsafe void AddListener (global::Com.Google.Android.Exoplayer2.IExoPlayerEventListener p0)
		{
			if (id_addListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_ == IntPtr.Zero)
				id_addListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_ = JNIEnv.GetMethodID (class_ref, "addListener", "(Lcom/google/android/exoplayer2/ExoPlayer$EventListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_addListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_, __args);
		}

		/// <summary>
		/// Delegate cache for blockingSendMessages, whose argument is a Java array passed as one
		/// IntPtr.
		/// </summary>
		static Delegate cb_blockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_;
		static Delegate GetBlockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_Handler ()
		{
			if (cb_blockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ == null)
				cb_blockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_BlockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_);
			return cb_blockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_;
		}

		/// <summary>
		/// Converts the arrays in both directions: GetArray builds a managed array from the Java
		/// one, and after the managed method returns, CopyArray writes the elements back into the
		/// Java array. Elements the managed code replaced are then seen by the Java caller. A null
		/// array skips the copy-back.
		/// </summary>
		static void n_BlockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage[] p0 = (global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage));
			__this.BlockingSendMessages (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		IntPtr id_blockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_;
		/// <summary>
		/// Marshals the params array in both directions around the call. NewArray builds a Java
		/// array, and after the call the elements are copied back into p0 and the local array
		/// reference is deleted. Calling BlockingSendMessages() with no arguments passes an empty,
		/// non-null array, so both steps still run over zero elements; an explicit null skips them.
		/// </summary>
		public unsafe void BlockingSendMessages (params global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage[] p0)
		{
			if (id_blockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ == IntPtr.Zero)
				id_blockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ = JNIEnv.GetMethodID (class_ref, "blockingSendMessages", "([Lcom/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage;)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			// The array is passed as a single object reference, matching the one array parameter
			// in "([L...ExoPlayerMessage;)V".
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_blockingSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_, __args);
			if (p0 != null) {
				// Copy-back happens before DeleteLocalRef, because the local reference must still
				// be valid to read the Java array.
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for the one-argument prepare. It is separate from the three-argument
		/// overload's cache because the two differ only by descriptor.
		/// </summary>
		static Delegate cb_prepare_Lcom_google_android_exoplayer2_source_MediaSource_;
		static Delegate GetPrepare_Lcom_google_android_exoplayer2_source_MediaSource_Handler ()
		{
			if (cb_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ == null)
				cb_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Prepare_Lcom_google_android_exoplayer2_source_MediaSource_);
			return cb_prepare_Lcom_google_android_exoplayer2_source_MediaSource_;
		}

		/// <summary>
		/// Resolves the media source without taking ownership and forwards it to the managed
		/// one-argument Prepare.
		/// </summary>
		static void n_Prepare_Lcom_google_android_exoplayer2_source_MediaSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.IMediaSource p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Prepare (p0);
		}

		IntPtr id_prepare_Lcom_google_android_exoplayer2_source_MediaSource_;
		/// <summary>
		/// The descriptor "(Lcom/google/android/exoplayer2/source/MediaSource;)V" is what selects
		/// this overload of prepare on the Java side.
		/// </summary>
		public unsafe void Prepare (global::Com.Google.Android.Exoplayer2.Source.IMediaSource p0)
		{
			if (id_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ == IntPtr.Zero)
				id_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ = JNIEnv.GetMethodID (class_ref, "prepare", "(Lcom/google/android/exoplayer2/source/MediaSource;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_prepare_Lcom_google_android_exoplayer2_source_MediaSource_, __args);
		}

		/// <summary>
		/// Delegate cache for the three-argument prepare. The ZZ suffix mirrors the two boolean
		/// parameters in its descriptor.
		/// </summary>
		static Delegate cb_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ;
		static Delegate GetPrepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZHandler ()
		{
			if (cb_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ == null)
				cb_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool, bool>) n_Prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ);
			return cb_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ;
		}

		/// <summary>
		/// Java passes the two booleans by value as p1 and p2. Only the media source needs
		/// resolving into a managed object.
		/// </summary>
		static void n_Prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.IMediaSource p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaSource> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Prepare (p0, p1, p2);
		}

		IntPtr id_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ;
		/// <summary>
		/// The three JValue slots must follow the descriptor order: source, then resetPosition,
		/// then resetState. For example, Prepare(src, true, false) fills slot 0 with src's handle,
		/// slot 1 with true and slot 2 with false.
		/// </summary>
		public unsafe void Prepare (global::Com.Google.Android.Exoplayer2.Source.IMediaSource p0, bool p1, bool p2)
		{
			if (id_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ == IntPtr.Zero)
				id_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ = JNIEnv.GetMethodID (class_ref, "prepare", "(Lcom/google/android/exoplayer2/source/MediaSource;ZZ)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_prepare_Lcom_google_android_exoplayer2_source_MediaSource_ZZ, __args);
		}

		/// <summary>
		/// Delegate cache for release, which takes no arguments and returns nothing.
		/// </summary>
		static Delegate cb_release;
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}

		IntPtr id_release;
		/// <summary>
		/// With no arguments there is no JValue buffer, so this method needs no unsafe context,
		/// unlike the ones that stackalloc.
		/// </summary>
		public void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			JNIEnv.CallVoidMethod (Handle, id_release);
		}

		/// <summary>
		/// Delegate cache for removeListener, the counterpart of addListener with its own cached
		/// delegate and method ID.
		/// </summary>
		static Delegate cb_removeListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_;
		static Delegate GetRemoveListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_Handler ()
		{
			if (cb_removeListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_ == null)
				cb_removeListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_);
			return cb_removeListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_;
		}

		/// <summary>
		/// Resolves the player and the listener the same way as n_AddListener, then forwards to the
		/// managed RemoveListener.
		/// </summary>
		static void n_RemoveListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.IExoPlayerEventListener p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayerEventListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListener (p0);
		}

		IntPtr id_removeListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_;
		/// <summary>
		/// Passes the listener handle exactly as AddListener does, but looks up removeListener by
		/// name and descriptor.
		/// </summary>
		public unsafe void RemoveListener (global::Com.Google.Android.Exoplayer2.IExoPlayerEventListener p0)
		{
			if (id_removeListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_ == IntPtr.Zero)
				id_removeListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_ = JNIEnv.GetMethodID (class_ref, "removeListener", "(Lcom/google/android/exoplayer2/ExoPlayer$EventListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_removeListener_Lcom_google_android_exoplayer2_ExoPlayer_EventListener_, __args);
		}

		/// <summary>
		/// Delegate cache for the two-argument seekTo. IJ in the name is the JNI parameter list:
		/// int, then long.
		/// </summary>
		static Delegate cb_seekTo_IJ;
		static Delegate GetSeekTo_IJHandler ()
		{
			if (cb_seekTo_IJ == null)
				cb_seekTo_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, long>) n_SeekTo_IJ);
			return cb_seekTo_IJ;
		}

		/// <summary>
		/// p0 and p1 arrive as primitive int and long and are forwarded without conversion.
		/// </summary>
		static void n_SeekTo_IJ (IntPtr jnienv, IntPtr native__this, int p0, long p1)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SeekTo (p0, p1);
		}

		IntPtr id_seekTo_IJ;
		/// <summary>
		/// Argument order follows "(IJ)V": slot 0 is the int window index and slot 1 the long
		/// position. SeekTo(2, 5000) therefore seeks to 5000 ms in window 2.
		/// </summary>
		public unsafe void SeekTo (int p0, long p1)
		{
			if (id_seekTo_IJ == IntPtr.Zero)
				id_seekTo_IJ = JNIEnv.GetMethodID (class_ref, "seekTo", "(IJ)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_seekTo_IJ, __args);
		}

		/// <summary>
		/// Delegate cache for the one-argument seekTo, which takes only a long.
		/// </summary>
		static Delegate cb_seekTo_J;
		static Delegate GetSeekTo_JHandler ()
		{
			if (cb_seekTo_J == null)
				cb_seekTo_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SeekTo_J);
			return cb_seekTo_J;
		}

		static void n_SeekTo_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SeekTo (p0);
		}

		IntPtr id_seekTo_J;
		/// <summary>
		/// Java's two seekTo overloads share a name, so only the descriptor "(J)V" distinguishes
		/// this one. Its method ID is cached apart from id_seekTo_IJ.
		/// </summary>
		public unsafe void SeekTo (long p0)
		{
			if (id_seekTo_J == IntPtr.Zero)
				id_seekTo_J = JNIEnv.GetMethodID (class_ref, "seekTo", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_seekTo_J, __args);
		}

		/// <summary>
		/// Delegate cache for seekToDefaultPosition with no arguments.
		/// </summary>
		static Delegate cb_seekToDefaultPosition;
		static Delegate GetSeekToDefaultPositionHandler ()
		{
			if (cb_seekToDefaultPosition == null)
				cb_seekToDefaultPosition = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SeekToDefaultPosition);
			return cb_seekToDefaultPosition;
		}

		static void n_SeekToDefaultPosition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SeekToDefaultPosition ();
		}

		IntPtr id_seekToDefaultPosition;
		/// <summary>
		/// A no-argument void call, so it uses CallVoidMethod without an argument buffer, like
		/// Release and Stop.
		/// </summary>
		public void SeekToDefaultPosition ()
		{
			if (id_seekToDefaultPosition == IntPtr.Zero)
				id_seekToDefaultPosition = JNIEnv.GetMethodID (class_ref, "seekToDefaultPosition", "()V");
			JNIEnv.CallVoidMethod (Handle, id_seekToDefaultPosition);
		}

		/// <summary>
		/// Delegate cache for the overload of seekToDefaultPosition that takes a window index.
		/// </summary>
		static Delegate cb_seekToDefaultPosition_I;
		static Delegate GetSeekToDefaultPosition_IHandler ()
		{
			if (cb_seekToDefaultPosition_I == null)
				cb_seekToDefaultPosition_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SeekToDefaultPosition_I);
			return cb_seekToDefaultPosition_I;
		}

		static void n_SeekToDefaultPosition_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SeekToDefaultPosition (p0);
		}

		IntPtr id_seekToDefaultPosition_I;
		/// <summary>
		/// "(I)V" selects the int overload. The single JValue carries the window index, so
		/// SeekToDefaultPosition(1) passes 1.
		/// </summary>
		public unsafe void SeekToDefaultPosition (int p0)
		{
			if (id_seekToDefaultPosition_I == IntPtr.Zero)
				id_seekToDefaultPosition_I = JNIEnv.GetMethodID (class_ref, "seekToDefaultPosition", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_seekToDefaultPosition_I, __args);
		}

		/// <summary>
		/// Delegate cache for sendMessages. It is marshalled the same way as blockingSendMessages
		/// and differs only in the Java method it targets.
		/// </summary>
		static Delegate cb_sendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_;
		static Delegate GetSendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_Handler ()
		{
			if (cb_sendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ == null)
				cb_sendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_);
			return cb_sendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_;
		}

		/// <summary>
		/// Same array handling as n_BlockingSendMessages: a managed copy goes in, and elements are
		/// copied back into the Java array unless it is null.
		/// </summary>
		static void n_SendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage[] p0 = (global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage));
			__this.SendMessages (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}

		IntPtr id_sendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_;
		/// <summary>
		/// Builds a Java array from the params array, calls sendMessages, then copies the elements
		/// back into p0 and deletes the local array reference when p0 is non-null.
		/// </summary>
		public unsafe void SendMessages (params global::Com.Google.Android.Exoplayer2.ExoPlayerExoPlayerMessage[] p0)
		{
			if (id_sendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ == IntPtr.Zero)
				id_sendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_ = JNIEnv.GetMethodID (class_ref, "sendMessages", "([Lcom/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage;)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (Handle, id_sendMessages_arrayLcom_google_android_exoplayer2_ExoPlayer_ExoPlayerMessage_, __args);
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Delegate cache for stop.
		/// </summary>
		static Delegate cb_stop;
		static Delegate GetStopHandler ()
		{
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Forwards Java's stop call to the managed implementation; nothing is returned.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.IExoPlayer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Stop ();
		}

		IntPtr id_stop;
		/// <summary>
		/// The stop ID is looked up once per invoker and then reused. Like the other members, it
		/// depends on class_ref, which Dispose sets to zero.
		/// </summary>
		public void Stop ()
		{
			if (id_stop == IntPtr.Zero)
				id_stop = JNIEnv.GetMethodID (class_ref, "stop", "()V");
			JNIEnv.CallVoidMethod (Handle, id_stop);
		}

	}
}
