/*
 * Connects the Java ChunkSource interface with managed code in both directions. C# calls on a
 * wrapped Java object, such as MaybeThrowError, look up the Java method once on the object's own
 * runtime class and call it over JNI. Calls that arrive from Java land in the static n_ callbacks.
 * Each callback turns raw handles into managed wrappers and forwards to the managed IChunkSource,
 * and each Get...Handler method builds and caches the delegate for one callback. The constructor
 * checks the handle's type before class_ref is set, and Dispose releases that global reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Chunk {
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/source/chunk/ChunkSource", DoNotGenerateAcw=true)]
	internal partial class IChunkSourceInvoker : Java.Lang.Object, IChunkSource {

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, created in the constructor
		/// and released in Dispose; MaybeThrowError resolves its method ID against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle that is not a
		/// ChunkSource throws InvalidCastException before the base class takes ownership of it.
		/// </summary>
		public IChunkSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local class reference is only valid while the current native call is active, so it
			// is promoted to a global reference and the local one is freed straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Returns the object's own runtime class rather than the interface class, so lookups run
		/// against the concrete Java implementation.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IChunkSourceInvoker); }
		}

		/// <summary>
		/// Interface class handle, looked up once when the type is initialised and used only by
		/// Validate for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/source/chunk/ChunkSource");

		public static IChunkSource GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSource> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when it is an instance of ChunkSource; otherwise the
		/// exception message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.source.chunk.ChunkSource"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Only a non-zero reference is deleted, and zeroing it afterwards makes a second
			// Dispose call skip the delete instead of freeing the same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_getNextChunk_Lcom_google_android_exoplayer2_source_chunk_MediaChunk_JLcom_google_android_exoplayer2_source_chunk_ChunkHolder_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and caches it in the static field, so every later
		/// request returns the same instance.
		/// </summary>
		static Delegate GetGetNextChunk_Lcom_google_android_exoplayer2_source_chunk_MediaChunk_JLcom_google_android_exoplayer2_source_chunk_ChunkHolder_Handler ()
		{
			if (cb_getNextChunk_Lcom_google_android_exoplayer2_source_chunk_MediaChunk_JLcom_google_android_exoplayer2_source_chunk_ChunkHolder_ == null)
				cb_getNextChunk_Lcom_google_android_exoplayer2_source_chunk_MediaChunk_JLcom_google_android_exoplayer2_source_chunk_ChunkHolder_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, IntPtr>) n_GetNextChunk_Lcom_google_android_exoplayer2_source_chunk_MediaChunk_JLcom_google_android_exoplayer2_source_chunk_ChunkHolder_);
			return cb_getNextChunk_Lcom_google_android_exoplayer2_source_chunk_MediaChunk_JLcom_google_android_exoplayer2_source_chunk_ChunkHolder_;
		}

		/// <summary>
		/// Entry point for a Java call to getNextChunk on a managed implementation. DoNotTransfer
		/// is used because the caller still owns the incoming local references.
		/// </summary>
		static void n_GetNextChunk_Lcom_google_android_exoplayer2_source_chunk_MediaChunk_JLcom_google_android_exoplayer2_source_chunk_ChunkHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			// Resolves the Java "this" handle to the managed IChunkSource object that should
			// receive the call.
			Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSource __this = Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk p0 = Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk> (native_p0, JniHandleOwnership.DoNotTransfer);
			Com.Google.Android.Exoplayer2.Source.Chunk.ChunkHolder p2 = Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.Chunk.ChunkHolder> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The long p1 needs no conversion and is passed through unchanged; the call returns
			// nothing to Java.
			__this.GetNextChunk (p0, p1, p2);
		}
#pragma warning restore 0169

		static Delegate cb_getPreferredQueueSize_JLjava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the other handler getters; the Func signature ends in int because
		/// the Java method returns an int.
		/// </summary>
		static Delegate GetGetPreferredQueueSize_JLjava_util_List_Handler ()
		{
			if (cb_getPreferredQueueSize_JLjava_util_List_ == null)
				cb_getPreferredQueueSize_JLjava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int>) n_GetPreferredQueueSize_JLjava_util_List_);
			return cb_getPreferredQueueSize_JLjava_util_List_;
		}

		/// <summary>
		/// Entry point for Java calls to getPreferredQueueSize on a managed implementation.
		/// </summary>
		static int n_GetPreferredQueueSize_JLjava_util_List_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSource __this = Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming java.util.List handle as an IList of MediaChunk without taking
			// ownership of the reference.
			global::System.Collections.Generic.IList<Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk> p1 = global::Android.Runtime.JavaList<Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			// The int from the managed implementation is handed straight back to Java as the
			// method's result.
			int __ret = __this.GetPreferredQueueSize (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getNextChunk_Lcom_google_android_exoplayer2_source_chunk_MediaChunk_JLcom_google_android_exoplayer2_source_chunk_ChunkHolder_;
		IntPtr id_getPreferredQueueSize_JLjava_util_List_;
		IntPtr id_maybeThrowError;
		static Delegate cb_maybeThrowError;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the parameterless maybeThrowError callback.
		/// </summary>
		static Delegate GetMaybeThrowErrorHandler ()
		{
			if (cb_maybeThrowError == null)
				cb_maybeThrowError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MaybeThrowError);
			return cb_maybeThrowError;
		}

		/// <summary>
		/// Forwards a Java call to maybeThrowError to the managed implementation; any exception it
		/// raises travels back through this callback.
		/// </summary>
		static void n_MaybeThrowError (IntPtr jnienv, IntPtr native__this)
		{
			Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSource __this = Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaybeThrowError ();
		}
#pragma warning restore 0169

		/// <summary>
		/// C# to Java direction: calls maybeThrowError on the wrapped Java object.
		/// </summary>
		public unsafe void MaybeThrowError ()
		{
			// The method ID is cached per instance, so each wrapper pays for one lookup on its
			// first call and reuses the ID after that.
			if (id_maybeThrowError == IntPtr.Zero)
				id_maybeThrowError = JNIEnv.GetMethodID (class_ref, "maybeThrowError", "()V");
			JNIEnv.CallVoidMethod  (Handle, id_maybeThrowError);
		}

		IntPtr id_onChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_;
		static Delegate cb_onChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_;
#pragma warning disable 0169
		static Delegate GetOnChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_Handler ()
		{
			if (cb_onChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_ == null)
				cb_onChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_);
			return cb_onChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_;
		}

		/// <summary>
		/// Entry point for Java onChunkLoadCompleted; the Java Chunk handle is wrapped as
		/// ExoPlayerChunk before being passed on.
		/// </summary>
		static void n_OnChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSource __this = Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Google.Android.Exoplayer2.Source.Chunk.ExoPlayerChunk p0 = Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.Chunk.ExoPlayerChunk> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnChunkLoadCompleted (p0);
		}
#pragma warning restore 0169

		IntPtr id_onChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_;
		static Delegate cb_onChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_;
#pragma warning disable 0169
		static Delegate GetOnChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_Handler ()
		{
			if (cb_onChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_ == null)
				cb_onChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, bool>) n_OnChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_);
			return cb_onChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_;
		}

		/// <summary>
		/// Entry point for Java onChunkLoadError. The boolean p1 passes through unchanged, and the
		/// exception handle is wrapped as Java.Lang.Exception.
		/// </summary>
		static bool n_OnChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSource __this = Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Google.Android.Exoplayer2.Source.Chunk.ExoPlayerChunk p0 = Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.Chunk.ExoPlayerChunk> (native_p0, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Exception p2 = Java.Lang.Object.GetObject<Java.Lang.Exception> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The bool returned by the managed implementation becomes the Java method's boolean
			// result.
			bool __ret = __this.OnChunkLoadError (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169
	}

}
