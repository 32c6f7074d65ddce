// Members the generated files call but that were missing from the types they call them on: the
// Java-side methods behind the callback handlers (n_*) and interface members; generated style.
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Audio {

	partial class AudioTrack {
		partial class AudioTrackUtil {
			/// <summary>
			/// Static cache for the JNI method id of handleEndOfStream(long) on class_ref;
			/// IntPtr.Zero means the id has not been resolved yet, so the first call does the
			/// lookup and every later call reuses the stored value.
			/// </summary>
			static IntPtr id_handleEndOfStream_J;
			/// <summary>
			/// Binds this method to the Java method handleEndOfStream with descriptor (J)V, one
			/// long argument and no result; the third string names the handler getter the runtime
			/// uses when Java calls an override of this method on a managed subclass.
			/// </summary>
			[Register ("handleEndOfStream", "(J)V", "GetHandleEndOfStream_JHandler")]
			public virtual unsafe void HandleEndOfStream (long p0)
			{
				// Resolving by name and descriptor is done once per process instead of per call;
				// if the descriptor does not match the Java declaration, the failure surfaces here
				// on the first call rather than when the type loads.
				if (id_handleEndOfStream_J == IntPtr.Zero)
					id_handleEndOfStream_J = JNIEnv.GetMethodID (class_ref, "handleEndOfStream", "(J)V");
				try {
					// The argument block sits on the stack and lives only for this call, so
					// nothing has to be freed; its length must equal the parameter count in the
					// descriptor, which is one here.
					JValue* __args = stackalloc JValue [1];
					// A C# long is the JNI type J, so the value is stored as a 64-bit integer with
					// no conversion.
					__args [0] = new JValue (p0);
					// When the managed object is exactly the binding type, a plain virtual call
					// lets Java pick the most derived implementation; for a managed subclass the
					// else branch runs ThresholdClass's implementation nonvirtually, so an
					// override that calls base reaches the Java code instead of re-entering
					// itself. That branch looks up its method id on every call and does not cache
					// it.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_handleEndOfStream_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handleEndOfStream", "(J)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Cached id for reconfigure(AudioTrack, boolean) on class_ref, filled lazily on the
			/// first call and shared by every instance of this type.
			/// </summary>
			static IntPtr id_reconfigure_Landroid_media_AudioTrack_Z;
			/// <summary>
			/// Descriptor (Landroid/media/AudioTrack;Z)V decodes to an android.media.AudioTrack
			/// object followed by a boolean (Z), with a void result; the C# signature must keep
			/// that order.
			/// </summary>
			[Register ("reconfigure", "(Landroid/media/AudioTrack;Z)V", "GetReconfigure_Landroid_media_AudioTrack_ZHandler")]
			public virtual unsafe void Reconfigure (global::Android.Media.AudioTrack p0, bool p1)
			{
				// First use resolves the id; later calls skip straight to building the arguments.
				if (id_reconfigure_Landroid_media_AudioTrack_Z == IntPtr.Zero)
					id_reconfigure_Landroid_media_AudioTrack_Z = JNIEnv.GetMethodID (class_ref, "reconfigure", "(Landroid/media/AudioTrack;Z)V");
				try {
					// Two slots, one per descriptor parameter: the AudioTrack reference in slot 0
					// and the boolean in slot 1.
					JValue* __args = stackalloc JValue [2];
					// The AudioTrack wrapper travels as its JNI object handle, so Java sees the
					// same platform AudioTrack the caller holds.
					__args [0] = new JValue (p0);
					// The C# bool becomes a JNI boolean, which Java receives as a primitive
					// boolean.
					__args [1] = new JValue (p1);
					// Same dispatch choice as in HandleEndOfStream: virtual when the runtime type
					// is the binding type itself, nonvirtual on ThresholdClass for a managed
					// subclass so base calls do not loop back into the override.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_reconfigure_Landroid_media_AudioTrack_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reconfigure", "(Landroid/media/AudioTrack;Z)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Lazily filled id for setPlaybackParams(PlaybackParams) on class_ref.
			/// </summary>
			static IntPtr id_setPlaybackParams_Landroid_media_PlaybackParams_;
			/// <summary>
			/// Descriptor (Landroid/media/PlaybackParams;)V: one android.media.PlaybackParams
			/// argument, nothing returned.
			/// </summary>
			[Register ("setPlaybackParams", "(Landroid/media/PlaybackParams;)V", "GetSetPlaybackParams_Landroid_media_PlaybackParams_Handler")]
			public virtual unsafe void SetPlaybackParams (global::Android.Media.PlaybackParams p0)
			{
				// Resolved once; a wrong descriptor would make this lookup fail on the first call.
				if (id_setPlaybackParams_Landroid_media_PlaybackParams_ == IntPtr.Zero)
					id_setPlaybackParams_Landroid_media_PlaybackParams_ = JNIEnv.GetMethodID (class_ref, "setPlaybackParams", "(Landroid/media/PlaybackParams;)V");
				try {
					// A single slot, matching the single object parameter in the descriptor.
					JValue* __args = stackalloc JValue [1];
					// The PlaybackParams wrapper is passed by its JNI handle.
					__args [0] = new JValue (p0);
					// Picks virtual dispatch for the binding type itself and the nonvirtual
					// ThresholdClass call for managed subclasses.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPlaybackParams_Landroid_media_PlaybackParams_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlaybackParams", "(Landroid/media/PlaybackParams;)V"), __args);
				} finally {
				}
			}
		}
	}

	partial class AudioTrack {
		partial class AudioTrackUtilV19 {
			/// <summary>
			/// This type's own id cache, separate from the field of the same name in
			/// AudioTrackUtil; it is filled by a lookup on whatever class_ref resolves to inside
			/// this nested type.
			/// </summary>
			static IntPtr id_reconfigure_Landroid_media_AudioTrack_Z;
			/// <summary>
			/// Overrides AudioTrackUtil.Reconfigure, so C# callers holding the base type land here
			/// for this subclass; the Java name and descriptor are the same as the base
			/// declaration.
			/// </summary>
			[Register ("reconfigure", "(Landroid/media/AudioTrack;Z)V", "GetReconfigure_Landroid_media_AudioTrack_ZHandler")]
			public override unsafe void Reconfigure (global::Android.Media.AudioTrack p0, bool p1)
			{
				// The id is resolved against this type's class_ref on first use, which is why it
				// cannot share the base type's cached value.
				if (id_reconfigure_Landroid_media_AudioTrack_Z == IntPtr.Zero)
					id_reconfigure_Landroid_media_AudioTrack_Z = JNIEnv.GetMethodID (class_ref, "reconfigure", "(Landroid/media/AudioTrack;Z)V");
				try {
					// Two argument slots for the AudioTrack and the boolean, in descriptor order.
					JValue* __args = stackalloc JValue [2];
					// Slot 0 holds the AudioTrack's JNI handle.
					__args [0] = new JValue (p0);
					// Slot 1 holds the boolean as JNI Z.
					__args [1] = new JValue (p1);
					// Virtual call when the object is exactly this binding type; otherwise the
					// Java implementation on ThresholdClass runs nonvirtually, with its id looked
					// up fresh each call.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_reconfigure_Landroid_media_AudioTrack_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reconfigure", "(Landroid/media/AudioTrack;Z)V"), __args);
				} finally {
				}
			}
		}
	}

	partial class AudioTrack {
		partial class AudioTrackUtilV23 {
			/// <summary>
			/// Separate id cache for this nested type's reconfigure, filled on first call.
			/// </summary>
			static IntPtr id_reconfigure_Landroid_media_AudioTrack_Z;
			/// <summary>
			/// Overrides the base Reconfigure with the same Java name and descriptor
			/// (Landroid/media/AudioTrack;Z)V.
			/// </summary>
			[Register ("reconfigure", "(Landroid/media/AudioTrack;Z)V", "GetReconfigure_Landroid_media_AudioTrack_ZHandler")]
			public override unsafe void Reconfigure (global::Android.Media.AudioTrack p0, bool p1)
			{
				// Lazy resolution on the first call; later calls reuse the id.
				if (id_reconfigure_Landroid_media_AudioTrack_Z == IntPtr.Zero)
					id_reconfigure_Landroid_media_AudioTrack_Z = JNIEnv.GetMethodID (class_ref, "reconfigure", "(Landroid/media/AudioTrack;Z)V");
				try {
					// Buffer sized to the two descriptor parameters.
					JValue* __args = stackalloc JValue [2];
					// AudioTrack handle in slot 0.
					__args [0] = new JValue (p0);
					// Boolean in slot 1.
					__args [1] = new JValue (p1);
					// Dispatch rule shared by all virtual members here: exact binding type gets a
					// virtual call, a managed subclass gets the nonvirtual ThresholdClass call.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_reconfigure_Landroid_media_AudioTrack_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reconfigure", "(Landroid/media/AudioTrack;Z)V"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Id cache for setPlaybackParams in this nested type, independent of AudioTrackUtil's
			/// field.
			/// </summary>
			static IntPtr id_setPlaybackParams_Landroid_media_PlaybackParams_;
			/// <summary>
			/// Overrides the base SetPlaybackParams; both bind Java setPlaybackParams with
			/// descriptor (Landroid/media/PlaybackParams;)V.
			/// </summary>
			[Register ("setPlaybackParams", "(Landroid/media/PlaybackParams;)V", "GetSetPlaybackParams_Landroid_media_PlaybackParams_Handler")]
			public override unsafe void SetPlaybackParams (global::Android.Media.PlaybackParams p0)
			{
				// Looked up once against this type's class_ref.
				if (id_setPlaybackParams_Landroid_media_PlaybackParams_ == IntPtr.Zero)
					id_setPlaybackParams_Landroid_media_PlaybackParams_ = JNIEnv.GetMethodID (class_ref, "setPlaybackParams", "(Landroid/media/PlaybackParams;)V");
				try {
					// One slot for the one PlaybackParams parameter.
					JValue* __args = stackalloc JValue [1];
					// The PlaybackParams object goes across as its JNI handle.
					__args [0] = new JValue (p0);
					// Virtual dispatch for the binding type itself; nonvirtual ThresholdClass call
					// when a managed subclass is running, so its base call reaches Java.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPlaybackParams_Landroid_media_PlaybackParams_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setPlaybackParams", "(Landroid/media/PlaybackParams;)V"), __args);
				} finally {
				}
			}
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Drm {

	partial interface IExoMediaDrm {
		/// <summary>
		/// Read-only property over Java getProvisionRequest(); the descriptor's
		/// ExoMediaDrm$ProvisionRequest uses $ for a nested Java type, which surfaces in C# as
		/// IExoMediaDrmProvisionRequest.
		/// </summary>
		global::Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmProvisionRequest ProvisionRequest {
			// The connector after the colon names the handler getter and the type holding it,
			// IExoMediaDrmInvoker in assembly ExoPlayer, which the runtime uses when Java calls
			// this getter on a managed implementation.
			[Register ("getProvisionRequest", "()Lcom/google/android/exoplayer2/drm/ExoMediaDrm$ProvisionRequest;", "GetGetProvisionRequestHandler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, ExoPlayer")] get;
		}

		/// <summary>
		/// Descriptor ([B)V: one Java byte array in, void out; the C# byte[] is the managed side of
		/// that array.
		/// </summary>
		[Register ("closeSession", "([B)V", "GetCloseSession_arrayBHandler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, ExoPlayer")]
		void CloseSession (byte[] p0);

		/// <summary>
		/// Descriptor (Ljava/util/UUID;[B)Landroid/media/MediaCrypto;: a java.util.UUID and a byte
		/// array in, an android.media.MediaCrypto out.
		/// </summary>
		[Register ("createMediaCrypto", "(Ljava/util/UUID;[B)Landroid/media/MediaCrypto;", "GetCreateMediaCrypto_Ljava_util_UUID_arrayBHandler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, ExoPlayer")]
		global::Android.Media.MediaCrypto CreateMediaCrypto (global::Java.Util.UUID p0, byte[] p1);

		/// <summary>
		/// Descriptor takes two byte arrays, a String, an int and a java.util.Map, and returns
		/// ExoMediaDrm$KeyRequest; the Map appears in C# as IDictionary&lt;string, string&gt;, so
		/// implementations see string keys and values.
		/// </summary>
		[Register ("getKeyRequest", "([B[BLjava/lang/String;ILjava/util/Map;)Lcom/google/android/exoplayer2/drm/ExoMediaDrm$KeyRequest;", "GetGetKeyRequest_arrayBarrayBLjava_lang_String_ILjava_util_HashMap_Handler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, ExoPlayer")]
		global::Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmKeyRequest GetKeyRequest (byte[] p0, byte[] p1, string p2, int p3, global::System.Collections.Generic.IDictionary<string, string> p4);

		/// <summary>
		/// Descriptor (Ljava/lang/String;)[B: a property name in, a byte array out.
		/// </summary>
		[Register ("getPropertyByteArray", "(Ljava/lang/String;)[B", "GetGetPropertyByteArray_Ljava_lang_String_Handler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, ExoPlayer")]
		byte[] GetPropertyByteArray (string p0);

		/// <summary>
		/// Descriptor (Ljava/lang/String;)Ljava/lang/String;: string in, string out.
		/// </summary>
		[Register ("getPropertyString", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetPropertyString_Ljava_lang_String_Handler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, ExoPlayer")]
		string GetPropertyString (string p0);

		/// <summary>
		/// Descriptor ()[B: no arguments, a byte array returned.
		/// </summary>
		[Register ("openSession", "()[B", "GetOpenSessionHandler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, ExoPlayer")]
		byte[] OpenSession ();

		/// <summary>
		/// Descriptor ([B[B)[B: two byte arrays in, one byte array out, in that order.
		/// </summary>
		[Register ("provideKeyResponse", "([B[B)[B", "GetProvideKeyResponse_arrayBarrayBHandler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, ExoPlayer")]
		byte[] ProvideKeyResponse (byte[] p0, byte[] p1);

		/// <summary>
		/// Descriptor ([B)V: a single byte array, no result.
		/// </summary>
		[Register ("provideProvisionResponse", "([B)V", "GetProvideProvisionResponse_arrayBHandler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, ExoPlayer")]
		void ProvideProvisionResponse (byte[] p0);

		/// <summary>
		/// Descriptor ([B)Ljava/util/Map;: byte array in, java.util.Map out, surfaced as
		/// IDictionary&lt;string, string&gt;.
		/// </summary>
		[Register ("queryKeyStatus", "([B)Ljava/util/Map;", "GetQueryKeyStatus_arrayBHandler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, ExoPlayer")]
		global::System.Collections.Generic.IDictionary<string, string> QueryKeyStatus (byte[] p0);

		/// <summary>
		/// Descriptor ()V: no arguments and no result.
		/// </summary>
		[Register ("release", "()V", "GetReleaseHandler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, ExoPlayer")]
		void Release ();

		/// <summary>
		/// Descriptor ([B[B)V: two byte arrays, no result.
		/// </summary>
		[Register ("restoreKeys", "([B[B)V", "GetRestoreKeys_arrayBarrayBHandler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, ExoPlayer")]
		void RestoreKeys (byte[] p0, byte[] p1);

		/// <summary>
		/// Takes an ExoMediaDrm$OnEventListener, surfaced as IExoMediaDrmOnEventListener, and
		/// returns nothing.
		/// </summary>
		[Register ("setOnEventListener", "(Lcom/google/android/exoplayer2/drm/ExoMediaDrm$OnEventListener;)V", "GetSetOnEventListener_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_OnEventListener_Handler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, ExoPlayer")]
		void SetOnEventListener (global::Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmOnEventListener p0);

		/// <summary>
		/// Descriptor (Ljava/lang/String;[B)V: a String followed by a byte array.
		/// </summary>
		[Register ("setPropertyByteArray", "(Ljava/lang/String;[B)V", "GetSetPropertyByteArray_Ljava_lang_String_arrayBHandler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, ExoPlayer")]
		void SetPropertyByteArray (string p0, byte[] p1);

		/// <summary>
		/// Descriptor (Ljava/lang/String;Ljava/lang/String;)V: two strings, no result.
		/// </summary>
		[Register ("setPropertyString", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetPropertyString_Ljava_lang_String_Ljava_lang_String_Handler:Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker, ExoPlayer")]
		void SetPropertyString (string p0, string p1);
	}
}

namespace Com.Google.Android.Exoplayer2.Mediacodec {

	partial class MediaCodecRenderer {
		/// <summary>
		/// Binds canReconfigureCodec with descriptor (MediaCodec, Z, Format, Format)Z: a platform
		/// MediaCodec, a boolean and two exoplayer2 Format objects in, a Java boolean returned as
		/// C# bool.
		/// </summary>
		[Register ("canReconfigureCodec", "(Landroid/media/MediaCodec;ZLcom/google/android/exoplayer2/Format;Lcom/google/android/exoplayer2/Format;)Z", "GetCanReconfigureCodec_Landroid_media_MediaCodec_ZLcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_Format_Handler")]
		public virtual unsafe bool CanReconfigureCodec (global::Android.Media.MediaCodec p0, bool p1, global::Com.Google.Android.Exoplayer2.Format p2, global::Com.Google.Android.Exoplayer2.Format p3)
		{
			// The id is looked up on first use and kept in the static field for every later call.
			if (id_canReconfigureCodec_Landroid_media_MediaCodec_ZLcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_Format_ == IntPtr.Zero)
				id_canReconfigureCodec_Landroid_media_MediaCodec_ZLcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_Format_ = JNIEnv.GetMethodID (class_ref, "canReconfigureCodec", "(Landroid/media/MediaCodec;ZLcom/google/android/exoplayer2/Format;Lcom/google/android/exoplayer2/Format;)Z");
			try {
				// Four slots, one for each descriptor parameter in order.
				JValue* __args = stackalloc JValue [4];
				// The MediaCodec wrapper is passed as its JNI handle.
				__args [0] = new JValue (p0);
				// The boolean becomes JNI Z.
				__args [1] = new JValue (p1);
				// First Format handle.
				__args [2] = new JValue (p2);
				// Second Format handle; swapping slots 2 and 3 would silently swap the two Format
				// arguments on the Java side.
				__args [3] = new JValue (p3);
				// Both branches return the Java boolean directly; the choice between them only
				// decides whether Java dispatches virtually or runs ThresholdClass's
				// implementation.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_canReconfigureCodec_Landroid_media_MediaCodec_ZLcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_Format_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "canReconfigureCodec", "(Landroid/media/MediaCodec;ZLcom/google/android/exoplayer2/Format;Lcom/google/android/exoplayer2/Format;)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds getDecoderInfo with descriptor (MediaCodecSelector, Format, Z) returning
		/// mediacodec.MediaCodecInfo; the MediaCodecSelector parameter is surfaced as the interface
		/// IMediaCodecSelector.
		/// </summary>
		[Register ("getDecoderInfo", "(Lcom/google/android/exoplayer2/mediacodec/MediaCodecSelector;Lcom/google/android/exoplayer2/Format;Z)Lcom/google/android/exoplayer2/mediacodec/MediaCodecInfo;", "GetGetDecoderInfo_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_ZHandler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecInfo GetDecoderInfo (global::Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecSelector p0, global::Com.Google.Android.Exoplayer2.Format p1, bool p2)
		{
			// Resolved lazily and cached for later calls.
			if (id_getDecoderInfo_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_Z == IntPtr.Zero)
				id_getDecoderInfo_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_Z = JNIEnv.GetMethodID (class_ref, "getDecoderInfo", "(Lcom/google/android/exoplayer2/mediacodec/MediaCodecSelector;Lcom/google/android/exoplayer2/Format;Z)Lcom/google/android/exoplayer2/mediacodec/MediaCodecInfo;");
			try {
				// Three slots for the selector, the Format and the boolean.
				JValue* __args = stackalloc JValue [3];
				// The selector is passed by its JNI handle.
				__args [0] = new JValue (p0);
				// The Format is passed by its JNI handle.
				__args [1] = new JValue (p1);
				// The trailing Z parameter takes the bool.
				__args [2] = new JValue (p2);
				// GetObject with TransferLocalRef takes ownership of the local reference
				// CallObjectMethod returns, so no DeleteLocalRef is needed, and maps it to a
				// MediaCodecInfo wrapper; a Java null comes back as null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecInfo> (JNIEnv.CallObjectMethod (Handle, id_getDecoderInfo_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecInfo> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDecoderInfo", "(Lcom/google/android/exoplayer2/mediacodec/MediaCodecSelector;Lcom/google/android/exoplayer2/Format;Z)Lcom/google/android/exoplayer2/mediacodec/MediaCodecInfo;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Binds onCodecInitialized with descriptor (Ljava/lang/String;JJ)V: a String and two
		/// longs, no result.
		/// </summary>
		[Register ("onCodecInitialized", "(Ljava/lang/String;JJ)V", "GetOnCodecInitialized_Ljava_lang_String_JJHandler")]
		public virtual unsafe void OnCodecInitialized (string p0, long p1, long p2)
		{
			// First call resolves the id; later calls reuse it.
			if (id_onCodecInitialized_Ljava_lang_String_JJ == IntPtr.Zero)
				id_onCodecInitialized_Ljava_lang_String_JJ = JNIEnv.GetMethodID (class_ref, "onCodecInitialized", "(Ljava/lang/String;JJ)V");
			// The C# string is turned into a new Java string local reference before the try, so
			// the finally always has a handle to release; an exception from NewString itself
			// leaves nothing to free.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Three slots: the Java string handle and the two longs.
				JValue* __args = stackalloc JValue [3];
				// Slot 0 gets the Java string handle, not the managed string.
				__args [0] = new JValue (native_p0);
				// First long, JNI J.
				__args [1] = new JValue (p1);
				// Second long, JNI J.
				__args [2] = new JValue (p2);
				// Virtual call for the exact binding type, nonvirtual ThresholdClass call for a
				// managed subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onCodecInitialized_Ljava_lang_String_JJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCodecInitialized", "(Ljava/lang/String;JJ)V"), __args);
			} finally {
				// JNI local references are limited per native frame, so the string handle is
				// released here whether the call returned or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Binds onInputFormatChanged with descriptor (Lcom/google/android/exoplayer2/Format;)V:
		/// one Format, no result.
		/// </summary>
		[Register ("onInputFormatChanged", "(Lcom/google/android/exoplayer2/Format;)V", "GetOnInputFormatChanged_Lcom_google_android_exoplayer2_Format_Handler")]
		public virtual unsafe void OnInputFormatChanged (global::Com.Google.Android.Exoplayer2.Format p0)
		{
			// Lazy id resolution on first call.
			if (id_onInputFormatChanged_Lcom_google_android_exoplayer2_Format_ == IntPtr.Zero)
				id_onInputFormatChanged_Lcom_google_android_exoplayer2_Format_ = JNIEnv.GetMethodID (class_ref, "onInputFormatChanged", "(Lcom/google/android/exoplayer2/Format;)V");
			try {
				// One slot for the Format.
				JValue* __args = stackalloc JValue [1];
				// The Format is passed by its JNI handle.
				__args [0] = new JValue (p0);
				// Dispatch chosen by comparing the runtime type with ThresholdType.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onInputFormatChanged_Lcom_google_android_exoplayer2_Format_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onInputFormatChanged", "(Lcom/google/android/exoplayer2/Format;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds onOutputFormatChanged with descriptor
		/// (Landroid/media/MediaCodec;Landroid/media/MediaFormat;)V: a platform MediaCodec and a
		/// platform MediaFormat.
		/// </summary>
		[Register ("onOutputFormatChanged", "(Landroid/media/MediaCodec;Landroid/media/MediaFormat;)V", "GetOnOutputFormatChanged_Landroid_media_MediaCodec_Landroid_media_MediaFormat_Handler")]
		public virtual unsafe void OnOutputFormatChanged (global::Android.Media.MediaCodec p0, global::Android.Media.MediaFormat p1)
		{
			// Resolved once, then cached.
			if (id_onOutputFormatChanged_Landroid_media_MediaCodec_Landroid_media_MediaFormat_ == IntPtr.Zero)
				id_onOutputFormatChanged_Landroid_media_MediaCodec_Landroid_media_MediaFormat_ = JNIEnv.GetMethodID (class_ref, "onOutputFormatChanged", "(Landroid/media/MediaCodec;Landroid/media/MediaFormat;)V");
			try {
				// Two slots in descriptor order: codec first, format second.
				JValue* __args = stackalloc JValue [2];
				// MediaCodec handle.
				__args [0] = new JValue (p0);
				// MediaFormat handle.
				__args [1] = new JValue (p1);
				// Virtual or nonvirtual call as for the other virtual members of this type.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onOutputFormatChanged_Landroid_media_MediaCodec_Landroid_media_MediaFormat_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onOutputFormatChanged", "(Landroid/media/MediaCodec;Landroid/media/MediaFormat;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds onProcessedOutputBuffer with descriptor (J)V: one long, no result.
		/// </summary>
		[Register ("onProcessedOutputBuffer", "(J)V", "GetOnProcessedOutputBuffer_JHandler")]
		public virtual unsafe void OnProcessedOutputBuffer (long p0)
		{
			// Lookup happens once per process.
			if (id_onProcessedOutputBuffer_J == IntPtr.Zero)
				id_onProcessedOutputBuffer_J = JNIEnv.GetMethodID (class_ref, "onProcessedOutputBuffer", "(J)V");
			try {
				// A single slot for the long.
				JValue* __args = stackalloc JValue [1];
				// The long is stored as JNI J.
				__args [0] = new JValue (p0);
				// Exact binding type gets the virtual call; managed subclasses get the
				// ThresholdClass implementation.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onProcessedOutputBuffer_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onProcessedOutputBuffer", "(J)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds onQueueInputBuffer with descriptor taking one decoder.DecoderInputBuffer and
		/// returning nothing.
		/// </summary>
		[Register ("onQueueInputBuffer", "(Lcom/google/android/exoplayer2/decoder/DecoderInputBuffer;)V", "GetOnQueueInputBuffer_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_Handler")]
		public virtual unsafe void OnQueueInputBuffer (global::Com.Google.Android.Exoplayer2.Decoder.DecoderInputBuffer p0)
		{
			// Lazily filled id.
			if (id_onQueueInputBuffer_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_ == IntPtr.Zero)
				id_onQueueInputBuffer_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_ = JNIEnv.GetMethodID (class_ref, "onQueueInputBuffer", "(Lcom/google/android/exoplayer2/decoder/DecoderInputBuffer;)V");
			try {
				// One slot for the buffer object.
				JValue* __args = stackalloc JValue [1];
				// The DecoderInputBuffer goes across by its JNI handle, so Java works on the same
				// buffer object.
				__args [0] = new JValue (p0);
				// Dispatch selection against ThresholdType.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onQueueInputBuffer_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onQueueInputBuffer", "(Lcom/google/android/exoplayer2/decoder/DecoderInputBuffer;)V"), __args);
			} finally {
			}
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Source.Chunk {

	partial class BaseMediaChunk {
		/// <summary>
		/// Binds init with descriptor
		/// (Lcom/google/android/exoplayer2/extractor/DefaultTrackOutput;)V: one DefaultTrackOutput,
		/// no result.
		/// </summary>
		[Register ("init", "(Lcom/google/android/exoplayer2/extractor/DefaultTrackOutput;)V", "GetInit_Lcom_google_android_exoplayer2_extractor_DefaultTrackOutput_Handler")]
		public virtual unsafe void Init (global::Com.Google.Android.Exoplayer2.Extractor.DefaultTrackOutput p0)
		{
			// First call resolves the id, later calls reuse it.
			if (id_init_Lcom_google_android_exoplayer2_extractor_DefaultTrackOutput_ == IntPtr.Zero)
				id_init_Lcom_google_android_exoplayer2_extractor_DefaultTrackOutput_ = JNIEnv.GetMethodID (class_ref, "init", "(Lcom/google/android/exoplayer2/extractor/DefaultTrackOutput;)V");
			try {
				// One slot for the single object parameter.
				JValue* __args = stackalloc JValue [1];
				// The DefaultTrackOutput is passed by its JNI handle.
				__args [0] = new JValue (p0);
				// Virtual call when the object is exactly BaseMediaChunk's binding type,
				// nonvirtual ThresholdClass call otherwise.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_init_Lcom_google_android_exoplayer2_extractor_DefaultTrackOutput_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "init", "(Lcom/google/android/exoplayer2/extractor/DefaultTrackOutput;)V"), __args);
			} finally {
			}
		}
	}

	partial class ChunkSampleStream {
		/// <summary>
		/// Binds continueLoading with descriptor (J)Z: a long in, a Java boolean out.
		/// </summary>
		[Register ("continueLoading", "(J)Z", "GetContinueLoading_JHandler")]
		public virtual unsafe bool ContinueLoading (long p0)
		{
			// Resolved once and cached in the static field.
			if (id_continueLoading_J == IntPtr.Zero)
				id_continueLoading_J = JNIEnv.GetMethodID (class_ref, "continueLoading", "(J)Z");
			try {
				// One slot for the long argument.
				JValue* __args = stackalloc JValue [1];
				// The long is passed as JNI J.
				__args [0] = new JValue (p0);
				// Each branch returns the Java boolean unchanged.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_continueLoading_J, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "continueLoading", "(J)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds onLoadCanceled with descriptor (Chunk, J, J, Z)V; the ExoPlayerChunk parameter is
		/// what fills the source.chunk.Chunk position in that descriptor.
		/// </summary>
		[Register ("onLoadCanceled", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;JJZ)V", "GetOnLoadCanceled_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJZHandler")]
		public virtual unsafe void OnLoadCanceled (ExoPlayerChunk p0, long p1, long p2, bool p3)
		{
			// Lazy id lookup on the first call.
			if (id_onLoadCanceled_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJZ == IntPtr.Zero)
				id_onLoadCanceled_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJZ = JNIEnv.GetMethodID (class_ref, "onLoadCanceled", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;JJZ)V");
			try {
				// Four slots: chunk, two longs, boolean.
				JValue* __args = stackalloc JValue [4];
				// Chunk handle in slot 0.
				__args [0] = new JValue (p0);
				// First long.
				__args [1] = new JValue (p1);
				// Second long.
				__args [2] = new JValue (p2);
				// The trailing boolean as JNI Z.
				__args [3] = new JValue (p3);
				// Dispatch by ThresholdType as for every virtual member here.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onLoadCanceled_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJZ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoadCanceled", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;JJZ)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds onLoadCompleted with descriptor (Chunk, J, J)V: a chunk and two longs.
		/// </summary>
		[Register ("onLoadCompleted", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;JJ)V", "GetOnLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJHandler")]
		public virtual unsafe void OnLoadCompleted (ExoPlayerChunk p0, long p1, long p2)
		{
			// Resolved on first use.
			if (id_onLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJ == IntPtr.Zero)
				id_onLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJ = JNIEnv.GetMethodID (class_ref, "onLoadCompleted", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;JJ)V");
			try {
				// Three slots matching the three parameters.
				JValue* __args = stackalloc JValue [3];
				// Chunk handle.
				__args [0] = new JValue (p0);
				// First long.
				__args [1] = new JValue (p1);
				// Second long.
				__args [2] = new JValue (p2);
				// Virtual dispatch for the exact type, nonvirtual ThresholdClass call for managed
				// subclasses.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJ, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoadCompleted", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;JJ)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds onLoadError with descriptor (Chunk, J, J, IOException)I: it returns a Java int,
		/// passed back to the caller unchanged.
		/// </summary>
		[Register ("onLoadError", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;JJLjava/io/IOException;)I", "GetOnLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJLjava_io_IOException_Handler")]
		public virtual unsafe int OnLoadError (ExoPlayerChunk p0, long p1, long p2, global::Java.IO.IOException p3)
		{
			// Lazy id resolution.
			if (id_onLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJLjava_io_IOException_ == IntPtr.Zero)
				id_onLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJLjava_io_IOException_ = JNIEnv.GetMethodID (class_ref, "onLoadError", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;JJLjava/io/IOException;)I");
			try {
				// Four slots: chunk, two longs and the IOException.
				JValue* __args = stackalloc JValue [4];
				// Chunk handle.
				__args [0] = new JValue (p0);
				// First long.
				__args [1] = new JValue (p1);
				// Second long.
				__args [2] = new JValue (p2);
				// The Java.IO.IOException wrapper is passed by its JNI handle, so Java receives
				// the exception object itself, not a copy of its message.
				__args [3] = new JValue (p3);
				// Both branches return the int Java produced.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_onLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJLjava_io_IOException_, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLoadError", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;JJLjava/io/IOException;)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds readData with descriptor (FormatHolder, DecoderInputBuffer)I: two objects in, an
		/// int result.
		/// </summary>
		[Register ("readData", "(Lcom/google/android/exoplayer2/FormatHolder;Lcom/google/android/exoplayer2/decoder/DecoderInputBuffer;)I", "GetReadData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_Handler")]
		public virtual unsafe int ReadData (FormatHolder p0, global::Com.Google.Android.Exoplayer2.Decoder.DecoderInputBuffer p1)
		{
			// Id resolved once and reused.
			if (id_readData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_ == IntPtr.Zero)
				id_readData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_ = JNIEnv.GetMethodID (class_ref, "readData", "(Lcom/google/android/exoplayer2/FormatHolder;Lcom/google/android/exoplayer2/decoder/DecoderInputBuffer;)I");
			try {
				// Two slots, holder first, buffer second.
				JValue* __args = stackalloc JValue [2];
				// FormatHolder handle; Java can fill this holder in place and the caller sees the
				// change through the same object.
				__args [0] = new JValue (p0);
				// DecoderInputBuffer handle, shared with Java in the same way.
				__args [1] = new JValue (p1);
				// Returns Java's int from whichever dispatch path applies.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_readData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readData", "(Lcom/google/android/exoplayer2/FormatHolder;Lcom/google/android/exoplayer2/decoder/DecoderInputBuffer;)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds seekToUs with descriptor (J)V.
		/// </summary>
		[Register ("seekToUs", "(J)V", "GetSeekToUs_JHandler")]
		public virtual unsafe void SeekToUs (long p0)
		{
			// First call resolves the id.
			if (id_seekToUs_J == IntPtr.Zero)
				id_seekToUs_J = JNIEnv.GetMethodID (class_ref, "seekToUs", "(J)V");
			try {
				// One slot for the long.
				JValue* __args = stackalloc JValue [1];
				// The long as JNI J.
				__args [0] = new JValue (p0);
				// Virtual or nonvirtual call depending on the runtime type.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_seekToUs_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "seekToUs", "(J)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds skipToKeyframeBefore with descriptor (J)V.
		/// </summary>
		[Register ("skipToKeyframeBefore", "(J)V", "GetSkipToKeyframeBefore_JHandler")]
		public virtual unsafe void SkipToKeyframeBefore (long p0)
		{
			// Lazily resolved id.
			if (id_skipToKeyframeBefore_J == IntPtr.Zero)
				id_skipToKeyframeBefore_J = JNIEnv.GetMethodID (class_ref, "skipToKeyframeBefore", "(J)V");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// The long as JNI J.
				__args [0] = new JValue (p0);
				// Dispatch by comparing the runtime type with ThresholdType.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_skipToKeyframeBefore_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "skipToKeyframeBefore", "(J)V"), __args);
			} finally {
			}
		}
	}

	partial interface IChunkSource {
		/// <summary>
		/// Descriptor (JLjava/util/List;)I: a long and a java.util.List in, an int out; the List
		/// surfaces as IList&lt;MediaChunk&gt;. The connector names IChunkSourceInvoker in assembly
		/// ExoPlayer.
		/// </summary>
		[Register ("getPreferredQueueSize", "(JLjava/util/List;)I", "GetGetPreferredQueueSize_JLjava_util_List_Handler:Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSourceInvoker, ExoPlayer")]
		int GetPreferredQueueSize (long p0, global::System.Collections.Generic.IList<Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk> p1);

		/// <summary>
		/// Descriptor ()V: no arguments and no result; its handler lives in IChunkSourceInvoker.
		/// </summary>
		[Register ("maybeThrowError", "()V", "GetMaybeThrowErrorHandler:Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSourceInvoker, ExoPlayer")]
		void MaybeThrowError ();

		/// <summary>
		/// Takes a source.chunk.Chunk, surfaced as ExoPlayerChunk, and returns nothing.
		/// </summary>
		[Register ("onChunkLoadCompleted", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;)V", "GetOnChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_Handler:Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSourceInvoker, ExoPlayer")]
		void OnChunkLoadCompleted (global::Com.Google.Android.Exoplayer2.Source.Chunk.ExoPlayerChunk p0);

		/// <summary>
		/// Descriptor (Chunk, Z, Exception)Z: a chunk, a boolean and a java.lang.Exception in, a
		/// boolean out.
		/// </summary>
		[Register ("onChunkLoadError", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;ZLjava/lang/Exception;)Z", "GetOnChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_Handler:Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSourceInvoker, ExoPlayer")]
		bool OnChunkLoadError (global::Com.Google.Android.Exoplayer2.Source.Chunk.ExoPlayerChunk p0, bool p1, global::Java.Lang.Exception p2);

		/// <summary>
		/// Descriptor (MediaChunk, J, ChunkHolder)V: a MediaChunk, a long and a ChunkHolder, no
		/// result; any answer travels back through the ChunkHolder object rather than a return
		/// value.
		/// </summary>
		[Register ("getNextChunk", "(Lcom/google/android/exoplayer2/source/chunk/MediaChunk;JLcom/google/android/exoplayer2/source/chunk/ChunkHolder;)V", "GetGetNextChunk_Lcom_google_android_exoplayer2_source_chunk_MediaChunk_JLcom_google_android_exoplayer2_source_chunk_ChunkHolder_Handler:Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSourceInvoker, ExoPlayer")]
		void GetNextChunk (global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk p0, long p1, global::Com.Google.Android.Exoplayer2.Source.Chunk.ChunkHolder p2);
	}
}

namespace Com.Google.Android.Exoplayer2.Source.Dash {

	partial class DefaultDashChunkSource {
		/// <summary>
		/// Binds onChunkLoadCompleted with descriptor
		/// (Lcom/google/android/exoplayer2/source/chunk/Chunk;)V on DefaultDashChunkSource.
		/// </summary>
		[Register ("onChunkLoadCompleted", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;)V", "GetOnChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_Handler")]
		public virtual unsafe void OnChunkLoadCompleted (global::Com.Google.Android.Exoplayer2.Source.Chunk.ExoPlayerChunk p0)
		{
			// Resolved on first call and cached.
			if (id_onChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_ == IntPtr.Zero)
				id_onChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_ = JNIEnv.GetMethodID (class_ref, "onChunkLoadCompleted", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;)V");
			try {
				// One slot for the chunk.
				JValue* __args = stackalloc JValue [1];
				// The ExoPlayerChunk is passed by its JNI handle.
				__args [0] = new JValue (p0);
				// Virtual call for the exact binding type, nonvirtual ThresholdClass call for a
				// managed subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onChunkLoadCompleted", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds onChunkLoadError with descriptor (Chunk, Z, Exception)Z.
		/// </summary>
		[Register ("onChunkLoadError", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;ZLjava/lang/Exception;)Z", "GetOnChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_Handler")]
		public virtual unsafe bool OnChunkLoadError (global::Com.Google.Android.Exoplayer2.Source.Chunk.ExoPlayerChunk p0, bool p1, global::Java.Lang.Exception p2)
		{
			// Id looked up once.
			if (id_onChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_ == IntPtr.Zero)
				id_onChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onChunkLoadError", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;ZLjava/lang/Exception;)Z");
			try {
				// Three slots: chunk, boolean, exception.
				JValue* __args = stackalloc JValue [3];
				// Chunk handle.
				__args [0] = new JValue (p0);
				// Boolean as JNI Z.
				__args [1] = new JValue (p1);
				// The Java.Lang.Exception wrapper by its JNI handle.
				__args [2] = new JValue (p2);
				// Both branches return Java's boolean.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_onChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_, __args);
				else
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onChunkLoadError", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;ZLjava/lang/Exception;)Z"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds updateManifest with descriptor (DashManifest, I)V: a manifest and an int.
		/// </summary>
		[Register ("updateManifest", "(Lcom/google/android/exoplayer2/source/dash/manifest/DashManifest;I)V", "GetUpdateManifest_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_IHandler")]
		public virtual unsafe void UpdateManifest (global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.DashManifest p0, int p1)
		{
			// Lazily filled id.
			if (id_updateManifest_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_I == IntPtr.Zero)
				id_updateManifest_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_I = JNIEnv.GetMethodID (class_ref, "updateManifest", "(Lcom/google/android/exoplayer2/source/dash/manifest/DashManifest;I)V");
			try {
				// Two slots.
				JValue* __args = stackalloc JValue [2];
				// DashManifest handle.
				__args [0] = new JValue (p0);
				// The int as JNI I.
				__args [1] = new JValue (p1);
				// Dispatch chosen by ThresholdType.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_updateManifest_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateManifest", "(Lcom/google/android/exoplayer2/source/dash/manifest/DashManifest;I)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds getPreferredQueueSize with descriptor (JLjava/util/List;)I; the managed
		/// IList&lt;MediaChunk&gt; has to become a Java list before the call.
		/// </summary>
		[Register ("getPreferredQueueSize", "(JLjava/util/List;)I", "GetGetPreferredQueueSize_JLjava_util_List_Handler")]
		public virtual unsafe int GetPreferredQueueSize (long p0, global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk> p1)
		{
			// Resolved once per process.
			if (id_getPreferredQueueSize_JLjava_util_List_ == IntPtr.Zero)
				id_getPreferredQueueSize_JLjava_util_List_ = JNIEnv.GetMethodID (class_ref, "getPreferredQueueSize", "(JLjava/util/List;)I");
			// JavaList.ToLocalJniHandle gives a local java.util.List reference for the managed
			// list; it is created before the try so the finally can always delete it.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk>.ToLocalJniHandle (p1);
			try {
				// Two slots: the long and the list handle.
				JValue* __args = stackalloc JValue [2];
				// The long as JNI J.
				__args [0] = new JValue (p0);
				// Slot 1 holds the Java list handle, not the managed IList.
				__args [1] = new JValue (native_p1);
				// Returns the int Java computes.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getPreferredQueueSize_JLjava_util_List_, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPreferredQueueSize", "(JLjava/util/List;)I"), __args);
			} finally {
				// Frees the list's local reference on every exit path so repeated calls do not
				// accumulate references.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Source.Dash.Manifest {

	partial class DashManifestParser {
		/// <summary>
		/// Binds buildFormat; the descriptor decodes to String, String, I, I, F, I, I, I, String,
		/// String, which is ten parameters, matching p0 through p9 in order and returning an
		/// exoplayer2 Format.
		/// </summary>
		[Register ("buildFormat", "(Ljava/lang/String;Ljava/lang/String;IIFIIILjava/lang/String;Ljava/lang/String;)Lcom/google/android/exoplayer2/Format;", "GetBuildFormat_Ljava_lang_String_Ljava_lang_String_IIFIIILjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Format BuildFormat (string p0, string p1, int p2, int p3, float p4, int p5, int p6, int p7, string p8, string p9)
		{
			// First call resolves the id; later calls reuse it.
			if (id_buildFormat_Ljava_lang_String_Ljava_lang_String_IIFIIILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_buildFormat_Ljava_lang_String_Ljava_lang_String_IIFIIILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "buildFormat", "(Ljava/lang/String;Ljava/lang/String;IIFIIILjava/lang/String;Ljava/lang/String;)Lcom/google/android/exoplayer2/Format;");
			// Each of the four string parameters (p0, p1, p8, p9) gets its own Java string local
			// reference before the try.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Second string, converted in the same way.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Third string, the ninth parameter.
			IntPtr native_p8 = JNIEnv.NewString (p8);
			// Fourth string, the tenth parameter.
			IntPtr native_p9 = JNIEnv.NewString (p9);
			try {
				// Ten slots, matching the ten descriptor entries counted above.
				JValue* __args = stackalloc JValue [10];
				// Java string handle for p0.
				__args [0] = new JValue (native_p0);
				// Java string handle for p1.
				__args [1] = new JValue (native_p1);
				// First int, JNI I.
				__args [2] = new JValue (p2);
				// Second int, JNI I.
				__args [3] = new JValue (p3);
				// The float as JNI F, the fifth descriptor entry.
				__args [4] = new JValue (p4);
				// Third int.
				__args [5] = new JValue (p5);
				// Fourth int.
				__args [6] = new JValue (p6);
				// Fifth int.
				__args [7] = new JValue (p7);
				// Java string handle for p8.
				__args [8] = new JValue (native_p8);
				// Java string handle for p9.
				__args [9] = new JValue (native_p9);
				// The returned Format local reference is owned by GetObject through
				// TransferLocalRef, so only the four argument strings need explicit release.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (JNIEnv.CallObjectMethod (Handle, id_buildFormat_Ljava_lang_String_Ljava_lang_String_IIFIIILjava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildFormat", "(Ljava/lang/String;Ljava/lang/String;IIFIIILjava/lang/String;Ljava/lang/String;)Lcom/google/android/exoplayer2/Format;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases each string handle created above, on both normal return and exception.
				JNIEnv.DeleteLocalRef (native_p0);
				// Second string handle released.
				JNIEnv.DeleteLocalRef (native_p1);
				// Third string handle released.
				JNIEnv.DeleteLocalRef (native_p8);
				// Fourth string handle released.
				JNIEnv.DeleteLocalRef (native_p9);
			}
		}

		/// <summary>
		/// Binds buildMediaPresentationDescription; the descriptor lists J, J, J, Z, J, J, J,
		/// UtcTimingElement, Uri, List, which is ten parameters and returns a DashManifest.
		/// </summary>
		[Register ("buildMediaPresentationDescription", "(JJJZJJJLcom/google/android/exoplayer2/source/dash/manifest/UtcTimingElement;Landroid/net/Uri;Ljava/util/List;)Lcom/google/android/exoplayer2/source/dash/manifest/DashManifest;", "GetBuildMediaPresentationDescription_JJJZJJJLcom_google_android_exoplayer2_source_dash_manifest_UtcTimingElement_Landroid_net_Uri_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.DashManifest BuildMediaPresentationDescription (long p0, long p1, long p2, bool p3, long p4, long p5, long p6, global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.UtcTimingElement p7, global::Android.Net.Uri p8, global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Period> p9)
		{
			// Resolved lazily and cached.
			if (id_buildMediaPresentationDescription_JJJZJJJLcom_google_android_exoplayer2_source_dash_manifest_UtcTimingElement_Landroid_net_Uri_Ljava_util_List_ == IntPtr.Zero)
				id_buildMediaPresentationDescription_JJJZJJJLcom_google_android_exoplayer2_source_dash_manifest_UtcTimingElement_Landroid_net_Uri_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "buildMediaPresentationDescription", "(JJJZJJJLcom/google/android/exoplayer2/source/dash/manifest/UtcTimingElement;Landroid/net/Uri;Ljava/util/List;)Lcom/google/android/exoplayer2/source/dash/manifest/DashManifest;");
			// The managed list of Period objects becomes a Java java.util.List local reference
			// before the try.
			IntPtr native_p9 = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Period>.ToLocalJniHandle (p9);
			try {
				// Ten slots for the ten descriptor entries.
				JValue* __args = stackalloc JValue [10];
				// First long.
				__args [0] = new JValue (p0);
				// Second long.
				__args [1] = new JValue (p1);
				// Third long.
				__args [2] = new JValue (p2);
				// The boolean, fourth entry Z.
				__args [3] = new JValue (p3);
				// Fifth entry, a long.
				__args [4] = new JValue (p4);
				// Sixth entry, a long.
				__args [5] = new JValue (p5);
				// Seventh entry, a long.
				__args [6] = new JValue (p6);
				// UtcTimingElement handle.
				__args [7] = new JValue (p7);
				// The android.net.Uri handle.
				__args [8] = new JValue (p8);
				// The Java list handle for the periods.
				__args [9] = new JValue (native_p9);
				// The DashManifest result is taken over by GetObject with TransferLocalRef.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.DashManifest> (JNIEnv.CallObjectMethod (Handle, id_buildMediaPresentationDescription_JJJZJJJLcom_google_android_exoplayer2_source_dash_manifest_UtcTimingElement_Landroid_net_Uri_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.DashManifest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildMediaPresentationDescription", "(JJJZJJJLcom/google/android/exoplayer2/source/dash/manifest/UtcTimingElement;Landroid/net/Uri;Ljava/util/List;)Lcom/google/android/exoplayer2/source/dash/manifest/DashManifest;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the list's local reference after the call, whatever the outcome.
				JNIEnv.DeleteLocalRef (native_p9);
			}
		}

		/// <summary>
		/// Binds buildPeriod with descriptor (Ljava/lang/String;JLjava/util/List;) returning a
		/// Period; the list holds AdaptationSet objects.
		/// </summary>
		[Register ("buildPeriod", "(Ljava/lang/String;JLjava/util/List;)Lcom/google/android/exoplayer2/source/dash/manifest/Period;", "GetBuildPeriod_Ljava_lang_String_JLjava_util_List_Handler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Period BuildPeriod (string p0, long p1, global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.AdaptationSet> p2)
		{
			// First call resolves the id.
			if (id_buildPeriod_Ljava_lang_String_JLjava_util_List_ == IntPtr.Zero)
				id_buildPeriod_Ljava_lang_String_JLjava_util_List_ = JNIEnv.GetMethodID (class_ref, "buildPeriod", "(Ljava/lang/String;JLjava/util/List;)Lcom/google/android/exoplayer2/source/dash/manifest/Period;");
			// Java string for p0, created before the try so it is released in the finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Java list for the AdaptationSet list.
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.AdaptationSet>.ToLocalJniHandle (p2);
			try {
				// Three slots: string, long, list.
				JValue* __args = stackalloc JValue [3];
				// String handle.
				__args [0] = new JValue (native_p0);
				// The long as JNI J.
				__args [1] = new JValue (p1);
				// List handle.
				__args [2] = new JValue (native_p2);
				// GetObject owns the returned Period local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Period> (JNIEnv.CallObjectMethod (Handle, id_buildPeriod_Ljava_lang_String_JLjava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Period> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildPeriod", "(Ljava/lang/String;JLjava/util/List;)Lcom/google/android/exoplayer2/source/dash/manifest/Period;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string handle.
				JNIEnv.DeleteLocalRef (native_p0);
				// Releases the list handle.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Binds buildRangedUri with descriptor (String, String, J, J) returning a RangedUri.
		/// </summary>
		[Register ("buildRangedUri", "(Ljava/lang/String;Ljava/lang/String;JJ)Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;", "GetBuildRangedUri_Ljava_lang_String_Ljava_lang_String_JJHandler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri BuildRangedUri (string p0, string p1, long p2, long p3)
		{
			// Lazily resolved id.
			if (id_buildRangedUri_Ljava_lang_String_Ljava_lang_String_JJ == IntPtr.Zero)
				id_buildRangedUri_Ljava_lang_String_Ljava_lang_String_JJ = JNIEnv.GetMethodID (class_ref, "buildRangedUri", "(Ljava/lang/String;Ljava/lang/String;JJ)Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;");
			// Java string for p0.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Java string for p1.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Four slots in descriptor order.
				JValue* __args = stackalloc JValue [4];
				// First string handle.
				__args [0] = new JValue (native_p0);
				// Second string handle.
				__args [1] = new JValue (native_p1);
				// First long.
				__args [2] = new JValue (p2);
				// Second long.
				__args [3] = new JValue (p3);
				// The RangedUri result is wrapped by GetObject, which owns its local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri> (JNIEnv.CallObjectMethod (Handle, id_buildRangedUri_Ljava_lang_String_Ljava_lang_String_JJ, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildRangedUri", "(Ljava/lang/String;Ljava/lang/String;JJ)Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the first string.
				JNIEnv.DeleteLocalRef (native_p0);
				// Releases the second string.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Binds buildSegmentList; the descriptor reads RangedUri, J, J, I, J, List, List, seven
		/// parameters, returning SegmentBase$SegmentList (the nested Java type surfaced as
		/// SegmentBase.SegmentList).
		/// </summary>
		[Register ("buildSegmentList", "(Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;JJIJLjava/util/List;Ljava/util/List;)Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SegmentList;", "GetBuildSegmentList_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJIJLjava_util_List_Ljava_util_List_Handler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentList BuildSegmentList (global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri p0, long p1, long p2, int p3, long p4, global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentTimelineElement> p5, global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri> p6)
		{
			// Resolved on first use.
			if (id_buildSegmentList_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJIJLjava_util_List_Ljava_util_List_ == IntPtr.Zero)
				id_buildSegmentList_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJIJLjava_util_List_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "buildSegmentList", "(Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;JJIJLjava/util/List;Ljava/util/List;)Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SegmentList;");
			// First list, of SegmentTimelineElement, converted to a Java list.
			IntPtr native_p5 = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentTimelineElement>.ToLocalJniHandle (p5);
			// Second list, of RangedUri, converted to a Java list.
			IntPtr native_p6 = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri>.ToLocalJniHandle (p6);
			try {
				// Seven slots for the seven parameters.
				JValue* __args = stackalloc JValue [7];
				// RangedUri handle.
				__args [0] = new JValue (p0);
				// First long.
				__args [1] = new JValue (p1);
				// Second long.
				__args [2] = new JValue (p2);
				// The int, fourth entry I.
				__args [3] = new JValue (p3);
				// Third long, fifth entry J.
				__args [4] = new JValue (p4);
				// Handle of the timeline-element list.
				__args [5] = new JValue (native_p5);
				// Handle of the RangedUri list; the two lists have different element types, so
				// their slots must not be swapped.
				__args [6] = new JValue (native_p6);
				// The SegmentList result is owned by GetObject.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentList> (JNIEnv.CallObjectMethod (Handle, id_buildSegmentList_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJIJLjava_util_List_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentList> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildSegmentList", "(Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;JJIJLjava/util/List;Ljava/util/List;)Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SegmentList;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the first list handle.
				JNIEnv.DeleteLocalRef (native_p5);
				// Releases the second list handle.
				JNIEnv.DeleteLocalRef (native_p6);
			}
		}

		/// <summary>
		/// Binds buildSegmentTemplate; the descriptor reads RangedUri, J, J, I, J, List,
		/// UrlTemplate, UrlTemplate, String, nine parameters, returning
		/// SegmentBase$SegmentTemplate.
		/// </summary>
		[Register ("buildSegmentTemplate", "(Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;JJIJLjava/util/List;Lcom/google/android/exoplayer2/source/dash/manifest/UrlTemplate;Lcom/google/android/exoplayer2/source/dash/manifest/UrlTemplate;Ljava/lang/String;)Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SegmentTemplate;", "GetBuildSegmentTemplate_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJIJLjava_util_List_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentTemplate BuildSegmentTemplate (global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri p0, long p1, long p2, int p3, long p4, global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentTimelineElement> p5, global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.UrlTemplate p6, global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.UrlTemplate p7, string p8)
		{
			// Lazily filled id.
			if (id_buildSegmentTemplate_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJIJLjava_util_List_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_Ljava_lang_String_ == IntPtr.Zero)
				id_buildSegmentTemplate_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJIJLjava_util_List_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "buildSegmentTemplate", "(Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;JJIJLjava/util/List;Lcom/google/android/exoplayer2/source/dash/manifest/UrlTemplate;Lcom/google/android/exoplayer2/source/dash/manifest/UrlTemplate;Ljava/lang/String;)Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SegmentTemplate;");
			// The SegmentTimelineElement list becomes a Java list before the try.
			IntPtr native_p5 = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentTimelineElement>.ToLocalJniHandle (p5);
			// The trailing string becomes a Java string before the try.
			IntPtr native_p8 = JNIEnv.NewString (p8);
			try {
				// Nine slots.
				JValue* __args = stackalloc JValue [9];
				// RangedUri handle.
				__args [0] = new JValue (p0);
				// First long.
				__args [1] = new JValue (p1);
				// Second long.
				__args [2] = new JValue (p2);
				// The int.
				__args [3] = new JValue (p3);
				// Third long.
				__args [4] = new JValue (p4);
				// Timeline list handle.
				__args [5] = new JValue (native_p5);
				// First UrlTemplate handle.
				__args [6] = new JValue (p6);
				// Second UrlTemplate handle; the two UrlTemplate slots are distinguished only by
				// position.
				__args [7] = new JValue (p7);
				// Java string handle for p8.
				__args [8] = new JValue (native_p8);
				// GetObject takes over the returned SegmentTemplate reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentTemplate> (JNIEnv.CallObjectMethod (Handle, id_buildSegmentTemplate_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJIJLjava_util_List_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentTemplate> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildSegmentTemplate", "(Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;JJIJLjava/util/List;Lcom/google/android/exoplayer2/source/dash/manifest/UrlTemplate;Lcom/google/android/exoplayer2/source/dash/manifest/UrlTemplate;Ljava/lang/String;)Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SegmentTemplate;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the list handle.
				JNIEnv.DeleteLocalRef (native_p5);
				// Releases the string handle.
				JNIEnv.DeleteLocalRef (native_p8);
			}
		}

		/// <summary>
		/// Binds buildSegmentTimelineElement with descriptor (JJ) returning a
		/// SegmentBase$SegmentTimelineElement.
		/// </summary>
		[Register ("buildSegmentTimelineElement", "(JJ)Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SegmentTimelineElement;", "GetBuildSegmentTimelineElement_JJHandler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentTimelineElement BuildSegmentTimelineElement (long p0, long p1)
		{
			// Resolved once.
			if (id_buildSegmentTimelineElement_JJ == IntPtr.Zero)
				id_buildSegmentTimelineElement_JJ = JNIEnv.GetMethodID (class_ref, "buildSegmentTimelineElement", "(JJ)Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SegmentTimelineElement;");
			try {
				// Two slots for the two longs.
				JValue* __args = stackalloc JValue [2];
				// First long.
				__args [0] = new JValue (p0);
				// Second long.
				__args [1] = new JValue (p1);
				// The element is wrapped by GetObject with ownership of the local reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentTimelineElement> (JNIEnv.CallObjectMethod (Handle, id_buildSegmentTimelineElement_JJ, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentTimelineElement> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildSegmentTimelineElement", "(JJ)Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SegmentTimelineElement;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Binds buildSingleSegmentBase; descriptor RangedUri, J, J, String, J, J, six parameters,
		/// returning SegmentBase$SingleSegmentBase.
		/// </summary>
		[Register ("buildSingleSegmentBase", "(Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;JJLjava/lang/String;JJ)Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SingleSegmentBase;", "GetBuildSingleSegmentBase_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJLjava_lang_String_JJHandler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SingleSegmentBase BuildSingleSegmentBase (global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri p0, long p1, long p2, string p3, long p4, long p5)
		{
			// Resolved lazily.
			if (id_buildSingleSegmentBase_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJLjava_lang_String_JJ == IntPtr.Zero)
				id_buildSingleSegmentBase_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJLjava_lang_String_JJ = JNIEnv.GetMethodID (class_ref, "buildSingleSegmentBase", "(Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;JJLjava/lang/String;JJ)Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SingleSegmentBase;");
			// The only string parameter, p3, becomes a Java string before the try.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Six slots.
				JValue* __args = stackalloc JValue [6];
				// RangedUri handle.
				__args [0] = new JValue (p0);
				// First long.
				__args [1] = new JValue (p1);
				// Second long.
				__args [2] = new JValue (p2);
				// Java string handle in the fourth position, matching Ljava/lang/String; in the
				// descriptor.
				__args [3] = new JValue (native_p3);
				// Third long.
				__args [4] = new JValue (p4);
				// Fourth long.
				__args [5] = new JValue (p5);
				// GetObject owns the returned SingleSegmentBase reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SingleSegmentBase> (JNIEnv.CallObjectMethod (Handle, id_buildSingleSegmentBase_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJLjava_lang_String_JJ, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SingleSegmentBase> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildSingleSegmentBase", "(Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;JJLjava/lang/String;JJ)Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SingleSegmentBase;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string handle.
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Binds buildUtcTimingElement with descriptor (String, String) returning a
		/// UtcTimingElement.
		/// </summary>
		[Register ("buildUtcTimingElement", "(Ljava/lang/String;Ljava/lang/String;)Lcom/google/android/exoplayer2/source/dash/manifest/UtcTimingElement;", "GetBuildUtcTimingElement_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.UtcTimingElement BuildUtcTimingElement (string p0, string p1)
		{
			// First call resolves the id.
			if (id_buildUtcTimingElement_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_buildUtcTimingElement_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "buildUtcTimingElement", "(Ljava/lang/String;Ljava/lang/String;)Lcom/google/android/exoplayer2/source/dash/manifest/UtcTimingElement;");
			// Java string for p0.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Java string for p1.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots.
				JValue* __args = stackalloc JValue [2];
				// First string handle.
				__args [0] = new JValue (native_p0);
				// Second string handle.
				__args [1] = new JValue (native_p1);
				// The UtcTimingElement result is owned by GetObject.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.UtcTimingElement> (JNIEnv.CallObjectMethod (Handle, id_buildUtcTimingElement_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.UtcTimingElement> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildUtcTimingElement", "(Ljava/lang/String;Ljava/lang/String;)Lcom/google/android/exoplayer2/source/dash/manifest/UtcTimingElement;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the first string.
				JNIEnv.DeleteLocalRef (native_p0);
				// Releases the second string.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Binds getContentType with descriptor (Lcom/google/android/exoplayer2/Format;)I: a Format
		/// in, an int out.
		/// </summary>
		[Register ("getContentType", "(Lcom/google/android/exoplayer2/Format;)I", "GetGetContentType_Lcom_google_android_exoplayer2_Format_Handler")]
		public virtual unsafe int GetContentType (global::Com.Google.Android.Exoplayer2.Format p0)
		{
			// Id resolved once.
			if (id_getContentType_Lcom_google_android_exoplayer2_Format_ == IntPtr.Zero)
				id_getContentType_Lcom_google_android_exoplayer2_Format_ = JNIEnv.GetMethodID (class_ref, "getContentType", "(Lcom/google/android/exoplayer2/Format;)I");
			try {
				// One slot for the Format.
				JValue* __args = stackalloc JValue [1];
				// The Format handle.
				__args [0] = new JValue (p0);
				// Returns Java's int from either dispatch path.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getContentType_Lcom_google_android_exoplayer2_Format_, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getContentType", "(Lcom/google/android/exoplayer2/Format;)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds parse with descriptor (Landroid/net/Uri;Ljava/io/InputStream;) returning a
		/// DashManifest; the managed System.IO.Stream fills the InputStream position.
		/// </summary>
		[Register ("parse", "(Landroid/net/Uri;Ljava/io/InputStream;)Lcom/google/android/exoplayer2/source/dash/manifest/DashManifest;", "GetParse_Landroid_net_Uri_Ljava_io_InputStream_Handler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.DashManifest Parse (global::Android.Net.Uri p0, global::System.IO.Stream p1)
		{
			// Resolved on first use.
			if (id_parse_Landroid_net_Uri_Ljava_io_InputStream_ == IntPtr.Zero)
				id_parse_Landroid_net_Uri_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "parse", "(Landroid/net/Uri;Ljava/io/InputStream;)Lcom/google/android/exoplayer2/source/dash/manifest/DashManifest;");
			try {
				// Two slots: Uri and stream.
				JValue* __args = stackalloc JValue [2];
				// The Uri handle.
				__args [0] = new JValue (p0);
				// The managed stream goes through JNIEnv.Wrap to produce the handle placed in slot
				// 1.
				__args [1] = new JValue (JNIEnv.Wrap (p1));
				// The DashManifest result is taken over by GetObject.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.DashManifest> (JNIEnv.CallObjectMethod (Handle, id_parse_Landroid_net_Uri_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.DashManifest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parse", "(Landroid/net/Uri;Ljava/io/InputStream;)Lcom/google/android/exoplayer2/source/dash/manifest/DashManifest;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Binds parseAdaptationSet; the descriptor takes an org.xmlpull.v1.XmlPullParser, surfaced
		/// here as System.Xml.XmlReader, plus a String and a SegmentBase, and returns an
		/// AdaptationSet.
		/// </summary>
		[Register ("parseAdaptationSet", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase;)Lcom/google/android/exoplayer2/source/dash/manifest/AdaptationSet;", "GetParseAdaptationSet_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_Handler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.AdaptationSet ParseAdaptationSet (global::System.Xml.XmlReader p0, string p1, global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase p2)
		{
			// Lazily resolved id.
			if (id_parseAdaptationSet_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_ == IntPtr.Zero)
				id_parseAdaptationSet_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_ = JNIEnv.GetMethodID (class_ref, "parseAdaptationSet", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase;)Lcom/google/android/exoplayer2/source/dash/manifest/AdaptationSet;");
			// Java string for p1, released in the finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots.
				JValue* __args = stackalloc JValue [3];
				// The XmlReader goes through JNIEnv.Wrap to fill the XmlPullParser position.
				__args [0] = new JValue (JNIEnv.Wrap (p0));
				// String handle.
				__args [1] = new JValue (native_p1);
				// SegmentBase handle.
				__args [2] = new JValue (p2);
				// GetObject owns the returned AdaptationSet reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.AdaptationSet> (JNIEnv.CallObjectMethod (Handle, id_parseAdaptationSet_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.AdaptationSet> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseAdaptationSet", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase;)Lcom/google/android/exoplayer2/source/dash/manifest/AdaptationSet;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string handle.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Binds parseAdaptationSetChild with descriptor (Lorg/xmlpull/v1/XmlPullParser;)V, taking
		/// the reader and returning nothing.
		/// </summary>
		[Register ("parseAdaptationSetChild", "(Lorg/xmlpull/v1/XmlPullParser;)V", "GetParseAdaptationSetChild_Lorg_xmlpull_v1_XmlPullParser_Handler")]
		public virtual unsafe void ParseAdaptationSetChild (global::System.Xml.XmlReader p0)
		{
			// Resolved once.
			if (id_parseAdaptationSetChild_Lorg_xmlpull_v1_XmlPullParser_ == IntPtr.Zero)
				id_parseAdaptationSetChild_Lorg_xmlpull_v1_XmlPullParser_ = JNIEnv.GetMethodID (class_ref, "parseAdaptationSetChild", "(Lorg/xmlpull/v1/XmlPullParser;)V");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// The reader passed through JNIEnv.Wrap.
				__args [0] = new JValue (JNIEnv.Wrap (p0));
				// Virtual or nonvirtual call by ThresholdType.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_parseAdaptationSetChild_Lorg_xmlpull_v1_XmlPullParser_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseAdaptationSetChild", "(Lorg/xmlpull/v1/XmlPullParser;)V"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds parseAudioChannelConfiguration with descriptor (XmlPullParser)I: the reader in, an
		/// int out.
		/// </summary>
		[Register ("parseAudioChannelConfiguration", "(Lorg/xmlpull/v1/XmlPullParser;)I", "GetParseAudioChannelConfiguration_Lorg_xmlpull_v1_XmlPullParser_Handler")]
		public virtual unsafe int ParseAudioChannelConfiguration (global::System.Xml.XmlReader p0)
		{
			// Lazy lookup.
			if (id_parseAudioChannelConfiguration_Lorg_xmlpull_v1_XmlPullParser_ == IntPtr.Zero)
				id_parseAudioChannelConfiguration_Lorg_xmlpull_v1_XmlPullParser_ = JNIEnv.GetMethodID (class_ref, "parseAudioChannelConfiguration", "(Lorg/xmlpull/v1/XmlPullParser;)I");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// Wrapped reader handle.
				__args [0] = new JValue (JNIEnv.Wrap (p0));
				// Returns Java's int.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_parseAudioChannelConfiguration_Lorg_xmlpull_v1_XmlPullParser_, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseAudioChannelConfiguration", "(Lorg/xmlpull/v1/XmlPullParser;)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds parseContentProtection with descriptor (XmlPullParser) returning
		/// DrmInitData$SchemeData, surfaced as DrmInitData.SchemeData.
		/// </summary>
		[Register ("parseContentProtection", "(Lorg/xmlpull/v1/XmlPullParser;)Lcom/google/android/exoplayer2/drm/DrmInitData$SchemeData;", "GetParseContentProtection_Lorg_xmlpull_v1_XmlPullParser_Handler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Drm.DrmInitData.SchemeData ParseContentProtection (global::System.Xml.XmlReader p0)
		{
			// Resolved on first use.
			if (id_parseContentProtection_Lorg_xmlpull_v1_XmlPullParser_ == IntPtr.Zero)
				id_parseContentProtection_Lorg_xmlpull_v1_XmlPullParser_ = JNIEnv.GetMethodID (class_ref, "parseContentProtection", "(Lorg/xmlpull/v1/XmlPullParser;)Lcom/google/android/exoplayer2/drm/DrmInitData$SchemeData;");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// Wrapped reader handle.
				__args [0] = new JValue (JNIEnv.Wrap (p0));
				// GetObject owns the returned SchemeData reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.DrmInitData.SchemeData> (JNIEnv.CallObjectMethod (Handle, id_parseContentProtection_Lorg_xmlpull_v1_XmlPullParser_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Drm.DrmInitData.SchemeData> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseContentProtection", "(Lorg/xmlpull/v1/XmlPullParser;)Lcom/google/android/exoplayer2/drm/DrmInitData$SchemeData;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Binds parseContentType with descriptor (XmlPullParser)I.
		/// </summary>
		[Register ("parseContentType", "(Lorg/xmlpull/v1/XmlPullParser;)I", "GetParseContentType_Lorg_xmlpull_v1_XmlPullParser_Handler")]
		public virtual unsafe int ParseContentType (global::System.Xml.XmlReader p0)
		{
			// Resolved once.
			if (id_parseContentType_Lorg_xmlpull_v1_XmlPullParser_ == IntPtr.Zero)
				id_parseContentType_Lorg_xmlpull_v1_XmlPullParser_ = JNIEnv.GetMethodID (class_ref, "parseContentType", "(Lorg/xmlpull/v1/XmlPullParser;)I");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// Wrapped reader handle.
				__args [0] = new JValue (JNIEnv.Wrap (p0));
				// Returns Java's int.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_parseContentType_Lorg_xmlpull_v1_XmlPullParser_, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseContentType", "(Lorg/xmlpull/v1/XmlPullParser;)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds parseInitialization with descriptor (XmlPullParser, String) returning a RangedUri.
		/// </summary>
		[Register ("parseInitialization", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;)Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;", "GetParseInitialization_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri ParseInitialization (global::System.Xml.XmlReader p0, string p1)
		{
			// Lazily filled id.
			if (id_parseInitialization_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_ == IntPtr.Zero)
				id_parseInitialization_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "parseInitialization", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;)Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;");
			// Java string for p1.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots.
				JValue* __args = stackalloc JValue [2];
				// Wrapped reader.
				__args [0] = new JValue (JNIEnv.Wrap (p0));
				// String handle.
				__args [1] = new JValue (native_p1);
				// GetObject owns the returned RangedUri reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri> (JNIEnv.CallObjectMethod (Handle, id_parseInitialization_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseInitialization", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;)Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string handle.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Binds parseMediaPresentationDescription with descriptor (XmlPullParser, String)
		/// returning a DashManifest.
		/// </summary>
		[Register ("parseMediaPresentationDescription", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;)Lcom/google/android/exoplayer2/source/dash/manifest/DashManifest;", "GetParseMediaPresentationDescription_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.DashManifest ParseMediaPresentationDescription (global::System.Xml.XmlReader p0, string p1)
		{
			// Resolved once.
			if (id_parseMediaPresentationDescription_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_ == IntPtr.Zero)
				id_parseMediaPresentationDescription_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "parseMediaPresentationDescription", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;)Lcom/google/android/exoplayer2/source/dash/manifest/DashManifest;");
			// Java string for p1.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots.
				JValue* __args = stackalloc JValue [2];
				// Wrapped reader.
				__args [0] = new JValue (JNIEnv.Wrap (p0));
				// String handle.
				__args [1] = new JValue (native_p1);
				// DashManifest result owned by GetObject.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.DashManifest> (JNIEnv.CallObjectMethod (Handle, id_parseMediaPresentationDescription_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.DashManifest> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseMediaPresentationDescription", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;)Lcom/google/android/exoplayer2/source/dash/manifest/DashManifest;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string handle.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Binds parsePeriod with descriptor (XmlPullParser, String, J) returning
		/// android.util.Pair; the Pair's element types are not visible to C#, so callers must cast
		/// its members themselves.
		/// </summary>
		[Register ("parsePeriod", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;J)Landroid/util/Pair;", "GetParsePeriod_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_JHandler")]
		public virtual unsafe global::Android.Util.Pair ParsePeriod (global::System.Xml.XmlReader p0, string p1, long p2)
		{
			// Resolved lazily.
			if (id_parsePeriod_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_J == IntPtr.Zero)
				id_parsePeriod_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "parsePeriod", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;J)Landroid/util/Pair;");
			// Java string for p1.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots.
				JValue* __args = stackalloc JValue [3];
				// Wrapped reader.
				__args [0] = new JValue (JNIEnv.Wrap (p0));
				// String handle.
				__args [1] = new JValue (native_p1);
				// The long as JNI J.
				__args [2] = new JValue (p2);
				// GetObject owns the returned Pair reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Util.Pair> (JNIEnv.CallObjectMethod (Handle, id_parsePeriod_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Util.Pair> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parsePeriod", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;J)Landroid/util/Pair;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string handle.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Binds buildAdaptationSet with descriptor (I, I, List) returning an AdaptationSet; the
		/// list holds Representation objects.
		/// </summary>
		[Register ("buildAdaptationSet", "(IILjava/util/List;)Lcom/google/android/exoplayer2/source/dash/manifest/AdaptationSet;", "GetBuildAdaptationSet_IILjava_util_List_Handler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.AdaptationSet BuildAdaptationSet (int p0, int p1, global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Representation> p2)
		{
			// Resolved once.
			if (id_buildAdaptationSet_IILjava_util_List_ == IntPtr.Zero)
				id_buildAdaptationSet_IILjava_util_List_ = JNIEnv.GetMethodID (class_ref, "buildAdaptationSet", "(IILjava/util/List;)Lcom/google/android/exoplayer2/source/dash/manifest/AdaptationSet;");
			// The Representation list becomes a Java list before the try.
			IntPtr native_p2 = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Representation>.ToLocalJniHandle (p2);
			try {
				// Three slots.
				JValue* __args = stackalloc JValue [3];
				// First int.
				__args [0] = new JValue (p0);
				// Second int.
				__args [1] = new JValue (p1);
				// List handle.
				__args [2] = new JValue (native_p2);
				// GetObject owns the returned AdaptationSet reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.AdaptationSet> (JNIEnv.CallObjectMethod (Handle, id_buildAdaptationSet_IILjava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.AdaptationSet> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildAdaptationSet", "(IILjava/util/List;)Lcom/google/android/exoplayer2/source/dash/manifest/AdaptationSet;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the list handle.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Binds parseRangedUrl with descriptor (XmlPullParser, String, String, String) returning a
		/// RangedUri.
		/// </summary>
		[Register ("parseRangedUrl", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;", "GetParseRangedUrl_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri ParseRangedUrl (global::System.Xml.XmlReader p0, string p1, string p2, string p3)
		{
			// Resolved on first use.
			if (id_parseRangedUrl_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_parseRangedUrl_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "parseRangedUrl", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;");
			// Java string for p1.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Java string for p2.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// Java string for p3.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Four slots: reader and three strings.
				JValue* __args = stackalloc JValue [4];
				// Wrapped reader.
				__args [0] = new JValue (JNIEnv.Wrap (p0));
				// First string handle.
				__args [1] = new JValue (native_p1);
				// Second string handle.
				__args [2] = new JValue (native_p2);
				// Third string handle.
				__args [3] = new JValue (native_p3);
				// GetObject owns the RangedUri result.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri> (JNIEnv.CallObjectMethod (Handle, id_parseRangedUrl_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseRangedUrl", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the first string.
				JNIEnv.DeleteLocalRef (native_p1);
				// Releases the second string.
				JNIEnv.DeleteLocalRef (native_p2);
				// Releases the third string.
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Binds parseSegmentBase with descriptor (XmlPullParser, String, SingleSegmentBase)
		/// returning a SingleSegmentBase; the same nested type appears as both a parameter and the
		/// result.
		/// </summary>
		[Register ("parseSegmentBase", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SingleSegmentBase;)Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SingleSegmentBase;", "GetParseSegmentBase_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SingleSegmentBase_Handler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SingleSegmentBase ParseSegmentBase (global::System.Xml.XmlReader p0, string p1, global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SingleSegmentBase p2)
		{
			// Resolved once.
			if (id_parseSegmentBase_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SingleSegmentBase_ == IntPtr.Zero)
				id_parseSegmentBase_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SingleSegmentBase_ = JNIEnv.GetMethodID (class_ref, "parseSegmentBase", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SingleSegmentBase;)Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SingleSegmentBase;");
			// Java string for p1.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots.
				JValue* __args = stackalloc JValue [3];
				// Wrapped reader.
				__args [0] = new JValue (JNIEnv.Wrap (p0));
				// String handle.
				__args [1] = new JValue (native_p1);
				// SingleSegmentBase handle.
				__args [2] = new JValue (p2);
				// GetObject owns the returned reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SingleSegmentBase> (JNIEnv.CallObjectMethod (Handle, id_parseSegmentBase_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SingleSegmentBase_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SingleSegmentBase> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseSegmentBase", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SingleSegmentBase;)Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SingleSegmentBase;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string handle.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Binds parseSegmentList with descriptor (XmlPullParser, String, SegmentList) returning a
		/// SegmentList.
		/// </summary>
		[Register ("parseSegmentList", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SegmentList;)Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SegmentList;", "GetParseSegmentList_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SegmentList_Handler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentList ParseSegmentList (global::System.Xml.XmlReader p0, string p1, global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentList p2)
		{
			// Resolved lazily.
			if (id_parseSegmentList_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SegmentList_ == IntPtr.Zero)
				id_parseSegmentList_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SegmentList_ = JNIEnv.GetMethodID (class_ref, "parseSegmentList", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SegmentList;)Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SegmentList;");
			// Java string for p1.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots.
				JValue* __args = stackalloc JValue [3];
				// Wrapped reader.
				__args [0] = new JValue (JNIEnv.Wrap (p0));
				// String handle.
				__args [1] = new JValue (native_p1);
				// SegmentList handle.
				__args [2] = new JValue (p2);
				// GetObject owns the result.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentList> (JNIEnv.CallObjectMethod (Handle, id_parseSegmentList_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SegmentList_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentList> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseSegmentList", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SegmentList;)Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SegmentList;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string handle.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Binds parseSegmentTemplate with descriptor (XmlPullParser, String, SegmentTemplate)
		/// returning a SegmentTemplate.
		/// </summary>
		[Register ("parseSegmentTemplate", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SegmentTemplate;)Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SegmentTemplate;", "GetParseSegmentTemplate_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SegmentTemplate_Handler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentTemplate ParseSegmentTemplate (global::System.Xml.XmlReader p0, string p1, global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentTemplate p2)
		{
			// Resolved once.
			if (id_parseSegmentTemplate_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SegmentTemplate_ == IntPtr.Zero)
				id_parseSegmentTemplate_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SegmentTemplate_ = JNIEnv.GetMethodID (class_ref, "parseSegmentTemplate", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SegmentTemplate;)Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SegmentTemplate;");
			// Java string for p1.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots.
				JValue* __args = stackalloc JValue [3];
				// Wrapped reader.
				__args [0] = new JValue (JNIEnv.Wrap (p0));
				// String handle.
				__args [1] = new JValue (native_p1);
				// SegmentTemplate handle.
				__args [2] = new JValue (p2);
				// GetObject owns the returned SegmentTemplate reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentTemplate> (JNIEnv.CallObjectMethod (Handle, id_parseSegmentTemplate_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SegmentTemplate_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentTemplate> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseSegmentTemplate", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SegmentTemplate;)Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase$SegmentTemplate;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string handle.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Binds parseSegmentTimeline with descriptor (XmlPullParser)Ljava/util/List;, surfaced as
		/// IList&lt;SegmentTimelineElement&gt;.
		/// </summary>
		[Register ("parseSegmentTimeline", "(Lorg/xmlpull/v1/XmlPullParser;)Ljava/util/List;", "GetParseSegmentTimeline_Lorg_xmlpull_v1_XmlPullParser_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentTimelineElement> ParseSegmentTimeline (global::System.Xml.XmlReader p0)
		{
			// Lazily resolved id.
			if (id_parseSegmentTimeline_Lorg_xmlpull_v1_XmlPullParser_ == IntPtr.Zero)
				id_parseSegmentTimeline_Lorg_xmlpull_v1_XmlPullParser_ = JNIEnv.GetMethodID (class_ref, "parseSegmentTimeline", "(Lorg/xmlpull/v1/XmlPullParser;)Ljava/util/List;");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// Wrapped reader.
				__args [0] = new JValue (JNIEnv.Wrap (p0));
				// JavaList.FromJniHandle with TransferLocalRef takes ownership of the returned
				// java.util.List reference and exposes it as IList; a Java null comes back as
				// null.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentTimelineElement>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_parseSegmentTimeline_Lorg_xmlpull_v1_XmlPullParser_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentTimelineElement>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseSegmentTimeline", "(Lorg/xmlpull/v1/XmlPullParser;)Ljava/util/List;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Binds parseSegmentUrl with descriptor (XmlPullParser, String) returning a RangedUri.
		/// </summary>
		[Register ("parseSegmentUrl", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;)Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;", "GetParseSegmentUrl_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri ParseSegmentUrl (global::System.Xml.XmlReader p0, string p1)
		{
			// Resolved once.
			if (id_parseSegmentUrl_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_ == IntPtr.Zero)
				id_parseSegmentUrl_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "parseSegmentUrl", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;)Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;");
			// Java string for p1.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots.
				JValue* __args = stackalloc JValue [2];
				// Wrapped reader.
				__args [0] = new JValue (JNIEnv.Wrap (p0));
				// String handle.
				__args [1] = new JValue (native_p1);
				// GetObject owns the RangedUri result.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri> (JNIEnv.CallObjectMethod (Handle, id_parseSegmentUrl_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseSegmentUrl", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;)Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string handle.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Binds parseUrlTemplate with descriptor (XmlPullParser, String, UrlTemplate) returning a
		/// UrlTemplate.
		/// </summary>
		[Register ("parseUrlTemplate", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;Lcom/google/android/exoplayer2/source/dash/manifest/UrlTemplate;)Lcom/google/android/exoplayer2/source/dash/manifest/UrlTemplate;", "GetParseUrlTemplate_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_Handler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.UrlTemplate ParseUrlTemplate (global::System.Xml.XmlReader p0, string p1, global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.UrlTemplate p2)
		{
			// Resolved on first use.
			if (id_parseUrlTemplate_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_ == IntPtr.Zero)
				id_parseUrlTemplate_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_ = JNIEnv.GetMethodID (class_ref, "parseUrlTemplate", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;Lcom/google/android/exoplayer2/source/dash/manifest/UrlTemplate;)Lcom/google/android/exoplayer2/source/dash/manifest/UrlTemplate;");
			// Java string for p1.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots.
				JValue* __args = stackalloc JValue [3];
				// Wrapped reader.
				__args [0] = new JValue (JNIEnv.Wrap (p0));
				// String handle.
				__args [1] = new JValue (native_p1);
				// UrlTemplate handle.
				__args [2] = new JValue (p2);
				// GetObject owns the result.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.UrlTemplate> (JNIEnv.CallObjectMethod (Handle, id_parseUrlTemplate_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.UrlTemplate> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseUrlTemplate", "(Lorg/xmlpull/v1/XmlPullParser;Ljava/lang/String;Lcom/google/android/exoplayer2/source/dash/manifest/UrlTemplate;)Lcom/google/android/exoplayer2/source/dash/manifest/UrlTemplate;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the string handle.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Binds parseUtcTiming with descriptor (XmlPullParser) returning a UtcTimingElement.
		/// </summary>
		[Register ("parseUtcTiming", "(Lorg/xmlpull/v1/XmlPullParser;)Lcom/google/android/exoplayer2/source/dash/manifest/UtcTimingElement;", "GetParseUtcTiming_Lorg_xmlpull_v1_XmlPullParser_Handler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.UtcTimingElement ParseUtcTiming (global::System.Xml.XmlReader p0)
		{
			// Resolved lazily.
			if (id_parseUtcTiming_Lorg_xmlpull_v1_XmlPullParser_ == IntPtr.Zero)
				id_parseUtcTiming_Lorg_xmlpull_v1_XmlPullParser_ = JNIEnv.GetMethodID (class_ref, "parseUtcTiming", "(Lorg/xmlpull/v1/XmlPullParser;)Lcom/google/android/exoplayer2/source/dash/manifest/UtcTimingElement;");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// Wrapped reader.
				__args [0] = new JValue (JNIEnv.Wrap (p0));
				// GetObject owns the returned UtcTimingElement reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.UtcTimingElement> (JNIEnv.CallObjectMethod (Handle, id_parseUtcTiming_Lorg_xmlpull_v1_XmlPullParser_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.UtcTimingElement> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "parseUtcTiming", "(Lorg/xmlpull/v1/XmlPullParser;)Lcom/google/android/exoplayer2/source/dash/manifest/UtcTimingElement;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Source {

	partial interface IMediaPeriodCallback {
		/// <summary>
		/// Descriptor (Lcom/google/android/exoplayer2/source/MediaPeriod;)V: one MediaPeriod,
		/// surfaced as IMediaPeriod, no result; the handler is in IMediaPeriodCallbackInvoker.
		/// </summary>
		[Register ("onPrepared", "(Lcom/google/android/exoplayer2/source/MediaPeriod;)V", "GetOnPrepared_Lcom_google_android_exoplayer2_source_MediaPeriod_Handler:Com.Google.Android.Exoplayer2.Source.IMediaPeriodCallbackInvoker, ExoPlayer")]
		void OnPrepared (global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod p0);
	}

	partial interface IMediaSource {
		/// <summary>
		/// Descriptor ()V; any error comes back as a thrown exception rather than a return value.
		/// </summary>
		[Register ("maybeThrowSourceInfoRefreshError", "()V", "GetMaybeThrowSourceInfoRefreshErrorHandler:Com.Google.Android.Exoplayer2.Source.IMediaSourceInvoker, ExoPlayer")]
		void MaybeThrowSourceInfoRefreshError ();

		/// <summary>
		/// Takes a MediaSource$Listener, surfaced as IMediaSourceListener.
		/// </summary>
		[Register ("prepareSource", "(Lcom/google/android/exoplayer2/source/MediaSource$Listener;)V", "GetPrepareSource_Lcom_google_android_exoplayer2_source_MediaSource_Listener_Handler:Com.Google.Android.Exoplayer2.Source.IMediaSourceInvoker, ExoPlayer")]
		void PrepareSource (global::Com.Google.Android.Exoplayer2.Source.IMediaSourceListener p0);

		/// <summary>
		/// Takes one MediaPeriod as IMediaPeriod.
		/// </summary>
		[Register ("releasePeriod", "(Lcom/google/android/exoplayer2/source/MediaPeriod;)V", "GetReleasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_Handler:Com.Google.Android.Exoplayer2.Source.IMediaSourceInvoker, ExoPlayer")]
		void ReleasePeriod (global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod p0);

		/// <summary>
		/// No arguments and no result.
		/// </summary>
		[Register ("releaseSource", "()V", "GetReleaseSourceHandler:Com.Google.Android.Exoplayer2.Source.IMediaSourceInvoker, ExoPlayer")]
		void ReleaseSource ();

		/// <summary>
		/// Descriptor (I, Allocator, J) returning a MediaPeriod; the Allocator is surfaced as
		/// IAllocator and the result as IMediaPeriod.
		/// </summary>
		[Register ("createPeriod", "(ILcom/google/android/exoplayer2/upstream/Allocator;J)Lcom/google/android/exoplayer2/source/MediaPeriod;", "GetCreatePeriod_ILcom_google_android_exoplayer2_upstream_Allocator_JHandler:Com.Google.Android.Exoplayer2.Source.IMediaSourceInvoker, ExoPlayer")]
		global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod CreatePeriod (int p0, global::Com.Google.Android.Exoplayer2.Upstream.IAllocator p1, long p2);
	}

	partial interface ISampleStream {
		/// <summary>
		/// Descriptor ()V; its handler lives in ISampleStreamInvoker.
		/// </summary>
		[Register ("maybeThrowError", "()V", "GetMaybeThrowErrorHandler:Com.Google.Android.Exoplayer2.Source.ISampleStreamInvoker, ExoPlayer")]
		void MaybeThrowError ();

		/// <summary>
		/// Descriptor (FormatHolder, DecoderInputBuffer)I: two objects in, an int result.
		/// </summary>
		[Register ("readData", "(Lcom/google/android/exoplayer2/FormatHolder;Lcom/google/android/exoplayer2/decoder/DecoderInputBuffer;)I", "GetReadData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_Handler:Com.Google.Android.Exoplayer2.Source.ISampleStreamInvoker, ExoPlayer")]
		int ReadData (global::Com.Google.Android.Exoplayer2.FormatHolder p0, global::Com.Google.Android.Exoplayer2.Decoder.DecoderInputBuffer p1);

		/// <summary>
		/// Descriptor (J)V: one long.
		/// </summary>
		[Register ("skipToKeyframeBefore", "(J)V", "GetSkipToKeyframeBefore_JHandler:Com.Google.Android.Exoplayer2.Source.ISampleStreamInvoker, ExoPlayer")]
		void SkipToKeyframeBefore (long p0);

		/// <summary>
		/// Read-only property over Java isReady(); descriptor ()Z, so the getter returns a Java
		/// boolean.
		/// </summary>
		bool IsReady {
			[Register ("isReady", "()Z", "GetIsReadyHandler:Com.Google.Android.Exoplayer2.Source.ISampleStreamInvoker, ExoPlayer")] get;
		}
	}

	partial interface ISequenceableLoaderCallback {
		/// <summary>
		/// The descriptor parameter is java.lang.Object, so the C# side takes the general
		/// Java.Lang.Object rather than a more specific type.
		/// </summary>
		[Register ("onContinueLoadingRequested", "(Ljava/lang/Object;)V", "GetOnContinueLoadingRequested_Lcom_google_android_exoplayer2_source_SequenceableLoader_Handler:Com.Google.Android.Exoplayer2.Source.ISequenceableLoaderCallbackInvoker, ExoPlayer")]
		void OnContinueLoadingRequested (global::Java.Lang.Object p0);
	}

	partial interface ISequenceableLoader {
		/// <summary>
		/// Descriptor (J)Z: a long in, a boolean out.
		/// </summary>
		[Register ("continueLoading", "(J)Z", "GetContinueLoading_JHandler:Com.Google.Android.Exoplayer2.Source.ISequenceableLoaderInvoker, ExoPlayer")]
		bool ContinueLoading (long p0);

		/// <summary>
		/// Read-only property over getNextLoadPositionUs(), descriptor ()J, returning a long.
		/// </summary>
		long NextLoadPositionUs {
			[Register ("getNextLoadPositionUs", "()J", "GetGetNextLoadPositionUsHandler:Com.Google.Android.Exoplayer2.Source.ISequenceableLoaderInvoker, ExoPlayer")] get;
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Source.Smoothstreaming {

	partial interface ISsChunkSource {
		/// <summary>
		/// Takes an smoothstreaming SsManifest and returns nothing; the handler is in
		/// ISsChunkSourceInvoker.
		/// </summary>
		[Register ("updateManifest", "(Lcom/google/android/exoplayer2/source/smoothstreaming/manifest/SsManifest;)V", "GetUpdateManifest_Lcom_google_android_exoplayer2_source_smoothstreaming_manifest_SsManifest_Handler:Com.Google.Android.Exoplayer2.Source.Smoothstreaming.ISsChunkSourceInvoker, ExoPlayer")]
		void UpdateManifest (global::Com.Google.Android.Exoplayer2.Source.Smoothstreaming.Manifest.SsManifest p0);

		/// <summary>
		/// Same Java signature as IChunkSource.GetNextChunk, but its connector points at
		/// ISsChunkSourceInvoker, so each interface resolves its own handler.
		/// </summary>
		[Register ("getNextChunk", "(Lcom/google/android/exoplayer2/source/chunk/MediaChunk;JLcom/google/android/exoplayer2/source/chunk/ChunkHolder;)V", "GetGetNextChunk_Lcom_google_android_exoplayer2_source_chunk_MediaChunk_JLcom_google_android_exoplayer2_source_chunk_ChunkHolder_Handler:Com.Google.Android.Exoplayer2.Source.Smoothstreaming.ISsChunkSourceInvoker, ExoPlayer")]
		void GetNextChunk (global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk p0, long p1, global::Com.Google.Android.Exoplayer2.Source.Chunk.ChunkHolder p2);

		[Register ("getPreferredQueueSize", "(JLjava/util/List;)I", "GetGetPreferredQueueSize_JLjava_util_List_Handler:Com.Google.Android.Exoplayer2.Source.Smoothstreaming.ISsChunkSourceInvoker, ExoPlayer")]
		int GetPreferredQueueSize (long p0, global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk> p1);

		/// <summary>
		/// No arguments and no result.
		/// </summary>
		[Register ("maybeThrowError", "()V", "GetMaybeThrowErrorHandler:Com.Google.Android.Exoplayer2.Source.Smoothstreaming.ISsChunkSourceInvoker, ExoPlayer")]
		void MaybeThrowError ();

		/// <summary>
		/// Takes a Chunk surfaced as ExoPlayerChunk.
		/// </summary>
		[Register ("onChunkLoadCompleted", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;)V", "GetOnChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_Handler:Com.Google.Android.Exoplayer2.Source.Smoothstreaming.ISsChunkSourceInvoker, ExoPlayer")]
		void OnChunkLoadCompleted (global::Com.Google.Android.Exoplayer2.Source.Chunk.ExoPlayerChunk p0);

		/// <summary>
		/// Descriptor (Chunk, Z, Exception)Z.
		/// </summary>
		[Register ("onChunkLoadError", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;ZLjava/lang/Exception;)Z", "GetOnChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_Handler:Com.Google.Android.Exoplayer2.Source.Smoothstreaming.ISsChunkSourceInvoker, ExoPlayer")]
		bool OnChunkLoadError (global::Com.Google.Android.Exoplayer2.Source.Chunk.ExoPlayerChunk p0, bool p1, global::Java.Lang.Exception p2);
	}
}

namespace Com.Google.Android.Exoplayer2.Source.Smoothstreaming.Manifest {

	partial class SsManifest {
		partial class StreamElement {
			/// <summary>
			/// Binds buildRequestUri with descriptor (II)Landroid/net/Uri;: two ints in, an
			/// android.net.Uri out.
			/// </summary>
			[Register ("buildRequestUri", "(II)Landroid/net/Uri;", "GetBuildRequestUri_IIHandler")]
			public virtual unsafe global::Android.Net.Uri BuildRequestUri (int p0, int p1)
			{
				// Resolved once on the nested type's class_ref.
				if (id_buildRequestUri_II == IntPtr.Zero)
					id_buildRequestUri_II = JNIEnv.GetMethodID (class_ref, "buildRequestUri", "(II)Landroid/net/Uri;");
				try {
					// Two slots for the two ints.
					JValue* __args = stackalloc JValue [2];
					// First int.
					__args [0] = new JValue (p0);
					// Second int.
					__args [1] = new JValue (p1);
					// The Uri result is wrapped by GetObject, which owns its local reference.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallObjectMethod (Handle, id_buildRequestUri_II, __args), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "buildRequestUri", "(II)Landroid/net/Uri;"), __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Binds getChunkDurationUs with descriptor (I)J: an int in, a long out.
			/// </summary>
			[Register ("getChunkDurationUs", "(I)J", "GetGetChunkDurationUs_IHandler")]
			public virtual unsafe long GetChunkDurationUs (int p0)
			{
				// Lazily resolved id.
				if (id_getChunkDurationUs_I == IntPtr.Zero)
					id_getChunkDurationUs_I = JNIEnv.GetMethodID (class_ref, "getChunkDurationUs", "(I)J");
				try {
					// One slot.
					JValue* __args = stackalloc JValue [1];
					// The int as JNI I.
					__args [0] = new JValue (p0);
					// CallLongMethod returns the Java long directly as a C# long.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getChunkDurationUs_I, __args);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChunkDurationUs", "(I)J"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Binds getChunkIndex with descriptor (J)I: a long in, an int out.
			/// </summary>
			[Register ("getChunkIndex", "(J)I", "GetGetChunkIndex_JHandler")]
			public virtual unsafe int GetChunkIndex (long p0)
			{
				// Resolved on first use.
				if (id_getChunkIndex_J == IntPtr.Zero)
					id_getChunkIndex_J = JNIEnv.GetMethodID (class_ref, "getChunkIndex", "(J)I");
				try {
					// One slot.
					JValue* __args = stackalloc JValue [1];
					// The long as JNI J.
					__args [0] = new JValue (p0);
					// Returns Java's int from either path.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getChunkIndex_J, __args);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChunkIndex", "(J)I"), __args);
				} finally {
				}
			}

			/// <summary>
			/// Binds getStartTimeUs with descriptor (I)J.
			/// </summary>
			[Register ("getStartTimeUs", "(I)J", "GetGetStartTimeUs_IHandler")]
			public virtual unsafe long GetStartTimeUs (int p0)
			{
				// Resolved once.
				if (id_getStartTimeUs_I == IntPtr.Zero)
					id_getStartTimeUs_I = JNIEnv.GetMethodID (class_ref, "getStartTimeUs", "(I)J");
				try {
					// One slot.
					JValue* __args = stackalloc JValue [1];
					// The int as JNI I.
					__args [0] = new JValue (p0);
					// Returns Java's long.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getStartTimeUs_I, __args);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStartTimeUs", "(I)J"), __args);
				} finally {
				}
			}
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Trackselection {

	partial class BaseTrackSelection {
		/// <summary>
		/// Binds evaluateQueueSize with descriptor (JLjava/util/List;)I; the managed list of
		/// MediaChunk is converted to a Java list for the call.
		/// </summary>
		[Register ("evaluateQueueSize", "(JLjava/util/List;)I", "GetEvaluateQueueSize_JLjava_util_List_Handler")]
		public virtual unsafe int EvaluateQueueSize (long p0, global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk> p1)
		{
			// Lazily resolved id.
			if (id_evaluateQueueSize_JLjava_util_List_ == IntPtr.Zero)
				id_evaluateQueueSize_JLjava_util_List_ = JNIEnv.GetMethodID (class_ref, "evaluateQueueSize", "(JLjava/util/List;)I");
			// Java list handle created before the try so the finally always releases it.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk>.ToLocalJniHandle (p1);
			try {
				// Two slots.
				JValue* __args = stackalloc JValue [2];
				// The long as JNI J.
				__args [0] = new JValue (p0);
				// List handle.
				__args [1] = new JValue (native_p1);
				// Returns Java's int.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_evaluateQueueSize_JLjava_util_List_, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "evaluateQueueSize", "(JLjava/util/List;)I"), __args);
			} finally {
				// Releases the list handle on every exit.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}

	partial class DefaultTrackSelector {
		[Register ("selectAudioTrack", "(Lcom/google/android/exoplayer2/source/TrackGroupArray;[[ILjava/lang/String;)Lcom/google/android/exoplayer2/trackselection/TrackSelection;", "GetSelectAudioTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_Handler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection SelectAudioTrack (global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray p0, int[][] p1, string p2)
		{
			// Resolved once.
			if (id_selectAudioTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_ == IntPtr.Zero)
				id_selectAudioTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "selectAudioTrack", "(Lcom/google/android/exoplayer2/source/TrackGroupArray;[[ILjava/lang/String;)Lcom/google/android/exoplayer2/trackselection/TrackSelection;");
			// The jagged array is copied into a new Java int[][]; Java sees that copy, not the
			// managed array.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// Java string for p2.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Three slots.
				JValue* __args = stackalloc JValue [3];
				// TrackGroupArray handle.
				__args [0] = new JValue (p0);
				// Java int[][] handle.
				__args [1] = new JValue (native_p1);
				// String handle.
				__args [2] = new JValue (native_p2);
				// GetObject returns the ITrackSelection wrapper and owns the local reference; a
				// Java null result becomes null.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection> (JNIEnv.CallObjectMethod (Handle, id_selectAudioTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "selectAudioTrack", "(Lcom/google/android/exoplayer2/source/TrackGroupArray;[[ILjava/lang/String;)Lcom/google/android/exoplayer2/trackselection/TrackSelection;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Values Java wrote into its copy of the array are copied back into p1, so the
				// caller sees them; with a null p1 there is nothing to copy into.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
				}
				// Releases the Java array handle after the copy-back, which needs it.
				JNIEnv.DeleteLocalRef (native_p1);
				// Releases the string handle.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Binds selectOtherTrack with descriptor (I, TrackGroupArray, [[I) returning a
		/// TrackSelection.
		/// </summary>
		[Register ("selectOtherTrack", "(ILcom/google/android/exoplayer2/source/TrackGroupArray;[[I)Lcom/google/android/exoplayer2/trackselection/TrackSelection;", "GetSelectOtherTrack_ILcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIHandler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection SelectOtherTrack (int p0, global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray p1, int[][] p2)
		{
			// Lazily resolved id.
			if (id_selectOtherTrack_ILcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayI == IntPtr.Zero)
				id_selectOtherTrack_ILcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayI = JNIEnv.GetMethodID (class_ref, "selectOtherTrack", "(ILcom/google/android/exoplayer2/source/TrackGroupArray;[[I)Lcom/google/android/exoplayer2/trackselection/TrackSelection;");
			// Copies the jagged int[][] into a new Java two-dimensional array.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				// Three slots.
				JValue* __args = stackalloc JValue [3];
				// The int as JNI I.
				__args [0] = new JValue (p0);
				// TrackGroupArray handle.
				__args [1] = new JValue (p1);
				// Java array handle.
				__args [2] = new JValue (native_p2);
				// GetObject owns the returned reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection> (JNIEnv.CallObjectMethod (Handle, id_selectOtherTrack_ILcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayI, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "selectOtherTrack", "(ILcom/google/android/exoplayer2/source/TrackGroupArray;[[I)Lcom/google/android/exoplayer2/trackselection/TrackSelection;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies Java-side array values back into p2 when the caller supplied one.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
				}
				// Releases the array handle after the copy-back.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Binds selectTextTrack with descriptor (TrackGroupArray, [[I, String, String) returning a
		/// TrackSelection.
		/// </summary>
		[Register ("selectTextTrack", "(Lcom/google/android/exoplayer2/source/TrackGroupArray;[[ILjava/lang/String;Ljava/lang/String;)Lcom/google/android/exoplayer2/trackselection/TrackSelection;", "GetSelectTextTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection SelectTextTrack (global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray p0, int[][] p1, string p2, string p3)
		{
			// Resolved once.
			if (id_selectTextTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_selectTextTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "selectTextTrack", "(Lcom/google/android/exoplayer2/source/TrackGroupArray;[[ILjava/lang/String;Ljava/lang/String;)Lcom/google/android/exoplayer2/trackselection/TrackSelection;");
			// Java copy of the jagged array.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// Java string for p2.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// Java string for p3.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				// Four slots.
				JValue* __args = stackalloc JValue [4];
				// TrackGroupArray handle.
				__args [0] = new JValue (p0);
				// Java array handle.
				__args [1] = new JValue (native_p1);
				// First string handle.
				__args [2] = new JValue (native_p2);
				// Second string handle.
				__args [3] = new JValue (native_p3);
				// GetObject owns the result.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection> (JNIEnv.CallObjectMethod (Handle, id_selectTextTrack_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayILjava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "selectTextTrack", "(Lcom/google/android/exoplayer2/source/TrackGroupArray;[[ILjava/lang/String;Ljava/lang/String;)Lcom/google/android/exoplayer2/trackselection/TrackSelection;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies Java's array contents back into p1 when it is not null.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
				}
				// Releases the array handle.
				JNIEnv.DeleteLocalRef (native_p1);
				// Releases the first string.
				JNIEnv.DeleteLocalRef (native_p2);
				// Releases the second string.
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		/// <summary>
		/// Static id cache for selectVideoTrack, filled by the lookup in the method below.
		/// </summary>
		static IntPtr id_selectVideoTrack_Lcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIIIZZIIZLcom_google_android_exoplayer2_trackselection_TrackSelectionFactory_Z;
		/// <summary>
		/// Binds selectVideoTrack; the descriptor reads RendererCapabilities, TrackGroupArray, [[I,
		/// I, I, Z, Z, I, I, Z, TrackSelectionFactory, Z, which is twelve parameters, p0 through
		/// p11, returning a TrackSelection.
		/// </summary>
		[Register ("selectVideoTrack", "(Lcom/google/android/exoplayer2/RendererCapabilities;Lcom/google/android/exoplayer2/source/TrackGroupArray;[[IIIZZIIZLcom/google/android/exoplayer2/trackselection/TrackSelectionFactory;Z)Lcom/google/android/exoplayer2/trackselection/TrackSelection;", "GetSelectVideoTrack_Lcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIIIZZIIZLcom_google_android_exoplayer2_trackselection_TrackSelection_Factory_ZHandler")]
		public virtual unsafe global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection SelectVideoTrack (global::Com.Google.Android.Exoplayer2.IRendererCapabilities p0, global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray p1, int[][] p2, int p3, int p4, bool p5, bool p6, int p7, int p8, bool p9, global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionFactory p10, bool p11)
		{
			// Resolved on the first call.
			if (id_selectVideoTrack_Lcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIIIZZIIZLcom_google_android_exoplayer2_trackselection_TrackSelectionFactory_Z == IntPtr.Zero)
				id_selectVideoTrack_Lcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIIIZZIIZLcom_google_android_exoplayer2_trackselection_TrackSelectionFactory_Z = JNIEnv.GetMethodID (class_ref, "selectVideoTrack", "(Lcom/google/android/exoplayer2/RendererCapabilities;Lcom/google/android/exoplayer2/source/TrackGroupArray;[[IIIZZIIZLcom/google/android/exoplayer2/trackselection/TrackSelectionFactory;Z)Lcom/google/android/exoplayer2/trackselection/TrackSelection;");
			// The jagged int[][] is copied into a Java two-dimensional array before the try.
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				// Twelve slots, one per entry counted in the descriptor.
				JValue* __args = stackalloc JValue [12];
				// RendererCapabilities handle, surfaced as IRendererCapabilities.
				__args [0] = new JValue (p0);
				// TrackGroupArray handle.
				__args [1] = new JValue (p1);
				// Java array handle.
				__args [2] = new JValue (native_p2);
				// First int, fourth entry.
				__args [3] = new JValue (p3);
				// Second int, fifth entry.
				__args [4] = new JValue (p4);
				// First boolean, sixth entry.
				__args [5] = new JValue (p5);
				// Second boolean, seventh entry.
				__args [6] = new JValue (p6);
				// Third int, eighth entry.
				__args [7] = new JValue (p7);
				// Fourth int, ninth entry.
				__args [8] = new JValue (p8);
				// Third boolean, tenth entry.
				__args [9] = new JValue (p9);
				// TrackSelectionFactory handle, surfaced as ITrackSelectionFactory.
				__args [10] = new JValue (p10);
				// Final boolean, twelfth entry; each int and bool slot differs from its neighbours
				// only by position, so the order must follow the descriptor exactly.
				__args [11] = new JValue (p11);
				// GetObject owns the returned TrackSelection reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection> (JNIEnv.CallObjectMethod (Handle, id_selectVideoTrack_Lcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayIIIZZIIZLcom_google_android_exoplayer2_trackselection_TrackSelectionFactory_Z, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "selectVideoTrack", "(Lcom/google/android/exoplayer2/RendererCapabilities;Lcom/google/android/exoplayer2/source/TrackGroupArray;[[IIIZZIIZLcom/google/android/exoplayer2/trackselection/TrackSelectionFactory;Z)Lcom/google/android/exoplayer2/trackselection/TrackSelection;"), __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copies the Java array contents back into p2 when it is not null.
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
				}
				// Releases the array handle after the copy-back.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Binds setParameters with descriptor taking DefaultTrackSelector$Parameters, surfaced as
		/// DefaultTrackSelector.Parameters.
		/// </summary>
		[Register ("setParameters", "(Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;)V", "GetSetParameters_Lcom_google_android_exoplayer2_trackselection_DefaultTrackSelector_Parameters_Handler")]
		public virtual unsafe void SetParameters (global::Com.Google.Android.Exoplayer2.Trackselection.DefaultTrackSelector.Parameters p0)
		{
			// Resolved once.
			if (id_setParameters_Lcom_google_android_exoplayer2_trackselection_DefaultTrackSelector_Parameters_ == IntPtr.Zero)
				id_setParameters_Lcom_google_android_exoplayer2_trackselection_DefaultTrackSelector_Parameters_ = JNIEnv.GetMethodID (class_ref, "setParameters", "(Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;)V");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// Parameters handle.
				__args [0] = new JValue (p0);
				// Virtual or nonvirtual call depending on the runtime type.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setParameters_Lcom_google_android_exoplayer2_trackselection_DefaultTrackSelector_Parameters_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setParameters", "(Lcom/google/android/exoplayer2/trackselection/DefaultTrackSelector$Parameters;)V"), __args);
			} finally {
			}
		}
	}

	partial interface ITrackSelectionFactory {
		/// <summary>
		/// Descriptor (TrackGroup, [I) returning a TrackSelection: a TrackGroup and an int array
		/// in; the handler is in ITrackSelectionFactoryInvoker.
		/// </summary>
		[Register ("createTrackSelection", "(Lcom/google/android/exoplayer2/source/TrackGroup;[I)Lcom/google/android/exoplayer2/trackselection/TrackSelection;", "GetCreateTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroup_arrayIHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionFactoryInvoker, ExoPlayer")]
		global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection CreateTrackSelection (global::Com.Google.Android.Exoplayer2.Source.TrackGroup p0, int[] p1);
	}

	partial interface ITrackSelection {
		/// <summary>
		/// Read-only property over getSelectedFormat(), returning a Format.
		/// </summary>
		global::Com.Google.Android.Exoplayer2.Format SelectedFormat {
			// Getter bound to descriptor ()Lcom/google/android/exoplayer2/Format; with its handler
			// in ITrackSelectionInvoker.
			[Register ("getSelectedFormat", "()Lcom/google/android/exoplayer2/Format;", "GetGetSelectedFormatHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, ExoPlayer")] get;
		}

		/// <summary>
		/// Read-only property over getSelectedIndex(), descriptor ()I.
		/// </summary>
		int SelectedIndex {
			[Register ("getSelectedIndex", "()I", "GetGetSelectedIndexHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, ExoPlayer")] get;
		}

		/// <summary>
		/// Read-only property over getSelectedIndexInTrackGroup(), descriptor ()I.
		/// </summary>
		int SelectedIndexInTrackGroup {
			[Register ("getSelectedIndexInTrackGroup", "()I", "GetGetSelectedIndexInTrackGroupHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, ExoPlayer")] get;
		}

		/// <summary>
		/// Read-only property over getSelectionData(), typed as the general Java.Lang.Object
		/// because the descriptor returns java.lang.Object.
		/// </summary>
		global::Java.Lang.Object SelectionData {
			[Register ("getSelectionData", "()Ljava/lang/Object;", "GetGetSelectionDataHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, ExoPlayer")] get;
		}

		/// <summary>
		/// Read-only property over getSelectionReason(), descriptor ()I.
		/// </summary>
		int SelectionReason {
			[Register ("getSelectionReason", "()I", "GetGetSelectionReasonHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, ExoPlayer")] get;
		}

		/// <summary>
		/// Read-only property over getTrackGroup(), returning a TrackGroup.
		/// </summary>
		global::Com.Google.Android.Exoplayer2.Source.TrackGroup TrackGroup {
			[Register ("getTrackGroup", "()Lcom/google/android/exoplayer2/source/TrackGroup;", "GetGetTrackGroupHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, ExoPlayer")] get;
		}

		/// <summary>
		/// Descriptor (IJ)Z: an int and a long in, a boolean out.
		/// </summary>
		[Register ("blacklist", "(IJ)Z", "GetBlacklist_IJHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, ExoPlayer")]
		bool Blacklist (int p0, long p1);

		[Register ("evaluateQueueSize", "(JLjava/util/List;)I", "GetEvaluateQueueSize_JLjava_util_List_Handler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, ExoPlayer")]
		int EvaluateQueueSize (long p0, global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk> p1);

		/// <summary>
		/// Descriptor (I) returning a Format.
		/// </summary>
		[Register ("getFormat", "(I)Lcom/google/android/exoplayer2/Format;", "GetGetFormat_IHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, ExoPlayer")]
		global::Com.Google.Android.Exoplayer2.Format GetFormat (int p0);

		/// <summary>
		/// Descriptor (I)I: int in, int out.
		/// </summary>
		[Register ("getIndexInTrackGroup", "(I)I", "GetGetIndexInTrackGroup_IHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, ExoPlayer")]
		int GetIndexInTrackGroup (int p0);

		/// <summary>
		/// Bound to Java length() with descriptor ()I; it stays a method here rather than a
		/// property.
		/// </summary>
		[Register ("length", "()I", "GetLengthHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, ExoPlayer")]
		int Length ();

		/// <summary>
		/// Descriptor (J)V: one long, no result.
		/// </summary>
		[Register ("updateSelectedTrack", "(J)V", "GetUpdateSelectedTrack_JHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, ExoPlayer")]
		void UpdateSelectedTrack (long p0);
	}
}

// Interface members the invokers and implementing classes lacked; generated style.

namespace Com.Google.Android.Exoplayer2.Drm {

	partial class IExoMediaDrmInvoker {
		/// <summary>
		/// Implements IExoMediaDrm.CloseSession on the invoker; the invoker always calls the Java
		/// object's method virtually, with no ThresholdType check.
		/// </summary>
		[Register ("closeSession", "([B)V", "")]
		public unsafe void CloseSession (byte[] p0)
		{
			// Resolved once on class_ref, here the interface's Java class.
			if (id_closeSession_arrayB == IntPtr.Zero)
				id_closeSession_arrayB = JNIEnv.GetMethodID (class_ref, "closeSession", "([B)V");
			// The managed byte[] is copied into a new Java byte array for the call.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// One slot for the array.
				JValue* __args = stackalloc JValue [1];
				// Java array handle.
				__args [0] = new JValue (native_p0);
				// Virtual call on the wrapped Java object.
				JNIEnv.CallVoidMethod (Handle, id_closeSession_arrayB, __args);
			} finally {
				// Bytes Java wrote into its array are copied back into p0, so the managed array
				// ends up matching the Java one; skipped when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
				}
				// Releases the array handle after the copy-back.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Implements ProvideKeyResponse: two byte arrays in, a byte array out, descriptor
		/// ([B[B)[B.
		/// </summary>
		[Register ("provideKeyResponse", "([B[B)[B", "")]
		public unsafe byte[] ProvideKeyResponse (byte[] p0, byte[] p1)
		{
			// Lazily resolved id.
			if (id_provideKeyResponse_arrayBarrayB == IntPtr.Zero)
				id_provideKeyResponse_arrayBarrayB = JNIEnv.GetMethodID (class_ref, "provideKeyResponse", "([B[B)[B");
			// Java copy of the first array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// Java copy of the second array.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				// Two slots.
				JValue* __args = stackalloc JValue [2];
				// First array handle.
				__args [0] = new JValue (native_p0);
				// Second array handle.
				__args [1] = new JValue (native_p1);
				// JNIEnv.GetArray with TransferLocalRef turns the returned Java byte array into a
				// managed byte[] and takes over its local reference; the cast is needed because
				// GetArray returns a general Array.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_provideKeyResponse_arrayBarrayB, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// The finally runs after the return value has been built, so the result is read
				// before the argument arrays are copied back.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
				}
				// Releases the first array handle.
				JNIEnv.DeleteLocalRef (native_p0);
				// Copy-back for the second array, skipped when p1 is null.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
				}
				// Releases the second array handle.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Implements ProvideProvisionResponse with descriptor ([B)V.
		/// </summary>
		[Register ("provideProvisionResponse", "([B)V", "")]
		public unsafe void ProvideProvisionResponse (byte[] p0)
		{
			// Resolved once.
			if (id_provideProvisionResponse_arrayB == IntPtr.Zero)
				id_provideProvisionResponse_arrayB = JNIEnv.GetMethodID (class_ref, "provideProvisionResponse", "([B)V");
			// Java copy of the byte array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// Array handle.
				__args [0] = new JValue (native_p0);
				// Virtual call on the Java object.
				JNIEnv.CallVoidMethod (Handle, id_provideProvisionResponse_arrayB, __args);
			} finally {
				// Copies Java's bytes back into p0 when it is not null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
				}
				// Releases the array handle.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Implements QueryKeyStatus: a byte array in, a java.util.Map out as
		/// IDictionary&lt;string, string&gt;.
		/// </summary>
		[Register ("queryKeyStatus", "([B)Ljava/util/Map;", "")]
		public unsafe global::System.Collections.Generic.IDictionary<string, string> QueryKeyStatus (byte[] p0)
		{
			// Lazily resolved id.
			if (id_queryKeyStatus_arrayB == IntPtr.Zero)
				id_queryKeyStatus_arrayB = JNIEnv.GetMethodID (class_ref, "queryKeyStatus", "([B)Ljava/util/Map;");
			// Java copy of the byte array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// Array handle.
				__args [0] = new JValue (native_p0);
				// JavaDictionary.FromJniHandle with TransferLocalRef takes over the returned Map
				// reference and exposes it as IDictionary<string, string>.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_queryKeyStatus_arrayB, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument array is copied back after the dictionary has been obtained.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
				}
				// Releases the array handle.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Implements RestoreKeys with descriptor ([B[B)V.
		/// </summary>
		[Register ("restoreKeys", "([B[B)V", "")]
		public unsafe void RestoreKeys (byte[] p0, byte[] p1)
		{
			// Resolved once.
			if (id_restoreKeys_arrayBarrayB == IntPtr.Zero)
				id_restoreKeys_arrayBarrayB = JNIEnv.GetMethodID (class_ref, "restoreKeys", "([B[B)V");
			// Java copy of the first array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// Java copy of the second array.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				// Two slots.
				JValue* __args = stackalloc JValue [2];
				// First array handle.
				__args [0] = new JValue (native_p0);
				// Second array handle.
				__args [1] = new JValue (native_p1);
				// Virtual call on the Java object.
				JNIEnv.CallVoidMethod (Handle, id_restoreKeys_arrayBarrayB, __args);
			} finally {
				// Copy-back into p0 when not null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
				}
				// Releases the first array handle.
				JNIEnv.DeleteLocalRef (native_p0);
				// Copy-back into p1 when not null.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
				}
				// Releases the second array handle.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Implements SetOnEventListener; the listener object goes across by its JNI handle, with
		/// no conversion.
		/// </summary>
		[Register ("setOnEventListener", "(Lcom/google/android/exoplayer2/drm/ExoMediaDrm$OnEventListener;)V", "")]
		public unsafe void SetOnEventListener (global::Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmOnEventListener p0)
		{
			// Resolved on first use.
			if (id_setOnEventListener_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_OnEventListener_ == IntPtr.Zero)
				id_setOnEventListener_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_OnEventListener_ = JNIEnv.GetMethodID (class_ref, "setOnEventListener", "(Lcom/google/android/exoplayer2/drm/ExoMediaDrm$OnEventListener;)V");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// Listener handle.
				__args [0] = new JValue (p0);
				// Virtual call on the Java object.
				JNIEnv.CallVoidMethod (Handle, id_setOnEventListener_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_OnEventListener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Implements SetPropertyByteArray: a string name and a byte array value.
		/// </summary>
		[Register ("setPropertyByteArray", "(Ljava/lang/String;[B)V", "")]
		public unsafe void SetPropertyByteArray (string p0, byte[] p1)
		{
			// Resolved once.
			if (id_setPropertyByteArray_Ljava_lang_String_arrayB == IntPtr.Zero)
				id_setPropertyByteArray_Ljava_lang_String_arrayB = JNIEnv.GetMethodID (class_ref, "setPropertyByteArray", "(Ljava/lang/String;[B)V");
			// Java string for the name.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Java copy of the byte array.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				// Two slots.
				JValue* __args = stackalloc JValue [2];
				// String handle.
				__args [0] = new JValue (native_p0);
				// Array handle.
				__args [1] = new JValue (native_p1);
				// Virtual call on the Java object.
				JNIEnv.CallVoidMethod (Handle, id_setPropertyByteArray_Ljava_lang_String_arrayB, __args);
			} finally {
				// Releases the string handle first; the string needs no copy-back.
				JNIEnv.DeleteLocalRef (native_p0);
				// Copies Java's bytes back into p1 when it is not null.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
				}
				// Releases the array handle.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Implements SetPropertyString: two strings, no result.
		/// </summary>
		[Register ("setPropertyString", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void SetPropertyString (string p0, string p1)
		{
			// Lazily resolved id.
			if (id_setPropertyString_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_setPropertyString_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPropertyString", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Java string for the first argument.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Java string for the second argument.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Two slots.
				JValue* __args = stackalloc JValue [2];
				// First string handle.
				__args [0] = new JValue (native_p0);
				// Second string handle.
				__args [1] = new JValue (native_p1);
				// Virtual call on the Java object.
				JNIEnv.CallVoidMethod (Handle, id_setPropertyString_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				// Releases the first string.
				JNIEnv.DeleteLocalRef (native_p0);
				// Releases the second string.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Source.Chunk {

	partial class IChunkSourceInvoker {
		/// <summary>
		/// Implements IChunkSource.GetNextChunk on the invoker; results come back through the
		/// ChunkHolder object, since the Java method returns void.
		/// </summary>
		[Register ("getNextChunk", "(Lcom/google/android/exoplayer2/source/chunk/MediaChunk;JLcom/google/android/exoplayer2/source/chunk/ChunkHolder;)V", "")]
		public unsafe void GetNextChunk (global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk p0, long p1, global::Com.Google.Android.Exoplayer2.Source.Chunk.ChunkHolder p2)
		{
			// Resolved once on class_ref.
			if (id_getNextChunk_Lcom_google_android_exoplayer2_source_chunk_MediaChunk_JLcom_google_android_exoplayer2_source_chunk_ChunkHolder_ == IntPtr.Zero)
				id_getNextChunk_Lcom_google_android_exoplayer2_source_chunk_MediaChunk_JLcom_google_android_exoplayer2_source_chunk_ChunkHolder_ = JNIEnv.GetMethodID (class_ref, "getNextChunk", "(Lcom/google/android/exoplayer2/source/chunk/MediaChunk;JLcom/google/android/exoplayer2/source/chunk/ChunkHolder;)V");
			try {
				// Three slots: MediaChunk, long, ChunkHolder.
				JValue* __args = stackalloc JValue [3];
				// MediaChunk handle.
				__args [0] = new JValue (p0);
				// The long as JNI J.
				__args [1] = new JValue (p1);
				// ChunkHolder handle; Java fills this same object, so the caller reads the outcome
				// from it.
				__args [2] = new JValue (p2);
				// Always a virtual call, as in every invoker method here.
				JNIEnv.CallVoidMethod (Handle, id_getNextChunk_Lcom_google_android_exoplayer2_source_chunk_MediaChunk_JLcom_google_android_exoplayer2_source_chunk_ChunkHolder_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Implements GetPreferredQueueSize, converting the managed list for the call.
		/// </summary>
		[Register ("getPreferredQueueSize", "(JLjava/util/List;)I", "")]
		public unsafe int GetPreferredQueueSize (long p0, global::System.Collections.Generic.IList<Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk> p1)
		{
			// Lazily resolved id.
			if (id_getPreferredQueueSize_JLjava_util_List_ == IntPtr.Zero)
				id_getPreferredQueueSize_JLjava_util_List_ = JNIEnv.GetMethodID (class_ref, "getPreferredQueueSize", "(JLjava/util/List;)I");
			// Java list handle created before the try.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk>.ToLocalJniHandle (p1);
			try {
				// Two slots.
				JValue* __args = stackalloc JValue [2];
				// The long.
				__args [0] = new JValue (p0);
				// List handle.
				__args [1] = new JValue (native_p1);
				// Returns Java's int directly.
				return JNIEnv.CallIntMethod (Handle, id_getPreferredQueueSize_JLjava_util_List_, __args);
			} finally {
				// Releases the list handle.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Implements OnChunkLoadCompleted on the invoker.
		/// </summary>
		[Register ("onChunkLoadCompleted", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;)V", "")]
		public unsafe void OnChunkLoadCompleted (global::Com.Google.Android.Exoplayer2.Source.Chunk.ExoPlayerChunk p0)
		{
			// Resolved once.
			if (id_onChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_ == IntPtr.Zero)
				id_onChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_ = JNIEnv.GetMethodID (class_ref, "onChunkLoadCompleted", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;)V");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// Chunk handle.
				__args [0] = new JValue (p0);
				// Virtual call on the Java object.
				JNIEnv.CallVoidMethod (Handle, id_onChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Implements OnChunkLoadError, returning Java's boolean.
		/// </summary>
		[Register ("onChunkLoadError", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;ZLjava/lang/Exception;)Z", "")]
		public unsafe bool OnChunkLoadError (global::Com.Google.Android.Exoplayer2.Source.Chunk.ExoPlayerChunk p0, bool p1, global::Java.Lang.Exception p2)
		{
			// Resolved on first use.
			if (id_onChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_ == IntPtr.Zero)
				id_onChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onChunkLoadError", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;ZLjava/lang/Exception;)Z");
			try {
				// Three slots.
				JValue* __args = stackalloc JValue [3];
				// Chunk handle.
				__args [0] = new JValue (p0);
				// Boolean as JNI Z.
				__args [1] = new JValue (p1);
				// Exception handle.
				__args [2] = new JValue (p2);
				// Returns the boolean from the virtual call.
				return JNIEnv.CallBooleanMethod (Handle, id_onChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_, __args);
			} finally {
			}
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Source {

	partial class CompositeSequenceableLoader {
		/// <summary>
		/// Non-virtual C# method bound to Java continueLoading(J)Z; unlike the virtual members
		/// elsewhere it always dispatches virtually on the Java object.
		/// </summary>
		[Register ("continueLoading", "(J)Z", "")]
		public unsafe bool ContinueLoading (long p0)
		{
			// Resolved once.
			if (id_continueLoading_J == IntPtr.Zero)
				id_continueLoading_J = JNIEnv.GetMethodID (class_ref, "continueLoading", "(J)Z");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// The long as JNI J.
				__args [0] = new JValue (p0);
				// Returns Java's boolean.
				return JNIEnv.CallBooleanMethod (Handle, id_continueLoading_J, __args);
			} finally {
			}
		}
	}

	partial class ConcatenatingMediaSource {
		/// <summary>
		/// Binds createPeriod with descriptor (I, Allocator, J) returning a MediaPeriod, always
		/// dispatched virtually.
		/// </summary>
		[Register ("createPeriod", "(ILcom/google/android/exoplayer2/upstream/Allocator;J)Lcom/google/android/exoplayer2/source/MediaPeriod;", "")]
		public unsafe global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod CreatePeriod (int p0, global::Com.Google.Android.Exoplayer2.Upstream.IAllocator p1, long p2)
		{
			// Lazily resolved id.
			if (id_createPeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J == IntPtr.Zero)
				id_createPeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J = JNIEnv.GetMethodID (class_ref, "createPeriod", "(ILcom/google/android/exoplayer2/upstream/Allocator;J)Lcom/google/android/exoplayer2/source/MediaPeriod;");
			try {
				// Three slots.
				JValue* __args = stackalloc JValue [3];
				// The int.
				__args [0] = new JValue (p0);
				// The allocator handle.
				__args [1] = new JValue (p1);
				// The long.
				__args [2] = new JValue (p2);
				// GetObject maps the result to IMediaPeriod and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod> (JNIEnv.CallObjectMethod (Handle, id_createPeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Binds prepareSource with descriptor (MediaSource$Listener)V.
		/// </summary>
		[Register ("prepareSource", "(Lcom/google/android/exoplayer2/source/MediaSource$Listener;)V", "")]
		public unsafe void PrepareSource (global::Com.Google.Android.Exoplayer2.Source.IMediaSourceListener p0)
		{
			// Resolved once.
			if (id_prepareSource_Lcom_google_android_exoplayer2_source_MediaSource_Listener_ == IntPtr.Zero)
				id_prepareSource_Lcom_google_android_exoplayer2_source_MediaSource_Listener_ = JNIEnv.GetMethodID (class_ref, "prepareSource", "(Lcom/google/android/exoplayer2/source/MediaSource$Listener;)V");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// Listener handle.
				__args [0] = new JValue (p0);
				// Virtual call on the Java object.
				JNIEnv.CallVoidMethod (Handle, id_prepareSource_Lcom_google_android_exoplayer2_source_MediaSource_Listener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds releasePeriod with descriptor (MediaPeriod)V.
		/// </summary>
		[Register ("releasePeriod", "(Lcom/google/android/exoplayer2/source/MediaPeriod;)V", "")]
		public unsafe void ReleasePeriod (global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod p0)
		{
			// Resolved on first use.
			if (id_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_ == IntPtr.Zero)
				id_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_ = JNIEnv.GetMethodID (class_ref, "releasePeriod", "(Lcom/google/android/exoplayer2/source/MediaPeriod;)V");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// MediaPeriod handle.
				__args [0] = new JValue (p0);
				// Virtual call on the Java object.
				JNIEnv.CallVoidMethod (Handle, id_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_, __args);
			} finally {
			}
		}
	}

	partial class IMediaPeriodCallbackInvoker {
		/// <summary>
		/// Id cache for onContinueLoadingRequested in this invoker, filled by the method below.
		/// </summary>
		static IntPtr id_onContinueLoadingRequested_Ljava_lang_Object_;
		/// <summary>
		/// Bound to onContinueLoadingRequested with a java.lang.Object parameter.
		/// </summary>
		[Register ("onContinueLoadingRequested", "(Ljava/lang/Object;)V", "")]
		public unsafe void OnContinueLoadingRequested (global::Java.Lang.Object p0)
		{
			// Resolved once on this invoker's class_ref.
			if (id_onContinueLoadingRequested_Ljava_lang_Object_ == IntPtr.Zero)
				id_onContinueLoadingRequested_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onContinueLoadingRequested", "(Ljava/lang/Object;)V");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// Object handle.
				__args [0] = new JValue (p0);
				// Virtual call on the wrapped Java callback.
				JNIEnv.CallVoidMethod (Handle, id_onContinueLoadingRequested_Ljava_lang_Object_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Implements IMediaPeriodCallback.OnPrepared on the invoker.
		/// </summary>
		[Register ("onPrepared", "(Lcom/google/android/exoplayer2/source/MediaPeriod;)V", "")]
		public unsafe void OnPrepared (global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod p0)
		{
			// Lazily resolved id.
			if (id_onPrepared_Lcom_google_android_exoplayer2_source_MediaPeriod_ == IntPtr.Zero)
				id_onPrepared_Lcom_google_android_exoplayer2_source_MediaPeriod_ = JNIEnv.GetMethodID (class_ref, "onPrepared", "(Lcom/google/android/exoplayer2/source/MediaPeriod;)V");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// MediaPeriod handle.
				__args [0] = new JValue (p0);
				// Virtual call on the Java callback.
				JNIEnv.CallVoidMethod (Handle, id_onPrepared_Lcom_google_android_exoplayer2_source_MediaPeriod_, __args);
			} finally {
			}
		}
	}

	partial class IMediaSourceInvoker {
		/// <summary>
		/// Implements IMediaSource.CreatePeriod on the invoker.
		/// </summary>
		[Register ("createPeriod", "(ILcom/google/android/exoplayer2/upstream/Allocator;J)Lcom/google/android/exoplayer2/source/MediaPeriod;", "")]
		public unsafe global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod CreatePeriod (int p0, global::Com.Google.Android.Exoplayer2.Upstream.IAllocator p1, long p2)
		{
			// Resolved once.
			if (id_createPeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J == IntPtr.Zero)
				id_createPeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J = JNIEnv.GetMethodID (class_ref, "createPeriod", "(ILcom/google/android/exoplayer2/upstream/Allocator;J)Lcom/google/android/exoplayer2/source/MediaPeriod;");
			try {
				// Three slots.
				JValue* __args = stackalloc JValue [3];
				// The int.
				__args [0] = new JValue (p0);
				// Allocator handle.
				__args [1] = new JValue (p1);
				// The long.
				__args [2] = new JValue (p2);
				// GetObject owns the returned MediaPeriod reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod> (JNIEnv.CallObjectMethod (Handle, id_createPeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Implements PrepareSource on the invoker.
		/// </summary>
		[Register ("prepareSource", "(Lcom/google/android/exoplayer2/source/MediaSource$Listener;)V", "")]
		public unsafe void PrepareSource (global::Com.Google.Android.Exoplayer2.Source.IMediaSourceListener p0)
		{
			// Resolved on first use.
			if (id_prepareSource_Lcom_google_android_exoplayer2_source_MediaSource_Listener_ == IntPtr.Zero)
				id_prepareSource_Lcom_google_android_exoplayer2_source_MediaSource_Listener_ = JNIEnv.GetMethodID (class_ref, "prepareSource", "(Lcom/google/android/exoplayer2/source/MediaSource$Listener;)V");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// Listener handle.
				__args [0] = new JValue (p0);
				// Virtual call on the Java object.
				JNIEnv.CallVoidMethod (Handle, id_prepareSource_Lcom_google_android_exoplayer2_source_MediaSource_Listener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Implements ReleasePeriod on the invoker.
		/// </summary>
		[Register ("releasePeriod", "(Lcom/google/android/exoplayer2/source/MediaPeriod;)V", "")]
		public unsafe void ReleasePeriod (global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod p0)
		{
			// Resolved once.
			if (id_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_ == IntPtr.Zero)
				id_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_ = JNIEnv.GetMethodID (class_ref, "releasePeriod", "(Lcom/google/android/exoplayer2/source/MediaPeriod;)V");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// MediaPeriod handle.
				__args [0] = new JValue (p0);
				// Virtual call on the Java object.
				JNIEnv.CallVoidMethod (Handle, id_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_, __args);
			} finally {
			}
		}
	}

	partial class ISampleStreamInvoker {
		/// <summary>
		/// Implements ISampleStream.ReadData on the invoker.
		/// </summary>
		[Register ("readData", "(Lcom/google/android/exoplayer2/FormatHolder;Lcom/google/android/exoplayer2/decoder/DecoderInputBuffer;)I", "")]
		public unsafe int ReadData (global::Com.Google.Android.Exoplayer2.FormatHolder p0, global::Com.Google.Android.Exoplayer2.Decoder.DecoderInputBuffer p1)
		{
			// Lazily resolved id.
			if (id_readData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_ == IntPtr.Zero)
				id_readData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_ = JNIEnv.GetMethodID (class_ref, "readData", "(Lcom/google/android/exoplayer2/FormatHolder;Lcom/google/android/exoplayer2/decoder/DecoderInputBuffer;)I");
			try {
				// Two slots.
				JValue* __args = stackalloc JValue [2];
				// FormatHolder handle.
				__args [0] = new JValue (p0);
				// DecoderInputBuffer handle.
				__args [1] = new JValue (p1);
				// Returns Java's int directly.
				return JNIEnv.CallIntMethod (Handle, id_readData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Implements SkipToKeyframeBefore on the invoker.
		/// </summary>
		[Register ("skipToKeyframeBefore", "(J)V", "")]
		public unsafe void SkipToKeyframeBefore (long p0)
		{
			// Resolved once.
			if (id_skipToKeyframeBefore_J == IntPtr.Zero)
				id_skipToKeyframeBefore_J = JNIEnv.GetMethodID (class_ref, "skipToKeyframeBefore", "(J)V");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// The long.
				__args [0] = new JValue (p0);
				// Virtual call on the Java object.
				JNIEnv.CallVoidMethod (Handle, id_skipToKeyframeBefore_J, __args);
			} finally {
			}
		}
	}

	partial class ISequenceableLoaderCallbackInvoker {
		/// <summary>
		/// Id cache for onContinueLoadingRequested in this invoker, separate from the one in
		/// IMediaPeriodCallbackInvoker because each is resolved on its own class_ref.
		/// </summary>
		static IntPtr id_onContinueLoadingRequested_Ljava_lang_Object_;
		/// <summary>
		/// Implements ISequenceableLoaderCallback.OnContinueLoadingRequested with a
		/// java.lang.Object parameter.
		/// </summary>
		[Register ("onContinueLoadingRequested", "(Ljava/lang/Object;)V", "")]
		public unsafe void OnContinueLoadingRequested (global::Java.Lang.Object p0)
		{
			// Resolved once.
			if (id_onContinueLoadingRequested_Ljava_lang_Object_ == IntPtr.Zero)
				id_onContinueLoadingRequested_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onContinueLoadingRequested", "(Ljava/lang/Object;)V");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// Object handle.
				__args [0] = new JValue (p0);
				// Virtual call on the Java callback.
				JNIEnv.CallVoidMethod (Handle, id_onContinueLoadingRequested_Ljava_lang_Object_, __args);
			} finally {
			}
		}
	}

	partial class ISequenceableLoaderInvoker {
		/// <summary>
		/// Implements ISequenceableLoader.ContinueLoading on the invoker.
		/// </summary>
		[Register ("continueLoading", "(J)Z", "")]
		public unsafe bool ContinueLoading (long p0)
		{
			// Lazily resolved id.
			if (id_continueLoading_J == IntPtr.Zero)
				id_continueLoading_J = JNIEnv.GetMethodID (class_ref, "continueLoading", "(J)Z");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// The long.
				__args [0] = new JValue (p0);
				// Returns Java's boolean.
				return JNIEnv.CallBooleanMethod (Handle, id_continueLoading_J, __args);
			} finally {
			}
		}
	}

	partial class LoopingMediaSource {
		/// <summary>
		/// Binds LoopingMediaSource.createPeriod, always dispatched virtually.
		/// </summary>
		[Register ("createPeriod", "(ILcom/google/android/exoplayer2/upstream/Allocator;J)Lcom/google/android/exoplayer2/source/MediaPeriod;", "")]
		public unsafe global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod CreatePeriod (int p0, global::Com.Google.Android.Exoplayer2.Upstream.IAllocator p1, long p2)
		{
			// Resolved once.
			if (id_createPeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J == IntPtr.Zero)
				id_createPeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J = JNIEnv.GetMethodID (class_ref, "createPeriod", "(ILcom/google/android/exoplayer2/upstream/Allocator;J)Lcom/google/android/exoplayer2/source/MediaPeriod;");
			try {
				// Three slots.
				JValue* __args = stackalloc JValue [3];
				// The int.
				__args [0] = new JValue (p0);
				// Allocator handle.
				__args [1] = new JValue (p1);
				// The long.
				__args [2] = new JValue (p2);
				// GetObject owns the result.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod> (JNIEnv.CallObjectMethod (Handle, id_createPeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Binds LoopingMediaSource.prepareSource.
		/// </summary>
		[Register ("prepareSource", "(Lcom/google/android/exoplayer2/source/MediaSource$Listener;)V", "")]
		public unsafe void PrepareSource (global::Com.Google.Android.Exoplayer2.Source.IMediaSourceListener p0)
		{
			// Resolved on first use.
			if (id_prepareSource_Lcom_google_android_exoplayer2_source_MediaSource_Listener_ == IntPtr.Zero)
				id_prepareSource_Lcom_google_android_exoplayer2_source_MediaSource_Listener_ = JNIEnv.GetMethodID (class_ref, "prepareSource", "(Lcom/google/android/exoplayer2/source/MediaSource$Listener;)V");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// Listener handle.
				__args [0] = new JValue (p0);
				// Virtual call.
				JNIEnv.CallVoidMethod (Handle, id_prepareSource_Lcom_google_android_exoplayer2_source_MediaSource_Listener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds LoopingMediaSource.releasePeriod.
		/// </summary>
		[Register ("releasePeriod", "(Lcom/google/android/exoplayer2/source/MediaPeriod;)V", "")]
		public unsafe void ReleasePeriod (global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod p0)
		{
			// Resolved once.
			if (id_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_ == IntPtr.Zero)
				id_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_ = JNIEnv.GetMethodID (class_ref, "releasePeriod", "(Lcom/google/android/exoplayer2/source/MediaPeriod;)V");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// MediaPeriod handle.
				__args [0] = new JValue (p0);
				// Virtual call.
				JNIEnv.CallVoidMethod (Handle, id_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_, __args);
			} finally {
			}
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Source.Dash {

	partial class DashMediaSource {
		/// <summary>
		/// Binds DashMediaSource.createPeriod with the same descriptor as the other media sources.
		/// </summary>
		[Register ("createPeriod", "(ILcom/google/android/exoplayer2/upstream/Allocator;J)Lcom/google/android/exoplayer2/source/MediaPeriod;", "")]
		public unsafe global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod CreatePeriod (int p0, global::Com.Google.Android.Exoplayer2.Upstream.IAllocator p1, long p2)
		{
			// Resolved once on DashMediaSource's class_ref.
			if (id_createPeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J == IntPtr.Zero)
				id_createPeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J = JNIEnv.GetMethodID (class_ref, "createPeriod", "(ILcom/google/android/exoplayer2/upstream/Allocator;J)Lcom/google/android/exoplayer2/source/MediaPeriod;");
			try {
				// Three slots.
				JValue* __args = stackalloc JValue [3];
				// The int.
				__args [0] = new JValue (p0);
				// Allocator handle.
				__args [1] = new JValue (p1);
				// The long.
				__args [2] = new JValue (p2);
				// GetObject maps the result to IMediaPeriod.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod> (JNIEnv.CallObjectMethod (Handle, id_createPeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Binds DashMediaSource.prepareSource.
		/// </summary>
		[Register ("prepareSource", "(Lcom/google/android/exoplayer2/source/MediaSource$Listener;)V", "")]
		public unsafe void PrepareSource (global::Com.Google.Android.Exoplayer2.Source.IMediaSourceListener p0)
		{
			// Lazily resolved id.
			if (id_prepareSource_Lcom_google_android_exoplayer2_source_MediaSource_Listener_ == IntPtr.Zero)
				id_prepareSource_Lcom_google_android_exoplayer2_source_MediaSource_Listener_ = JNIEnv.GetMethodID (class_ref, "prepareSource", "(Lcom/google/android/exoplayer2/source/MediaSource$Listener;)V");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// Listener handle.
				__args [0] = new JValue (p0);
				// Virtual call.
				JNIEnv.CallVoidMethod (Handle, id_prepareSource_Lcom_google_android_exoplayer2_source_MediaSource_Listener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds DashMediaSource.releasePeriod.
		/// </summary>
		[Register ("releasePeriod", "(Lcom/google/android/exoplayer2/source/MediaPeriod;)V", "")]
		public unsafe void ReleasePeriod (global::Com.Google.Android.Exoplayer2.Source.IMediaPeriod p0)
		{
			// Resolved once.
			if (id_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_ == IntPtr.Zero)
				id_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_ = JNIEnv.GetMethodID (class_ref, "releasePeriod", "(Lcom/google/android/exoplayer2/source/MediaPeriod;)V");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// MediaPeriod handle.
				__args [0] = new JValue (p0);
				// Virtual call.
				JNIEnv.CallVoidMethod (Handle, id_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_, __args);
			} finally {
			}
		}
	}

	partial class DefaultDashChunkSource {
		/// <summary>
		/// Binds DefaultDashChunkSource.getNextChunk as a non-virtual C# method, so it always
		/// dispatches virtually on the Java object.
		/// </summary>
		[Register ("getNextChunk", "(Lcom/google/android/exoplayer2/source/chunk/MediaChunk;JLcom/google/android/exoplayer2/source/chunk/ChunkHolder;)V", "")]
		public unsafe void GetNextChunk (global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk p0, long p1, global::Com.Google.Android.Exoplayer2.Source.Chunk.ChunkHolder p2)
		{
			// Resolved on first use.
			if (id_getNextChunk_Lcom_google_android_exoplayer2_source_chunk_MediaChunk_JLcom_google_android_exoplayer2_source_chunk_ChunkHolder_ == IntPtr.Zero)
				id_getNextChunk_Lcom_google_android_exoplayer2_source_chunk_MediaChunk_JLcom_google_android_exoplayer2_source_chunk_ChunkHolder_ = JNIEnv.GetMethodID (class_ref, "getNextChunk", "(Lcom/google/android/exoplayer2/source/chunk/MediaChunk;JLcom/google/android/exoplayer2/source/chunk/ChunkHolder;)V");
			try {
				// Three slots.
				JValue* __args = stackalloc JValue [3];
				// MediaChunk handle.
				__args [0] = new JValue (p0);
				// The long.
				__args [1] = new JValue (p1);
				// ChunkHolder handle, which Java fills in place.
				__args [2] = new JValue (p2);
				// Virtual call on the Java object.
				JNIEnv.CallVoidMethod (Handle, id_getNextChunk_Lcom_google_android_exoplayer2_source_chunk_MediaChunk_JLcom_google_android_exoplayer2_source_chunk_ChunkHolder_, __args);
			} finally {
			}
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Source.Smoothstreaming {

	partial class ISsChunkSourceInvoker {
		/// <summary>
		/// Implements ISsChunkSource.GetNextChunk on the invoker.
		/// </summary>
		[Register ("getNextChunk", "(Lcom/google/android/exoplayer2/source/chunk/MediaChunk;JLcom/google/android/exoplayer2/source/chunk/ChunkHolder;)V", "")]
		public unsafe void GetNextChunk (global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk p0, long p1, global::Com.Google.Android.Exoplayer2.Source.Chunk.ChunkHolder p2)
		{
			// Resolved once on the invoker's class_ref.
			if (id_getNextChunk_Lcom_google_android_exoplayer2_source_chunk_MediaChunk_JLcom_google_android_exoplayer2_source_chunk_ChunkHolder_ == IntPtr.Zero)
				id_getNextChunk_Lcom_google_android_exoplayer2_source_chunk_MediaChunk_JLcom_google_android_exoplayer2_source_chunk_ChunkHolder_ = JNIEnv.GetMethodID (class_ref, "getNextChunk", "(Lcom/google/android/exoplayer2/source/chunk/MediaChunk;JLcom/google/android/exoplayer2/source/chunk/ChunkHolder;)V");
			try {
				// Three slots.
				JValue* __args = stackalloc JValue [3];
				// MediaChunk handle.
				__args [0] = new JValue (p0);
				// The long.
				__args [1] = new JValue (p1);
				// ChunkHolder handle.
				__args [2] = new JValue (p2);
				// Virtual call.
				JNIEnv.CallVoidMethod (Handle, id_getNextChunk_Lcom_google_android_exoplayer2_source_chunk_MediaChunk_JLcom_google_android_exoplayer2_source_chunk_ChunkHolder_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Implements GetPreferredQueueSize for the smoothstreaming invoker.
		/// </summary>
		[Register ("getPreferredQueueSize", "(JLjava/util/List;)I", "")]
		public unsafe int GetPreferredQueueSize (long p0, global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk> p1)
		{
			// Lazily resolved id.
			if (id_getPreferredQueueSize_JLjava_util_List_ == IntPtr.Zero)
				id_getPreferredQueueSize_JLjava_util_List_ = JNIEnv.GetMethodID (class_ref, "getPreferredQueueSize", "(JLjava/util/List;)I");
			// Java list handle created before the try.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk>.ToLocalJniHandle (p1);
			try {
				// Two slots.
				JValue* __args = stackalloc JValue [2];
				// The long.
				__args [0] = new JValue (p0);
				// List handle.
				__args [1] = new JValue (native_p1);
				// Returns Java's int.
				return JNIEnv.CallIntMethod (Handle, id_getPreferredQueueSize_JLjava_util_List_, __args);
			} finally {
				// Releases the list handle.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Implements OnChunkLoadCompleted on the smoothstreaming invoker.
		/// </summary>
		[Register ("onChunkLoadCompleted", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;)V", "")]
		public unsafe void OnChunkLoadCompleted (global::Com.Google.Android.Exoplayer2.Source.Chunk.ExoPlayerChunk p0)
		{
			// Resolved once.
			if (id_onChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_ == IntPtr.Zero)
				id_onChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_ = JNIEnv.GetMethodID (class_ref, "onChunkLoadCompleted", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;)V");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// Chunk handle.
				__args [0] = new JValue (p0);
				// Virtual call.
				JNIEnv.CallVoidMethod (Handle, id_onChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Implements OnChunkLoadError on the smoothstreaming invoker.
		/// </summary>
		[Register ("onChunkLoadError", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;ZLjava/lang/Exception;)Z", "")]
		public unsafe bool OnChunkLoadError (global::Com.Google.Android.Exoplayer2.Source.Chunk.ExoPlayerChunk p0, bool p1, global::Java.Lang.Exception p2)
		{
			// Resolved on first use.
			if (id_onChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_ == IntPtr.Zero)
				id_onChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onChunkLoadError", "(Lcom/google/android/exoplayer2/source/chunk/Chunk;ZLjava/lang/Exception;)Z");
			try {
				// Three slots.
				JValue* __args = stackalloc JValue [3];
				// Chunk handle.
				__args [0] = new JValue (p0);
				// Boolean as JNI Z.
				__args [1] = new JValue (p1);
				// Exception handle.
				__args [2] = new JValue (p2);
				// Returns Java's boolean.
				return JNIEnv.CallBooleanMethod (Handle, id_onChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Implements UpdateManifest with an SsManifest argument.
		/// </summary>
		[Register ("updateManifest", "(Lcom/google/android/exoplayer2/source/smoothstreaming/manifest/SsManifest;)V", "")]
		public unsafe void UpdateManifest (global::Com.Google.Android.Exoplayer2.Source.Smoothstreaming.Manifest.SsManifest p0)
		{
			// Resolved once.
			if (id_updateManifest_Lcom_google_android_exoplayer2_source_smoothstreaming_manifest_SsManifest_ == IntPtr.Zero)
				id_updateManifest_Lcom_google_android_exoplayer2_source_smoothstreaming_manifest_SsManifest_ = JNIEnv.GetMethodID (class_ref, "updateManifest", "(Lcom/google/android/exoplayer2/source/smoothstreaming/manifest/SsManifest;)V");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// SsManifest handle.
				__args [0] = new JValue (p0);
				// Virtual call.
				JNIEnv.CallVoidMethod (Handle, id_updateManifest_Lcom_google_android_exoplayer2_source_smoothstreaming_manifest_SsManifest_, __args);
			} finally {
			}
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Trackselection {

	partial class AdaptiveVideoTrackSelection {
		partial class Factory {
			/// <summary>
			/// Binds AdaptiveVideoTrackSelection.Factory.createTrackSelection with descriptor
			/// (TrackGroup, [I) returning a TrackSelection.
			/// </summary>
			[Register ("createTrackSelection", "(Lcom/google/android/exoplayer2/source/TrackGroup;[I)Lcom/google/android/exoplayer2/trackselection/TrackSelection;", "")]
			public unsafe global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection CreateTrackSelection (global::Com.Google.Android.Exoplayer2.Source.TrackGroup p0, int[] p1)
			{
				// Resolved once on the nested factory's class_ref.
				if (id_createTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroup_arrayI == IntPtr.Zero)
					id_createTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroup_arrayI = JNIEnv.GetMethodID (class_ref, "createTrackSelection", "(Lcom/google/android/exoplayer2/source/TrackGroup;[I)Lcom/google/android/exoplayer2/trackselection/TrackSelection;");
				// The int[] is copied into a new Java int array.
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				try {
					// Two slots.
					JValue* __args = stackalloc JValue [2];
					// TrackGroup handle.
					__args [0] = new JValue (p0);
					// Java array handle.
					__args [1] = new JValue (native_p1);
					// GetObject owns the returned ITrackSelection reference.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection> (JNIEnv.CallObjectMethod (Handle, id_createTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroup_arrayI, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// The copy-back runs after the result is obtained and only when p1 is not
					// null.
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
					}
					// Releases the array handle.
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}
	}

	partial class FixedTrackSelection {
		partial class Factory {
			/// <summary>
			/// Same binding for FixedTrackSelection.Factory.
			/// </summary>
			[Register ("createTrackSelection", "(Lcom/google/android/exoplayer2/source/TrackGroup;[I)Lcom/google/android/exoplayer2/trackselection/TrackSelection;", "")]
			public unsafe global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection CreateTrackSelection (global::Com.Google.Android.Exoplayer2.Source.TrackGroup p0, int[] p1)
			{
				// Its own id cache, resolved against this factory's class_ref.
				if (id_createTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroup_arrayI == IntPtr.Zero)
					id_createTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroup_arrayI = JNIEnv.GetMethodID (class_ref, "createTrackSelection", "(Lcom/google/android/exoplayer2/source/TrackGroup;[I)Lcom/google/android/exoplayer2/trackselection/TrackSelection;");
				// Java copy of the int array.
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				try {
					// Two slots.
					JValue* __args = stackalloc JValue [2];
					// TrackGroup handle.
					__args [0] = new JValue (p0);
					// Array handle.
					__args [1] = new JValue (native_p1);
					// GetObject owns the result.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection> (JNIEnv.CallObjectMethod (Handle, id_createTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroup_arrayI, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Copies Java's values back into p1 when it is not null.
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
					}
					// Releases the array handle.
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}
	}

	partial class RandomTrackSelection {
		partial class Factory {
			/// <summary>
			/// Same binding for RandomTrackSelection.Factory.
			/// </summary>
			[Register ("createTrackSelection", "(Lcom/google/android/exoplayer2/source/TrackGroup;[I)Lcom/google/android/exoplayer2/trackselection/TrackSelection;", "")]
			public unsafe global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection CreateTrackSelection (global::Com.Google.Android.Exoplayer2.Source.TrackGroup p0, int[] p1)
			{
				// Resolved once for this factory.
				if (id_createTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroup_arrayI == IntPtr.Zero)
					id_createTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroup_arrayI = JNIEnv.GetMethodID (class_ref, "createTrackSelection", "(Lcom/google/android/exoplayer2/source/TrackGroup;[I)Lcom/google/android/exoplayer2/trackselection/TrackSelection;");
				// Java copy of the int array.
				IntPtr native_p1 = JNIEnv.NewArray (p1);
				try {
					// Two slots.
					JValue* __args = stackalloc JValue [2];
					// TrackGroup handle.
					__args [0] = new JValue (p0);
					// Array handle.
					__args [1] = new JValue (native_p1);
					// GetObject owns the result.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection> (JNIEnv.CallObjectMethod (Handle, id_createTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroup_arrayI, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
					// Copy-back into p1 when not null.
					if (p1 != null) {
						JNIEnv.CopyArray (native_p1, p1);
					}
					// Releases the array handle.
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}
	}

	partial class BaseTrackSelection {
		/// <summary>
		/// Non-virtual C# method bound to blacklist(IJ)Z; unlike this type's virtual members, it
		/// has no ThresholdType check.
		/// </summary>
		[Register ("blacklist", "(IJ)Z", "")]
		public unsafe bool Blacklist (int p0, long p1)
		{
			// Resolved once.
			if (id_blacklist_IJ == IntPtr.Zero)
				id_blacklist_IJ = JNIEnv.GetMethodID (class_ref, "blacklist", "(IJ)Z");
			try {
				// Two slots.
				JValue* __args = stackalloc JValue [2];
				// The int as JNI I.
				__args [0] = new JValue (p0);
				// The long as JNI J.
				__args [1] = new JValue (p1);
				// Returns Java's boolean from a virtual call.
				return JNIEnv.CallBooleanMethod (Handle, id_blacklist_IJ, __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds getFormat(I) returning a Format.
		/// </summary>
		[Register ("getFormat", "(I)Lcom/google/android/exoplayer2/Format;", "")]
		public unsafe global::Com.Google.Android.Exoplayer2.Format GetFormat (int p0)
		{
			// Lazily resolved id.
			if (id_getFormat_I == IntPtr.Zero)
				id_getFormat_I = JNIEnv.GetMethodID (class_ref, "getFormat", "(I)Lcom/google/android/exoplayer2/Format;");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// The int.
				__args [0] = new JValue (p0);
				// GetObject owns the returned Format reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (JNIEnv.CallObjectMethod (Handle, id_getFormat_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Binds getIndexInTrackGroup with descriptor (I)I.
		/// </summary>
		[Register ("getIndexInTrackGroup", "(I)I", "")]
		public unsafe int GetIndexInTrackGroup (int p0)
		{
			// Resolved once.
			if (id_getIndexInTrackGroup_I == IntPtr.Zero)
				id_getIndexInTrackGroup_I = JNIEnv.GetMethodID (class_ref, "getIndexInTrackGroup", "(I)I");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// The int.
				__args [0] = new JValue (p0);
				// Returns Java's int.
				return JNIEnv.CallIntMethod (Handle, id_getIndexInTrackGroup_I, __args);
			} finally {
			}
		}
	}

	partial class ITrackSelectionFactoryInvoker {
		/// <summary>
		/// Implements ITrackSelectionFactory.CreateTrackSelection on the invoker.
		/// </summary>
		[Register ("createTrackSelection", "(Lcom/google/android/exoplayer2/source/TrackGroup;[I)Lcom/google/android/exoplayer2/trackselection/TrackSelection;", "")]
		public unsafe global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection CreateTrackSelection (global::Com.Google.Android.Exoplayer2.Source.TrackGroup p0, int[] p1)
		{
			// Resolved once on the invoker's class_ref.
			if (id_createTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroup_arrayI == IntPtr.Zero)
				id_createTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroup_arrayI = JNIEnv.GetMethodID (class_ref, "createTrackSelection", "(Lcom/google/android/exoplayer2/source/TrackGroup;[I)Lcom/google/android/exoplayer2/trackselection/TrackSelection;");
			// Java copy of the int array.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				// Two slots.
				JValue* __args = stackalloc JValue [2];
				// TrackGroup handle.
				__args [0] = new JValue (p0);
				// Array handle.
				__args [1] = new JValue (native_p1);
				// GetObject owns the result.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection> (JNIEnv.CallObjectMethod (Handle, id_createTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroup_arrayI, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Copy-back into p1 when not null.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
				}
				// Releases the array handle.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}

	partial class ITrackSelectionInvoker {
		/// <summary>
		/// Implements ITrackSelection.Blacklist on the invoker.
		/// </summary>
		[Register ("blacklist", "(IJ)Z", "")]
		public unsafe bool Blacklist (int p0, long p1)
		{
			// Resolved once.
			if (id_blacklist_IJ == IntPtr.Zero)
				id_blacklist_IJ = JNIEnv.GetMethodID (class_ref, "blacklist", "(IJ)Z");
			try {
				// Two slots.
				JValue* __args = stackalloc JValue [2];
				// The int.
				__args [0] = new JValue (p0);
				// The long.
				__args [1] = new JValue (p1);
				// Returns Java's boolean.
				return JNIEnv.CallBooleanMethod (Handle, id_blacklist_IJ, __args);
			} finally {
			}
		}

		/// <summary>
		/// Implements EvaluateQueueSize on the invoker.
		/// </summary>
		[Register ("evaluateQueueSize", "(JLjava/util/List;)I", "")]
		public unsafe int EvaluateQueueSize (long p0, global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk> p1)
		{
			// Lazily resolved id.
			if (id_evaluateQueueSize_JLjava_util_List_ == IntPtr.Zero)
				id_evaluateQueueSize_JLjava_util_List_ = JNIEnv.GetMethodID (class_ref, "evaluateQueueSize", "(JLjava/util/List;)I");
			// Java list handle created before the try.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk>.ToLocalJniHandle (p1);
			try {
				// Two slots.
				JValue* __args = stackalloc JValue [2];
				// The long.
				__args [0] = new JValue (p0);
				// List handle.
				__args [1] = new JValue (native_p1);
				// Returns Java's int.
				return JNIEnv.CallIntMethod (Handle, id_evaluateQueueSize_JLjava_util_List_, __args);
			} finally {
				// Releases the list handle.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Implements GetFormat on the invoker.
		/// </summary>
		[Register ("getFormat", "(I)Lcom/google/android/exoplayer2/Format;", "")]
		public unsafe global::Com.Google.Android.Exoplayer2.Format GetFormat (int p0)
		{
			// Resolved once.
			if (id_getFormat_I == IntPtr.Zero)
				id_getFormat_I = JNIEnv.GetMethodID (class_ref, "getFormat", "(I)Lcom/google/android/exoplayer2/Format;");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// The int.
				__args [0] = new JValue (p0);
				// GetObject owns the Format result.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (JNIEnv.CallObjectMethod (Handle, id_getFormat_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Implements GetIndexInTrackGroup on the invoker.
		/// </summary>
		[Register ("getIndexInTrackGroup", "(I)I", "")]
		public unsafe int GetIndexInTrackGroup (int p0)
		{
			// Resolved on first use.
			if (id_getIndexInTrackGroup_I == IntPtr.Zero)
				id_getIndexInTrackGroup_I = JNIEnv.GetMethodID (class_ref, "getIndexInTrackGroup", "(I)I");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// The int.
				__args [0] = new JValue (p0);
				// Returns Java's int.
				return JNIEnv.CallIntMethod (Handle, id_getIndexInTrackGroup_I, __args);
			} finally {
			}
		}

		/// <summary>
		/// Implements UpdateSelectedTrack on the invoker.
		/// </summary>
		[Register ("updateSelectedTrack", "(J)V", "")]
		public unsafe void UpdateSelectedTrack (long p0)
		{
			// Resolved once.
			if (id_updateSelectedTrack_J == IntPtr.Zero)
				id_updateSelectedTrack_J = JNIEnv.GetMethodID (class_ref, "updateSelectedTrack", "(J)V");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// The long.
				__args [0] = new JValue (p0);
				// Virtual call.
				JNIEnv.CallVoidMethod (Handle, id_updateSelectedTrack_J, __args);
			} finally {
			}
		}
	}
}

// Typed members the explicit interface implementations and event helpers call; generated style.

namespace Com.Google.Android.Exoplayer2.Source.Dash {

	partial class DashMediaSource {
		partial class Iso8601Parser {
			/// <summary>
			/// Binds Iso8601Parser.parse with descriptor (Uri, InputStream) returning
			/// java.lang.Long; the result is a boxed Java Long, so a null return stays null instead
			/// of becoming zero.
			/// </summary>
			[Register ("parse", "(Landroid/net/Uri;Ljava/io/InputStream;)Ljava/lang/Long;", "")]
			public unsafe global::Java.Lang.Long Parse (global::Android.Net.Uri p0, global::System.IO.Stream p1)
			{
				// Resolved once on the nested parser's class_ref.
				if (id_parse_Landroid_net_Uri_Ljava_io_InputStream_ == IntPtr.Zero)
					id_parse_Landroid_net_Uri_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "parse", "(Landroid/net/Uri;Ljava/io/InputStream;)Ljava/lang/Long;");
				try {
					// Two slots.
					JValue* __args = stackalloc JValue [2];
					// Uri handle.
					__args [0] = new JValue (p0);
					// The stream passed through JNIEnv.Wrap.
					__args [1] = new JValue (JNIEnv.Wrap (p1));
					// GetObject owns the returned Long reference.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod (Handle, id_parse_Landroid_net_Uri_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Source.Dash {

	partial class DashMediaSource {
		partial class XsDateTimeParser {
			/// <summary>
			/// Same binding for XsDateTimeParser.parse, with its own id cache.
			/// </summary>
			[Register ("parse", "(Landroid/net/Uri;Ljava/io/InputStream;)Ljava/lang/Long;", "")]
			public unsafe global::Java.Lang.Long Parse (global::Android.Net.Uri p0, global::System.IO.Stream p1)
			{
				// Resolved once for this parser.
				if (id_parse_Landroid_net_Uri_Ljava_io_InputStream_ == IntPtr.Zero)
					id_parse_Landroid_net_Uri_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "parse", "(Landroid/net/Uri;Ljava/io/InputStream;)Ljava/lang/Long;");
				try {
					// Two slots.
					JValue* __args = stackalloc JValue [2];
					// Uri handle.
					__args [0] = new JValue (p0);
					// Wrapped stream.
					__args [1] = new JValue (JNIEnv.Wrap (p1));
					// GetObject owns the returned Long reference.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod (Handle, id_parse_Landroid_net_Uri_Ljava_io_InputStream_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Source.Dash {

	partial class DashMediaSource {
		partial class ManifestCallback {
			/// <summary>
			/// Binds ManifestCallback.onLoadCanceled with descriptor (ParsingLoadable, J, J, Z)V.
			/// </summary>
			[Register ("onLoadCanceled", "(Lcom/google/android/exoplayer2/upstream/ParsingLoadable;JJZ)V", "")]
			public unsafe void OnLoadCanceled (global::Com.Google.Android.Exoplayer2.Upstream.ParsingLoadable p0, long p1, long p2, bool p3)
			{
				// Resolved once on the nested callback's class_ref.
				if (id_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJZ == IntPtr.Zero)
					id_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJZ = JNIEnv.GetMethodID (class_ref, "onLoadCanceled", "(Lcom/google/android/exoplayer2/upstream/ParsingLoadable;JJZ)V");
				try {
					// Four slots.
					JValue* __args = stackalloc JValue [4];
					// ParsingLoadable handle.
					__args [0] = new JValue (p0);
					// First long.
					__args [1] = new JValue (p1);
					// Second long.
					__args [2] = new JValue (p2);
					// Boolean as JNI Z.
					__args [3] = new JValue (p3);
					// Virtual call.
					JNIEnv.CallVoidMethod (Handle, id_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJZ, __args);
				} finally {
				}
			}

			/// <summary>
			/// Binds onLoadCompleted with descriptor (ParsingLoadable, J, J)V.
			/// </summary>
			[Register ("onLoadCompleted", "(Lcom/google/android/exoplayer2/upstream/ParsingLoadable;JJ)V", "")]
			public unsafe void OnLoadCompleted (global::Com.Google.Android.Exoplayer2.Upstream.ParsingLoadable p0, long p1, long p2)
			{
				// Lazily resolved id.
				if (id_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJ == IntPtr.Zero)
					id_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJ = JNIEnv.GetMethodID (class_ref, "onLoadCompleted", "(Lcom/google/android/exoplayer2/upstream/ParsingLoadable;JJ)V");
				try {
					// Three slots.
					JValue* __args = stackalloc JValue [3];
					// ParsingLoadable handle.
					__args [0] = new JValue (p0);
					// First long.
					__args [1] = new JValue (p1);
					// Second long.
					__args [2] = new JValue (p2);
					// Virtual call.
					JNIEnv.CallVoidMethod (Handle, id_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJ, __args);
				} finally {
				}
			}

			/// <summary>
			/// Binds onLoadError with descriptor (ParsingLoadable, J, J, IOException)I, returning
			/// Java's int.
			/// </summary>
			[Register ("onLoadError", "(Lcom/google/android/exoplayer2/upstream/ParsingLoadable;JJLjava/io/IOException;)I", "")]
			public unsafe int OnLoadError (global::Com.Google.Android.Exoplayer2.Upstream.ParsingLoadable p0, long p1, long p2, global::Java.IO.IOException p3)
			{
				// Resolved once.
				if (id_onLoadError_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJLjava_io_IOException_ == IntPtr.Zero)
					id_onLoadError_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJLjava_io_IOException_ = JNIEnv.GetMethodID (class_ref, "onLoadError", "(Lcom/google/android/exoplayer2/upstream/ParsingLoadable;JJLjava/io/IOException;)I");
				try {
					// Four slots.
					JValue* __args = stackalloc JValue [4];
					// ParsingLoadable handle.
					__args [0] = new JValue (p0);
					// First long.
					__args [1] = new JValue (p1);
					// Second long.
					__args [2] = new JValue (p2);
					// IOException handle.
					__args [3] = new JValue (p3);
					// Returns Java's int.
					return JNIEnv.CallIntMethod (Handle, id_onLoadError_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJLjava_io_IOException_, __args);
				} finally {
				}
			}
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Source.Dash {

	partial class DashMediaSource {
		partial class UtcTimestampCallback {
			/// <summary>
			/// Same onLoadCanceled binding for UtcTimestampCallback, with its own id cache.
			/// </summary>
			[Register ("onLoadCanceled", "(Lcom/google/android/exoplayer2/upstream/ParsingLoadable;JJZ)V", "")]
			public unsafe void OnLoadCanceled (global::Com.Google.Android.Exoplayer2.Upstream.ParsingLoadable p0, long p1, long p2, bool p3)
			{
				// Resolved once on this callback's class_ref.
				if (id_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJZ == IntPtr.Zero)
					id_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJZ = JNIEnv.GetMethodID (class_ref, "onLoadCanceled", "(Lcom/google/android/exoplayer2/upstream/ParsingLoadable;JJZ)V");
				try {
					// Four slots.
					JValue* __args = stackalloc JValue [4];
					// ParsingLoadable handle.
					__args [0] = new JValue (p0);
					// First long.
					__args [1] = new JValue (p1);
					// Second long.
					__args [2] = new JValue (p2);
					// Boolean.
					__args [3] = new JValue (p3);
					// Virtual call.
					JNIEnv.CallVoidMethod (Handle, id_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJZ, __args);
				} finally {
				}
			}

			/// <summary>
			/// onLoadCompleted for UtcTimestampCallback.
			/// </summary>
			[Register ("onLoadCompleted", "(Lcom/google/android/exoplayer2/upstream/ParsingLoadable;JJ)V", "")]
			public unsafe void OnLoadCompleted (global::Com.Google.Android.Exoplayer2.Upstream.ParsingLoadable p0, long p1, long p2)
			{
				// Lazily resolved id.
				if (id_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJ == IntPtr.Zero)
					id_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJ = JNIEnv.GetMethodID (class_ref, "onLoadCompleted", "(Lcom/google/android/exoplayer2/upstream/ParsingLoadable;JJ)V");
				try {
					// Three slots.
					JValue* __args = stackalloc JValue [3];
					// ParsingLoadable handle.
					__args [0] = new JValue (p0);
					// First long.
					__args [1] = new JValue (p1);
					// Second long.
					__args [2] = new JValue (p2);
					// Virtual call.
					JNIEnv.CallVoidMethod (Handle, id_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJ, __args);
				} finally {
				}
			}

			/// <summary>
			/// onLoadError for UtcTimestampCallback, returning Java's int.
			/// </summary>
			[Register ("onLoadError", "(Lcom/google/android/exoplayer2/upstream/ParsingLoadable;JJLjava/io/IOException;)I", "")]
			public unsafe int OnLoadError (global::Com.Google.Android.Exoplayer2.Upstream.ParsingLoadable p0, long p1, long p2, global::Java.IO.IOException p3)
			{
				// Resolved once.
				if (id_onLoadError_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJLjava_io_IOException_ == IntPtr.Zero)
					id_onLoadError_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJLjava_io_IOException_ = JNIEnv.GetMethodID (class_ref, "onLoadError", "(Lcom/google/android/exoplayer2/upstream/ParsingLoadable;JJLjava/io/IOException;)I");
				try {
					// Four slots.
					JValue* __args = stackalloc JValue [4];
					// ParsingLoadable handle.
					__args [0] = new JValue (p0);
					// First long.
					__args [1] = new JValue (p1);
					// Second long.
					__args [2] = new JValue (p2);
					// IOException handle.
					__args [3] = new JValue (p3);
					// Returns Java's int.
					return JNIEnv.CallIntMethod (Handle, id_onLoadError_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJLjava_io_IOException_, __args);
				} finally {
				}
			}
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Drm {

	partial interface IMediaDrmCallback {
		/// <summary>
		/// Descriptor (UUID, ExoMediaDrm$KeyRequest)[B: a java.util.UUID and a KeyRequest in, a
		/// byte array out; the handler is in IMediaDrmCallbackInvoker.
		/// </summary>
		[Register ("executeKeyRequest", "(Ljava/util/UUID;Lcom/google/android/exoplayer2/drm/ExoMediaDrm$KeyRequest;)[B", "GetExecuteKeyRequest_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_KeyRequest_Handler:Com.Google.Android.Exoplayer2.Drm.IMediaDrmCallbackInvoker, ExoPlayer")]
		byte[] ExecuteKeyRequest (global::Java.Util.UUID p0, global::Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmKeyRequest p1);

		/// <summary>
		/// Descriptor (UUID, ExoMediaDrm$ProvisionRequest)[B, with the request surfaced as
		/// IExoMediaDrmProvisionRequest.
		/// </summary>
		[Register ("executeProvisionRequest", "(Ljava/util/UUID;Lcom/google/android/exoplayer2/drm/ExoMediaDrm$ProvisionRequest;)[B", "GetExecuteProvisionRequest_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_ProvisionRequest_Handler:Com.Google.Android.Exoplayer2.Drm.IMediaDrmCallbackInvoker, ExoPlayer")]
		byte[] ExecuteProvisionRequest (global::Java.Util.UUID p0, global::Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmProvisionRequest p1);
	}
}

namespace Com.Google.Android.Exoplayer2.Drm {

	partial class IMediaDrmCallbackInvoker {
		/// <summary>
		/// Implements ExecuteKeyRequest on the invoker.
		/// </summary>
		[Register ("executeKeyRequest", "(Ljava/util/UUID;Lcom/google/android/exoplayer2/drm/ExoMediaDrm$KeyRequest;)[B", "")]
		public unsafe byte[] ExecuteKeyRequest (global::Java.Util.UUID p0, global::Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmKeyRequest p1)
		{
			// Resolved once.
			if (id_executeKeyRequest_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_KeyRequest_ == IntPtr.Zero)
				id_executeKeyRequest_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_KeyRequest_ = JNIEnv.GetMethodID (class_ref, "executeKeyRequest", "(Ljava/util/UUID;Lcom/google/android/exoplayer2/drm/ExoMediaDrm$KeyRequest;)[B");
			try {
				// Two slots.
				JValue* __args = stackalloc JValue [2];
				// UUID handle.
				__args [0] = new JValue (p0);
				// KeyRequest handle.
				__args [1] = new JValue (p1);
				// GetArray with TransferLocalRef converts the returned Java byte array into a new
				// managed byte[] and takes over the reference.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_executeKeyRequest_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_KeyRequest_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Implements ExecuteProvisionRequest on the invoker.
		/// </summary>
		[Register ("executeProvisionRequest", "(Ljava/util/UUID;Lcom/google/android/exoplayer2/drm/ExoMediaDrm$ProvisionRequest;)[B", "")]
		public unsafe byte[] ExecuteProvisionRequest (global::Java.Util.UUID p0, global::Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmProvisionRequest p1)
		{
			// Resolved on first use.
			if (id_executeProvisionRequest_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_ProvisionRequest_ == IntPtr.Zero)
				id_executeProvisionRequest_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_ProvisionRequest_ = JNIEnv.GetMethodID (class_ref, "executeProvisionRequest", "(Ljava/util/UUID;Lcom/google/android/exoplayer2/drm/ExoMediaDrm$ProvisionRequest;)[B");
			try {
				// Two slots.
				JValue* __args = stackalloc JValue [2];
				// UUID handle.
				__args [0] = new JValue (p0);
				// ProvisionRequest handle.
				__args [1] = new JValue (p1);
				// The Java byte array result becomes a managed byte[] through GetArray.
				return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_executeProvisionRequest_Ljava_util_UUID_Lcom_google_android_exoplayer2_drm_ExoMediaDrm_ProvisionRequest_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Trackselection {

	partial interface ITrackSelection {
		[Register ("indexOf", "(Lcom/google/android/exoplayer2/Format;)I", "GetIndexOf_Lcom_google_android_exoplayer2_Format_Handler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, ExoPlayer")]
		int IndexOf (global::Com.Google.Android.Exoplayer2.Format p0);

		/// <summary>
		/// The int overload, descriptor (I)I; its connector names a different handler from the
		/// Format overload.
		/// </summary>
		[Register ("indexOf", "(I)I", "GetIndexOf_IHandler:Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker, ExoPlayer")]
		int IndexOf (int p0);
	}
}

namespace Com.Google.Android.Exoplayer2.Trackselection {

	partial class ITrackSelectionInvoker {
		/// <summary>
		/// Implements IndexOf(Format) on the invoker.
		/// </summary>
		[Register ("indexOf", "(Lcom/google/android/exoplayer2/Format;)I", "")]
		public unsafe int IndexOf (global::Com.Google.Android.Exoplayer2.Format p0)
		{
			// Each overload caches its own id, because GetMethodID resolves by name and descriptor
			// together.
			if (id_indexOf_Lcom_google_android_exoplayer2_Format_ == IntPtr.Zero)
				id_indexOf_Lcom_google_android_exoplayer2_Format_ = JNIEnv.GetMethodID (class_ref, "indexOf", "(Lcom/google/android/exoplayer2/Format;)I");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// Format handle.
				__args [0] = new JValue (p0);
				// Returns Java's int.
				return JNIEnv.CallIntMethod (Handle, id_indexOf_Lcom_google_android_exoplayer2_Format_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Implements IndexOf(int) on the invoker.
		/// </summary>
		[Register ("indexOf", "(I)I", "")]
		public unsafe int IndexOf (int p0)
		{
			// Resolved once with descriptor (I)I.
			if (id_indexOf_I == IntPtr.Zero)
				id_indexOf_I = JNIEnv.GetMethodID (class_ref, "indexOf", "(I)I");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// The int.
				__args [0] = new JValue (p0);
				// Returns Java's int.
				return JNIEnv.CallIntMethod (Handle, id_indexOf_I, __args);
			} finally {
			}
		}
	}
}

namespace Com.Google.Android.Exoplayer2.UI {

	partial class SimpleExoPlayerView {
		/// <summary>
		/// Binds setControllerVisibilityListener taking a PlaybackControlView$VisibilityListener,
		/// surfaced as PlaybackControlView.IVisibilityListener; it always dispatches virtually.
		/// </summary>
		[Register ("setControllerVisibilityListener", "(Lcom/google/android/exoplayer2/ui/PlaybackControlView$VisibilityListener;)V", "")]
		public unsafe void SetControllerVisibilityListener (global::Com.Google.Android.Exoplayer2.UI.PlaybackControlView.IVisibilityListener p0)
		{
			// Resolved once.
			if (id_setControllerVisibilityListener_Lcom_google_android_exoplayer2_ui_PlaybackControlView_VisibilityListener_ == IntPtr.Zero)
				id_setControllerVisibilityListener_Lcom_google_android_exoplayer2_ui_PlaybackControlView_VisibilityListener_ = JNIEnv.GetMethodID (class_ref, "setControllerVisibilityListener", "(Lcom/google/android/exoplayer2/ui/PlaybackControlView$VisibilityListener;)V");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// Listener handle.
				__args [0] = new JValue (p0);
				// Virtual call on the view's Java object.
				JNIEnv.CallVoidMethod (Handle, id_setControllerVisibilityListener_Lcom_google_android_exoplayer2_ui_PlaybackControlView_VisibilityListener_, __args);
			} finally {
			}
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Trackselection {

	partial class BaseTrackSelection {
		/// <summary>
		/// Virtual binding of indexOf(Format) on BaseTrackSelection, so managed subclasses may
		/// override it.
		/// </summary>
		[Register ("indexOf", "(Lcom/google/android/exoplayer2/Format;)I", "")]
		public virtual unsafe int IndexOf (global::Com.Google.Android.Exoplayer2.Format p0)
		{
			// Resolved once.
			if (id_indexOf_Lcom_google_android_exoplayer2_Format_ == IntPtr.Zero)
				id_indexOf_Lcom_google_android_exoplayer2_Format_ = JNIEnv.GetMethodID (class_ref, "indexOf", "(Lcom/google/android/exoplayer2/Format;)I");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// Format handle.
				__args [0] = new JValue (p0);
				// Exact binding type gets the virtual call; a managed subclass gets
				// ThresholdClass's implementation nonvirtually.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_indexOf_Lcom_google_android_exoplayer2_Format_, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "indexOf", "(Lcom/google/android/exoplayer2/Format;)I"), __args);
			} finally {
			}
		}

		/// <summary>
		/// Virtual binding of indexOf(int), distinct from the Format overload by descriptor (I)I.
		/// </summary>
		[Register ("indexOf", "(I)I", "")]
		public virtual unsafe int IndexOf (int p0)
		{
			// Resolved once.
			if (id_indexOf_I == IntPtr.Zero)
				id_indexOf_I = JNIEnv.GetMethodID (class_ref, "indexOf", "(I)I");
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// The int.
				__args [0] = new JValue (p0);
				// Same ThresholdType dispatch as the Format overload.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_indexOf_I, __args);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "indexOf", "(I)I"), __args);
			} finally {
			}
		}
	}
}

// Constructors whose method ids the generated files declare; generated style.

namespace Com.Google.Android.Exoplayer2.Video {

	partial class MediaCodecVideoRenderer {
		/// <summary>
		/// Constructor bound to Java &lt;init&gt; with descriptor (Context, MediaCodecSelector,
		/// I)V; the base call with IntPtr.Zero and DoNotTransfer builds the managed peer before any
		/// Java object exists.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Lcom/google/android/exoplayer2/mediacodec/MediaCodecSelector;I)V", "")]
		public unsafe MediaCodecVideoRenderer (global::Android.Content.Context p0, global::Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecSelector p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already attached to this peer, so creating
			// another here would orphan it; the constructor stops.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Arguments are prepared once and used by whichever creation path runs.
			try {
				// Three slots for the three constructor parameters.
				JValue* __args = stackalloc JValue [3];
				// Context handle.
				__args [0] = new JValue (p0);
				// MediaCodecSelector handle.
				__args [1] = new JValue (p1);
				// The int as JNI I.
				__args [2] = new JValue (p2);
				// For a managed subclass, the Java object must be an instance of that subclass's
				// own Java class, so creation goes through the runtime type and the signature
				// string rather than class_ref.
				if (((object) this).GetType () != typeof (MediaCodecVideoRenderer)) {
					// Creation is split in two: StartCreateInstance yields the handle, which
					// SetHandle attaches before the Java constructor runs, so calls the Java
					// constructor makes back into managed code find this instance.
					SetHandle (JNIEnv.StartCreateInstance (((object) this).GetType (), "(Landroid/content/Context;Lcom/google/android/exoplayer2/mediacodec/MediaCodecSelector;I)V", __args), JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor on the attached handle with
					// the same arguments.
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Landroid/content/Context;Lcom/google/android/exoplayer2/mediacodec/MediaCodecSelector;I)V", __args);
					// Returning here keeps the base-class path below from creating a second Java
					// object.
					return;
				}
				// The constructor id is cached like the method ids, looked up under the JNI name
				// <init>.
				if (id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_I == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/google/android/exoplayer2/mediacodec/MediaCodecSelector;I)V");
				// Exact binding type: the object is created from class_ref with the cached
				// constructor id.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_I, __args), JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same id and arguments.
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_I, __args);
			} finally {
			}
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Trackselection {

	partial class DefaultTrackSelector {
		/// <summary>
		/// Constructor bound to &lt;init&gt; with descriptor (Landroid/os/Handler;)V, taking one
		/// Android Handler.
		/// </summary>
		[Register (".ctor", "(Landroid/os/Handler;)V", "")]
		public unsafe DefaultTrackSelector (global::Android.OS.Handler p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops when a Java object is already attached to this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Arguments are shared by both creation paths.
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// Handler handle.
				__args [0] = new JValue (p0);
				// A managed subclass needs its own Java class, so creation uses the runtime type
				// and signature.
				if (((object) this).GetType () != typeof (DefaultTrackSelector)) {
					// The handle is attached before the Java constructor runs.
					SetHandle (JNIEnv.StartCreateInstance (((object) this).GetType (), "(Landroid/os/Handler;)V", __args), JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on that handle.
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Landroid/os/Handler;)V", __args);
					// Returns so the base-type path does not run as well.
					return;
				}
				// Constructor id cached under <init>.
				if (id_ctor_Landroid_os_Handler_ == IntPtr.Zero)
					id_ctor_Landroid_os_Handler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Handler;)V");
				// Creates the object from class_ref for the exact binding type.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Handler_, __args), JniHandleOwnership.TransferLocalRef);
				// Runs the constructor with the cached id.
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Landroid_os_Handler_, __args);
			} finally {
			}
		}
	}
}

namespace Com.Google.Android.Exoplayer2.Source {

	partial class LoopingMediaSource {
		/// <summary>
		/// Constructor bound to &lt;init&gt; with descriptor
		/// (Lcom/google/android/exoplayer2/source/MediaSource;)V, taking the source as
		/// IMediaSource.
		/// </summary>
		[Register (".ctor", "(Lcom/google/android/exoplayer2/source/MediaSource;)V", "")]
		public unsafe LoopingMediaSource (global::Com.Google.Android.Exoplayer2.Source.IMediaSource p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops when the peer already has a Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Arguments are shared by both creation paths.
			try {
				// One slot.
				JValue* __args = stackalloc JValue [1];
				// The IMediaSource's handle.
				__args [0] = new JValue (p0);
				// A subclass of LoopingMediaSource is created through its runtime type so the Java
				// object matches it.
				if (((object) this).GetType () != typeof (LoopingMediaSource)) {
					// Handle attached first, so Java constructor callbacks reach this instance.
					SetHandle (JNIEnv.StartCreateInstance (((object) this).GetType (), "(Lcom/google/android/exoplayer2/source/MediaSource;)V", __args), JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor on the attached handle.
					JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(Lcom/google/android/exoplayer2/source/MediaSource;)V", __args);
					// Ends the subclass path so only one Java object is created.
					return;
				}
				// Constructor id cached under <init>.
				if (id_ctor_Lcom_google_android_exoplayer2_source_MediaSource_ == IntPtr.Zero)
					id_ctor_Lcom_google_android_exoplayer2_source_MediaSource_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer2/source/MediaSource;)V");
				// Exact binding type: creates the object from class_ref.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_exoplayer2_source_MediaSource_, __args), JniHandleOwnership.TransferLocalRef);
				// Runs the constructor with the cached id and the same arguments.
				JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_source_MediaSource_, __args);
			} finally {
			}
		}
	}
}
