/*
 * Exposes a Java chunk-based sample stream to managed code through JNI, with calls going in both
 * directions. Each public property or method looks up its Java method ID once, caches it in a
 * static field, and invokes the Java method on Handle. Each static n_ method is the native entry
 * point Java uses to reach a managed override, and each Get…Handler builds and caches the delegate
 * registered for it. Calls arriving from Java first map the raw this pointer and object arguments
 * to managed wrappers without taking ownership of their references, then call the matching public
 * member. The three explicit Loader.ICallback members narrow the loaded object to ExoPlayerChunk
 * and reuse the chunk-typed overloads.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Chunk
{
	/// <summary>
	/// A base <see cref="ISampleStream"/> class that loads media in <see cref="ExoPlayerChunk"/>s,  which are
	/// themselves loaded by a <see cref="IChunkSource"/>.
	/// </summary>
	[Register ("com/google/android/exoplayer2/source/chunk/ChunkSampleStream", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.android.exoplayer2.source.chunk.ChunkSource"})]
	public partial class ChunkSampleStream : Java.Lang.Object, ISampleStream, ISequenceableLoader, global::Com.Google.Android.Exoplayer2.Upstream.Loader.ICallback
	{
		// Global class reference that JNIEnv.FindClass fills on the first class_ref read and
		// returns on every later read.
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_ILcom_google_android_exoplayer2_source_chunk_ChunkSource_Lcom_google_android_exoplayer2_source_SequenceableLoader_Callback_Lcom_google_android_exoplayer2_upstream_Allocator_JILcom_google_android_exoplayer2_source_AdaptiveMediaSourceEventListener_EventDispatcher_;
		// Each cb_ field caches the delegate handed to Java for one overridable member, and each
		// id_ field caches one Java method ID; they start as null or zero and are set on first
		// use.
		static Delegate cb_getBufferedPositionUs;
		static IntPtr id_getBufferedPositionUs;
		static Delegate cb_getChunkSource;
		static IntPtr id_getChunkSource;
		static Delegate cb_isReady;
		static IntPtr id_isReady;
		static Delegate cb_getNextLoadPositionUs;
		static IntPtr id_getNextLoadPositionUs;
		static Delegate cb_continueLoading_J;
		static IntPtr id_continueLoading_J;
		static Delegate cb_maybeThrowError;
		static IntPtr id_maybeThrowError;
		static Delegate cb_onLoadCanceled_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJZ;
		static IntPtr id_onLoadCanceled_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJZ;
		static Delegate cb_onLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJ;
		static IntPtr id_onLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJ;
		static Delegate cb_onLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJLjava_io_IOException_;
		static IntPtr id_onLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJLjava_io_IOException_;
		static Delegate cb_readData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_;
		static IntPtr id_readData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_;
		static Delegate cb_release;
		static IntPtr id_release;
		static Delegate cb_seekToUs_J;
		static IntPtr id_seekToUs_J;
		static Delegate cb_skipToKeyframeBefore_J;
		static IntPtr id_skipToKeyframeBefore_J;

		// Used when the runtime wraps an existing Java object; transfer decides whether this
		// wrapper takes over the passed reference.
		protected ChunkSampleStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
		}

		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/android/exoplayer2/source/chunk/ChunkSampleStream", ref java_class_handle); }
		}

		// Together with ThresholdType, this decides in every wrapper below whether the Java call
		// may dispatch virtually.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ChunkSampleStream); }
		}

		// The delegate is created only on the first request, so Java always gets the same delegate
		// instance for getBufferedPositionUs.
		static Delegate GetGetBufferedPositionUsHandler ()
		{
			if (cb_getBufferedPositionUs == null)
				cb_getBufferedPositionUs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetBufferedPositionUs);
			return cb_getBufferedPositionUs;
		}

		static long n_GetBufferedPositionUs (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because Java still owns native__this; the wrapper that is found or
			// made here must not release that reference.
			ChunkSampleStream __this = Java.Lang.Object.GetObject<ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.BufferedPositionUs;
		}

		public virtual long BufferedPositionUs {
			[Register ("getBufferedPositionUs", "()J", "GetGetBufferedPositionUsHandler")]
			get {
				if (id_getBufferedPositionUs == IntPtr.Zero)
					id_getBufferedPositionUs = JNIEnv.GetMethodID (class_ref, "getBufferedPositionUs", "()J");
				try {
					// When the runtime type is exactly ChunkSampleStream, a normal virtual Java
					// call is made. For a managed subclass that overrides this property and calls
					// base, a virtual call would route through Java back into that same override
					// and recurse, so the nonvirtual call runs the Java class's own
					// getBufferedPositionUs. That branch looks up its method ID on every call.
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getBufferedPositionUs);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBufferedPositionUs", "()J"));
				} finally {
				}
			}
		}

		static Delegate GetGetChunkSourceHandler ()
		{
			if (cb_getChunkSource == null)
				cb_getChunkSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetChunkSource);
			return cb_getChunkSource;
		}

		static IntPtr n_GetChunkSource (IntPtr jnienv, IntPtr native__this)
		{
			ChunkSampleStream __this = Java.Lang.Object.GetObject<ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to return, and the managed wrapper
			// keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.ChunkSource);
		}

		// Typed as Java.Lang.Object because the Java class is generic over its ChunkSource type,
		// so callers cast the result to the chunk source type they use.
		public virtual Java.Lang.Object ChunkSource {
			[Register ("getChunkSource", "()Lcom/google/android/exoplayer2/source/chunk/ChunkSource;", "GetGetChunkSourceHandler")]
			get {
				if (id_getChunkSource == IntPtr.Zero)
					id_getChunkSource = JNIEnv.GetMethodID (class_ref, "getChunkSource", "()Lcom/google/android/exoplayer2/source/chunk/ChunkSource;");
				try {
					// TransferLocalRef hands the local reference returned by the Java call to the
					// wrapper, which then owns and releases it; the result may be an existing
					// wrapper for the same Java object.
					if (GetType () == ThresholdType)
						return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_getChunkSource), JniHandleOwnership.TransferLocalRef);
					else
						return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChunkSource", "()Lcom/google/android/exoplayer2/source/chunk/ChunkSource;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetIsReadyHandler ()
		{
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReady);
			return cb_isReady;
		}

		// Java's isReady lands here and reads the managed IsReady, so a managed override decides
		// the answer Java sees.
		static bool n_IsReady (IntPtr jnienv, IntPtr native__this)
		{
			ChunkSampleStream __this = Java.Lang.Object.GetObject<ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady;
		}

		public virtual bool IsReady {
			[Register ("isReady", "()Z", "GetIsReadyHandler")]
			get {
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				try {
					// Same virtual or nonvirtual choice as BufferedPositionUs, which keeps a base
					// call from a managed override from recursing.
					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isReady);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isReady", "()Z"));
				} finally {
				}
			}
		}

		static Delegate GetGetNextLoadPositionUsHandler ()
		{
			if (cb_getNextLoadPositionUs == null)
				cb_getNextLoadPositionUs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNextLoadPositionUs);
			return cb_getNextLoadPositionUs;
		}

		// Hands Java the long from NextLoadPositionUs without conversion.
		static long n_GetNextLoadPositionUs (IntPtr jnienv, IntPtr native__this)
		{
			ChunkSampleStream __this = Java.Lang.Object.GetObject<ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NextLoadPositionUs;
		}

		public virtual long NextLoadPositionUs {
			[Register ("getNextLoadPositionUs", "()J", "GetGetNextLoadPositionUsHandler")]
			get {
				if (id_getNextLoadPositionUs == IntPtr.Zero)
					id_getNextLoadPositionUs = JNIEnv.GetMethodID (class_ref, "getNextLoadPositionUs", "()J");
				try {
					if (GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getNextLoadPositionUs);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getNextLoadPositionUs", "()J"));
				} finally {
				}
			}
		}

		static Delegate GetContinueLoading_JHandler ()
		{
			if (cb_continueLoading_J == null)
				cb_continueLoading_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_ContinueLoading_J);
			return cb_continueLoading_J;
		}

		// Java's continueLoading(long) arrives here, and the position p0 and the boolean result
		// pass unchanged to and from ContinueLoading.
		static bool n_ContinueLoading_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			ChunkSampleStream __this = Java.Lang.Object.GetObject<ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ContinueLoading (p0);
		}

		static Delegate GetMaybeThrowErrorHandler ()
		{
			if (cb_maybeThrowError == null)
				cb_maybeThrowError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MaybeThrowError);
			return cb_maybeThrowError;
		}

		static void n_MaybeThrowError (IntPtr jnienv, IntPtr native__this)
		{
			ChunkSampleStream __this = Java.Lang.Object.GetObject<ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaybeThrowError ();
		}

		// A Java exception thrown by maybeThrowError is raised in managed code by the JNIEnv call,
		// so callers see it as a managed exception.
		[Register ("maybeThrowError", "()V", "GetMaybeThrowErrorHandler")]
		public virtual void MaybeThrowError ()
		{
			if (id_maybeThrowError == IntPtr.Zero)
				id_maybeThrowError = JNIEnv.GetMethodID (class_ref, "maybeThrowError", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_maybeThrowError);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "maybeThrowError", "()V"));
			} finally {
			}
		}

		static Delegate GetOnLoadCanceled_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJZHandler ()
		{
			if (cb_onLoadCanceled_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJZ == null)
				cb_onLoadCanceled_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, long, bool>) n_OnLoadCanceled_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJZ);
			return cb_onLoadCanceled_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJZ;
		}

		// p1 and p2 are the two long arguments of Java's onLoadCanceled(Chunk, long, long,
		// boolean), passed on in order with the flag p3; the chunk is wrapped without taking its
		// reference.
		static void n_OnLoadCanceled_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, long p2, bool p3)
		{
			ChunkSampleStream __this = Java.Lang.Object.GetObject<ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ExoPlayerChunk chunk = Java.Lang.Object.GetObject<ExoPlayerChunk> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadCanceled (chunk, p1, p2, p3);
		}

		static Delegate GetOnLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJHandler ()
		{
			if (cb_onLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJ == null)
				cb_onLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, long, long>) n_OnLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJ);
			return cb_onLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJ;
		}

		// Same mapping as the canceled case, but without the boolean flag.
		static void n_OnLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, long p2)
		{
			ChunkSampleStream __this = Java.Lang.Object.GetObject<ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ExoPlayerChunk chunk = Java.Lang.Object.GetObject<ExoPlayerChunk> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLoadCompleted (chunk, p1, p2);
		}

		static Delegate GetOnLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJLjava_io_IOException_Handler ()
		{
			if (cb_onLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJLjava_io_IOException_ == null)
				cb_onLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJLjava_io_IOException_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, long, IntPtr, int>) n_OnLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJLjava_io_IOException_);
			return cb_onLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJLjava_io_IOException_;
		}

		// The int from OnLoadError goes back to Java as it is, so its meaning is set by the Java
		// Loader contract.
		static int n_OnLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_JJLjava_io_IOException_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, long p2, IntPtr native_p3)
		{
			ChunkSampleStream __this = Java.Lang.Object.GetObject<ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ExoPlayerChunk chunk = Java.Lang.Object.GetObject<ExoPlayerChunk> (native_p0, JniHandleOwnership.DoNotTransfer);
			Java.IO.IOException error = Java.Lang.Object.GetObject<Java.IO.IOException> (native_p3, JniHandleOwnership.DoNotTransfer);
			int result = __this.OnLoadError (chunk, p1, p2, error);
			return result;
		}

		static Delegate GetReadData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_Handler ()
		{
			if (cb_readData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_ == null)
				cb_readData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_ReadData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_);
			return cb_readData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_;
		}

		// formatHolder and buffer wrap objects that Java owns and reads after the call, so
		// ReadData writes into them in place; its int result is returned to Java unchanged.
		static int n_ReadData_Lcom_google_android_exoplayer2_FormatHolder_Lcom_google_android_exoplayer2_decoder_DecoderInputBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			ChunkSampleStream __this = Java.Lang.Object.GetObject<ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			FormatHolder formatHolder = Java.Lang.Object.GetObject<FormatHolder> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Decoder.DecoderInputBuffer buffer = Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Decoder.DecoderInputBuffer> (native_p1, JniHandleOwnership.DoNotTransfer);
			int result = __this.ReadData (formatHolder, buffer);
			return result;
		}

		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			ChunkSampleStream __this = Java.Lang.Object.GetObject<ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Release ();
		}

		// Delegates to the Java release(); the managed wrapper itself stays usable as an object,
		// and only the Java side is told to release.
		[Register ("release", "()V", "GetReleaseHandler")]
		public virtual void Release ()
		{
			if (id_release == IntPtr.Zero)
				id_release = JNIEnv.GetMethodID (class_ref, "release", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_release);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "release", "()V"));
			} finally {
			}
		}

		static Delegate GetSeekToUs_JHandler ()
		{
			if (cb_seekToUs_J == null)
				cb_seekToUs_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SeekToUs_J);
			return cb_seekToUs_J;
		}

		// The target position p0 is forwarded to SeekToUs unchanged, and the call returns nothing
		// to Java.
		static void n_SeekToUs_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			ChunkSampleStream __this = Java.Lang.Object.GetObject<ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SeekToUs (p0);
		}

		static Delegate GetSkipToKeyframeBefore_JHandler ()
		{
			if (cb_skipToKeyframeBefore_J == null)
				cb_skipToKeyframeBefore_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SkipToKeyframeBefore_J);
			return cb_skipToKeyframeBefore_J;
		}

		// Like SeekToUs, this forwards its long argument p0 unchanged to SkipToKeyframeBefore.
		static void n_SkipToKeyframeBefore_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			ChunkSampleStream __this = Java.Lang.Object.GetObject<ChunkSampleStream> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SkipToKeyframeBefore (p0);
		}

		// Loader.ICallback passes the loaded object as Java.Lang.Object. JavaCast narrows it to
		// ExoPlayerChunk so the chunk-typed OnLoadCanceled handles it, and an object that is not a
		// chunk fails the cast.
		void global::Com.Google.Android.Exoplayer2.Upstream.Loader.ICallback.OnLoadCanceled (Java.Lang.Object p0, long p1, long p2, bool p3)
		{
			OnLoadCanceled (global::Java.Interop.JavaObjectExtensions.JavaCast<ExoPlayerChunk> (p0), p1, p2, p3);
		}

		void global::Com.Google.Android.Exoplayer2.Upstream.Loader.ICallback.OnLoadCompleted (Java.Lang.Object p0, long p1, long p2)
		{
			OnLoadCompleted (global::Java.Interop.JavaObjectExtensions.JavaCast<ExoPlayerChunk> (p0), p1, p2);
		}

		// The int from the chunk-typed OnLoadError is passed straight back to the Loader caller.
		int global::Com.Google.Android.Exoplayer2.Upstream.Loader.ICallback.OnLoadError (Java.Lang.Object p0, long p1, long p2, Java.IO.IOException p3)
		{
			return OnLoadError (global::Java.Interop.JavaObjectExtensions.JavaCast<ExoPlayerChunk> (p0), p1, p2, p3);
		}
	}
}
