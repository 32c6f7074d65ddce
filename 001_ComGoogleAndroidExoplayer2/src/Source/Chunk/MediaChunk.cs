/*
 * Wraps the abstract Java MediaChunk class. ChunkIndex reads and writes the Java object's
 * chunkIndex field directly through a cached field ID. NextChunkIndex calls the Java getter.
 * IsLoadCompleted is abstract, so managed subclasses must supply it. When Java code calls
 * isLoadCompleted on such a subclass, the n_IsLoadCompleted callback routes the call to the
 * managed override.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Chunk {
	[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/source/chunk/MediaChunk", DoNotGenerateAcw=true)]
	public abstract partial class MediaChunk : global::Com.Google.Android.Exoplayer2.Source.Chunk.ExoPlayerChunk
	{
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class_ref so field and method IDs are looked up on MediaChunk.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/source/chunk/MediaChunk", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MediaChunk); }
		}

		IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_DataSource_Lcom_google_android_exoplayer2_upstream_DataSpec_Lcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJI;
		/// <summary>
		/// Protected, so only subclasses can wrap a Java reference through this type.
		/// </summary>
		protected MediaChunk (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static field ID shared by every instance. It is valid for subclasses too, because it is
		/// resolved on MediaChunk, the class that declares the field.
		/// </summary>
		static IntPtr chunkIndex_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.chunk']/class[@name='MediaChunk']/field[@name='chunkIndex']"
		[global::Android.Runtime.RegisterAttribute ("chunkIndex")]
		public int ChunkIndex {
			get {
				if (chunkIndex_jfieldId == IntPtr.Zero)
					chunkIndex_jfieldId = JNIEnv.GetFieldID (class_ref, "chunkIndex", "I");
				// Reads the int stored in the Java object itself; no copy is kept on the managed
				// side.
				return JNIEnv.GetIntField (Handle, chunkIndex_jfieldId);
			}
			set {
				if (chunkIndex_jfieldId == IntPtr.Zero)
					chunkIndex_jfieldId = JNIEnv.GetFieldID (class_ref, "chunkIndex", "I");
				try {
					// Writes straight into the Java object's field, so Java code sees the new
					// index at once.
					JNIEnv.SetField (Handle, chunkIndex_jfieldId, value);
				} finally {
				}
			}
		}

		public abstract bool IsLoadCompleted {
			[global::Android.Runtime.RegisterAttribute ("isLoadCompleted", "()Z", "GetIsLoadCompletedHandler")]
			get;
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate named by the connector string in
		/// IsLoadCompleted's Register attribute.
		/// </summary>
		static Delegate GetIsLoadCompletedHandler ()
		{
			if (cb_isLoadCompleted == null)
				cb_isLoadCompleted = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLoadCompleted);
			return cb_isLoadCompleted;
		}

		/// <summary>
		/// Called from Java; maps the Java "this" handle to its managed MediaChunk and returns the
		/// result of that object's IsLoadCompleted override.
		/// </summary>
		static bool n_IsLoadCompleted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLoadCompleted;
		}
#pragma warning restore 0169

		static Delegate cb_isLoadCompleted;
		IntPtr id_getNextChunkIndex;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.chunk']/class[@name='MediaChunk']/method[@name='getNextChunkIndex' and count(parameter)=0]"
		public unsafe int NextChunkIndex {
			[global::Android.Runtime.RegisterAttribute ("getNextChunkIndex", "()I", "GetGetNextChunkIndexHandler")]
			get {
				if (id_getNextChunkIndex == IntPtr.Zero)
					id_getNextChunkIndex = JNIEnv.GetMethodID (class_ref, "getNextChunkIndex", "()I");
				try {

					// Returns the int produced by the Java getNextChunkIndex method for this
					// chunk.
					return JNIEnv.CallIntMethod  (Handle, id_getNextChunkIndex);
				} finally {
				}
			}
		}

	}
}
