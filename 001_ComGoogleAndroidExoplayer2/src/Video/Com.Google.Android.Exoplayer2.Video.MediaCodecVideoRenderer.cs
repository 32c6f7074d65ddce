/*
 * Binds the Java video renderer class to a managed subclass of the MediaCodecRenderer wrapper, so
 * that three of its protected methods can be called from managed code and overridden there.
 * ConfigureCodec, ProcessOutputBuffer and SupportsFormat each have a managed override that calls
 * into Java through a cached method ID. Each also has a static handler getter, named in its
 * Register attribute, that supplies a delegate Java can call back. That n_ callback wraps the raw
 * JNI handles as managed objects and invokes the virtual managed method. The nested CodecMaxValues
 * reads and writes three int fields directly on its Java object.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Video {

// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.video']/class[@name='MediaCodecVideoRenderer']"
[global::Android.Runtime.Register ("com/google/android/exoplayer2/video/MediaCodecVideoRenderer", DoNotGenerateAcw=true)]
public partial class MediaCodecVideoRenderer : global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer {
	/// <summary>
	/// Holds the Java class reference, filled by the first class_ref read. The new modifier hides
	/// the base class's field of the same name, so this wrapper keeps its own reference.
	/// </summary>
	internal new static IntPtr java_class_handle;

	static IntPtr id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_IJLcom_google_android_exoplayer2_drm_DrmSessionManager_ZLandroid_os_Handler_Lcom_google_android_exoplayer2_video_VideoRendererEventListener_I;
	static IntPtr id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_IJLandroid_os_Handler_Lcom_google_android_exoplayer2_video_VideoRendererEventListener_I;
	static IntPtr id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_IJ;
	static IntPtr id_ctor_Landroid_content_Context_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_I;

	/// <summary>
	/// Wraps an existing Java object instead of creating one. The transfer argument says whether
	/// this wrapper takes over the JNI reference or leaves it with the caller.
	/// </summary>
	protected MediaCodecVideoRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// FindClass looks the class up once and stores the reference in java_class_handle; later reads
	/// return the cached reference.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return JNIEnv.FindClass ("com/google/android/exoplayer2/video/MediaCodecVideoRenderer", ref java_class_handle);
		}
	}

	/// <summary>
	/// The methods below compare GetType() with ThresholdType to choose between a virtual and a
	/// non-virtual Java call. The non-virtual call goes through ThresholdClass.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return typeof (MediaCodecVideoRenderer); }
	}

	static Delegate cb_configureCodec_Landroid_media_MediaCodec_Lcom_google_android_exoplayer2_Format_Landroid_media_MediaCrypto_;
	static IntPtr id_configureCodec_Landroid_media_MediaCodec_Lcom_google_android_exoplayer2_Format_Landroid_media_MediaCrypto_;
	static Delegate GetConfigureCodec_Landroid_media_MediaCodec_Lcom_google_android_exoplayer2_Format_Landroid_media_MediaCrypto_Handler ()
	{
		// The delegate is created on first request and then reused, so Java always gets the same
		// one. The cast fixes its native shape: JNI environment, this, three object handles, and
		// no return value.
		if (cb_configureCodec_Landroid_media_MediaCodec_Lcom_google_android_exoplayer2_Format_Landroid_media_MediaCrypto_ == null)
			cb_configureCodec_Landroid_media_MediaCodec_Lcom_google_android_exoplayer2_Format_Landroid_media_MediaCrypto_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ConfigureCodec_Landroid_media_MediaCodec_Lcom_google_android_exoplayer2_Format_Landroid_media_MediaCrypto_);
		return cb_configureCodec_Landroid_media_MediaCodec_Lcom_google_android_exoplayer2_Format_Landroid_media_MediaCrypto_;
	}

	/// <summary>
	/// Runs when Java calls configureCodec on an object whose managed type overrides it. Each
	/// handle is wrapped with DoNotTransfer because the references still belong to the Java caller.
	/// The call then goes through the virtual ConfigureCodec, so a managed override runs.
	/// </summary>
	static void n_ConfigureCodec_Landroid_media_MediaCodec_Lcom_google_android_exoplayer2_Format_Landroid_media_MediaCrypto_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
	{
		global::Com.Google.Android.Exoplayer2.Video.MediaCodecVideoRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Video.MediaCodecVideoRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Android.Media.MediaCodec p0 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Com.Google.Android.Exoplayer2.Format p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (native_p1, JniHandleOwnership.DoNotTransfer);
		global::Android.Media.MediaCrypto p2 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaCrypto> (native_p2, JniHandleOwnership.DoNotTransfer);
		__this.ConfigureCodec (p0, p1, p2);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.video']/class[@name='MediaCodecVideoRenderer']/method[@name='configureCodec' and count(parameter)=3]"
	[Register ("configureCodec", "(Landroid/media/MediaCodec;Lcom/google/android/exoplayer2/Format;Landroid/media/MediaCrypto;)V", "GetConfigureCodec_Landroid_media_MediaCodec_Lcom_google_android_exoplayer2_Format_Landroid_media_MediaCrypto_Handler")]
	protected override unsafe void ConfigureCodec (global::Android.Media.MediaCodec p0, global::Com.Google.Android.Exoplayer2.Format p1, global::Android.Media.MediaCrypto p2)
	{
		// This is the JNI signature: three object parameters in this order, and V for a void
		// return. It must match the Java method exactly, or the method ID lookup fails.
		const string __sig = "(Landroid/media/MediaCodec;Lcom/google/android/exoplayer2/Format;Landroid/media/MediaCrypto;)V";
		if (id_configureCodec_Landroid_media_MediaCodec_Lcom_google_android_exoplayer2_Format_Landroid_media_MediaCrypto_ == IntPtr.Zero)
			id_configureCodec_Landroid_media_MediaCodec_Lcom_google_android_exoplayer2_Format_Landroid_media_MediaCrypto_ = JNIEnv.GetMethodID (class_ref, "configureCodec", __sig);
		try {
			// Arguments go into a stack buffer in signature order. The buffer lives only for this
			// call, which is all the JNI call needs.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// If the object is exactly this class, a normal virtual call lets Java choose the
			// method. For a managed subclass, a virtual call would reach the subclass's Java
			// override and come back into the managed override, so a base call from that override
			// would loop. The non-virtual call instead runs this class's Java method, looking its
			// ID up on ThresholdClass each time.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_configureCodec_Landroid_media_MediaCodec_Lcom_google_android_exoplayer2_Format_Landroid_media_MediaCrypto_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "configureCodec", __sig), __args);
		} finally {
		}
	}

	static Delegate cb_processOutputBuffer_JJLandroid_media_MediaCodec_Ljava_nio_ByteBuffer_IIJZ;
	static IntPtr id_processOutputBuffer_JJLandroid_media_MediaCodec_Ljava_nio_ByteBuffer_IIJZ;
#pragma warning disable 0169
	static Delegate GetProcessOutputBuffer_JJLandroid_media_MediaCodec_Ljava_nio_ByteBuffer_IIJZHandler ()
	{
		// Native shape for processOutputBuffer: the environment and this handles, then long, long,
		// a MediaCodec handle, a ByteBuffer handle, int, int, long and bool, returning bool.
		if (cb_processOutputBuffer_JJLandroid_media_MediaCodec_Ljava_nio_ByteBuffer_IIJZ == null)
			cb_processOutputBuffer_JJLandroid_media_MediaCodec_Ljava_nio_ByteBuffer_IIJZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, IntPtr, IntPtr, int, int, long, bool, bool>) n_ProcessOutputBuffer_JJLandroid_media_MediaCodec_Ljava_nio_ByteBuffer_IIJZ);
		return cb_processOutputBuffer_JJLandroid_media_MediaCodec_Ljava_nio_ByteBuffer_IIJZ;
	}

	static bool n_ProcessOutputBuffer_JJLandroid_media_MediaCodec_Ljava_nio_ByteBuffer_IIJZ (IntPtr jnienv, IntPtr native__this, long p0, long p1, IntPtr native_p2, IntPtr native_p3, int p4, int p5, long p6, bool p7)
	{
		// Primitive arguments arrive by value and pass straight through. Only the MediaCodec and
		// ByteBuffer handles need wrapping, and the Java caller keeps ownership of them.
		global::Com.Google.Android.Exoplayer2.Video.MediaCodecVideoRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Video.MediaCodecVideoRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Android.Media.MediaCodec p2 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec> (native_p2, JniHandleOwnership.DoNotTransfer);
		global::Java.Nio.ByteBuffer p3 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p3, JniHandleOwnership.DoNotTransfer);
		bool __ret = __this.ProcessOutputBuffer (p0, p1, p2, p3, p4, p5, p6, p7);
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.video']/class[@name='MediaCodecVideoRenderer']/method[@name='processOutputBuffer' and count(parameter)=8]"
	[Register ("processOutputBuffer", "(JJLandroid/media/MediaCodec;Ljava/nio/ByteBuffer;IIJZ)Z", "GetProcessOutputBuffer_JJLandroid_media_MediaCodec_Ljava_nio_ByteBuffer_IIJZHandler")]
	protected override unsafe bool ProcessOutputBuffer (long p0, long p1, global::Android.Media.MediaCodec p2, global::Java.Nio.ByteBuffer p3, int p4, int p5, long p6, bool p7)
	{
		const string __sig = "(JJLandroid/media/MediaCodec;Ljava/nio/ByteBuffer;IIJZ)Z";
		if (id_processOutputBuffer_JJLandroid_media_MediaCodec_Ljava_nio_ByteBuffer_IIJZ == IntPtr.Zero)
			id_processOutputBuffer_JJLandroid_media_MediaCodec_Ljava_nio_ByteBuffer_IIJZ = JNIEnv.GetMethodID (class_ref, "processOutputBuffer", __sig);
		try {
			// There are eight slots, one per parameter. A JValue holds either a primitive or an
			// object handle, so the longs, ints, bool and two objects share one buffer.
			JValue* __args = stackalloc JValue [8];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			__args [4] = new JValue (p4);
			__args [5] = new JValue (p5);
			__args [6] = new JValue (p6);
			__args [7] = new JValue (p7);
			// Same dispatch rule as ConfigureCodec; the boolean from Java is returned unchanged.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod  (Handle, id_processOutputBuffer_JJLandroid_media_MediaCodec_Ljava_nio_ByteBuffer_IIJZ, __args);
			else
				return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "processOutputBuffer", __sig), __args);
		} finally {
		}
	}

	static Delegate cb_supportsFormat_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_;
	static IntPtr id_supportsFormat_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_;
#pragma warning disable 0169
	static Delegate GetSupportsFormat_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_Handler ()
	{
		// Native shape: environment, this and two object handles in, a Java int out.
		if (cb_supportsFormat_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_ == null)
			cb_supportsFormat_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SupportsFormat_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_);
		return cb_supportsFormat_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_;
	}

	static int n_SupportsFormat_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
	{
		global::Com.Google.Android.Exoplayer2.Video.MediaCodecVideoRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Video.MediaCodecVideoRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// The selector arrives as a Java interface and is wrapped as the managed
		// IMediaCodecSelector type. The int from the managed SupportsFormat goes back to Java
		// unchanged.
		global::Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecSelector p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecSelector> (native_p0, JniHandleOwnership.DoNotTransfer);
		global::Com.Google.Android.Exoplayer2.Format p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (native_p1, JniHandleOwnership.DoNotTransfer);
		int __ret = __this.SupportsFormat (p0, p1);
		return __ret;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.video']/class[@name='MediaCodecVideoRenderer']/method[@name='supportsFormat' and count(parameter)=2]"
	[Register ("supportsFormat", "(Lcom/google/android/exoplayer2/mediacodec/MediaCodecSelector;Lcom/google/android/exoplayer2/Format;)I", "GetSupportsFormat_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_Handler")]
	protected override unsafe int SupportsFormat (global::Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecSelector p0, global::Com.Google.Android.Exoplayer2.Format p1)
	{
		const string __sig = "(Lcom/google/android/exoplayer2/mediacodec/MediaCodecSelector;Lcom/google/android/exoplayer2/Format;)I";
		if (id_supportsFormat_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_ == IntPtr.Zero)
			id_supportsFormat_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_ = JNIEnv.GetMethodID (class_ref, "supportsFormat", __sig);
		try {
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_supportsFormat_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_, __args);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "supportsFormat", __sig), __args);
		} finally {
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.video']/class[@name='MediaCodecVideoRenderer']/class[@name='MediaCodecVideoRenderer.CodecMaxValues']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/video/MediaCodecVideoRenderer$CodecMaxValues", DoNotGenerateAcw=true)]
	public sealed class CodecMaxValues : global::Java.Lang.Object {
		/// <summary>
		/// Class-reference cache for the nested class; it is separate from the outer renderer's
		/// cache.
		/// </summary>
		internal new static IntPtr java_class_handle;

		/// <summary>
		/// The field ID is looked up on first access and then cached. The getter and setter share
		/// it, so whichever runs first fills it.
		/// </summary>
		static IntPtr height_jfieldId;
		[global::Android.Runtime.Register ("height")]
		public int Height {
			get {
				if (height_jfieldId == IntPtr.Zero)
					height_jfieldId = JNIEnv.GetFieldID (class_ref, "height", "I");
				try {
					// Reads the int straight from the Java object each time. No copy is kept on
					// the managed side, so a change made in Java is seen on the next read.
					return JNIEnv.GetIntField (Handle, height_jfieldId);
				} finally {
				}
			}
			set {
				if (height_jfieldId == IntPtr.Zero)
					height_jfieldId = JNIEnv.GetFieldID (class_ref, "height", "I");
				try {
					// Writes straight into the Java object's int field. Any int value is passed
					// through with no range check on this side.
					JNIEnv.SetField (Handle, height_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// InputSize and Width follow the Height pattern: each has its own cached field ID and does
		/// a direct JNI read and write of a Java int.
		/// </summary>
		static IntPtr inputSize_jfieldId;
		[global::Android.Runtime.Register ("inputSize")]
		public int InputSize {
			get {
				if (inputSize_jfieldId == IntPtr.Zero)
					inputSize_jfieldId = JNIEnv.GetFieldID (class_ref, "inputSize", "I");
				try {
					return JNIEnv.GetIntField (Handle, inputSize_jfieldId);
				} finally {
				}
			}
			set {
				if (inputSize_jfieldId == IntPtr.Zero)
					inputSize_jfieldId = JNIEnv.GetFieldID (class_ref, "inputSize", "I");
				try {
					JNIEnv.SetField (Handle, inputSize_jfieldId, value);
				} finally {
				}
			}
		}

		static IntPtr width_jfieldId;
		[global::Android.Runtime.Register ("width")]
		public int Width {
			get {
				if (width_jfieldId == IntPtr.Zero)
					width_jfieldId = JNIEnv.GetFieldID (class_ref, "width", "I");
				try {
					return JNIEnv.GetIntField (Handle, width_jfieldId);
				} finally {
				}
			}
			set {
				if (width_jfieldId == IntPtr.Zero)
					width_jfieldId = JNIEnv.GetFieldID (class_ref, "width", "I");
				try {
					JNIEnv.SetField (Handle, width_jfieldId, value);
				} finally {
				}
			}
		}

		internal static IntPtr class_ref {
			get {
				// The $ in the name is how JNI addresses a nested Java class.
				return JNIEnv.FindClass ("com/google/android/exoplayer2/video/MediaCodecVideoRenderer$CodecMaxValues", ref java_class_handle);
			}
		}

		static IntPtr id_ctor_III;
		/// <summary>
		/// Instances come only from wrapping an existing Java object, since this class defines no
		/// other constructor.
		/// </summary>
		internal CodecMaxValues (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (CodecMaxValues); }
		}
	}
}
}
