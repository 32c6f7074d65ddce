/*
 * Exposes an abstract Java media chunk to .NET. The base class reads the first sample index and
 * the track output from the Java object, and routes a Java call to init(DefaultTrackOutput) back
 * into managed code. BaseMediaChunkInvoker is the concrete type the runtime uses when a Java
 * object of this abstract class arrives with no managed subclass; it forwards each load-related
 * member to the Java implementation. Each method ID is looked up on first use and then kept in a
 * static field.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Chunk
{
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/chunk/BaseMediaChunk", DoNotGenerateAcw=true)]
	public abstract partial class BaseMediaChunk : MediaChunk
	{

		/// <summary>
		/// The runtime uses this to bind a managed peer to an existing Java object; transfer says
		/// whether the wrapper takes over the JNI reference.
		/// </summary>
		protected BaseMediaChunk (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/source/chunk/BaseMediaChunk", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseMediaChunk); }
		}

		static IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_DataSource_Lcom_google_android_exoplayer2_upstream_DataSpec_Lcom_google_android_exoplayer2_Format_ILjava_lang_Object_JJI;
		static IntPtr id_getFirstSampleIndex;
		static IntPtr id_getTrackOutput;

		/// <summary>
		/// Calls the Java getter on every read and caches nothing on the managed side, so the value
		/// tracks the Java object's current state.
		/// </summary>
		public int FirstSampleIndex {
			[Register ("getFirstSampleIndex", "()I", "GetGetFirstSampleIndexHandler")]
			get {
				if (id_getFirstSampleIndex == IntPtr.Zero)
					id_getFirstSampleIndex = JNIEnv.GetMethodID (class_ref, "getFirstSampleIndex", "()I");
				try {
					return JNIEnv.CallIntMethod (Handle, id_getFirstSampleIndex);
				} finally {
				}
			}
		}
		/// <summary>
		/// Protected, so only subclasses reach it. TransferLocalRef gives the wrapper ownership of
		/// the local reference returned by the call, so that reference is not left dangling.
		/// </summary>
		protected global::Com.Google.Android.Exoplayer2.Extractor.DefaultTrackOutput TrackOutput {
			[Register ("getTrackOutput", "()Lcom/google/android/exoplayer2/extractor/DefaultTrackOutput;", "GetGetTrackOutputHandler")]
			get {
				if (id_getTrackOutput == IntPtr.Zero)
					id_getTrackOutput = JNIEnv.GetMethodID (class_ref, "getTrackOutput", "()Lcom/google/android/exoplayer2/extractor/DefaultTrackOutput;");
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.DefaultTrackOutput> (JNIEnv.CallObjectMethod (Handle, id_getTrackOutput), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_init_Lcom_google_android_exoplayer2_extractor_DefaultTrackOutput_;
		static IntPtr id_init_Lcom_google_android_exoplayer2_extractor_DefaultTrackOutput_;

		/// <summary>
		/// Builds the native callback delegate once and reuses it. Java's init(DefaultTrackOutput)
		/// is bound to this delegate when a managed subclass is registered.
		/// </summary>
		static Delegate GetInit_Lcom_google_android_exoplayer2_extractor_DefaultTrackOutput_Handler ()
		{
			if (cb_init_Lcom_google_android_exoplayer2_extractor_DefaultTrackOutput_ == null)
				cb_init_Lcom_google_android_exoplayer2_extractor_DefaultTrackOutput_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Init_Lcom_google_android_exoplayer2_extractor_DefaultTrackOutput_);
			return cb_init_Lcom_google_android_exoplayer2_extractor_DefaultTrackOutput_;
		}

		/// <summary>
		/// Entry point from Java. Both raw handles are wrapped with DoNotTransfer because the
		/// calling Java frame still owns those references; the call is then forwarded to the
		/// managed Init.
		/// </summary>
		static void n_Init_Lcom_google_android_exoplayer2_extractor_DefaultTrackOutput_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Google.Android.Exoplayer2.Source.Chunk.BaseMediaChunk __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Chunk.BaseMediaChunk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Extractor.DefaultTrackOutput p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Extractor.DefaultTrackOutput> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}

	}

	/// <summary>
	/// Stands in for Java objects whose concrete class has no managed wrapper, so the abstract
	/// members still reach the Java implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/chunk/BaseMediaChunk", DoNotGenerateAcw=true)]
	internal class BaseMediaChunkInvoker : global::Com.Google.Android.Exoplayer2.Source.Chunk.BaseMediaChunk {

		static IntPtr id_isLoadCompleted;
		static IntPtr id_bytesLoaded;
		static IntPtr id_isLoadCanceled;
		static IntPtr id_cancelLoad;
		static IntPtr id_load;

		public BaseMediaChunkInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// ThresholdType names the invoker, while ThresholdClass stays the inherited BaseMediaChunk
		/// class reference, so method lookups resolve against that Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BaseMediaChunkInvoker); }
		}

		/// <summary>
		/// Each member below looks up its method ID once against the base Java class and then calls
		/// it on the handle. JNI dispatch is virtual, so the Java subclass's override is what runs.
		/// </summary>
		public override bool IsLoadCompleted {
			[Register ("isLoadCompleted", "()Z", "GetIsLoadCompletedHandler")]
			get {
				if (id_isLoadCompleted == IntPtr.Zero)
					id_isLoadCompleted = JNIEnv.GetMethodID (class_ref, "isLoadCompleted", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_isLoadCompleted);
				} finally {
				}
			}
		}

		[Register ("bytesLoaded", "()J", "GetBytesLoadedHandler")]
		public override long BytesLoaded ()
		{
			if (id_bytesLoaded == IntPtr.Zero)
				id_bytesLoaded = JNIEnv.GetMethodID (class_ref, "bytesLoaded", "()J");
			try {
				return JNIEnv.CallLongMethod (Handle, id_bytesLoaded);
			} finally {
			}
		}

		public override bool IsLoadCanceled {
			[Register ("isLoadCanceled", "()Z", "GetIsLoadCanceledHandler")]
			get {
				if (id_isLoadCanceled == IntPtr.Zero)
					id_isLoadCanceled = JNIEnv.GetMethodID (class_ref, "isLoadCanceled", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_isLoadCanceled);
				} finally {
				}
			}
		}

		[Register ("cancelLoad", "()V", "GetCancelLoadHandler")]
		public override void CancelLoad ()
		{
			if (id_cancelLoad == IntPtr.Zero)
				id_cancelLoad = JNIEnv.GetMethodID (class_ref, "cancelLoad", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_cancelLoad);
			} finally {
			}
		}

		/// <summary>
		/// Runs the Java load on the calling thread and returns when it finishes; a Java exception
		/// raised there comes back through the JNI call.
		/// </summary>
		[Register ("load", "()V", "GetLoadHandler")]
		public override void Load ()
		{
			if (id_load == IntPtr.Zero)
				id_load = JNIEnv.GetMethodID (class_ref, "load", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_load);
			} finally {
			}
		}

	}

}
