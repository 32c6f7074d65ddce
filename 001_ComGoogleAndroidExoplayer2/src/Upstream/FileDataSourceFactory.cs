/*
 * Wraps the Java FileDataSourceFactory and lets .NET code either wrap an existing Java instance or
 * create a new one with the parameterless constructor, then get IDataSource objects from it.
 * class_ref finds the Java class and caches it in java_class_handle. The constructor and
 * CreateDataSource each store their JNI method ID in a static field on first use. Construction
 * must leave a valid Handle, because CreateDataSource calls the Java method on that handle.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Google.Android.Exoplayer2.Upstream {
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/FileDataSourceFactory", DoNotGenerateAcw=true)]
	public sealed class FileDataSourceFactory : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Upstream.IDataSourceFactory {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// The first call stores the class reference in java_class_handle; later calls
				// reuse it.
				return JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/FileDataSourceFactory", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (FileDataSourceFactory); }
		}

		internal FileDataSourceFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='FileDataSourceFactory']/constructor[@name='FileDataSourceFactory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public FileDataSourceFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a .NET subclass, the Java object is created from the subclass's own type, so
				// its Java counterpart is built instead of the plain factory class.
				if (GetType () != typeof (FileDataSourceFactory)) {
					SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// Creation takes two steps: StartCreateInstance allocates the object and SetHandle
				// takes over its local reference. FinishCreateInstance then runs the no-argument
				// constructor on that handle.
				SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_TransferListener_;

		static IntPtr id_createDataSource;
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.upstream']/class[@name='FileDataSourceFactory']/method[@name='createDataSource' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createDataSource", "()Lcom/google/android/exoplayer2/upstream/DataSource;", "")]
		public global::Com.Google.Android.Exoplayer2.Upstream.IDataSource CreateDataSource ()
		{
			// The method ID is looked up once and shared by all instances.
			if (id_createDataSource == IntPtr.Zero)
				id_createDataSource = JNIEnv.GetMethodID (class_ref, "createDataSource", "()Lcom/google/android/exoplayer2/upstream/DataSource;");
			try {
				// The returned local reference passes to the IDataSource wrapper through
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.IDataSource> (JNIEnv.CallObjectMethod (Handle, id_createDataSource), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
		
	}
}
