/*
 * Wraps a Java object that implements VideoRendererEventListener so managed code can call it
 * through IVideoRendererEventListener. The constructor checks the handle against the interface's
 * Java class and keeps a global reference to the object's own class, which each outgoing call uses
 * to look up and cache its JNI method ID on first use. Every callback has two directions. The
 * public method packs its arguments into JValues and calls into Java, while the static n_ method
 * receives a native call, finds the managed object and forwards to the interface method.
 */
using System;

using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Video
{
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/video/VideoRendererEventListener", DoNotGenerateAcw=true)]
	internal partial class IVideoRendererEventListenerInvoker : global::Java.Lang.Object, IVideoRendererEventListener {
		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, created in the constructor
		/// and released in Dispose. Every method-ID lookup uses it, so it has to stay valid while
		/// calls are made.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object for handle typed as the interface; transfer decides whether
		/// ownership of the handle passes to that object.
		/// </summary>
		public static new IVideoRendererEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IVideoRendererEventListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose class does not implement the Java
		/// interface is rejected with InvalidCastException naming its actual class, and no wrapper
		/// is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.video.VideoRendererEventListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing class_ref after the delete means a second Dispose skips the delete instead
			// of freeing the same global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IVideoRendererEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current native
			// frame. Promoting it to a global reference lets later calls use it, and the local one
			// is deleted at once so local references do not pile up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the object's concrete class stored in class_ref, not the interface class held in
		/// java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IVideoRendererEventListenerInvoker); }
		}

#pragma warning disable 0169

		static Delegate cb_onDroppedFrames_IJ;
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID for onDroppedFrames; IntPtr.Zero means it has
		/// not been looked up yet.
		/// </summary>
		IntPtr id_onDroppedFrames_IJ;
		/// <summary>
		/// Creates the wrapping delegate for n_OnDroppedFrames_IJ only when the static field is
		/// still null, and afterwards returns the stored one.
		/// </summary>
		static Delegate GetOnDroppedFrames_IJHandler ()
		{
			if (cb_onDroppedFrames_IJ == null)
				cb_onDroppedFrames_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, long>) n_OnDroppedFrames_IJ);
			return cb_onDroppedFrames_IJ;
		}

		static void n_OnDroppedFrames_IJ (IntPtr jnienv, IntPtr native__this, int p0, long p1)
		{
			// Entry point for a call arriving from native code. DoNotTransfer leaves the reference
			// to native__this owned by the caller, and the managed object found for it receives
			// the int and long unchanged.
			IVideoRendererEventListener __this = global::Java.Lang.Object.GetObject<IVideoRendererEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnDroppedFrames (p0, p1);
		}

		public unsafe void OnDroppedFrames (int p0, long p1)
		{
			// "(IJ)V" is the JNI form of a method that takes an int (I) and a long (J) and returns
			// void (V). It must match the Java declaration for the lookup to find the method.
			if (id_onDroppedFrames_IJ == IntPtr.Zero)
				id_onDroppedFrames_IJ = JNIEnv.GetMethodID (class_ref, "onDroppedFrames", "(IJ)V");
			// The JValue array lives on the stack for this call only, and slot order must follow
			// the signature: p0 goes in slot 0 as the int and p1 in slot 1 as the long.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// Invokes the method on the wrapped object through Handle; the Java method returns
			// void, so there is no result to convert.
			JNIEnv.CallVoidMethod (Handle, id_onDroppedFrames_IJ, __args);
		}

#pragma warning disable 0169

		static Delegate cb_onRenderedFirstFrame_Landroid_view_Surface_;
#pragma warning restore 0169

		IntPtr id_onRenderedFirstFrame_Landroid_view_Surface_;
		static Delegate GetOnRenderedFirstFrame_Landroid_view_Surface_Handler ()
		{
			if (cb_onRenderedFirstFrame_Landroid_view_Surface_ == null)
				cb_onRenderedFirstFrame_Landroid_view_Surface_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRenderedFirstFrame_Landroid_view_Surface_);
			return cb_onRenderedFirstFrame_Landroid_view_Surface_;
		}

		static void n_OnRenderedFirstFrame_Landroid_view_Surface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IVideoRendererEventListener __this = global::Java.Lang.Object.GetObject<IVideoRendererEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Surface arrives as a raw reference and is wrapped without taking ownership,
			// because that reference belongs to the native caller.
			global::Android.Views.Surface p0 = global::Java.Lang.Object.GetObject<global::Android.Views.Surface> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnRenderedFirstFrame (p0);
		}

		public unsafe void OnRenderedFirstFrame (global::Android.Views.Surface p0)
		{
			if (id_onRenderedFirstFrame_Landroid_view_Surface_ == IntPtr.Zero)
				id_onRenderedFirstFrame_Landroid_view_Surface_ = JNIEnv.GetMethodID (class_ref, "onRenderedFirstFrame", "(Landroid/view/Surface;)V");
			JValue* __args = stackalloc JValue [1];
			// JValue carries the Surface's existing Java reference, so this call creates no new
			// reference and has nothing to release afterwards.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onRenderedFirstFrame_Landroid_view_Surface_, __args);
		}

#pragma warning disable 0169

		static Delegate cb_onVideoDecoderInitialized_Ljava_lang_String_JJ;
#pragma warning restore 0169

		IntPtr id_onVideoDecoderInitialized_Ljava_lang_String_JJ;
		static Delegate GetOnVideoDecoderInitialized_Ljava_lang_String_JJHandler ()
		{
			if (cb_onVideoDecoderInitialized_Ljava_lang_String_JJ == null)
				cb_onVideoDecoderInitialized_Ljava_lang_String_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, long>) n_OnVideoDecoderInitialized_Ljava_lang_String_JJ);
			return cb_onVideoDecoderInitialized_Ljava_lang_String_JJ;
		}

		static void n_OnVideoDecoderInitialized_Ljava_lang_String_JJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, long p2)
		{
			IVideoRendererEventListener __this = global::Java.Lang.Object.GetObject<IVideoRendererEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string to a managed string; DoNotTransfer leaves the native
			// reference with the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoDecoderInitialized (p0, p1, p2);
		}

		public unsafe void OnVideoDecoderInitialized (string p0, long p1, long p2)
		{
			if (id_onVideoDecoderInitialized_Ljava_lang_String_JJ == IntPtr.Zero)
				id_onVideoDecoderInitialized_Ljava_lang_String_JJ = JNIEnv.GetMethodID (class_ref, "onVideoDecoderInitialized", "(Ljava/lang/String;JJ)V");
			// NewString creates a Java string and returns a local reference to it; slot 0 must
			// hold this reference, not the managed string.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_onVideoDecoderInitialized_Ljava_lang_String_JJ, __args);
			// The local reference from NewString is released right after the call, so repeated
			// calls do not fill the local reference table.
			JNIEnv.DeleteLocalRef (native_p0);
		}

#pragma warning disable 0169

		static Delegate cb_onVideoDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_;
#pragma warning restore 0169

		IntPtr id_onVideoDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_;
		static Delegate GetOnVideoDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_Handler ()
		{
			if (cb_onVideoDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ == null)
				cb_onVideoDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVideoDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_);
			return cb_onVideoDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_;
		}

		static void n_OnVideoDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IVideoRendererEventListener __this = global::Java.Lang.Object.GetObject<IVideoRendererEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The DecoderCounters reference is wrapped without taking ownership, the same way
			// native__this is handled.
			global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoDisabled (p0);
		}

		public unsafe void OnVideoDisabled (global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0)
		{
			if (id_onVideoDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ == IntPtr.Zero)
				id_onVideoDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ = JNIEnv.GetMethodID (class_ref, "onVideoDisabled", "(Lcom/google/android/exoplayer2/decoder/DecoderCounters;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onVideoDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_, __args);
		}

#pragma warning disable 0169

		static Delegate cb_onVideoEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_;
#pragma warning restore 0169

		IntPtr id_onVideoEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_;
		static Delegate GetOnVideoEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_Handler ()
		{
			if (cb_onVideoEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ == null)
				cb_onVideoEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVideoEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_);
			return cb_onVideoEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_;
		}

		static void n_OnVideoEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IVideoRendererEventListener __this = global::Java.Lang.Object.GetObject<IVideoRendererEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoEnabled (p0);
		}

		/// <summary>
		/// Follows the same path as OnVideoDisabled with the same parameter type; only the Java
		/// method name looked up differs.
		/// </summary>
		public unsafe void OnVideoEnabled (global::Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0)
		{
			if (id_onVideoEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ == IntPtr.Zero)
				id_onVideoEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_ = JNIEnv.GetMethodID (class_ref, "onVideoEnabled", "(Lcom/google/android/exoplayer2/decoder/DecoderCounters;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onVideoEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_, __args);
		}

#pragma warning disable 0169

		static Delegate cb_onVideoInputFormatChanged_Lcom_google_android_exoplayer2_Format_;
#pragma warning restore 0169

		IntPtr id_onVideoInputFormatChanged_Lcom_google_android_exoplayer2_Format_;
		static Delegate GetOnVideoInputFormatChanged_Lcom_google_android_exoplayer2_Format_Handler ()
		{
			if (cb_onVideoInputFormatChanged_Lcom_google_android_exoplayer2_Format_ == null)
				cb_onVideoInputFormatChanged_Lcom_google_android_exoplayer2_Format_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVideoInputFormatChanged_Lcom_google_android_exoplayer2_Format_);
			return cb_onVideoInputFormatChanged_Lcom_google_android_exoplayer2_Format_;
		}

		static void n_OnVideoInputFormatChanged_Lcom_google_android_exoplayer2_Format_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IVideoRendererEventListener __this = global::Java.Lang.Object.GetObject<IVideoRendererEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Format reference is wrapped without taking ownership, because it stays with the
			// native caller.
			global::Com.Google.Android.Exoplayer2.Format p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoInputFormatChanged (p0);
		}

		public unsafe void OnVideoInputFormatChanged (global::Com.Google.Android.Exoplayer2.Format p0)
		{
			if (id_onVideoInputFormatChanged_Lcom_google_android_exoplayer2_Format_ == IntPtr.Zero)
				id_onVideoInputFormatChanged_Lcom_google_android_exoplayer2_Format_ = JNIEnv.GetMethodID (class_ref, "onVideoInputFormatChanged", "(Lcom/google/android/exoplayer2/Format;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_onVideoInputFormatChanged_Lcom_google_android_exoplayer2_Format_, __args);
		}

#pragma warning disable 0169

		static Delegate cb_onVideoSizeChanged_IIIF;
#pragma warning restore 0169

		IntPtr id_onVideoSizeChanged_IIIF;
		static Delegate GetOnVideoSizeChanged_IIIFHandler ()
		{
			if (cb_onVideoSizeChanged_IIIF == null)
				cb_onVideoSizeChanged_IIIF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, int, float>) n_OnVideoSizeChanged_IIIF);
			return cb_onVideoSizeChanged_IIIF;
		}

		/// <summary>
		/// Receives the three ints and the float exactly as native code passes them and forwards
		/// them in the same order.
		/// </summary>
		static void n_OnVideoSizeChanged_IIIF (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, float p3)
		{
			IVideoRendererEventListener __this = global::Java.Lang.Object.GetObject<IVideoRendererEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoSizeChanged (p0, p1, p2, p3);
		}

		public unsafe void OnVideoSizeChanged (int p0, int p1, int p2, float p3)
		{
			if (id_onVideoSizeChanged_IIIF == IntPtr.Zero)
				id_onVideoSizeChanged_IIIF = JNIEnv.GetMethodID (class_ref, "onVideoSizeChanged", "(IIIF)V");
			// Slots 0 to 2 take the ints and slot 3 takes the float, so OnVideoSizeChanged(1, 2,
			// 3, 0.5f) fills them as 1, 2, 3 and 0.5.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_onVideoSizeChanged_IIIF, __args);
		}

		/// <summary>
		/// Looked up when the type is initialized and, in this class, used only by Validate. It
		/// refers to the interface class, whereas class_ref refers to each wrapped object's
		/// concrete class.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/video/VideoRendererEventListener");
	}
}
