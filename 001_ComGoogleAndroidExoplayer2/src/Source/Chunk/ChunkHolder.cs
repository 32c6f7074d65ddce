/*
 * Wraps a Java holder with two public fields, chunk and endOfStream, which .NET code can create,
 * read, write and reset. The properties read and write the Java fields directly through JNI, so
 * each access sees the Java object's current values and no managed copy is kept. Clear runs the
 * Java clear method on the same object. Field and method IDs are looked up on first use and cached
 * in static fields.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Chunk
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.source.chunk']/class[@name='ChunkHolder']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/chunk/ChunkHolder", DoNotGenerateAcw=true)]
	public sealed class ChunkHolder : global::Java.Lang.Object {
		/// <summary>
		/// Field IDs belong to the class, not the instance, so one cached value serves every
		/// holder.
		/// </summary>
		static IntPtr chunk_jfieldId;
		static IntPtr endOfStream_jfieldId;
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor;
		static IntPtr id_clear;

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.source.chunk']/class[@name='ChunkHolder']/constructor[@name='ChunkHolder' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public ChunkHolder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means an existing Java object is already bound, so no new one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs its own Java peer class, so it is instantiated by
				// runtime type rather than through the cached ID.
				if (GetType () != typeof (ChunkHolder)) {
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[0]),
						JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V", new JValue[0]);
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.chunk']/class[@name='ChunkHolder']/field[@name='chunk']"
		[Register ("chunk")]
		public global::Com.Google.Android.Exoplayer2.Source.Chunk.ExoPlayerChunk Chunk {
			// The Java field is declared as Chunk but is wrapped as ExoPlayerChunk; a null field
			// reads back as null.
			get {
				if (chunk_jfieldId == IntPtr.Zero)
					chunk_jfieldId = JNIEnv.GetFieldID (class_ref, "chunk", "Lcom/google/android/exoplayer2/source/chunk/Chunk;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, chunk_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Chunk.ExoPlayerChunk> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (chunk_jfieldId == IntPtr.Zero)
					chunk_jfieldId = JNIEnv.GetFieldID (class_ref, "chunk", "Lcom/google/android/exoplayer2/source/chunk/Chunk;");
				// Makes a new local JNI reference for the value, which is zero for null. The
				// finally block deletes it after the set, since the Java field then holds the
				// object itself.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, chunk_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.chunk']/class[@name='ChunkHolder']/field[@name='endOfStream']"
		[Register ("endOfStream")]
		public bool EndOfStream {
			get {
				if (endOfStream_jfieldId == IntPtr.Zero)
					endOfStream_jfieldId = JNIEnv.GetFieldID (class_ref, "endOfStream", "Z");
				// Reads the boolean straight from the Java field on every call.
				return JNIEnv.GetBooleanField (Handle, endOfStream_jfieldId);
			}
			set {
				if (endOfStream_jfieldId == IntPtr.Zero)
					endOfStream_jfieldId = JNIEnv.GetFieldID (class_ref, "endOfStream", "Z");
				JNIEnv.SetField (Handle, endOfStream_jfieldId, value);
			}
		}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/source/chunk/ChunkHolder", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ChunkHolder); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.chunk']/class[@name='ChunkHolder']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "")]
		public void Clear ()
		{
			// Clear runs in Java, so any change it makes to the fields shows up on the next Chunk
			// or EndOfStream read.
			if (id_clear == IntPtr.Zero)
				id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
			try {
				JNIEnv.CallVoidMethod (Handle, id_clear);
			} finally {
			}
		}
		/// <summary>
		/// The runtime uses this to bind an existing Java holder; transfer decides who owns the
		/// incoming reference.
		/// </summary>
		internal ChunkHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
