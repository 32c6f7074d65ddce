/*
 * Declares C# interfaces that mirror Java interfaces of the ExoPlayer upstream, cache, util and
 * video packages. Managed code can use them to call Java objects, or implement them to take calls
 * from Java. Each Register attribute pairs a managed member with a Java name and a JNI signature,
 * and names a handler getter on an Invoker type in the ExoPlayer assembly; the runtime uses these
 * to wrap Java objects and to route Java calls into managed implementations. Every interface
 * extends IJavaObject and IDisposable, so each implementation carries a Java peer handle. Some
 * interfaces build on others: IHttpDataSource on IDataSource, IHttpDataSourceFactory on
 * IDataSourceFactory, and ICacheEvictor on ICacheListener.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Upstream
{
	/// <summary>
	/// The first argument is the Java type, with '$' marking a nested Java interface. The last
	/// argument names the Invoker type that wraps a Java object when one is handed to managed code
	/// as this interface.
	/// </summary>
	[Register ("com/google/android/exoplayer2/upstream/BandwidthMeter$EventListener", "", "Com.Google.Android.Exoplayer2.Upstream.IBandwidthMeterEventListenerInvoker")]
	public interface IBandwidthMeterEventListener : IJavaObject, IDisposable
	{
		/// <summary>
		/// In JNI notation "(IJJ)V" means a Java int, then two Java longs, returning void. So p0
		/// must stay int and p1 and p2 must stay long, or the managed signature no longer matches
		/// the registered one.
		/// </summary>
		[Register ("onBandwidthSample", "(IJJ)V", "GetOnBandwidthSample_IJJHandler:Com.Google.Android.Exoplayer2.Upstream.IBandwidthMeterEventListenerInvoker, ExoPlayer")]
		void OnBandwidthSample (int p0, long p1, long p2);
	}

	/// <summary>
	/// Java's DataSink$Factory maps to the separate IDataSinkFactory below, since C# interfaces
	/// here are declared side by side rather than nested.
	/// </summary>
	[Register ("com/google/android/exoplayer2/upstream/DataSink", "", "Com.Google.Android.Exoplayer2.Upstream.IDataSinkInvoker")]
	public interface IDataSink : IJavaObject, IDisposable
	{
		[Register ("close", "()V", "GetCloseHandler:Com.Google.Android.Exoplayer2.Upstream.IDataSinkInvoker, ExoPlayer")]
		void Close ();

		/// <summary>
		/// Unlike IDataSource.Open, whose signature ends in J and returns long, this open returns
		/// void.
		/// </summary>
		[Register ("open", "(Lcom/google/android/exoplayer2/upstream/DataSpec;)V", "GetOpen_Lcom_google_android_exoplayer2_upstream_DataSpec_Handler:Com.Google.Android.Exoplayer2.Upstream.IDataSinkInvoker, ExoPlayer")]
		void Open (DataSpec p0);

		/// <summary>
		/// "[B" is a Java byte array, followed by two ints.
		/// </summary>
		[Register ("write", "([BII)V", "GetWrite_arrayBIIHandler:Com.Google.Android.Exoplayer2.Upstream.IDataSinkInvoker, ExoPlayer")]
		void Write (byte[] p0, int p1, int p2);
	}

	[Register ("com/google/android/exoplayer2/upstream/DataSink$Factory", "", "Com.Google.Android.Exoplayer2.Upstream.IDataSinkFactoryInvoker")]
	public interface IDataSinkFactory : IJavaObject, IDisposable
	{
		/// <summary>
		/// Returns the interface type, so a Java-created sink arrives wrapped through
		/// IDataSinkInvoker.
		/// </summary>
		[Register ("createDataSink", "()Lcom/google/android/exoplayer2/upstream/DataSink;", "GetCreateDataSinkHandler:Com.Google.Android.Exoplayer2.Upstream.IDataSinkFactoryInvoker, ExoPlayer")]
		IDataSink CreateDataSink ();
	}

	[Register ("com/google/android/exoplayer2/upstream/DataSource", "", "Com.Google.Android.Exoplayer2.Upstream.IDataSourceInvoker")]
	public interface IDataSource : IJavaObject, IDisposable
	{
		/// <summary>
		/// Java's getUri method is surfaced as a read-only C# property, so the Register attribute
		/// sits on the get accessor rather than on the property.
		/// </summary>
		global::Android.Net.Uri Uri {
			[Register ("getUri", "()Landroid/net/Uri;", "GetGetUriHandler:Com.Google.Android.Exoplayer2.Upstream.IDataSourceInvoker, ExoPlayer")]
			get;
		}

		[Register ("close", "()V", "GetCloseHandler:Com.Google.Android.Exoplayer2.Upstream.IDataSourceInvoker, ExoPlayer")]
		void Close ();

		/// <summary>
		/// The J in the signature means the Java side returns a long, which maps to C# long.
		/// </summary>
		[Register ("open", "(Lcom/google/android/exoplayer2/upstream/DataSpec;)J", "GetOpen_Lcom_google_android_exoplayer2_upstream_DataSpec_Handler:Com.Google.Android.Exoplayer2.Upstream.IDataSourceInvoker, ExoPlayer")]
		long Open (DataSpec p0);

		[Register ("read", "([BII)I", "GetRead_arrayBIIHandler:Com.Google.Android.Exoplayer2.Upstream.IDataSourceInvoker, ExoPlayer")]
		int Read (byte[] p0, int p1, int p2);
	}

	[Register ("com/google/android/exoplayer2/upstream/DataSource$Factory", "", "Com.Google.Android.Exoplayer2.Upstream.IDataSourceFactoryInvoker")]
	public interface IDataSourceFactory : IJavaObject, IDisposable
	{
		[Register ("createDataSource", "()Lcom/google/android/exoplayer2/upstream/DataSource;", "GetCreateDataSourceHandler:Com.Google.Android.Exoplayer2.Upstream.IDataSourceFactoryInvoker, ExoPlayer")]
		IDataSource CreateDataSource ();
	}

	/// <summary>
	/// Close, Open and Read are re-declared with new. Each copy then carries a connector on
	/// IHttpDataSourceInvoker instead of IDataSourceInvoker, while a single public method in an
	/// implementing class still satisfies both declarations.
	/// </summary>
	[Register ("com/google/android/exoplayer2/upstream/HttpDataSource", "", "Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceInvoker")]
	public interface IHttpDataSource : IDataSource, IJavaObject, IDisposable
	{

		/// <summary>
		/// The Java return type is a plain java.util.Map, surfaced as a dictionary from string keys
		/// to lists of strings.
		/// </summary>
		System.Collections.Generic.IDictionary<string, System.Collections.Generic.IList<string>> ResponseHeaders {
			[Register ("getResponseHeaders", "()Ljava/util/Map;", "GetGetResponseHeadersHandler:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceInvoker, ExoPlayer")]
			get;
		}

		/// <summary>
		/// Has the signature "()V" with no arguments, unlike ClearRequestProperty below, which
		/// takes one Java String.
		/// </summary>
		[Register ("clearAllRequestProperties", "()V", "GetClearAllRequestPropertiesHandler:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceInvoker, ExoPlayer")]
		void ClearAllRequestProperties ();

		[Register ("clearRequestProperty", "(Ljava/lang/String;)V", "GetClearRequestProperty_Ljava_lang_String_Handler:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceInvoker, ExoPlayer")]
		void ClearRequestProperty (string p0);

		[Register ("close", "()V", "GetCloseHandler:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceInvoker, ExoPlayer")]
		new void Close ();

		[Register ("open", "(Lcom/google/android/exoplayer2/upstream/DataSpec;)J", "GetOpen_Lcom_google_android_exoplayer2_upstream_DataSpec_Handler:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceInvoker, ExoPlayer")]
		new long Open (DataSpec p0);

		[Register ("read", "([BII)I", "GetRead_arrayBIIHandler:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceInvoker, ExoPlayer")]
		new int Read (byte[] p0, int p1, int p2);

		/// <summary>
		/// Takes two Java Strings, matching the two C# string parameters in order.
		/// </summary>
		[Register ("setRequestProperty", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetRequestProperty_Ljava_lang_String_Ljava_lang_String_Handler:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceInvoker, ExoPlayer")]
		void SetRequestProperty (string p0, string p1);
	}

	[Register ("com/google/android/exoplayer2/upstream/HttpDataSource$Factory", "", "Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceFactoryInvoker")]
	public interface IHttpDataSourceFactory : IDataSourceFactory, IJavaObject, IDisposable
	{

		/// <summary>
		/// The return type stays IDataSource, not IHttpDataSource, because the registered Java
		/// signature returns DataSource.
		/// </summary>
		[Register ("createDataSource", "()Lcom/google/android/exoplayer2/upstream/DataSource;", "GetCreateDataSourceHandler:Com.Google.Android.Exoplayer2.Upstream.IHttpDataSourceFactoryInvoker, ExoPlayer")]
		new IDataSource CreateDataSource ();
	}

	[Register ("com/google/android/exoplayer2/upstream/LoaderErrorThrower", "", "Com.Google.Android.Exoplayer2.Upstream.ILoaderErrorThrowerInvoker")]
	public interface ILoaderErrorThrower : IJavaObject, IDisposable
	{
		/// <summary>
		/// The two MaybeThrowError overloads are told apart by their JNI signatures "()V" and
		/// "(I)V", and by distinct handler names.
		/// </summary>
		[Register ("maybeThrowError", "()V", "GetMaybeThrowErrorHandler:Com.Google.Android.Exoplayer2.Upstream.ILoaderErrorThrowerInvoker, ExoPlayer")]
		void MaybeThrowError ();

		[Register ("maybeThrowError", "(I)V", "GetMaybeThrowError_IHandler:Com.Google.Android.Exoplayer2.Upstream.ILoaderErrorThrowerInvoker, ExoPlayer")]
		void MaybeThrowError (int p0);
	}

	/// <summary>
	/// JavaTypeParameters records the Java type parameter S. The managed interface is not generic,
	/// so every S argument appears as Java.Lang.Object, matching the java/lang/Object entries in
	/// the signatures.
	/// </summary>
	[Register ("com/google/android/exoplayer2/upstream/TransferListener", "", "Com.Google.Android.Exoplayer2.Upstream.ITransferListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string[]{"S"})]
	public interface ITransferListener : IJavaObject, IDisposable
	{
		// The first argument is the erased S value, the second a Java int.
		[Register ("onBytesTransferred", "(Ljava/lang/Object;I)V", "GetOnBytesTransferred_Ljava_lang_Object_IHandler:Com.Google.Android.Exoplayer2.Upstream.ITransferListenerInvoker, ExoPlayer")]
		void OnBytesTransferred (Java.Lang.Object p0, int p1);

		[Register ("onTransferEnd", "(Ljava/lang/Object;)V", "GetOnTransferEnd_Ljava_lang_Object_Handler:Com.Google.Android.Exoplayer2.Upstream.ITransferListenerInvoker, ExoPlayer")]
		void OnTransferEnd (Java.Lang.Object p0);

		// Takes the erased S value plus a DataSpec, the same type that IDataSource.Open and
		// IDataSink.Open receive.
		[Register ("onTransferStart", "(Ljava/lang/Object;Lcom/google/android/exoplayer2/upstream/DataSpec;)V", "GetOnTransferStart_Ljava_lang_Object_Lcom_google_android_exoplayer2_upstream_DataSpec_Handler:Com.Google.Android.Exoplayer2.Upstream.ITransferListenerInvoker, ExoPlayer")]
		void OnTransferStart (Java.Lang.Object p0, DataSpec p1);
	}

}
namespace Com.Google.Android.Exoplayer2.Upstream.Cache
{
	/// <summary>
	/// Because it extends ICacheListener, an implementation must also supply OnSpanAdded,
	/// OnSpanRemoved and OnSpanTouched alongside the two members here.
	/// </summary>
	[Register ("com/google/android/exoplayer2/upstream/cache/CacheEvictor", "", "Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheEvictorInvoker")]
	public interface ICacheEvictor : ICacheListener, IJavaObject, IDisposable
	{
		[Register ("onCacheInitialized", "()V", "GetOnCacheInitializedHandler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheEvictorInvoker, ExoPlayer")]
		void OnCacheInitialized ();

		/// <summary>
		/// "JJ" after the String means p2 and p3 are Java longs. The cache argument is typed as the
		/// managed ICache interface.
		/// </summary>
		[Register ("onStartFile", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Ljava/lang/String;JJ)V", "GetOnStartFile_Lcom_google_android_exoplayer2_upstream_cache_Cache_Ljava_lang_String_JJHandler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheEvictorInvoker, ExoPlayer")]
		void OnStartFile (Com.Google.Android.Exoplayer2.Upstream.Cache.ICache p0, string p1, long p2, long p3);
	}

	/// <summary>
	/// Java's Cache$Listener, a nested interface, is bound here as a top-level C# interface.
	/// </summary>
	[Register ("com/google/android/exoplayer2/upstream/cache/Cache$Listener", "", "Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheListenerInvoker")]
	public interface ICacheListener : IJavaObject, IDisposable
	{
		[Register ("onSpanAdded", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;)V", "GetOnSpanAdded_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_Handler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheListenerInvoker, ExoPlayer")]
		void OnSpanAdded (Com.Google.Android.Exoplayer2.Upstream.Cache.ICache p0, Com.Google.Android.Exoplayer2.Upstream.Cache.CacheSpan p1);

		[Register ("onSpanRemoved", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;)V", "GetOnSpanRemoved_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_Handler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheListenerInvoker, ExoPlayer")]
		void OnSpanRemoved (Com.Google.Android.Exoplayer2.Upstream.Cache.ICache p0, Com.Google.Android.Exoplayer2.Upstream.Cache.CacheSpan p1);

		/// <summary>
		/// Unlike OnSpanAdded and OnSpanRemoved, this callback receives two CacheSpan objects after
		/// the cache.
		/// </summary>
		[Register ("onSpanTouched", "(Lcom/google/android/exoplayer2/upstream/cache/Cache;Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;Lcom/google/android/exoplayer2/upstream/cache/CacheSpan;)V", "GetOnSpanTouched_Lcom_google_android_exoplayer2_upstream_cache_Cache_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_Lcom_google_android_exoplayer2_upstream_cache_CacheSpan_Handler:Com.Google.Android.Exoplayer2.Upstream.Cache.ICacheListenerInvoker, ExoPlayer")]
		void OnSpanTouched (Com.Google.Android.Exoplayer2.Upstream.Cache.ICache p0, Com.Google.Android.Exoplayer2.Upstream.Cache.CacheSpan p1, Com.Google.Android.Exoplayer2.Upstream.Cache.CacheSpan p2);
	}

}
namespace Com.Google.Android.Exoplayer2.Util
{
	[Register ("com/google/android/exoplayer2/util/Clock", "", "Com.Google.Android.Exoplayer2.Util.IClockInvoker")]
	public interface IClock : IJavaObject, IDisposable
	{
		/// <summary>
		/// "()J" takes no arguments and returns a Java long.
		/// </summary>
		[Register ("elapsedRealtime", "()J", "GetElapsedRealtimeHandler:Com.Google.Android.Exoplayer2.Util.IClockInvoker, ExoPlayer")]
		long ElapsedRealtime ();
	}

	[Register ("com/google/android/exoplayer2/util/MediaClock", "", "Com.Google.Android.Exoplayer2.Util.IMediaClockInvoker")]
	public interface IMediaClock : IJavaObject, IDisposable
	{

		/// <summary>
		/// Bound from getPositionUs, a getter with no arguments returning long, so it surfaces as a
		/// read-only property.
		/// </summary>
		long PositionUs {
			[Register ("getPositionUs", "()J", "GetGetPositionUsHandler:Com.Google.Android.Exoplayer2.Util.IMediaClockInvoker, ExoPlayer")]
			get;
		}
	}

	/// <summary>
	/// As with ITransferListener, the Java type parameter T is erased. Evaluate therefore accepts
	/// any Java.Lang.Object, and the Z in its signature is a Java boolean.
	/// </summary>
	[Register ("com/google/android/exoplayer2/util/Predicate", "", "Com.Google.Android.Exoplayer2.Util.IPredicateInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string[]{"T"})]
	public interface IPredicate : IJavaObject, IDisposable
	{
		[Register ("evaluate", "(Ljava/lang/Object;)Z", "GetEvaluate_Ljava_lang_Object_Handler:Com.Google.Android.Exoplayer2.Util.IPredicateInvoker, ExoPlayer")]
		bool Evaluate (Java.Lang.Object p0);
	}

}
namespace Com.Google.Android.Exoplayer2.Video
{
	[Register ("com/google/android/exoplayer2/video/VideoRendererEventListener", "", "Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerInvoker")]
	public interface IVideoRendererEventListener : IJavaObject, IDisposable
	{
		/// <summary>
		/// The signature "(IJ)V" is a Java int followed by a long.
		/// </summary>
		[Register ("onDroppedFrames", "(IJ)V", "GetOnDroppedFrames_IJHandler:Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerInvoker, ExoPlayer")]
		void OnDroppedFrames (int p0, long p1);

		/// <summary>
		/// Receives an Android.Views.Surface, the platform's own binding type, rather than a
		/// library type.
		/// </summary>
		[Register ("onRenderedFirstFrame", "(Landroid/view/Surface;)V", "GetOnRenderedFirstFrame_Landroid_view_Surface_Handler:Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerInvoker, ExoPlayer")]
		void OnRenderedFirstFrame (global::Android.Views.Surface p0);

		/// <summary>
		/// Takes a Java String followed by two longs.
		/// </summary>
		[Register ("onVideoDecoderInitialized", "(Ljava/lang/String;JJ)V", "GetOnVideoDecoderInitialized_Ljava_lang_String_JJHandler:Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerInvoker, ExoPlayer")]
		void OnVideoDecoderInitialized (string p0, long p1, long p2);

		/// <summary>
		/// Disable and enable both receive a DecoderCounters object from the decoder package.
		/// </summary>
		[Register ("onVideoDisabled", "(Lcom/google/android/exoplayer2/decoder/DecoderCounters;)V", "GetOnVideoDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_Handler:Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerInvoker, ExoPlayer")]
		void OnVideoDisabled (Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0);

		[Register ("onVideoEnabled", "(Lcom/google/android/exoplayer2/decoder/DecoderCounters;)V", "GetOnVideoEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_Handler:Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerInvoker, ExoPlayer")]
		void OnVideoEnabled (Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0);

		/// <summary>
		/// Format is resolved from the enclosing Com.Google.Android.Exoplayer2 namespace, matching
		/// the Java type com/google/android/exoplayer2/Format.
		/// </summary>
		[Register ("onVideoInputFormatChanged", "(Lcom/google/android/exoplayer2/Format;)V", "GetOnVideoInputFormatChanged_Lcom_google_android_exoplayer2_Format_Handler:Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerInvoker, ExoPlayer")]
		void OnVideoInputFormatChanged (Format p0);

		/// <summary>
		/// "(IIIF)V" is three Java ints and a float, so p0 to p2 must stay int and p3 must stay
		/// float.
		/// </summary>
		[Register ("onVideoSizeChanged", "(IIIF)V", "GetOnVideoSizeChanged_IIIFHandler:Com.Google.Android.Exoplayer2.Video.IVideoRendererEventListenerInvoker, ExoPlayer")]
		void OnVideoSizeChanged (int p0, int p1, int p2, float p3);
	}

}
