// Binding types the other generated files refer to; generated style, only the members they use.
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Decoder {

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/decoder/DecoderCounters", DoNotGenerateAcw=true)]
	public partial class DecoderCounters : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference for DecoderCounters. It starts as IntPtr.Zero, is filled on
		/// the first read of class_ref, and is then shared by every instance of this class and
		/// every call through it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Each read calls the ref overload of JNIEnv.FindClass. That overload returns
		/// java_class_handle when it is already non-zero; otherwise it looks the class up and
		/// stores the result there, so the lookup runs once per process. The name must be in
		/// slash-separated JNI form, not dotted Java form.
		/// </summary>
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/decoder/DecoderCounters", ref java_class_handle);
		/// <summary>
		/// Generated member bodies in Xamarin bindings compare GetType() with ThresholdType. When
		/// they match, they make a normal virtual JNI call; otherwise they make a non-virtual call
		/// against ThresholdClass. Both overrides must therefore name this exact class and type.
		/// </summary>
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (DecoderCounters);
		/// <summary>
		/// The runtime calls this constructor to put a managed wrapper around a Java object that
		/// already exists. The transfer argument says whether the wrapper takes over the passed JNI
		/// reference or leaves it with the caller. It is protected so that subclasses can chain to
		/// it.
		/// </summary>
		protected DecoderCounters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Google.Android.Exoplayer2.Drm {

	[Register ("com/google/android/exoplayer2/drm/ExoMediaDrm", "", "Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmInvoker")]
	public partial interface IExoMediaDrm : IJavaObject, IDisposable {
	}

	[Register ("com/google/android/exoplayer2/drm/MediaDrmCallback", "", "Com.Google.Android.Exoplayer2.Drm.IMediaDrmCallbackInvoker")]
	public partial interface IMediaDrmCallback : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/drm/DrmInitData", DoNotGenerateAcw=true)]
	public partial class DrmInitData : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle for DrmInitData alone. The nested SchemeData class, declared further down
		/// in another part of this partial class, keeps its own separate handle and does not share
		/// this one.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/drm/DrmInitData", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (DrmInitData);
		/// <summary>
		/// Wraps an existing DrmInitData reference. Nothing in this class creates a new Java
		/// DrmInitData instance.
		/// </summary>
		protected DrmInitData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/google/android/exoplayer2/drm/ExoMediaDrm$ProvisionRequest", "", "Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmProvisionRequestInvoker")]
	public partial interface IExoMediaDrmProvisionRequest : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/drm/ExoMediaDrm$ProvisionRequest", DoNotGenerateAcw=true)]
	internal partial class IExoMediaDrmProvisionRequestInvoker : global::Java.Lang.Object, IExoMediaDrmProvisionRequest {
		/// <summary>
		/// A static field initializer: FindClass runs once, when the invoker type is first
		/// initialised, instead of lazily through a ref cache. The handle then stays fixed for the
		/// rest of the process.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/drm/ExoMediaDrm$ProvisionRequest");
		/// <summary>
		/// The invoker has no class_ref property, so ThresholdClass reads the static field
		/// directly.
		/// </summary>
		protected override IntPtr ThresholdClass => java_class_ref;
		/// <summary>
		/// ThresholdType names the invoker rather than the interface. The Register attribute on
		/// IExoMediaDrmProvisionRequest names this invoker as the concrete class the runtime builds
		/// when a Java ProvisionRequest reaches managed code typed as that interface.
		/// </summary>
		protected override global::System.Type ThresholdType => typeof (IExoMediaDrmProvisionRequestInvoker);
		/// <summary>
		/// Public so that the runtime can activate the invoker from a raw handle. The transfer
		/// argument decides who owns that handle afterwards.
		/// </summary>
		public IExoMediaDrmProvisionRequestInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("com/google/android/exoplayer2/drm/ExoMediaDrm$KeyRequest", "", "Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmKeyRequestInvoker")]
	public partial interface IExoMediaDrmKeyRequest : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/drm/ExoMediaDrm$KeyRequest", DoNotGenerateAcw=true)]
	internal partial class IExoMediaDrmKeyRequestInvoker : global::Java.Lang.Object, IExoMediaDrmKeyRequest {
		/// <summary>
		/// The '$' in the JNI name marks KeyRequest as a Java type nested inside ExoMediaDrm. JNI
		/// lookups need this binary name, not a dotted one.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/drm/ExoMediaDrm$KeyRequest");
		protected override IntPtr ThresholdClass => java_class_ref;
		protected override global::System.Type ThresholdType => typeof (IExoMediaDrmKeyRequestInvoker);
		/// <summary>
		/// Only wraps a handle. The invoker adds no members of its own, so the wrapped object is
		/// reached only through the interface.
		/// </summary>
		public IExoMediaDrmKeyRequestInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Com.Google.Android.Exoplayer2 {

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/ExoPlaybackException", DoNotGenerateAcw=true)]
	public partial class ExoPlaybackException : global::Java.Lang.Exception {
		/// <summary>
		/// ExoPlaybackException derives from Java.Lang.Exception, so managed code can catch a Java
		/// ExoPlaybackException raised across JNI as this type. Its class handle is cached the same
		/// way as the plain object bindings.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/ExoPlaybackException", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (ExoPlaybackException);
		/// <summary>
		/// The runtime uses this constructor when a thrown Java exception of this class is surfaced
		/// to managed code.
		/// </summary>
		protected ExoPlaybackException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/ExoPlayerLibraryInfo", DoNotGenerateAcw=true)]
	public partial class ExoPlayerLibraryInfo : global::Java.Lang.Object {
		/// <summary>
		/// Cached class handle for ExoPlayerLibraryInfo, resolved on the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/ExoPlayerLibraryInfo", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (ExoPlayerLibraryInfo);
		protected ExoPlayerLibraryInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		/// <summary>
		/// The parameterless constructor is internal, so only code in this assembly can call it.
		/// Unlike the wrapping constructor, it passes no Java reference to the base.
		/// </summary>
		internal ExoPlayerLibraryInfo () { }
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/Format", DoNotGenerateAcw=true)]
	public partial class Format : global::Java.Lang.Object {
		/// <summary>
		/// Lazily resolved handle for Format, shared by every Format wrapper.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/Format", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (Format);
		/// <summary>
		/// Format wrappers come only from existing Java references, since this is the only
		/// constructor.
		/// </summary>
		protected Format (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/ExoPlayerFactory", DoNotGenerateAcw=true)]
	public sealed partial class ExoPlayerFactory : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle for ExoPlayerFactory. The static NewInstance method below relies on it
		/// through class_ref, both for the method ID lookup and for the call itself.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/ExoPlayerFactory", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (ExoPlayerFactory);
		/// <summary>
		/// The constructor is internal rather than protected because the class is sealed and cannot
		/// have subclasses.
		/// </summary>
		internal ExoPlayerFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Cached JNI method ID for the static newInstance. It stays IntPtr.Zero until the first
		/// call, and the field name spells out the parameter types of the overload it belongs to.
		/// </summary>
		static IntPtr id_newInstance_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_trackselection_TrackSelector_;
		/// <summary>
		/// Records the Java method name and its JNI signature: an array of Renderer and a
		/// TrackSelector in, an ExoPlayer out. This signature must match the string passed to
		/// GetStaticMethodID character for character, or the lookup fails.
		/// </summary>
		[Register ("newInstance", "([Lcom/google/android/exoplayer2/Renderer;Lcom/google/android/exoplayer2/trackselection/TrackSelector;)Lcom/google/android/exoplayer2/ExoPlayer;", "")]
		public static unsafe global::Com.Google.Android.Exoplayer2.IExoPlayer NewInstance (global::Com.Google.Android.Exoplayer2.IRenderer[] p0, global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelector p1)
		{
			// Resolves the method ID on the first call only. Reading class_ref here also resolves
			// the class handle if that has not happened yet.
			if (id_newInstance_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_trackselection_TrackSelector_ == IntPtr.Zero)
				id_newInstance_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_trackselection_TrackSelector_ = JNIEnv.GetStaticMethodID (class_ref, "newInstance", "([Lcom/google/android/exoplayer2/Renderer;Lcom/google/android/exoplayer2/trackselection/TrackSelector;)Lcom/google/android/exoplayer2/ExoPlayer;");
			// Builds a new Java array from the managed renderer array and returns a local
			// reference to it. For example, two renderers give a Java Renderer[] of length 2 whose
			// elements refer to the same Java objects as the two wrappers.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// The try block makes sure the array's local reference is deleted even when the Java
			// call throws.
			try {
				// Reserves one JValue slot on the stack for each Java parameter, two in all. The
				// stack memory is freed on return, which is why the method is declared unsafe.
				JValue* __args = stackalloc JValue [2];
				// Slot 0 must hold the array, because the JNI signature lists Renderer[] first.
				__args [0] = new JValue (native_p0);
				// Slot 1 holds the TrackSelector, matching the second position in the signature.
				__args [1] = new JValue (p1);
				// CallStaticObjectMethod returns a local reference to the new ExoPlayer. GetObject
				// with TransferLocalRef hands that reference to the wrapper, which releases it, so
				// no separate delete is needed here. The wrapper is typed as IExoPlayer.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.IExoPlayer> (JNIEnv.CallStaticObjectMethod (class_ref, id_newInstance_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_trackselection_TrackSelector_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes only the temporary array's local reference. The renderer and selector
				// objects are still held by their own managed wrappers.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

	[Register ("com/google/android/exoplayer2/Player", "", "Com.Google.Android.Exoplayer2.IPlayerInvoker")]
	public partial interface IPlayer : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/Player", DoNotGenerateAcw=true)]
	internal partial class IPlayerInvoker : global::Java.Lang.Object, IPlayer {
		/// <summary>
		/// FindClass runs once, at type initialisation, for the Player interface. The resulting
		/// handle backs every IPlayerInvoker.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/Player");
		protected override IntPtr ThresholdClass => java_class_ref;
		/// <summary>
		/// The invoker type, not IPlayer, is reported here because the invoker is the concrete
		/// class that wraps Java Player objects.
		/// </summary>
		protected override global::System.Type ThresholdType => typeof (IPlayerInvoker);
		/// <summary>
		/// Called with a handle from Java whenever a Player has to be viewed as IPlayer in managed
		/// code.
		/// </summary>
		public IPlayerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/SimpleExoPlayer", DoNotGenerateAcw=true)]
	public partial class SimpleExoPlayer : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle for SimpleExoPlayer, looked up once on the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/SimpleExoPlayer", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (SimpleExoPlayer);
		/// <summary>
		/// Protected wrapping constructor. Subclasses pass the handle and ownership through to
		/// Java.Lang.Object.
		/// </summary>
		protected SimpleExoPlayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage", DoNotGenerateAcw=true)]
	public partial class ExoPlayerExoPlayerMessage : global::Java.Lang.Object {
		/// <summary>
		/// The Java class is the nested ExoPlayer$ExoPlayerMessage. The managed name flattens it
		/// into ExoPlayerExoPlayerMessage, but the JNI lookup string must keep the '$'.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/ExoPlayer$ExoPlayerMessage", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (ExoPlayerExoPlayerMessage);
		/// <summary>
		/// Wraps an existing message object. Ownership follows the transfer argument.
		/// </summary>
		protected ExoPlayerExoPlayerMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Google.Android.Exoplayer2.Extractor {

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/DefaultTrackOutput", DoNotGenerateAcw=true)]
	public partial class DefaultTrackOutput : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle for DefaultTrackOutput, in the extractor package.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/DefaultTrackOutput", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (DefaultTrackOutput);
		/// <summary>
		/// The only constructor, so these wrappers always start from a Java reference that already
		/// exists.
		/// </summary>
		protected DefaultTrackOutput (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/google/android/exoplayer2/extractor/Extractor", "", "Com.Google.Android.Exoplayer2.Extractor.IExtractorInvoker")]
	public partial interface IExtractor : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/Extractor", DoNotGenerateAcw=true)]
	internal partial class IExtractorInvoker : global::Java.Lang.Object, IExtractor {
		/// <summary>
		/// Eagerly resolved handle for the Extractor interface. It is looked up when the invoker
		/// type initialises, not when an instance is created.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/Extractor");
		protected override IntPtr ThresholdClass => java_class_ref;
		protected override global::System.Type ThresholdType => typeof (IExtractorInvoker);
		/// <summary>
		/// The runtime activates this invoker for a Java Extractor that has no managed peer yet.
		/// </summary>
		public IExtractorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("com/google/android/exoplayer2/extractor/ExtractorOutput", "", "Com.Google.Android.Exoplayer2.Extractor.IExtractorOutputInvoker")]
	public partial interface IExtractorOutput : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/ExtractorOutput", DoNotGenerateAcw=true)]
	internal partial class IExtractorOutputInvoker : global::Java.Lang.Object, IExtractorOutput {
		/// <summary>
		/// Class handle for ExtractorOutput, looked up once and held for the life of the process.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/ExtractorOutput");
		protected override IntPtr ThresholdClass => java_class_ref;
		protected override global::System.Type ThresholdType => typeof (IExtractorOutputInvoker);
		/// <summary>
		/// Wraps a Java ExtractorOutput so it can be used as IExtractorOutput.
		/// </summary>
		public IExtractorOutputInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("com/google/android/exoplayer2/extractor/ExtractorsFactory", "", "Com.Google.Android.Exoplayer2.Extractor.IExtractorsFactoryInvoker")]
	public partial interface IExtractorsFactory : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/ExtractorsFactory", DoNotGenerateAcw=true)]
	internal partial class IExtractorsFactoryInvoker : global::Java.Lang.Object, IExtractorsFactory {
		/// <summary>
		/// Class handle for the ExtractorsFactory interface, fixed at type initialisation.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/ExtractorsFactory");
		protected override IntPtr ThresholdClass => java_class_ref;
		protected override global::System.Type ThresholdType => typeof (IExtractorsFactoryInvoker);
		/// <summary>
		/// Builds the managed view of a Java ExtractorsFactory from its handle.
		/// </summary>
		public IExtractorsFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("com/google/android/exoplayer2/extractor/SeekMap", "", "Com.Google.Android.Exoplayer2.Extractor.ISeekMapInvoker")]
	public partial interface ISeekMap : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/SeekMap", DoNotGenerateAcw=true)]
	internal partial class ISeekMapInvoker : global::Java.Lang.Object, ISeekMap {
		/// <summary>
		/// Class handle for SeekMap. A wrong class name would surface as a failure while
		/// initialising this type.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/SeekMap");
		protected override IntPtr ThresholdClass => java_class_ref;
		protected override global::System.Type ThresholdType => typeof (ISeekMapInvoker);
		/// <summary>
		/// Wraps a Java SeekMap handle under the ownership rule given by transfer.
		/// </summary>
		public ISeekMapInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("com/google/android/exoplayer2/extractor/TrackOutput", "", "Com.Google.Android.Exoplayer2.Extractor.ITrackOutputInvoker")]
	public partial interface ITrackOutput : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/TrackOutput", DoNotGenerateAcw=true)]
	internal partial class ITrackOutputInvoker : global::Java.Lang.Object, ITrackOutput {
		/// <summary>
		/// Class handle for TrackOutput, resolved once for all ITrackOutputInvoker instances.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/TrackOutput");
		protected override IntPtr ThresholdClass => java_class_ref;
		protected override global::System.Type ThresholdType => typeof (ITrackOutputInvoker);
		/// <summary>
		/// Wraps a Java TrackOutput. With TransferLocalRef the wrapper releases the incoming local
		/// reference itself.
		/// </summary>
		public ITrackOutputInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Com.Google.Android.Exoplayer2.Extractor.Mp4 {

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/mp4/Track", DoNotGenerateAcw=true)]
	public partial class Track : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle for the mp4 package's Track class. It is separate from any other binding
		/// named Track, because each type has its own field.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/mp4/Track", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (Track);
		/// <summary>
		/// Wraps an existing mp4 Track. No managed path here creates one.
		/// </summary>
		protected Track (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/extractor/mp4/TrackEncryptionBox", DoNotGenerateAcw=true)]
	public partial class TrackEncryptionBox : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle for TrackEncryptionBox, filled on the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/extractor/mp4/TrackEncryptionBox", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (TrackEncryptionBox);
		/// <summary>
		/// Protected wrapping constructor, so subclasses can chain to it.
		/// </summary>
		protected TrackEncryptionBox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Google.Android.Exoplayer2.Mediacodec {

	[Register ("com/google/android/exoplayer2/mediacodec/MediaCodecSelector", "", "Com.Google.Android.Exoplayer2.Mediacodec.IMediaCodecSelectorInvoker")]
	public partial interface IMediaCodecSelector : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/mediacodec/MediaCodecSelector", DoNotGenerateAcw=true)]
	internal partial class IMediaCodecSelectorInvoker : global::Java.Lang.Object, IMediaCodecSelector {
		/// <summary>
		/// Handle for the MediaCodecSelector interface, resolved when the invoker type is first
		/// touched.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/mediacodec/MediaCodecSelector");
		protected override IntPtr ThresholdClass => java_class_ref;
		protected override global::System.Type ThresholdType => typeof (IMediaCodecSelectorInvoker);
		/// <summary>
		/// Gives a Java MediaCodecSelector a managed IMediaCodecSelector view.
		/// </summary>
		public IMediaCodecSelectorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Com.Google.Android.Exoplayer2.Source.Chunk {

	[Register ("com/google/android/exoplayer2/source/chunk/ChunkSource", "", "Com.Google.Android.Exoplayer2.Source.Chunk.IChunkSourceInvoker")]
	public partial interface IChunkSource : IJavaObject, IDisposable {
	}
}

namespace Com.Google.Android.Exoplayer2.Source.Dash {

	[Register ("com/google/android/exoplayer2/source/dash/DashChunkSource", "", "Com.Google.Android.Exoplayer2.Source.Dash.IDashChunkSourceInvoker")]
	public partial interface IDashChunkSource : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/dash/DashChunkSource", DoNotGenerateAcw=true)]
	internal partial class IDashChunkSourceInvoker : global::Java.Lang.Object, IDashChunkSource {
		/// <summary>
		/// Class handle for DashChunkSource, looked up at type initialisation.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/source/dash/DashChunkSource");
		protected override IntPtr ThresholdClass => java_class_ref;
		protected override global::System.Type ThresholdType => typeof (IDashChunkSourceInvoker);
		/// <summary>
		/// Wraps a Java DashChunkSource handle for use as IDashChunkSource.
		/// </summary>
		public IDashChunkSourceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("com/google/android/exoplayer2/source/dash/DashSegmentIndex", "", "Com.Google.Android.Exoplayer2.Source.Dash.IDashSegmentIndexInvoker")]
	public partial interface IDashSegmentIndex : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/dash/DashSegmentIndex", DoNotGenerateAcw=true)]
	internal partial class IDashSegmentIndexInvoker : global::Java.Lang.Object, IDashSegmentIndex {
		/// <summary>
		/// Class handle for DashSegmentIndex. Representation.Index returns objects of this
		/// interface, which reach managed code through this invoker.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/source/dash/DashSegmentIndex");
		protected override IntPtr ThresholdClass => java_class_ref;
		protected override global::System.Type ThresholdType => typeof (IDashSegmentIndexInvoker);
		/// <summary>
		/// Wraps a Java DashSegmentIndex. The transfer argument says whether the invoker keeps the
		/// incoming reference.
		/// </summary>
		public IDashSegmentIndexInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Com.Google.Android.Exoplayer2.Source.Dash.Manifest {

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/dash/manifest/Period", DoNotGenerateAcw=true)]
	public partial class Period : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle for the DASH manifest Period class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/source/dash/manifest/Period", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (Period);
		/// <summary>
		/// Wraps an existing manifest Period reference.
		/// </summary>
		protected Period (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/dash/manifest/RangedUri", DoNotGenerateAcw=true)]
	public partial class RangedUri : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle for RangedUri, the return type of Representation.IndexUri.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/source/dash/manifest/RangedUri", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (RangedUri);
		/// <summary>
		/// Wraps a Java RangedUri. When IndexUri is called from Java, n_GetIndexUri turns such a
		/// wrapper back into a handle.
		/// </summary>
		protected RangedUri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/dash/manifest/Representation", DoNotGenerateAcw=true)]
	public abstract partial class Representation : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle for the abstract Representation class, shared by every managed subclass of
		/// it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/source/dash/manifest/Representation", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (Representation);
		/// <summary>
		/// Protected because the class is abstract: only subclasses can pass a Java reference up
		/// through this constructor.
		/// </summary>
		protected Representation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Holds the delegate Java uses for getIndex on managed subclasses. It is created once by
		/// GetGetIndexHandler and reused for every registration after that.
		/// </summary>
		static Delegate cb_getIndex;
		/// <summary>
		/// The connector method named in the Register attribute on the Index getter.
		/// JNINativeWrapper.CreateDelegate wraps n_GetIndex so that a managed exception is caught
		/// at the JNI boundary instead of unwinding through Java frames.
		/// </summary>
		static Delegate GetGetIndexHandler ()
		{
			if (cb_getIndex == null)
				cb_getIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIndex);
			return cb_getIndex;
		}

		/// <summary>
		/// The native entry point Java calls. jnienv is the JNI environment pointer and
		/// native__this is the Java object the method was invoked on.
		/// </summary>
		static IntPtr n_GetIndex (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller still owns the reference to this.
			// GetObject returns the managed object bound to that Java instance.
			global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Representation __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Representation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the subclass's Index getter and turns the result into a new local JNI
			// reference that Java receives as the return value. A null Index comes back to Java as
			// a null reference.
			return JNIEnv.ToLocalJniHandle (__this.Index);
		}

		/// <summary>
		/// Abstract, so each managed subclass supplies it. Java code calling getIndex on such a
		/// subclass reaches it through n_GetIndex.
		/// </summary>
		public abstract global::Com.Google.Android.Exoplayer2.Source.Dash.IDashSegmentIndex Index {
			// The JNI signature takes no arguments and returns DashSegmentIndex. It must match the
			// Java declaration, or registration fails.
			[Register ("getIndex", "()Lcom/google/android/exoplayer2/source/dash/DashSegmentIndex;", "GetGetIndexHandler")] get;
		}

		/// <summary>
		/// Cached delegate for getIndexUri, built on first request and then kept.
		/// </summary>
		static Delegate cb_getIndexUri;
		/// <summary>
		/// Registration calls this connector, named in the IndexUri Register attribute, to get the
		/// delegate for getIndexUri.
		/// </summary>
		static Delegate GetGetIndexUriHandler ()
		{
			if (cb_getIndexUri == null)
				cb_getIndexUri = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIndexUri);
			return cb_getIndexUri;
		}

		/// <summary>
		/// Called from Java when getIndexUri runs on a managed subclass. The two arguments have the
		/// same meaning as in n_GetIndex.
		/// </summary>
		static IntPtr n_GetIndexUri (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer without taking ownership of the caller's reference.
			global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Representation __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Representation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads IndexUri and returns a fresh local handle for the RangedUri. Java owns that
			// reference once the call returns.
			return JNIEnv.ToLocalJniHandle (__this.IndexUri);
		}

		/// <summary>
		/// Each subclass must supply this getter. Its result goes to Java through n_GetIndexUri.
		/// </summary>
		public abstract global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri IndexUri {
			// The signature returns RangedUri with no arguments. The third Register argument,
			// GetGetIndexUriHandler, ties the getter to its connector.
			[Register ("getIndexUri", "()Lcom/google/android/exoplayer2/source/dash/manifest/RangedUri;", "GetGetIndexUriHandler")] get;
		}
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/dash/manifest/UtcTimingElement", DoNotGenerateAcw=true)]
	public partial class UtcTimingElement : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle for UtcTimingElement, looked up on first use.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/source/dash/manifest/UtcTimingElement", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (UtcTimingElement);
		/// <summary>
		/// Wraps an existing UtcTimingElement reference.
		/// </summary>
		protected UtcTimingElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Google.Android.Exoplayer2.Source.Hls.Playlist {

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/hls/playlist/HlsPlaylist", DoNotGenerateAcw=true)]
	public partial class HlsPlaylist : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle for HlsPlaylist, in the hls.playlist package.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/source/hls/playlist/HlsPlaylist", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (HlsPlaylist);
		/// <summary>
		/// Protected wrapping constructor, used by the runtime and by subclasses.
		/// </summary>
		protected HlsPlaylist (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Google.Android.Exoplayer2.Source {

	[Register ("com/google/android/exoplayer2/source/MediaPeriodCallback", "", "Com.Google.Android.Exoplayer2.Source.IMediaPeriodCallbackInvoker")]
	public partial interface IMediaPeriodCallback : IJavaObject, IDisposable {
	}

	[Register ("com/google/android/exoplayer2/source/MediaSource", "", "Com.Google.Android.Exoplayer2.Source.IMediaSourceInvoker")]
	public partial interface IMediaSource : IJavaObject, IDisposable {
	}

	[Register ("com/google/android/exoplayer2/source/SampleStream", "", "Com.Google.Android.Exoplayer2.Source.ISampleStreamInvoker")]
	public partial interface ISampleStream : IJavaObject, IDisposable {
	}

	[Register ("com/google/android/exoplayer2/source/SequenceableLoader", "", "Com.Google.Android.Exoplayer2.Source.ISequenceableLoaderInvoker")]
	public partial interface ISequenceableLoader : IJavaObject, IDisposable {
	}

	[Register ("com/google/android/exoplayer2/source/SequenceableLoaderCallback", "", "Com.Google.Android.Exoplayer2.Source.ISequenceableLoaderCallbackInvoker")]
	public partial interface ISequenceableLoaderCallback : IJavaObject, IDisposable {
	}

	[Register ("com/google/android/exoplayer2/source/AdaptiveMediaSourceEventListener", "", "Com.Google.Android.Exoplayer2.Source.IAdaptiveMediaSourceEventListenerInvoker")]
	public partial interface IAdaptiveMediaSourceEventListener : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/AdaptiveMediaSourceEventListener", DoNotGenerateAcw=true)]
	internal partial class IAdaptiveMediaSourceEventListenerInvoker : global::Java.Lang.Object, IAdaptiveMediaSourceEventListener {
		/// <summary>
		/// Handle for AdaptiveMediaSourceEventListener, resolved when the invoker type initialises.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/source/AdaptiveMediaSourceEventListener");
		protected override IntPtr ThresholdClass => java_class_ref;
		protected override global::System.Type ThresholdType => typeof (IAdaptiveMediaSourceEventListenerInvoker);
		/// <summary>
		/// Wraps a Java listener so managed code can hold it as IAdaptiveMediaSourceEventListener.
		/// </summary>
		public IAdaptiveMediaSourceEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/TrackGroup", DoNotGenerateAcw=true)]
	public partial class TrackGroup : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle for TrackGroup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/source/TrackGroup", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (TrackGroup);
		/// <summary>
		/// Wraps a Java TrackGroup reference.
		/// </summary>
		protected TrackGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/TrackGroupArray", DoNotGenerateAcw=true)]
	public partial class TrackGroupArray : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle for TrackGroupArray, held separately from TrackGroup's.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/source/TrackGroupArray", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (TrackGroupArray);
		/// <summary>
		/// Wraps a Java TrackGroupArray reference.
		/// </summary>
		protected TrackGroupArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Google.Android.Exoplayer2.Source.Smoothstreaming {

	[Register ("com/google/android/exoplayer2/source/smoothstreaming/SsChunkSource", "", "Com.Google.Android.Exoplayer2.Source.Smoothstreaming.ISsChunkSourceInvoker")]
	public partial interface ISsChunkSource : IJavaObject, IDisposable {
	}
}

namespace Com.Google.Android.Exoplayer2.Text {

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/text/SubtitleOutputBuffer", DoNotGenerateAcw=true)]
	public abstract partial class SubtitleOutputBuffer : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle for the abstract SubtitleOutputBuffer class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/text/SubtitleOutputBuffer", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (SubtitleOutputBuffer);
		/// <summary>
		/// Only subclasses reach this constructor, since the class is abstract.
		/// </summary>
		protected SubtitleOutputBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Delegate for the void release method, created once and reused after that.
		/// </summary>
		static Delegate cb_release;
		/// <summary>
		/// The connector named in the Register attribute on Release. It returns the delegate built
		/// from n_Release, using Action because nothing is returned to Java.
		/// </summary>
		static Delegate GetReleaseHandler ()
		{
			if (cb_release == null)
				cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
			return cb_release;
		}

		/// <summary>
		/// The JNI entry point for release on a managed subclass. It returns nothing, matching the
		/// "()V" signature.
		/// </summary>
		static void n_Release (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object for the Java this without taking over the caller's
			// reference.
			global::Com.Google.Android.Exoplayer2.Text.SubtitleOutputBuffer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Text.SubtitleOutputBuffer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the subclass's Release. Any exception it throws is handled by the
			// wrapper that CreateDelegate built around this method.
			__this.Release ();
		}

		/// <summary>
		/// Binds the Java method release with signature ()V, no arguments and void result, to the
		/// abstract managed Release.
		/// </summary>
		[Register ("release", "()V", "GetReleaseHandler")]
		public abstract void Release ();
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/text/TextRenderer", DoNotGenerateAcw=true)]
	public partial class TextRenderer : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle for TextRenderer.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/text/TextRenderer", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (TextRenderer);
		/// <summary>
		/// Wraps an existing TextRenderer reference.
		/// </summary>
		protected TextRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Google.Android.Exoplayer2.Trackselection {

	[Register ("com/google/android/exoplayer2/trackselection/TrackSelection", "", "Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionInvoker")]
	public partial interface ITrackSelection : IJavaObject, IDisposable {
	}

	[Register ("com/google/android/exoplayer2/trackselection/TrackSelectionFactory", "", "Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionFactoryInvoker")]
	public partial interface ITrackSelectionFactory : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/trackselection/TrackSelections", DoNotGenerateAcw=true)]
	public partial class TrackSelections : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle for TrackSelections. It is a class, not an interface, so no invoker is
		/// involved.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/trackselection/TrackSelections", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (TrackSelections);
		/// <summary>
		/// Wraps a Java TrackSelections reference.
		/// </summary>
		protected TrackSelections (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Google.Android.Exoplayer2.Upstream.Cache {

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/cache/CacheSpan", DoNotGenerateAcw=true)]
	public partial class CacheSpan : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle for CacheSpan, in the upstream.cache package.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/cache/CacheSpan", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (CacheSpan);
		/// <summary>
		/// Wraps an existing CacheSpan reference.
		/// </summary>
		protected CacheSpan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/google/android/exoplayer2/upstream/cache/Cache", "", "Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheInvoker")]
	public partial interface ICache : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/cache/Cache", DoNotGenerateAcw=true)]
	internal partial class ICacheInvoker : global::Java.Lang.Object, ICache {
		/// <summary>
		/// Handle for the Cache interface, resolved at type initialisation.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/cache/Cache");
		protected override IntPtr ThresholdClass => java_class_ref;
		protected override global::System.Type ThresholdType => typeof (ICacheInvoker);
		/// <summary>
		/// Gives a Java Cache a managed ICache view.
		/// </summary>
		public ICacheInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Com.Google.Android.Exoplayer2.Upstream {

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/DataSource", DoNotGenerateAcw=true)]
	public partial class DataSource : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle for DataSource. Here it is bound as a class, so its wrappers are built
		/// from this constructor rather than from an invoker.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/DataSource", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (DataSource);
		/// <summary>
		/// Wraps an existing DataSource reference.
		/// </summary>
		protected DataSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/DataSpec", DoNotGenerateAcw=true)]
	public partial class DataSpec : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle for DataSpec.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/DataSpec", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (DataSpec);
		/// <summary>
		/// Wraps an existing DataSpec reference.
		/// </summary>
		protected DataSpec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[Register ("com/google/android/exoplayer2/upstream/Allocator", "", "Com.Google.Android.Exoplayer2.Upstream.IAllocatorInvoker")]
	public partial interface IAllocator : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/Allocator", DoNotGenerateAcw=true)]
	internal partial class IAllocatorInvoker : global::Java.Lang.Object, IAllocator {
		/// <summary>
		/// Handle for the Allocator interface, looked up once when the invoker type initialises.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/Allocator");
		protected override IntPtr ThresholdClass => java_class_ref;
		protected override global::System.Type ThresholdType => typeof (IAllocatorInvoker);
		/// <summary>
		/// Wraps a Java Allocator handle for use as IAllocator.
		/// </summary>
		public IAllocatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/Loader", DoNotGenerateAcw=true)]
	public partial class Loader : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle for Loader.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/Loader", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (Loader);
		/// <summary>
		/// Wraps an existing Loader reference.
		/// </summary>
		protected Loader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/ParsingLoadable", DoNotGenerateAcw=true)]
	public partial class ParsingLoadable : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle for ParsingLoadable.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/ParsingLoadable", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (ParsingLoadable);
		/// <summary>
		/// Wraps an existing ParsingLoadable reference.
		/// </summary>
		protected ParsingLoadable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/upstream/HttpDataSource$HttpDataSourceException", DoNotGenerateAcw=true)]
	public partial class HttpDataSourceHttpDataSourceException : global::Java.Lang.Exception {
		/// <summary>
		/// The JNI name points at HttpDataSourceException nested in HttpDataSource, and the managed
		/// name joins the two parts. Because the class derives from Java.Lang.Exception, managed
		/// code can catch it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/upstream/HttpDataSource$HttpDataSourceException", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (HttpDataSourceHttpDataSourceException);
		/// <summary>
		/// Used when a thrown Java HttpDataSourceException is surfaced to managed code.
		/// </summary>
		protected HttpDataSourceHttpDataSourceException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Google.Android.Exoplayer2.Util {

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/util/ParsableByteArray", DoNotGenerateAcw=true)]
	public partial class ParsableByteArray : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle for ParsableByteArray.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/util/ParsableByteArray", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (ParsableByteArray);
		/// <summary>
		/// Wraps an existing ParsableByteArray reference.
		/// </summary>
		protected ParsableByteArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Google.Android.Exoplayer2.UI {

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/ui/PlaybackControlView", DoNotGenerateAcw=true)]
	public partial class PlaybackControlView : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle for PlaybackControlView. It derives from Java.Lang.Object here, not from a
		/// view type.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/ui/PlaybackControlView", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (PlaybackControlView);
		/// <summary>
		/// Wraps an existing PlaybackControlView reference.
		/// </summary>
		protected PlaybackControlView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Google.Android.Exoplayer2 {

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/FormatHolder", DoNotGenerateAcw=true)]
	public partial class FormatHolder : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle for FormatHolder.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/FormatHolder", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (FormatHolder);
		/// <summary>
		/// Wraps an existing FormatHolder reference.
		/// </summary>
		protected FormatHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Google.Android.Exoplayer2.Decoder {

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/decoder/DecoderInputBuffer", DoNotGenerateAcw=true)]
	public partial class DecoderInputBuffer : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle for DecoderInputBuffer.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/decoder/DecoderInputBuffer", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (DecoderInputBuffer);
		/// <summary>
		/// Wraps an existing DecoderInputBuffer reference.
		/// </summary>
		protected DecoderInputBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Google.Android.Exoplayer2.Drm {

	public partial class DrmInitData {
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/drm/DrmInitData$SchemeData", DoNotGenerateAcw=true)]
		public partial class SchemeData : global::Java.Lang.Object {
			/// <summary>
			/// Handle for DrmInitData$SchemeData. It is kept apart from the enclosing DrmInitData's
			/// java_class_handle even though the two fields share a name.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/drm/DrmInitData$SchemeData", ref java_class_handle);
			protected override IntPtr ThresholdClass => class_ref;
			protected override global::System.Type ThresholdType => typeof (SchemeData);
			/// <summary>
			/// Wraps an existing SchemeData reference. Being nested, the class is named
			/// DrmInitData.SchemeData in C#.
			/// </summary>
			protected SchemeData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		}
	}

	[Register ("com/google/android/exoplayer2/drm/ExoMediaDrm$OnEventListener", "", "Com.Google.Android.Exoplayer2.Drm.IExoMediaDrmOnEventListenerInvoker")]
	public partial interface IExoMediaDrmOnEventListener : IJavaObject, IDisposable {
	}
}

namespace Com.Google.Android.Exoplayer2.Mediacodec {

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/mediacodec/MediaCodecInfo", DoNotGenerateAcw=true)]
	public partial class MediaCodecInfo : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle for MediaCodecInfo, in the mediacodec package.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/mediacodec/MediaCodecInfo", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (MediaCodecInfo);
		/// <summary>
		/// Wraps an existing MediaCodecInfo reference.
		/// </summary>
		protected MediaCodecInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}

namespace Com.Google.Android.Exoplayer2.Source {

	[Register ("com/google/android/exoplayer2/source/MediaPeriod", "", "Com.Google.Android.Exoplayer2.Source.IMediaPeriodInvoker")]
	public partial interface IMediaPeriod : IJavaObject, IDisposable {
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/MediaPeriod", DoNotGenerateAcw=true)]
	internal partial class IMediaPeriodInvoker : global::Java.Lang.Object, IMediaPeriod {
		/// <summary>
		/// Handle for the MediaPeriod interface, resolved once at type initialisation.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/source/MediaPeriod");
		/// <summary>
		/// A private alias that gives this invoker the class_ref name the class bindings use. It
		/// reads the same static handle, so both names resolve to the same class.
		/// </summary>
		IntPtr class_ref => java_class_ref;
		protected override IntPtr ThresholdClass => java_class_ref;
		protected override global::System.Type ThresholdType => typeof (IMediaPeriodInvoker);
		/// <summary>
		/// Wraps a Java MediaPeriod so it can be held as IMediaPeriod.
		/// </summary>
		public IMediaPeriodInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("com/google/android/exoplayer2/source/MediaSource$Listener", "", "Com.Google.Android.Exoplayer2.Source.IMediaSourceListenerInvoker")]
	public partial interface IMediaSourceListener : IJavaObject, IDisposable {
	}
}

namespace Com.Google.Android.Exoplayer2.Source.Dash.Manifest {

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/dash/manifest/AdaptationSet", DoNotGenerateAcw=true)]
	public partial class AdaptationSet : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle for the DASH manifest AdaptationSet class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/source/dash/manifest/AdaptationSet", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (AdaptationSet);
		/// <summary>
		/// Wraps an existing AdaptationSet reference.
		/// </summary>
		protected AdaptationSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/dash/manifest/UrlTemplate", DoNotGenerateAcw=true)]
	public partial class UrlTemplate : global::Java.Lang.Object {
		/// <summary>
		/// Cached handle for UrlTemplate, looked up on the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref => JNIEnv.FindClass ("com/google/android/exoplayer2/source/dash/manifest/UrlTemplate", ref java_class_handle);
		protected override IntPtr ThresholdClass => class_ref;
		protected override global::System.Type ThresholdType => typeof (UrlTemplate);
		/// <summary>
		/// Wraps an existing UrlTemplate reference. As with the other wrappers here, ownership
		/// follows the transfer argument.
		/// </summary>
		protected UrlTemplate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
