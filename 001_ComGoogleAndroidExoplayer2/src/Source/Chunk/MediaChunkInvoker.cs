/*
 * Gives the abstract MediaChunk a concrete managed type, so a Java MediaChunk reference can be
 * wrapped even when no managed subclass matches it. Each override looks up the Java method of the
 * same name once per instance and calls it on Handle.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Chunk {
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/source/chunk/MediaChunk", DoNotGenerateAcw=true)]
	internal class MediaChunkInvoker : MediaChunk {

		public MediaChunkInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// ThresholdClass is not overridden, so method IDs here are looked up on MediaChunk's
		/// class_ref.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MediaChunkInvoker); }
		}

		IntPtr id_isLoadCompleted;
		public override bool IsLoadCompleted {
			[global::Android.Runtime.RegisterAttribute ("isLoadCompleted", "()Z", "GetIsLoadCompletedHandler")]
			get {
				// The ID comes from MediaChunk, but JNI dispatch is virtual, so the implementation
				// in the object's actual Java class runs.
				if (id_isLoadCompleted == IntPtr.Zero)
					id_isLoadCompleted = JNIEnv.GetMethodID (class_ref, "isLoadCompleted", "()Z");
				try {

					return JNIEnv.CallBooleanMethod  (Handle, id_isLoadCompleted);
				} finally {
				}
			}
		}

		IntPtr id_bytesLoaded;
		[global::Android.Runtime.RegisterAttribute ("bytesLoaded", "()J", "GetBytesLoadedHandler")]
		public override long BytesLoaded ()
		{
			// Returns the long from the Java bytesLoaded of the wrapped object.
			if (id_bytesLoaded == IntPtr.Zero)
				id_bytesLoaded = JNIEnv.GetMethodID (class_ref, "bytesLoaded", "()J");
			try {

				return JNIEnv.CallLongMethod  (Handle, id_bytesLoaded);
			} finally {
			}
		}

		IntPtr id_isLoadCanceled;
		public override bool IsLoadCanceled {
			[global::Android.Runtime.RegisterAttribute ("isLoadCanceled", "()Z", "GetIsLoadCanceledHandler")]
			get {
				if (id_isLoadCanceled == IntPtr.Zero)
					id_isLoadCanceled = JNIEnv.GetMethodID (class_ref, "isLoadCanceled", "()Z");
				try {

					return JNIEnv.CallBooleanMethod  (Handle, id_isLoadCanceled);
				} finally {
				}
			}
		}

		IntPtr id_cancelLoad;
		[global::Android.Runtime.RegisterAttribute ("cancelLoad", "()V", "GetCancelLoadHandler")]
		public override unsafe void CancelLoad ()
		{
			if (id_cancelLoad == IntPtr.Zero)
				id_cancelLoad = JNIEnv.GetMethodID (class_ref, "cancelLoad", "()V");
			try {
				// Cancels the load on the Java side.
				JNIEnv.CallVoidMethod  (Handle, id_cancelLoad);
			} finally {
			}
		}

		IntPtr id_load;
		[global::Android.Runtime.RegisterAttribute ("load", "()V", "GetLoadHandler")]
		public override unsafe void Load ()
		{
			if (id_load == IntPtr.Zero)
				id_load = JNIEnv.GetMethodID (class_ref, "load", "()V");
			try {
				// Runs the Java load method and returns when that method returns.
				JNIEnv.CallVoidMethod  (Handle, id_load);
			} finally {
			}
		}

	}
}
