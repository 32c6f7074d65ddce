/*
 * Connects managed code to a Java DASH chunk source class, its nested factory and holder classes,
 * and a Java factory interface, all through JNI. Calls from managed code to Java look up a class
 * reference and a method or field ID once, cache it in a static field, and then call through
 * JNIEnv. Calls from Java to managed code go through static handler getters. Each getter builds a
 * delegate on first use, and its n_ method wraps the raw JNI handles in managed objects, calls the
 * managed virtual or interface method, and converts the result back. The interface invoker lets
 * any Java object that implements the factory interface be used from C#. It holds a global class
 * reference from construction until Dispose.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Dash
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash']/class[@name='DefaultDashChunkSource']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/dash/DefaultDashChunkSource", DoNotGenerateAcw=true)]
	public partial class DefaultDashChunkSource : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Source.Dash.IDashChunkSource, global::Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSource
	{
		/// <summary>
		/// Filled in by JNIEnv.FindClass on the first read of class_ref, and reused by every later
		/// read.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Every read passes java_class_handle by ref, so the Java class is resolved once and then
		/// served from the cache.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/source/dash/DefaultDashChunkSource", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell MaybeThrowError whether the runtime type is this
		/// exact class, which decides between a virtual and a nonvirtual Java call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DefaultDashChunkSource); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the JNI
		/// reference it is given.
		/// </summary>
		protected DefaultDashChunkSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_LoaderErrorThrower_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_IILcom_google_android_exoplayer2_trackselection_TrackSelection_Lcom_google_android_exoplayer2_upstream_DataSource_J;
		static IntPtr id_getNextChunk_Lcom_google_android_exoplayer2_source_chunk_MediaChunk_JLcom_google_android_exoplayer2_source_chunk_ChunkHolder_;

		/// <summary>
		/// Holds the delegate built by GetGetPreferredQueueSize_JLjava_util_List_Handler, so
		/// JNINativeWrapper.CreateDelegate runs on the first request and the same delegate is
		/// returned afterwards.
		/// </summary>
		static Delegate cb_getPreferredQueueSize_JLjava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// The Func type parameters mirror n_GetPreferredQueueSize_JLjava_util_List_: JNI
		/// environment, Java this, a long, a Java List handle, and an int result.
		/// </summary>
		static Delegate GetGetPreferredQueueSize_JLjava_util_List_Handler ()
		{
			if (cb_getPreferredQueueSize_JLjava_util_List_ == null)
				cb_getPreferredQueueSize_JLjava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int>) n_GetPreferredQueueSize_JLjava_util_List_);
			return cb_getPreferredQueueSize_JLjava_util_List_;
		}

		/// <summary>
		/// The handles belong to the Java caller, so both are wrapped with DoNotTransfer. The Java
		/// List becomes an IList&lt;MediaChunk&gt; through JavaList.FromJniHandle, and the int from
		/// the managed GetPreferredQueueSize goes back to Java unchanged.
		/// </summary>
		static int n_GetPreferredQueueSize_JLjava_util_List_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			DefaultDashChunkSource __this = global::Java.Lang.Object.GetObject<DefaultDashChunkSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk> p1 = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetPreferredQueueSize (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getPreferredQueueSize_JLjava_util_List_;

		/// <summary>
		/// Holds the delegate for n_MaybeThrowError once GetMaybeThrowErrorHandler has built it.
		/// </summary>
		static Delegate cb_maybeThrowError;
#pragma warning disable 0169
		/// <summary>
		/// Action&lt;IntPtr, IntPtr&gt; matches a no-argument void Java method: only the JNI
		/// environment and the Java this handle arrive.
		/// </summary>
		static Delegate GetMaybeThrowErrorHandler ()
		{
			if (cb_maybeThrowError == null)
				cb_maybeThrowError = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MaybeThrowError);
			return cb_maybeThrowError;
		}

		/// <summary>
		/// Finds the managed peer of the Java object without taking ownership of the handle and
		/// forwards to the virtual MaybeThrowError, so an override in a managed subclass runs.
		/// </summary>
		static void n_MaybeThrowError (IntPtr jnienv, IntPtr native__this)
		{
			DefaultDashChunkSource __this = global::Java.Lang.Object.GetObject<DefaultDashChunkSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MaybeThrowError ();
		}
#pragma warning restore 0169

		static IntPtr id_maybeThrowError;
		/// <summary>
		/// Maps this method to the Java maybeThrowError with JNI signature ()V (no arguments, void
		/// result) and names GetMaybeThrowErrorHandler as the handler getter.
		/// </summary>
		[global::Android.Runtime.Register ("maybeThrowError", "()V", "GetMaybeThrowErrorHandler")]
		public virtual unsafe void MaybeThrowError ()
		{
			// The method ID is looked up against class_ref on the first call only and kept in the
			// static field.
			if (id_maybeThrowError == IntPtr.Zero)
				id_maybeThrowError = JNIEnv.GetMethodID (class_ref, "maybeThrowError", "()V");
			try {

				// When the runtime type is exactly DefaultDashChunkSource, a normal virtual call
				// lets Java dispatch. For a managed subclass, the nonvirtual call on
				// ThresholdClass runs the Java class's own method, so a subclass override that
				// calls base reaches Java instead of dispatching back to itself. That branch looks
				// up the method ID on every call.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_maybeThrowError);
				else
					JNIEnv.CallNonvirtualVoidMethod  (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "maybeThrowError", "()V"));
			} finally {
			}
		}

		/// <summary>
		/// Holds the delegate for
		/// n_OnChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_ once it has
		/// been built.
		/// </summary>
		static Delegate cb_onChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate takes the JNI environment, Java this and one chunk handle, and returns
		/// nothing.
		/// </summary>
		static Delegate GetOnChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_Handler ()
		{
			if (cb_onChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_ == null)
				cb_onChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_);
			return cb_onChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_;
		}

		/// <summary>
		/// The Java chunk handle is wrapped as an ExoPlayerChunk without taking ownership, then
		/// handed to the managed OnChunkLoadCompleted of the resolved peer.
		/// </summary>
		static void n_OnChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DefaultDashChunkSource __this = global::Java.Lang.Object.GetObject<DefaultDashChunkSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.Chunk.ExoPlayerChunk p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Chunk.ExoPlayerChunk> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnChunkLoadCompleted (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onChunkLoadCompleted_Lcom_google_android_exoplayer2_source_chunk_Chunk_;

		/// <summary>
		/// Holds the delegate for
		/// n_OnChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_
		/// once it has been built.
		/// </summary>
		static Delegate cb_onChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_;
#pragma warning disable 0169
		/// <summary>
		/// The Func parameters follow the Java signature (Chunk, boolean, Exception): three handles
		/// around a bool, with a bool result for Java.
		/// </summary>
		static Delegate GetOnChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_Handler ()
		{
			if (cb_onChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_ == null)
				cb_onChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr, bool>) n_OnChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_);
			return cb_onChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_;
		}

		/// <summary>
		/// The chunk and the exception are wrapped without taking ownership. The bool argument and
		/// the bool returned by the managed OnChunkLoadError pass straight through.
		/// </summary>
		static bool n_OnChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, IntPtr native_p2)
		{
			DefaultDashChunkSource __this = global::Java.Lang.Object.GetObject<DefaultDashChunkSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.Chunk.ExoPlayerChunk p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Chunk.ExoPlayerChunk> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Exception p2 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnChunkLoadError (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_onChunkLoadError_Lcom_google_android_exoplayer2_source_chunk_Chunk_ZLjava_lang_Exception_;

		/// <summary>
		/// Holds the delegate for
		/// n_UpdateManifest_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_I once
		/// it has been built.
		/// </summary>
		static Delegate cb_updateManifest_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_I;
#pragma warning disable 0169
		/// <summary>
		/// Action&lt;IntPtr, IntPtr, IntPtr, int&gt; matches updateManifest(DashManifest, int) with
		/// a void result.
		/// </summary>
		static Delegate GetUpdateManifest_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_IHandler ()
		{
			if (cb_updateManifest_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_I == null)
				cb_updateManifest_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_UpdateManifest_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_I);
			return cb_updateManifest_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_I;
		}

		/// <summary>
		/// The manifest handle is wrapped as a DashManifest without taking ownership, and the int
		/// is forwarded unchanged to the managed UpdateManifest.
		/// </summary>
		static void n_UpdateManifest_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			DefaultDashChunkSource __this = global::Java.Lang.Object.GetObject<DefaultDashChunkSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.DashManifest p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.DashManifest> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateManifest (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_updateManifest_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_I;
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash']/class[@name='DefaultDashChunkSource']/class[@name='Factory']"
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/dash/DefaultDashChunkSource$Factory", DoNotGenerateAcw=true)]
		public sealed class Factory : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Source.Dash.IDashChunkSourceFactory
		{
			/// <summary>
			/// The Factory has its own cache because it is a separate Java class; the $ in the name
			/// marks it as nested.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/source/dash/DefaultDashChunkSource$Factory", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Factory); }
			}

			/// <summary>
			/// Wraps an existing Java Factory object; transfer decides who owns the reference.
			/// </summary>
			internal Factory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash']/class[@name='DefaultDashChunkSource']/class[@name='Factory']/constructor[@name='DefaultDashChunkSource.Factory' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.upstream.DataSource.Factory']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/google/android/exoplayer2/upstream/DataSource/Factory;)V", "")]
			internal Factory (global::Com.Google.Android.Exoplayer2.Upstream.DataSource.IFactory p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means this wrapper is already bound to a Java object, so no
				// second Java instance is created.
				if (Handle != IntPtr.Zero)
					return;

				try {

					if (((object) this).GetType () != typeof (Factory)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Lcom/google/android/exoplayer2/upstream/DataSource/Factory;)V", new JValue (p0)),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/exoplayer2/upstream/DataSource/Factory;)V", new JValue (p0));
						return;
					}
					// Creates the Java Factory by its class name, passing the data source factory
					// as the single constructor argument. SetHandle with TransferLocalRef makes
					// this wrapper the owner of the returned local reference.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance ("com/google/android/exoplayer2/source/dash/DefaultDashChunkSource$Factory", "(Lcom/google/android/exoplayer2/upstream/DataSource/Factory;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					// Completes construction of the Java object now bound to Handle, using the
					// same signature and argument as the start step.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/exoplayer2/upstream/DataSource/Factory;)V", new JValue (p0));
				} finally {
				}
			}

			static IntPtr id_createDashChunkSource_Lcom_google_android_exoplayer2_upstream_LoaderErrorThrower_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_IILcom_google_android_exoplayer2_trackselection_TrackSelection_J;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash']/class[@name='DefaultDashChunkSource']/class[@name='Factory']/method[@name='createDashChunkSource' and count(parameter)=6 and parameter[1][@type='com.google.android.exoplayer2.upstream.LoaderErrorThrower'] and parameter[2][@type='com.google.android.exoplayer2.source.dash.manifest.DashManifest'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='com.google.android.exoplayer2.trackselection.TrackSelection'] and parameter[6][@type='long']]"
			[global::Android.Runtime.Register ("createDashChunkSource", "(Lcom/google/android/exoplayer2/upstream/LoaderErrorThrower;Lcom/google/android/exoplayer2/source/dash/manifest/DashManifest;IILcom/google/android/exoplayer2/trackselection/TrackSelection;J)Lcom/google/android/exoplayer2/source/dash/DefaultDashChunkSource;", "")]
			unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.DefaultDashChunkSource global::Com.Google.Android.Exoplayer2.Source.Dash.IDashChunkSourceFactory.CreateDashChunkSource (global::Com.Google.Android.Exoplayer2.Upstream.ILoaderErrorThrower p0, global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.DashManifest p1, int p2, int p3, global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection p4, long p5)
			{
				// This is an explicit interface implementation, so it can be called only through
				// IDashChunkSourceFactory. The method ID is resolved against the Factory class
				// once and cached.
				if (id_createDashChunkSource_Lcom_google_android_exoplayer2_upstream_LoaderErrorThrower_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_IILcom_google_android_exoplayer2_trackselection_TrackSelection_J == IntPtr.Zero)
					id_createDashChunkSource_Lcom_google_android_exoplayer2_upstream_LoaderErrorThrower_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_IILcom_google_android_exoplayer2_trackselection_TrackSelection_J = JNIEnv.GetMethodID (class_ref, "createDashChunkSource", "(Lcom/google/android/exoplayer2/upstream/LoaderErrorThrower;Lcom/google/android/exoplayer2/source/dash/manifest/DashManifest;IILcom/google/android/exoplayer2/trackselection/TrackSelection;J)Lcom/google/android/exoplayer2/source/dash/DefaultDashChunkSource;");
				try {
					// The six JValue slots follow the JNI signature in order: error thrower,
					// manifest, two ints, track selection, and a long (J).
					JValue* __args = stackalloc JValue [6];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					__args [3] = new JValue (p3);
					__args [4] = new JValue (p4);
					__args [5] = new JValue (p5);
					// CallObjectMethod returns a local reference. GetObject with TransferLocalRef
					// gives that reference to the returned DefaultDashChunkSource wrapper, so it
					// is released along with the wrapper.
					global::Com.Google.Android.Exoplayer2.Source.Dash.DefaultDashChunkSource __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.DefaultDashChunkSource> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_createDashChunkSource_Lcom_google_android_exoplayer2_upstream_LoaderErrorThrower_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_IILcom_google_android_exoplayer2_trackselection_TrackSelection_J, __args), JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash']/class[@name='DefaultDashChunkSource']/class[@name='DefaultDashChunkSource.RepresentationHolder']"
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/dash/DefaultDashChunkSource$RepresentationHolder", DoNotGenerateAcw=true)]
		protected internal sealed class RepresentationHolder : global::Java.Lang.Object
		{

			/// <summary>
			/// Reads and writes the Java field extractorWrapper directly through a field ID, with
			/// no Java getter or setter involved.
			/// </summary>
			[global::Android.Runtime.Register ("extractorWrapper")]
			public global::Com.Google.Android.Exoplayer2.Source.Chunk.ChunkExtractorWrapper ExtractorWrapper {
				get {
					// The field ID is looked up on the first get or set, whichever comes first,
					// and then shared by both accessors.
					if (extractorWrapper_jfieldId == IntPtr.Zero)
						extractorWrapper_jfieldId = JNIEnv.GetFieldID (class_ref, "extractorWrapper", "Lcom/google/android/exoplayer2/source/chunk/ChunkExtractorWrapper;");
					// GetObjectField yields a local reference, which the returned wrapper takes
					// over through TransferLocalRef.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, extractorWrapper_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Chunk.ChunkExtractorWrapper> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (extractorWrapper_jfieldId == IntPtr.Zero)
						extractorWrapper_jfieldId = JNIEnv.GetFieldID (class_ref, "extractorWrapper", "Lcom/google/android/exoplayer2/source/chunk/ChunkExtractorWrapper;");
					// The value is turned into a temporary local reference so it can be stored.
					// The finally block deletes that reference even if SetField throws; the Java
					// field keeps its own hold on the object.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, extractorWrapper_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// Shared by both ExtractorWrapper accessors and filled on first use.
			/// </summary>
			static IntPtr extractorWrapper_jfieldId;

			/// <summary>
			/// Works the same way as ExtractorWrapper, against the field representation of type
			/// Representation.
			/// </summary>
			[global::Android.Runtime.Register ("representation")]
			public global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Representation Representation {
				get {
					if (representation_jfieldId == IntPtr.Zero)
						representation_jfieldId = JNIEnv.GetFieldID (class_ref, "representation", "Lcom/google/android/exoplayer2/source/dash/manifest/Representation;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, representation_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Representation> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (representation_jfieldId == IntPtr.Zero)
						representation_jfieldId = JNIEnv.GetFieldID (class_ref, "representation", "Lcom/google/android/exoplayer2/source/dash/manifest/Representation;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, representation_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// Shared by both Representation accessors and filled on first use.
			/// </summary>
			static IntPtr representation_jfieldId;

			/// <summary>
			/// Works the same way against the field sampleFormat, whose Java type is the top-level
			/// Format class.
			/// </summary>
			[global::Android.Runtime.Register ("sampleFormat")]
			public global::Com.Google.Android.Exoplayer2.Format SampleFormat {
				get {
					if (sampleFormat_jfieldId == IntPtr.Zero)
						sampleFormat_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleFormat", "Lcom/google/android/exoplayer2/Format;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, sampleFormat_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (sampleFormat_jfieldId == IntPtr.Zero)
						sampleFormat_jfieldId = JNIEnv.GetFieldID (class_ref, "sampleFormat", "Lcom/google/android/exoplayer2/Format;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, sampleFormat_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			static IntPtr sampleFormat_jfieldId;

			/// <summary>
			/// The Java field holds a DashSegmentIndex, so the getter returns it through the
			/// IDashSegmentIndex interface type.
			/// </summary>
			[global::Android.Runtime.Register ("segmentIndex")]
			public global::Com.Google.Android.Exoplayer2.Source.Dash.IDashSegmentIndex SegmentIndex {
				get {
					if (segmentIndex_jfieldId == IntPtr.Zero)
						segmentIndex_jfieldId = JNIEnv.GetFieldID (class_ref, "segmentIndex", "Lcom/google/android/exoplayer2/source/dash/DashSegmentIndex;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, segmentIndex_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.IDashSegmentIndex> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (segmentIndex_jfieldId == IntPtr.Zero)
						segmentIndex_jfieldId = JNIEnv.GetFieldID (class_ref, "segmentIndex", "Lcom/google/android/exoplayer2/source/dash/DashSegmentIndex;");
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, segmentIndex_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			static IntPtr segmentIndex_jfieldId;

			/// <summary>
			/// RepresentationHolder keeps its own class cache because field and method IDs must
			/// come from its own nested Java class.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/source/dash/DefaultDashChunkSource$RepresentationHolder", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RepresentationHolder); }
			}

			/// <summary>
			/// Wraps an existing Java RepresentationHolder; this is the only constructor, so
			/// managed code obtains holders from Java rather than creating them.
			/// </summary>
			internal RepresentationHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_JLcom_google_android_exoplayer2_source_dash_manifest_Representation_;
			static IntPtr id_getFirstSegmentNum;

			/// <summary>
			/// Each read calls Java getFirstSegmentNum with signature ()I; only the method ID is
			/// cached, never the value.
			/// </summary>
			public int FirstSegmentNum {
				[global::Android.Runtime.Register ("getFirstSegmentNum", "()I", "GetGetFirstSegmentNumHandler")]
				get {
					if (id_getFirstSegmentNum == IntPtr.Zero)
						id_getFirstSegmentNum = JNIEnv.GetMethodID (class_ref, "getFirstSegmentNum", "()I");
					try {
						return JNIEnv.CallIntMethod (Handle, id_getFirstSegmentNum);
					} finally {
					}
				}
			}

			static IntPtr id_getLastSegmentNum;

			/// <summary>
			/// Like FirstSegmentNum, each read calls Java getLastSegmentNum, so the value reflects
			/// the Java object's state at the time of the call.
			/// </summary>
			public int LastSegmentNum {
				[global::Android.Runtime.Register ("getLastSegmentNum", "()I", "GetGetLastSegmentNumHandler")]
				get {
					if (id_getLastSegmentNum == IntPtr.Zero)
						id_getLastSegmentNum = JNIEnv.GetMethodID (class_ref, "getLastSegmentNum", "()I");
					try {
						return JNIEnv.CallIntMethod (Handle, id_getLastSegmentNum);
					} finally {
					}
				}
			}

			static IntPtr id_getSegmentEndTimeUs_I;
			static IntPtr id_getSegmentNum_J;
			static IntPtr id_getSegmentStartTimeUs_I;
			static IntPtr id_getSegmentUrl_I;
			static IntPtr id_setSampleFormat_Lcom_google_android_exoplayer2_Format_;
			static IntPtr id_updateRepresentation_JLcom_google_android_exoplayer2_source_dash_manifest_Representation_;
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash']/interface[@name='DashChunkSource.Factory']"
	[Register ("com/google/android/exoplayer2/source/dash/DashChunkSource$Factory", "", "Com.Google.Android.Exoplayer2.Source.Dash.IDashChunkSourceFactoryInvoker")]
	internal partial interface IDashChunkSourceFactory : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash']/interface[@name='DashChunkSource.Factory']/method[@name='createDashChunkSource' and count(parameter)=6 and parameter[1][@type='com.google.android.exoplayer2.upstream.LoaderErrorThrower'] and parameter[2][@type='com.google.android.exoplayer2.source.dash.manifest.DashManifest'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='com.google.android.exoplayer2.trackselection.TrackSelection'] and parameter[6][@type='long']]"
		[Register ("createDashChunkSource", "(Lcom/google/android/exoplayer2/upstream/LoaderErrorThrower;Lcom/google/android/exoplayer2/source/dash/manifest/DashManifest;IILcom/google/android/exoplayer2/trackselection/TrackSelection;J)Lcom/google/android/exoplayer2/source/dash/DefaultDashChunkSource;", "GetCreateDashChunkSource_Lcom_google_android_exoplayer2_upstream_LoaderErrorThrower_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_IILcom_google_android_exoplayer2_trackselection_TrackSelection_JHandler:Com.Google.Android.Exoplayer2.Source.Dash.IDashChunkSourceFactoryInvoker, ExoPlayer")]
		Com.Google.Android.Exoplayer2.Source.Dash.DefaultDashChunkSource CreateDashChunkSource (Com.Google.Android.Exoplayer2.Upstream.ILoaderErrorThrower p0, Com.Google.Android.Exoplayer2.Source.Dash.Manifest.DashManifest p1, int p2, int p3, Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection p4, long p5);

	}

	/// <summary>
	/// Wraps a Java object that is known only to implement DashChunkSource.Factory, so C# code can
	/// call it through IDashChunkSourceFactory.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/dash/DashChunkSource$Factory", DoNotGenerateAcw=true)]
	internal class IDashChunkSourceFactoryInvoker : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Source.Dash.IDashChunkSourceFactory {

		/// <summary>
		/// A global reference to the wrapped object's concrete class, not the interface. Method
		/// lookups therefore resolve against the actual implementation.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Validate runs before the base constructor, so an incompatible handle is rejected before
		/// any wrapper state exists. The local class reference is promoted to a global reference so
		/// it outlives this call, and the local reference is then deleted.
		/// </summary>
		public IDashChunkSourceFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IDashChunkSourceFactoryInvoker); }
		}

		/// <summary>
		/// Returns the managed peer for the handle through Java.Lang.Object.GetObject, typed as the
		/// interface.
		/// </summary>
		public static new IDashChunkSourceFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Source.Dash.IDashChunkSourceFactory> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming both the actual and the expected Java class, when
		/// the handle's object does not implement the factory interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.source.dash.DashChunkSource.Factory"));
			return handle;
		}

		/// <summary>
		/// The global class reference is deleted at most once. Zeroing it afterwards means a
		/// repeated Dispose skips the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The interface class is resolved once, when the type is initialised. Only Validate uses
		/// it, for the instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/source/dash/DashChunkSource$Factory");

		/// <summary>
		/// Holds the delegate for
		/// n_CreateDashChunkSource_Lcom_google_android_exoplayer2_upstream_LoaderErrorThrower_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_IILcom_google_android_exoplayer2_trackselection_TrackSelection_J
		/// once the handler getter has built it.
		/// </summary>
		static Delegate cb_createDashChunkSource_Lcom_google_android_exoplayer2_upstream_LoaderErrorThrower_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_IILcom_google_android_exoplayer2_trackselection_TrackSelection_J;
#pragma warning disable 0169
		/// <summary>
		/// The Func type parameters are the JNI environment, Java this, the six Java arguments
		/// (three handles mixed with int, int and long), and an IntPtr result.
		/// </summary>
		static Delegate GetCreateDashChunkSource_Lcom_google_android_exoplayer2_upstream_LoaderErrorThrower_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_IILcom_google_android_exoplayer2_trackselection_TrackSelection_JHandler ()
		{
			if (cb_createDashChunkSource_Lcom_google_android_exoplayer2_upstream_LoaderErrorThrower_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_IILcom_google_android_exoplayer2_trackselection_TrackSelection_J == null)
				cb_createDashChunkSource_Lcom_google_android_exoplayer2_upstream_LoaderErrorThrower_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_IILcom_google_android_exoplayer2_trackselection_TrackSelection_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, IntPtr, long, IntPtr>) n_CreateDashChunkSource_Lcom_google_android_exoplayer2_upstream_LoaderErrorThrower_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_IILcom_google_android_exoplayer2_trackselection_TrackSelection_J);
			return cb_createDashChunkSource_Lcom_google_android_exoplayer2_upstream_LoaderErrorThrower_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_IILcom_google_android_exoplayer2_trackselection_TrackSelection_J;
		}

		/// <summary>
		/// Runs when Java calls createDashChunkSource on a managed implementation. The object
		/// arguments are wrapped without taking ownership, the ints and the long pass through, and
		/// the returned chunk source becomes a new local reference handed back to Java.
		/// </summary>
		static IntPtr n_CreateDashChunkSource_Lcom_google_android_exoplayer2_upstream_LoaderErrorThrower_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_IILcom_google_android_exoplayer2_trackselection_TrackSelection_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, IntPtr native_p4, long p5)
		{
			global::Com.Google.Android.Exoplayer2.Source.Dash.IDashChunkSourceFactory __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.IDashChunkSourceFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Upstream.ILoaderErrorThrower p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Upstream.ILoaderErrorThrower> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.DashManifest p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.DashManifest> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection p4 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection> (native_p4, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.CreateDashChunkSource (p0, p1, p2, p3, p4, p5));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// This is an instance field, unlike the static IDs elsewhere, because class_ref differs
		/// per wrapped object. Each implementing class needs its own method ID.
		/// </summary>
		IntPtr id_createDashChunkSource_Lcom_google_android_exoplayer2_upstream_LoaderErrorThrower_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_IILcom_google_android_exoplayer2_trackselection_TrackSelection_J;

		/// <summary>
		/// Packs the six arguments in signature order and makes a virtual call on the wrapped Java
		/// object. The resulting local reference is transferred to the returned wrapper.
		/// </summary>
		public unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.DefaultDashChunkSource CreateDashChunkSource (global::Com.Google.Android.Exoplayer2.Upstream.ILoaderErrorThrower p0, global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.DashManifest p1, int p2, int p3, global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection p4, long p5)
		{
			if (id_createDashChunkSource_Lcom_google_android_exoplayer2_upstream_LoaderErrorThrower_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_IILcom_google_android_exoplayer2_trackselection_TrackSelection_J == IntPtr.Zero)
				id_createDashChunkSource_Lcom_google_android_exoplayer2_upstream_LoaderErrorThrower_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_IILcom_google_android_exoplayer2_trackselection_TrackSelection_J = JNIEnv.GetMethodID (class_ref, "createDashChunkSource", "(Lcom/google/android/exoplayer2/upstream/LoaderErrorThrower;Lcom/google/android/exoplayer2/source/dash/manifest/DashManifest;IILcom/google/android/exoplayer2/trackselection/TrackSelection;J)Lcom/google/android/exoplayer2/source/dash/DefaultDashChunkSource;");
			try {
				JValue* __args = stackalloc JValue [6];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				__args [5] = new JValue (p5);
				global::Com.Google.Android.Exoplayer2.Source.Dash.DefaultDashChunkSource __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.DefaultDashChunkSource> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_createDashChunkSource_Lcom_google_android_exoplayer2_upstream_LoaderErrorThrower_Lcom_google_android_exoplayer2_source_dash_manifest_DashManifest_IILcom_google_android_exoplayer2_trackselection_TrackSelection_J, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
			}
		}

	}

}
