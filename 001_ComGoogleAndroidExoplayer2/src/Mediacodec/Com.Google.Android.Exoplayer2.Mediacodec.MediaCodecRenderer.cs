/*
 * Binds the Java codec renderer class to an abstract managed class, so C# code can call its Java
 * methods and managed subclasses can override its hooks. Calls from C# into Java use JNI field and
 * method IDs. Each ID is looked up against class_ref on first use and then cached in a static
 * field shared by all instances. Calls from Java into an overridden hook go the other way. They
 * arrive at a static n_ callback, found through the handler named in the member's Register
 * attribute, which wraps the Java arguments and calls the managed virtual member. For a managed
 * subclass, the overridable members make a non-virtual JNI call, so that a base call reaches the
 * Java implementation instead of looping back into the override.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace Com.Google.Android.Exoplayer2.Mediacodec
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.mediacodec']/class[@name='MediaCodecRenderer']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/mediacodec/MediaCodecRenderer", DoNotGenerateAcw=true)]
	public abstract partial class MediaCodecRenderer : global::Com.Google.Android.Exoplayer2.BaseRenderer {

		/// <summary>
		/// JNI field ID for the Java decoderCounters field. It stays zero until the first get or
		/// set looks it up. Field IDs belong to the class, so one cached value serves every
		/// instance.
		/// </summary>
		static IntPtr decoderCounters_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.mediacodec']/class[@name='MediaCodecRenderer']/field[@name='decoderCounters']"
		[Register ("decoderCounters")]
		protected global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters DecoderCounters {
			get {
				// The descriptor must match the Java field's declared type exactly, or the lookup
				// fails and the property cannot be read or written.
				if (decoderCounters_jfieldId == IntPtr.Zero)
					decoderCounters_jfieldId = JNIEnv.GetFieldID (class_ref, "decoderCounters", "Lcom/google/android/exoplayer2/decoder/DecoderCounters;");
				// GetObjectField returns a new local reference. Passing TransferLocalRef to
				// GetObject lets the wrapper lookup take over and release that reference, so
				// repeated reads do not pile up local references.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, decoderCounters_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			// The setter writes straight into the Java field. Nothing is cached on the managed
			// side, so the next get reads whatever Java holds at that moment.
			set {
				if (decoderCounters_jfieldId == IntPtr.Zero)
					decoderCounters_jfieldId = JNIEnv.GetFieldID (class_ref, "decoderCounters", "Lcom/google/android/exoplayer2/decoder/DecoderCounters;");
				// ToLocalJniHandle gives a local reference for the managed value. The finally
				// block deletes it whether or not SetField throws, and the field keeps its own
				// reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, decoderCounters_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Class handle that FindClass fills through the ref argument on first use, so the class is
		/// looked up by name only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class's class_ref, so every field and method ID lookup in this class
		/// resolves against the renderer's own Java class. Its members are declared on that class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/mediacodec/MediaCodecRenderer", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark which Java class and managed type this binding
		/// stands for. The virtual-call checks below compare the runtime type with ThresholdType to
		/// choose between a virtual and a non-virtual JNI call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaCodecRenderer); }
		}

		/// <summary>
		/// Constructor the runtime uses to wrap a Java object that already exists. The transfer
		/// value says whether the wrapper takes over the reference it is given.
		/// </summary>
		protected MediaCodecRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Connector delegate for getDequeueOutputBufferTimeoutUs. It is created at most once and
		/// reused. The getter's Register attribute names GetGetDequeueOutputBufferTimeoutUsHandler,
		/// which the runtime asks for when it links a managed override to the Java method.
		/// </summary>
		static Delegate cb_getDequeueOutputBufferTimeoutUs;
		static IntPtr id_getDequeueOutputBufferTimeoutUs;
		static Delegate GetGetDequeueOutputBufferTimeoutUsHandler ()
		{
			// CreateDelegate wraps n_GetDequeueOutputBufferTimeoutUs so it can be called from
			// native code. Building it once avoids a new delegate on every registration.
			if (cb_getDequeueOutputBufferTimeoutUs == null)
				cb_getDequeueOutputBufferTimeoutUs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetDequeueOutputBufferTimeoutUs);
			return cb_getDequeueOutputBufferTimeoutUs;
		}

		/// <summary>
		/// Java reaches this callback when it calls the method on an object whose managed type
		/// overrides the property. DoNotTransfer is used because the this reference belongs to the
		/// JNI caller. The lookup returns the existing managed instance, and its virtual property
		/// is read.
		/// </summary>
		static long n_GetDequeueOutputBufferTimeoutUs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DequeueOutputBufferTimeoutUs;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.mediacodec']/class[@name='MediaCodecRenderer']/method[@name='getDequeueOutputBufferTimeoutUs' and count(parameter)=0]"
		protected virtual long DequeueOutputBufferTimeoutUs {
			[Register ("getDequeueOutputBufferTimeoutUs", "()J", "GetGetDequeueOutputBufferTimeoutUsHandler")]
			get {
				// ()J is the JNI signature of a method with no parameters that returns a long. The
				// ID is looked up only once and then reused.
				if (id_getDequeueOutputBufferTimeoutUs == IntPtr.Zero)
					id_getDequeueOutputBufferTimeoutUs = JNIEnv.GetMethodID (class_ref, "getDequeueOutputBufferTimeoutUs", "()J");
				try {

					// Exact binding type: a plain virtual Java call is correct. Managed subclass:
					// its generated Java class overrides the method to call back into managed
					// code, so a virtual call made from base.DequeueOutputBufferTimeoutUs would
					// reach the override again. The non-virtual call on ThresholdClass runs the
					// Java implementation instead, and looks up its method ID on every call.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallLongMethod  (((global::Java.Lang.Object) this).Handle, id_getDequeueOutputBufferTimeoutUs);
					else
						return JNIEnv.CallNonvirtualLongMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDequeueOutputBufferTimeoutUs", "()J"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector delegate and cached method ID for isEnded, used the same way as the pair for
		/// getDequeueOutputBufferTimeoutUs.
		/// </summary>
		static Delegate cb_isEnded;
		static IntPtr id_isEnded;
		static Delegate GetIsEndedHandler ()
		{
			if (cb_isEnded == null)
				cb_isEnded = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnded);
			return cb_isEnded;
		}

		/// <summary>
		/// Java-to-managed entry for isEnded. It returns the value of the managed IsEnded, which a
		/// subclass may override, as the JNI boolean.
		/// </summary>
		static bool n_IsEnded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEnded;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.mediacodec']/class[@name='MediaCodecRenderer']/method[@name='isEnded' and count(parameter)=0]"
		public override bool IsEnded {
			// The Register attribute links isEnded()Z to GetIsEndedHandler, so Java's calls to
			// isEnded reach a managed override when one exists.
			[Register ("isEnded", "()Z", "GetIsEndedHandler")]
			get {
				if (id_isEnded == IntPtr.Zero)
					id_isEnded = JNIEnv.GetMethodID (class_ref, "isEnded", "()Z");
				try {

					// ()Z means no parameters and a boolean result. The same virtual versus
					// non-virtual choice as above keeps base.IsEnded from recursing in a subclass.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isEnded);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnded", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector delegate and method ID for isReady, the counterpart of the isEnded pair.
		/// </summary>
		static Delegate cb_isReady;
		static IntPtr id_isReady;
		static Delegate GetIsReadyHandler ()
		{
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
			return cb_isReady;
		}

		/// <summary>
		/// Java-to-managed entry for isReady. It reads the possibly overridden IsReady of the
		/// managed instance behind the Java reference.
		/// </summary>
		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.mediacodec']/class[@name='MediaCodecRenderer']/method[@name='isReady' and count(parameter)=0]"
		public override bool IsReady {
			[Register ("isReady", "()Z", "GetIsReadyHandler")]
			get {
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				try {

					// Exact type: virtual call. Managed subclass: non-virtual call on
					// ThresholdClass, so base.IsReady runs the Java logic and not the override.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_isReady);
					else
						return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isReady", "()Z"));
				} finally {
				}
			}
		}

		/// <summary>
		/// Connector for canReconfigureCodec. It lets Java calls to that method reach the managed
		/// CanReconfigureCodec.
		/// </summary>
		static Delegate cb_canReconfigureCodec_Landroid_media_MediaCodec_ZLcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_Format_;
		static IntPtr id_canReconfigureCodec_Landroid_media_MediaCodec_ZLcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_Format_;
		static Delegate GetCanReconfigureCodec_Landroid_media_MediaCodec_ZLcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_Format_Handler ()
		{
			if (cb_canReconfigureCodec_Landroid_media_MediaCodec_ZLcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_Format_ == null)
				cb_canReconfigureCodec_Landroid_media_MediaCodec_ZLcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_Format_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, IntPtr, bool>) n_CanReconfigureCodec_Landroid_media_MediaCodec_ZLcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_Format_);
			return cb_canReconfigureCodec_Landroid_media_MediaCodec_ZLcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_Format_;
		}

		/// <summary>
		/// The parameters follow the JNI signature in the name: a MediaCodec, Z as a boolean that
		/// arrives as p1 unchanged, then two Format objects. Each object handle is wrapped with
		/// DoNotTransfer because those references stay owned by the Java caller for the length of
		/// the call.
		/// </summary>
		static bool n_CanReconfigureCodec_Landroid_media_MediaCodec_ZLcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_Format_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2, IntPtr native_p3)
		{
			global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Media.MediaCodec p0 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Format p2 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Format p3 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The managed result goes back to Java as the boolean return value.
			bool __ret = __this.CanReconfigureCodec (p0, p1, p2, p3);
			return __ret;
		}

		/// <summary>
		/// configureCodec keeps no method ID because its managed member is abstract. Managed code
		/// never calls the Java implementation; the binding only receives calls from Java through
		/// this delegate.
		/// </summary>
		static Delegate cb_configureCodec_Landroid_media_MediaCodec_Lcom_google_android_exoplayer2_Format_Landroid_media_MediaCrypto_;
		static Delegate GetConfigureCodec_Landroid_media_MediaCodec_Lcom_google_android_exoplayer2_Format_Landroid_media_MediaCrypto_Handler ()
		{
			if (cb_configureCodec_Landroid_media_MediaCodec_Lcom_google_android_exoplayer2_Format_Landroid_media_MediaCrypto_ == null)
				cb_configureCodec_Landroid_media_MediaCodec_Lcom_google_android_exoplayer2_Format_Landroid_media_MediaCrypto_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ConfigureCodec_Landroid_media_MediaCodec_Lcom_google_android_exoplayer2_Format_Landroid_media_MediaCrypto_);
			return cb_configureCodec_Landroid_media_MediaCodec_Lcom_google_android_exoplayer2_Format_Landroid_media_MediaCrypto_;
		}

		/// <summary>
		/// The three object arguments are a MediaCodec, a Format and a MediaCrypto, per the
		/// (Landroid/media/MediaCodec;Lcom/google/android/exoplayer2/Format;Landroid/media/MediaCrypto;)V
		/// signature. Each is wrapped without taking ownership and passed to the subclass's
		/// ConfigureCodec.
		/// </summary>
		static void n_ConfigureCodec_Landroid_media_MediaCodec_Lcom_google_android_exoplayer2_Format_Landroid_media_MediaCrypto_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Media.MediaCodec p0 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Format p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Media.MediaCrypto p2 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaCrypto> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ConfigureCodec (p0, p1, p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.mediacodec']/class[@name='MediaCodecRenderer']/method[@name='configureCodec' and count(parameter)=3 and parameter[1][@type='android.media.MediaCodec'] and parameter[2][@type='com.google.android.exoplayer2.Format'] and parameter[3][@type='android.media.MediaCrypto']]"
		[Register ("configureCodec", "(Landroid/media/MediaCodec;Lcom/google/android/exoplayer2/Format;Landroid/media/MediaCrypto;)V", "GetConfigureCodec_Landroid_media_MediaCodec_Lcom_google_android_exoplayer2_Format_Landroid_media_MediaCrypto_Handler")]
		protected abstract void ConfigureCodec (global::Android.Media.MediaCodec p0, global::Com.Google.Android.Exoplayer2.Format p1, global::Android.Media.MediaCrypto p2);

		/// <summary>
		/// Connector and method ID for flushCodec, which subclasses may override.
		/// </summary>
		static Delegate cb_flushCodec;
		static IntPtr id_flushCodec;
		static Delegate GetFlushCodecHandler ()
		{
			if (cb_flushCodec == null)
				cb_flushCodec = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FlushCodec);
			return cb_flushCodec;
		}

		/// <summary>
		/// Java-to-managed entry for flushCodec. It runs the managed FlushCodec of the instance
		/// behind native__this.
		/// </summary>
		static void n_FlushCodec (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FlushCodec ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.mediacodec']/class[@name='MediaCodecRenderer']/method[@name='flushCodec' and count(parameter)=0]"
		[Register ("flushCodec", "()V", "GetFlushCodecHandler")]
		protected virtual void FlushCodec ()
		{
			if (id_flushCodec == IntPtr.Zero)
				id_flushCodec = JNIEnv.GetMethodID (class_ref, "flushCodec", "()V");
			try {

				// Exact type: virtual Java call. Subclass: non-virtual call, so an override that
				// calls base.FlushCodec() still runs the Java flush instead of re-entering itself.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_flushCodec);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "flushCodec", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Connector for getDecoderInfo. Java calls reach the managed GetDecoderInfo through it.
		/// </summary>
		static Delegate cb_getDecoderInfo_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_Z;
		static IntPtr id_getDecoderInfo_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_Z;
		static Delegate GetGetDecoderInfo_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_ZHandler ()
		{
			if (cb_getDecoderInfo_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_Z == null)
				cb_getDecoderInfo_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetDecoderInfo_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_Z);
			return cb_getDecoderInfo_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_Z;
		}

		/// <summary>
		/// The arguments are a codec selector, a Format and a boolean, matching the signature
		/// suffix Lcom/.../MediaCodecSelector;Lcom/.../Format;Z. The selector handle is wrapped as
		/// the IMediaCodecSelector interface type.
		/// </summary>
		static IntPtr n_GetDecoderInfo_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecSelector p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecSelector> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Format p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (native_p1, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a local reference that JNI hands back
			// to Java as the method's return value.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDecoderInfo (p0, p1, p2));
			return __ret;
		}

		/// <summary>
		/// MaybeInitCodec's Register attribute has an empty connector and the member is not
		/// virtual. Java therefore never calls back into managed code for it, and the binding only
		/// needs this method ID.
		/// </summary>
		static IntPtr id_maybeInitCodec;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.mediacodec']/class[@name='MediaCodecRenderer']/method[@name='maybeInitCodec' and count(parameter)=0]"
		[Register ("maybeInitCodec", "()V", "")]
		protected void MaybeInitCodec ()
		{
			if (id_maybeInitCodec == IntPtr.Zero)
				id_maybeInitCodec = JNIEnv.GetMethodID (class_ref, "maybeInitCodec", "()V");
			try {
				// Plain virtual JNI call with no threshold check. No managed override can exist,
				// so the Java method resolves normally on the object's Java class.
				JNIEnv.CallVoidMethod  (Handle, id_maybeInitCodec);
			} finally {
			}
		}

		/// <summary>
		/// Connector for onCodecInitialized, whose JNI signature takes a String and two longs.
		/// </summary>
		static Delegate cb_onCodecInitialized_Ljava_lang_String_JJ;
		static IntPtr id_onCodecInitialized_Ljava_lang_String_JJ;
		static Delegate GetOnCodecInitialized_Ljava_lang_String_JJHandler ()
		{
			if (cb_onCodecInitialized_Ljava_lang_String_JJ == null)
				cb_onCodecInitialized_Ljava_lang_String_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, long>) n_OnCodecInitialized_Ljava_lang_String_JJ);
			return cb_onCodecInitialized_Ljava_lang_String_JJ;
		}

		/// <summary>
		/// JNIEnv.GetString converts the Java string argument to a managed string without taking
		/// its reference. The two long values pass through unchanged.
		/// </summary>
		static void n_OnCodecInitialized_Ljava_lang_String_JJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, long p2)
		{
			global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCodecInitialized (p0, p1, p2);
		}

		/// <summary>
		/// Connector for onInputFormatChanged, carrying a single Format argument from Java to the
		/// managed OnInputFormatChanged.
		/// </summary>
		static Delegate cb_onInputFormatChanged_Lcom_google_android_exoplayer2_Format_;
		static IntPtr id_onInputFormatChanged_Lcom_google_android_exoplayer2_Format_;
		static Delegate GetOnInputFormatChanged_Lcom_google_android_exoplayer2_Format_Handler ()
		{
			if (cb_onInputFormatChanged_Lcom_google_android_exoplayer2_Format_ == null)
				cb_onInputFormatChanged_Lcom_google_android_exoplayer2_Format_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInputFormatChanged_Lcom_google_android_exoplayer2_Format_);
			return cb_onInputFormatChanged_Lcom_google_android_exoplayer2_Format_;
		}

		/// <summary>
		/// The Format is wrapped with DoNotTransfer, since the reference stays with the Java
		/// caller.
		/// </summary>
		static void n_OnInputFormatChanged_Lcom_google_android_exoplayer2_Format_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Format p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInputFormatChanged (p0);
		}

		/// <summary>
		/// Connector for onOutputFormatChanged, which receives the codec and its new MediaFormat.
		/// </summary>
		static Delegate cb_onOutputFormatChanged_Landroid_media_MediaCodec_Landroid_media_MediaFormat_;
		static IntPtr id_onOutputFormatChanged_Landroid_media_MediaCodec_Landroid_media_MediaFormat_;
		static Delegate GetOnOutputFormatChanged_Landroid_media_MediaCodec_Landroid_media_MediaFormat_Handler ()
		{
			if (cb_onOutputFormatChanged_Landroid_media_MediaCodec_Landroid_media_MediaFormat_ == null)
				cb_onOutputFormatChanged_Landroid_media_MediaCodec_Landroid_media_MediaFormat_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnOutputFormatChanged_Landroid_media_MediaCodec_Landroid_media_MediaFormat_);
			return cb_onOutputFormatChanged_Landroid_media_MediaCodec_Landroid_media_MediaFormat_;
		}

		/// <summary>
		/// The codec and MediaFormat handles are both wrapped without ownership and passed on in
		/// order.
		/// </summary>
		static void n_OnOutputFormatChanged_Landroid_media_MediaCodec_Landroid_media_MediaFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Media.MediaCodec p0 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Media.MediaFormat p1 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaFormat> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnOutputFormatChanged (p0, p1);
		}

		/// <summary>
		/// Connector and method ID for onOutputStreamEnded, an overridable hook with no arguments.
		/// </summary>
		static Delegate cb_onOutputStreamEnded;
		static IntPtr id_onOutputStreamEnded;
		static Delegate GetOnOutputStreamEndedHandler ()
		{
			if (cb_onOutputStreamEnded == null)
				cb_onOutputStreamEnded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnOutputStreamEnded);
			return cb_onOutputStreamEnded;
		}

		/// <summary>
		/// Java-to-managed entry for onOutputStreamEnded. It calls the managed OnOutputStreamEnded,
		/// which may be a subclass override.
		/// </summary>
		static void n_OnOutputStreamEnded (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnOutputStreamEnded ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.mediacodec']/class[@name='MediaCodecRenderer']/method[@name='onOutputStreamEnded' and count(parameter)=0]"
		[Register ("onOutputStreamEnded", "()V", "GetOnOutputStreamEndedHandler")]
		protected virtual void OnOutputStreamEnded ()
		{
			if (id_onOutputStreamEnded == IntPtr.Zero)
				id_onOutputStreamEnded = JNIEnv.GetMethodID (class_ref, "onOutputStreamEnded", "()V");
			try {

				// Exact type: virtual call. Subclass: non-virtual call on ThresholdClass, so
				// base.OnOutputStreamEnded() reaches the Java implementation.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onOutputStreamEnded);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onOutputStreamEnded", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Connector for onProcessedOutputBuffer, whose only argument is a long.
		/// </summary>
		static Delegate cb_onProcessedOutputBuffer_J;
		static IntPtr id_onProcessedOutputBuffer_J;
		static Delegate GetOnProcessedOutputBuffer_JHandler ()
		{
			if (cb_onProcessedOutputBuffer_J == null)
				cb_onProcessedOutputBuffer_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_OnProcessedOutputBuffer_J);
			return cb_onProcessedOutputBuffer_J;
		}

		/// <summary>
		/// The long argument is primitive and goes straight to the managed OnProcessedOutputBuffer
		/// without wrapping.
		/// </summary>
		static void n_OnProcessedOutputBuffer_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnProcessedOutputBuffer (p0);
		}

		/// <summary>
		/// Connector for onQueueInputBuffer, taking one DecoderInputBuffer.
		/// </summary>
		static Delegate cb_onQueueInputBuffer_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_;
		static IntPtr id_onQueueInputBuffer_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_;
		static Delegate GetOnQueueInputBuffer_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_Handler ()
		{
			if (cb_onQueueInputBuffer_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_ == null)
				cb_onQueueInputBuffer_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnQueueInputBuffer_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_);
			return cb_onQueueInputBuffer_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_;
		}

		/// <summary>
		/// The input buffer handle is wrapped without taking ownership before it reaches the
		/// managed OnQueueInputBuffer.
		/// </summary>
		static void n_OnQueueInputBuffer_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Decoder.DecoderInputBuffer p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Decoder.DecoderInputBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnQueueInputBuffer (p0);
		}

		/// <summary>
		/// processOutputBuffer is abstract on the managed side, so only a connector is kept, as for
		/// configureCodec.
		/// </summary>
		static Delegate cb_processOutputBuffer_JJLandroid_media_MediaCodec_Ljava_nio_ByteBuffer_IIJZ;
		static Delegate GetProcessOutputBuffer_JJLandroid_media_MediaCodec_Ljava_nio_ByteBuffer_IIJZHandler ()
		{
			if (cb_processOutputBuffer_JJLandroid_media_MediaCodec_Ljava_nio_ByteBuffer_IIJZ == null)
				cb_processOutputBuffer_JJLandroid_media_MediaCodec_Ljava_nio_ByteBuffer_IIJZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, IntPtr, IntPtr, int, int, long, bool, bool>) n_ProcessOutputBuffer_JJLandroid_media_MediaCodec_Ljava_nio_ByteBuffer_IIJZ);
			return cb_processOutputBuffer_JJLandroid_media_MediaCodec_Ljava_nio_ByteBuffer_IIJZ;
		}

		/// <summary>
		/// The signature (JJLandroid/media/MediaCodec;Ljava/nio/ByteBuffer;IIJZ)Z reads as long,
		/// long, MediaCodec, ByteBuffer, int, int, long, boolean, returning boolean. That gives p0
		/// to p7 in order. Only p2 and p3 are object handles that need wrapping; the other six
		/// arrive as primitives.
		/// </summary>
		static bool n_ProcessOutputBuffer_JJLandroid_media_MediaCodec_Ljava_nio_ByteBuffer_IIJZ (IntPtr jnienv, IntPtr native__this, long p0, long p1, IntPtr native_p2, IntPtr native_p3, int p4, int p5, long p6, bool p7)
		{
			global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Media.MediaCodec p2 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec> (native_p2, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer p3 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p3, JniHandleOwnership.DoNotTransfer);
			// The subclass's boolean result is returned to Java unchanged.
			bool __ret = __this.ProcessOutputBuffer (p0, p1, p2, p3, p4, p5, p6, p7);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.mediacodec']/class[@name='MediaCodecRenderer']/method[@name='processOutputBuffer' and count(parameter)=8 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='android.media.MediaCodec'] and parameter[4][@type='java.nio.ByteBuffer'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='long'] and parameter[8][@type='boolean']]"
		[Register ("processOutputBuffer", "(JJLandroid/media/MediaCodec;Ljava/nio/ByteBuffer;IIJZ)Z", "GetProcessOutputBuffer_JJLandroid_media_MediaCodec_Ljava_nio_ByteBuffer_IIJZHandler")]
		protected abstract bool ProcessOutputBuffer (long p0, long p1, global::Android.Media.MediaCodec p2, global::Java.Nio.ByteBuffer p3, int p4, int p5, long p6, bool p7);

		/// <summary>
		/// Connector and method ID for releaseCodec, an overridable hook with no arguments.
		/// </summary>
		static Delegate cb_releaseCodec;
		static IntPtr id_releaseCodec;
		static Delegate GetReleaseCodecHandler ()
		{
			if (cb_releaseCodec == null)
				cb_releaseCodec = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReleaseCodec);
			return cb_releaseCodec;
		}

		/// <summary>
		/// Java-to-managed entry for releaseCodec. It runs the managed ReleaseCodec of the
		/// instance.
		/// </summary>
		static void n_ReleaseCodec (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReleaseCodec ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.mediacodec']/class[@name='MediaCodecRenderer']/method[@name='releaseCodec' and count(parameter)=0]"
		[Register ("releaseCodec", "()V", "GetReleaseCodecHandler")]
		protected virtual void ReleaseCodec ()
		{
			if (id_releaseCodec == IntPtr.Zero)
				id_releaseCodec = JNIEnv.GetMethodID (class_ref, "releaseCodec", "()V");
			try {

				// Exact type: virtual call. Subclass: non-virtual call, so an override calling
				// base.ReleaseCodec() still runs the Java release logic.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_releaseCodec);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "releaseCodec", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Connector for render(JJ), carrying two long arguments.
		/// </summary>
		static Delegate cb_render_JJ;
		static IntPtr id_render_JJ;
		static Delegate GetRender_JJHandler ()
		{
			if (cb_render_JJ == null)
				cb_render_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long, long>) n_Render_JJ);
			return cb_render_JJ;
		}

		/// <summary>
		/// Both long arguments pass straight through to the managed Render of the instance.
		/// </summary>
		static void n_Render_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Render (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.mediacodec']/class[@name='MediaCodecRenderer']/method[@name='render' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("render", "(JJ)V", "GetRender_JJHandler")]
		public sealed override unsafe void Render (long p0, long p1)
		{
			if (id_render_JJ == IntPtr.Zero)
				id_render_JJ = JNIEnv.GetMethodID (class_ref, "render", "(JJ)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_render_JJ, __args);
			} finally {
			}
		}

		/// <summary>
		/// Connector and method ID for shouldInitCodec, a boolean hook a subclass may override.
		/// </summary>
		static Delegate cb_shouldInitCodec;
		static IntPtr id_shouldInitCodec;
		static Delegate GetShouldInitCodecHandler ()
		{
			if (cb_shouldInitCodec == null)
				cb_shouldInitCodec = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldInitCodec);
			return cb_shouldInitCodec;
		}

		/// <summary>
		/// Java-to-managed entry for shouldInitCodec. It returns the managed ShouldInitCodec result
		/// as the JNI boolean.
		/// </summary>
		static bool n_ShouldInitCodec (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldInitCodec ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.mediacodec']/class[@name='MediaCodecRenderer']/method[@name='shouldInitCodec' and count(parameter)=0]"
		[Register ("shouldInitCodec", "()Z", "GetShouldInitCodecHandler")]
		protected virtual bool ShouldInitCodec ()
		{
			if (id_shouldInitCodec == IntPtr.Zero)
				id_shouldInitCodec = JNIEnv.GetMethodID (class_ref, "shouldInitCodec", "()Z");
			try {

				// Exact type: virtual call. Subclass: non-virtual call, so base.ShouldInitCodec()
				// returns the Java answer rather than recursing.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (((global::Java.Lang.Object) this).Handle, id_shouldInitCodec);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "shouldInitCodec", "()Z"));
			} finally {
			}
		}

		/// <summary>
		/// Connector for supportsFormat. Java calls reach the abstract managed SupportsFormat
		/// through it.
		/// </summary>
		static Delegate cb_supportsFormat_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_;
		static IntPtr id_supportsFormat_Lcom_google_android_exoplayer2_Format_;
		static Delegate GetSupportsFormat_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_Handler ()
		{
			if (cb_supportsFormat_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_ == null)
				cb_supportsFormat_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_SupportsFormat_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_);
			return cb_supportsFormat_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_;
		}

		/// <summary>
		/// The selector and Format handles are wrapped without ownership. The int returned by the
		/// subclass goes back to Java unchanged.
		/// </summary>
		static int n_SupportsFormat_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Mediacodec.MediaCodecRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecSelector p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecSelector> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Format p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.SupportsFormat (p0, p1);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.mediacodec']/class[@name='MediaCodecRenderer']/method[@name='supportsFormat' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.mediacodec.MediaCodecSelector'] and parameter[2][@type='com.google.android.exoplayer2.Format']]"
		[Register ("supportsFormat", "(Lcom/google/android/exoplayer2/mediacodec/MediaCodecSelector;Lcom/google/android/exoplayer2/Format;)I", "GetSupportsFormat_Lcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_Format_Handler")]
		protected abstract int SupportsFormat (global::Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecSelector p0, global::Com.Google.Android.Exoplayer2.Format p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.mediacodec']/class[@name='MediaCodecRenderer']/method[@name='supportsFormat' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.Format']]"
		[Register ("supportsFormat", "(Lcom/google/android/exoplayer2/Format;)I", "")]
		public sealed override unsafe int SupportsFormat (global::Com.Google.Android.Exoplayer2.Format p0)
		{
			if (id_supportsFormat_Lcom_google_android_exoplayer2_Format_ == IntPtr.Zero)
				id_supportsFormat_Lcom_google_android_exoplayer2_Format_ = JNIEnv.GetMethodID (class_ref, "supportsFormat", "(Lcom/google/android/exoplayer2/Format;)I");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				return JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_supportsFormat_Lcom_google_android_exoplayer2_Format_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Method ID for supportsMixedMimeTypeAdaptation. The member is sealed here and has no
		/// connector.
		/// </summary>
		static IntPtr id_supportsMixedMimeTypeAdaptation;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.mediacodec']/class[@name='MediaCodecRenderer']/method[@name='supportsMixedMimeTypeAdaptation' and count(parameter)=0]"
		[Register ("supportsMixedMimeTypeAdaptation", "()I", "")]
		public sealed override int SupportsMixedMimeTypeAdaptation ()
		{
			if (id_supportsMixedMimeTypeAdaptation == IntPtr.Zero)
				id_supportsMixedMimeTypeAdaptation = JNIEnv.GetMethodID (class_ref, "supportsMixedMimeTypeAdaptation", "()I");
			try {
				// Plain virtual call: the member is sealed, so no managed subclass can override it
				// and the threshold check is not needed.
				return JNIEnv.CallIntMethod  (Handle, id_supportsMixedMimeTypeAdaptation);
			} finally {
			}
		}

		/// <summary>
		/// Method ID of the four-argument Java constructor. It is used only when the object's
		/// runtime type is exactly MediaCodecRenderer.
		/// </summary>
		static IntPtr id_ctor_ILcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_drm_DrmSessionManager_Z;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.mediacodec']/class[@name='MediaCodecRenderer']/constructor[@name='MediaCodecRenderer' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='com.google.android.exoplayer2.mediacodec.MediaCodecSelector'] and parameter[3][@type='com.google.android.exoplayer2.drm.DrmSessionManager&lt;com.google.android.exoplayer2.drm.FrameworkMediaCrypto&gt;'] and parameter[4][@type='boolean']]"
		[Register (".ctor", "(ILcom/google/android/exoplayer2/mediacodec/MediaCodecSelector;Lcom/google/android/exoplayer2/drm/DrmSessionManager;Z)V", "")]
		public MediaCodecRenderer (int p0, global::Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecSelector p1, global::Com.Google.Android.Exoplayer2.Drm.IDrmSessionManager p2, bool p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the runtime has already attached a Java peer to this wrapper,
			// so creating another Java instance would be wrong.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be an instance of the subclass's
			// generated Java class. StartCreateInstance therefore gets the runtime type and the
			// signature string, and FinishCreateInstance runs the matching Java constructor with
			// the same four arguments.
			if (((object) this).GetType () != typeof (MediaCodecRenderer)) {
				// TransferLocalRef: the wrapper takes over the local reference StartCreateInstance
				// returns, so SetHandle owns it.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(ILcom/google/android/exoplayer2/mediacodec/MediaCodecSelector;Lcom/google/android/exoplayer2/drm/DrmSessionManager;Z)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)),
						JniHandleOwnership.TransferLocalRef);
				// The four JValues wrap an int, a selector, a DRM session manager and a boolean,
				// in the order the (ILcom/.../MediaCodecSelector;Lcom/.../DrmSessionManager;Z)V
				// signature lists them.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(ILcom/google/android/exoplayer2/mediacodec/MediaCodecSelector;Lcom/google/android/exoplayer2/drm/DrmSessionManager;Z)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
				return;
			}

			// Exact-type path: the constructor ID is looked up once and reused, instead of being
			// found from the signature string each time.
			if (id_ctor_ILcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_drm_DrmSessionManager_Z == IntPtr.Zero)
				id_ctor_ILcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_drm_DrmSessionManager_Z = JNIEnv.GetMethodID (class_ref, "<init>", "(ILcom/google/android/exoplayer2/mediacodec/MediaCodecSelector;Lcom/google/android/exoplayer2/drm/DrmSessionManager;Z)V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(ILcom/google/android/exoplayer2/mediacodec/MediaCodecSelector;Lcom/google/android/exoplayer2/drm/DrmSessionManager;Z)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)),
					JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance calls the Java <init> with the cached ID and the same four
			// arguments given to StartCreateInstance.
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, class_ref, id_ctor_ILcom_google_android_exoplayer2_mediacodec_MediaCodecSelector_Lcom_google_android_exoplayer2_drm_DrmSessionManager_Z, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
		}
	}
}
