/*
 * Wraps a Java object that implements the SmoothStreaming chunk source interface so managed code
 * can hold it as ISsChunkSource, and supplies static bridge callbacks through which Java reaches a
 * managed implementation. The constructor checks the handle against a Java class reference looked
 * up once for the type, then pins the instance's own class with a global reference that Dispose
 * releases. Each callback getter builds one shared delegate on first use, and the n_ method behind
 * it turns raw JNI handles into managed wrappers without taking ownership before calling the
 * matching interface member. MaybeThrowError runs the other way: it resolves the Java method ID on
 * its first call and invokes it on the wrapped handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

#pragma warning disable 1591

namespace Com.Google.Android.Exoplayer2.Source.Smoothstreaming {

	/// <summary>
	/// <para>An <c> Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSource</c> for SmoothStreaming.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/exoplayer2/source/smoothstreaming/SsChunkSource
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/smoothstreaming/SsChunkSource", DoNotGenerateAcw=true)]
	internal partial class ISsChunkSourceInvoker : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Source.Smoothstreaming.ISsChunkSource {

		/// <summary>
		/// Looked up once when the type is initialized, and Validate tests every incoming handle
		/// against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/source/smoothstreaming/SsChunkSource");

		/// <summary>
		/// Global reference to the wrapped instance's runtime class, which may be a subclass of the
		/// interface type. MaybeThrowError resolves its method ID against it, and ThresholdClass
		/// reports it to the base class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Each cb_ field is static, so one delegate is shared by all instances once built. Each
		/// id_ field is per instance and holds a Java method ID, staying zero until its first
		/// lookup.
		/// </summary>
		static Delegate cb_updateManifest_Lcom_google_android_exoplayer2_source_smoothstreaming_manifest_SsManifest_;
		IntPtr id_updateManifest_Lcom_google_android_exoplayer2_source_smoothstreaming_manifest_SsManifest_;
		static Delegate cb_getNextChunk_Lcom_google_android_exoplayer2_source_chunk_MediaChunk_JLcom_google_android_exoplayer2_source_chunk_ChunkHolder_;
		IntPtr id_getNextChunk_Lcom_google_android_exoplayer2_source_chunk_MediaChunk_JLcom_google_android_exoplayer2_source_chunk_ChunkHolder_;
		static Delegate cb_getPreferredQueueSize_JLjava_util_List_;
		IntPtr id_getPreferredQueueSize_JLjava_util_List_;
		static Delegate cb_maybeThrowError;
		IntPtr id_maybeThrowError;
		static Delegate cb_onChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_;
		IntPtr id_onChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_;
		static Delegate cb_onChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_;
		IntPtr id_onChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_;

		/// <summary>
		/// Validate runs as the argument to the base constructor, so a handle of the wrong Java
		/// type throws InvalidCastException before the base class takes the handle under the given
		/// ownership.
		/// </summary>
		public ISsChunkSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only within the current
			// native frame. It is promoted to a global reference here and the local one is freed
			// at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and which managed
		/// type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ISsChunkSourceInvoker); }
		}

		/// <summary>
		/// Forwards to the generic Java.Lang.Object lookup, typed as ISsChunkSource. The new
		/// modifier hides the base method of the same name.
		/// </summary>
		public static new global::Com.Google.Android.Exoplayer2.Source.Smoothstreaming.ISsChunkSource GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Smoothstreaming.ISsChunkSource> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf also accepts subclasses and implementers. The error message names the
			// handle's actual Java class, read from the instance itself.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.source.smoothstreaming.SsChunkSource"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Checking for zero and then zeroing the field means a repeated Dispose call skips the
			// release instead of freeing the same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The delegate is created on the first request and reused after that. The cast fixes the
		/// shape JNI calls it with: environment, receiver and one object argument, with no return
		/// value.
		/// </summary>
		static Delegate GetUpdateManifest_Lcom_google_android_exoplayer2_source_smoothstreaming_manifest_SsManifest_Handler ()
		{
			if (cb_updateManifest_Lcom_google_android_exoplayer2_source_smoothstreaming_manifest_SsManifest_ == null)
				cb_updateManifest_Lcom_google_android_exoplayer2_source_smoothstreaming_manifest_SsManifest_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateManifest_Lcom_google_android_exoplayer2_source_smoothstreaming_manifest_SsManifest_);
			return cb_updateManifest_Lcom_google_android_exoplayer2_source_smoothstreaming_manifest_SsManifest_;
		}

		/// <summary>
		/// Both handles are wrapped with DoNotTransfer because the JNI references stay with the
		/// caller. The receiver lookup also takes the jnienv pointer.
		/// </summary>
		static void n_UpdateManifest_Lcom_google_android_exoplayer2_source_smoothstreaming_manifest_SsManifest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer2.Source.Smoothstreaming.ISsChunkSource __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Smoothstreaming.ISsChunkSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.Smoothstreaming.Manifest.SsManifest p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Smoothstreaming.Manifest.SsManifest> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateManifest (p0);
		}

		static Delegate GetGetNextChunk_Lcom_google_android_exoplayer2_source_chunk_MediaChunk_JLcom_google_android_exoplayer2_source_chunk_ChunkHolder_Handler ()
		{
			if (cb_getNextChunk_Lcom_google_android_exoplayer2_source_chunk_MediaChunk_JLcom_google_android_exoplayer2_source_chunk_ChunkHolder_ == null)
				cb_getNextChunk_Lcom_google_android_exoplayer2_source_chunk_MediaChunk_JLcom_google_android_exoplayer2_source_chunk_ChunkHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_GetNextChunk_Lcom_google_android_exoplayer2_source_chunk_MediaChunk_JLcom_google_android_exoplayer2_source_chunk_ChunkHolder_);
			return cb_getNextChunk_Lcom_google_android_exoplayer2_source_chunk_MediaChunk_JLcom_google_android_exoplayer2_source_chunk_ChunkHolder_;
		}

		/// <summary>
		/// The long p1 passes through unchanged, placed between the two wrapped objects in the same
		/// order as the Java signature.
		/// </summary>
		static void n_GetNextChunk_Lcom_google_android_exoplayer2_source_chunk_MediaChunk_JLcom_google_android_exoplayer2_source_chunk_ChunkHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			global::Com.Google.Android.Exoplayer2.Source.Smoothstreaming.ISsChunkSource __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Smoothstreaming.ISsChunkSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.Chunk.ChunkHolder p2 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Chunk.ChunkHolder> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.GetNextChunk (p0, p1, p2);
		}

		/// <summary>
		/// Unlike the void callbacks, this one is cast to a Func whose final int carries the
		/// managed result back to Java.
		/// </summary>
		static Delegate GetGetPreferredQueueSize_JLjava_util_List_Handler ()
		{
			if (cb_getPreferredQueueSize_JLjava_util_List_ == null)
				cb_getPreferredQueueSize_JLjava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int>) n_GetPreferredQueueSize_JLjava_util_List_);
			return cb_getPreferredQueueSize_JLjava_util_List_;
		}

		/// <summary>
		/// The list handle is exposed as a managed IList of MediaChunk through
		/// JavaList.FromJniHandle. The int from the managed GetPreferredQueueSize is returned to
		/// Java unchanged.
		/// </summary>
		static int n_GetPreferredQueueSize_JLjava_util_List_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Com.Google.Android.Exoplayer2.Source.Smoothstreaming.ISsChunkSource __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Smoothstreaming.ISsChunkSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk> p1 = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetPreferredQueueSize (p0, p1);
			return __ret;
		}

		/// <summary>
		/// Takes only the environment and receiver, because the Java method has no parameters.
		/// </summary>
		static Delegate GetMaybeThrowErrorHandler ()
		{
			if (cb_maybeThrowError == null)
				cb_maybeThrowError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MaybeThrowError);
			return cb_maybeThrowError;
		}

		static void n_MaybeThrowError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Source.Smoothstreaming.ISsChunkSource __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Smoothstreaming.ISsChunkSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaybeThrowError ();
		}

		/// <summary>
		/// Looks up "maybeThrowError" with signature "()V" (no arguments, void return) against
		/// class_ref the first time, caches the ID on this instance, then calls it on Handle. This
		/// depends on class_ref, which the constructor sets and Dispose clears.
		/// </summary>
		public unsafe void MaybeThrowError ()
		{
			if (id_maybeThrowError == IntPtr.Zero)
				id_maybeThrowError = JNIEnv.GetMethodID (class_ref, "maybeThrowError", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_maybeThrowError);
		}

		static Delegate GetOnChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_Handler ()
		{
			if (cb_onChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_ == null)
				cb_onChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_);
			return cb_onChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_;
		}

		/// <summary>
		/// The callback name refers to a Chunk parameter, and the handle is wrapped as
		/// ExoPlayerChunk before the managed OnChunkLoadCompleted receives it.
		/// </summary>
		static void n_OnChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer2.Source.Smoothstreaming.ISsChunkSource __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Smoothstreaming.ISsChunkSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.Chunk.ExoPlayerChunk p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Chunk.ExoPlayerChunk> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnChunkLoadCompleted (p0);
		}

		/// <summary>
		/// The Func signature takes the chunk handle, a bool and an exception handle, and its final
		/// bool is the result handed back to Java.
		/// </summary>
		static Delegate GetOnChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_Handler ()
		{
			if (cb_onChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_ == null)
				cb_onChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, bool>) n_OnChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_);
			return cb_onChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_;
		}

		/// <summary>
		/// Two handles are wrapped, the chunk as ExoPlayerChunk and the exception as
		/// Java.Lang.Exception, while the bool flag passes straight through. The bool returned by
		/// the managed OnChunkLoadError goes back to the Java caller.
		/// </summary>
		static bool n_OnChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			global::Com.Google.Android.Exoplayer2.Source.Smoothstreaming.ISsChunkSource __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Smoothstreaming.ISsChunkSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.Chunk.ExoPlayerChunk p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Chunk.ExoPlayerChunk> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Exception p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnChunkLoadError (p0, p1, p2);
			return __ret;
		}
	}
}
