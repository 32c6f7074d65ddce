/*
 * Exposes the Java Renderer interface, which extends ExoPlayerComponent, so every IRenderer also
 * accepts HandleMessage calls and inherits IDisposable through that parent. Enable hands a
 * renderer a Format array, an ISampleStream and a long, a boolean and a long. Start and Stop move
 * it between enabled and started, and Render is called repeatedly with two long times.
 * ReplaceStream swaps in the next stream, SetCurrentStreamIsFinal marks the last one, and Disable
 * ends its use. Between Render calls the caller polls State, IsReady, IsEnded and
 * HasReadStreamToEnd to decide what to do next.
 */
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Source;

namespace Com.Google.Android.Exoplayer2 {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Renderer']"
	[Register ("com/google/android/exoplayer2/Renderer", "", "Com.Google.Android.Exoplayer2.IRendererInvoker")]
	public interface IRenderer : IExoPlayerExoPlayerComponent {
		/// <summary>
		/// Returns the RendererCapabilities side of this renderer. Its SupportsFormat and
		/// SupportsMixedMimeTypeAdaptation results describe which Formats the renderer accepts, so
		/// a caller checks them before passing a Format array to Enable.
		/// </summary>
		IRendererCapabilities Capabilities {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Renderer']/method[@name='getCapabilities' and count(parameter)=0]"
			[Register ("getCapabilities", "()Lcom/google/android/exoplayer2/RendererCapabilities;", "GetGetCapabilitiesHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, ExoPlayer")] get;
		}

		/// <summary>
		/// Becomes true once the renderer has read everything from its current ISampleStream. A
		/// caller can use it to decide when ReplaceStream may switch to the next stream without
		/// cutting off samples that have not been read.
		/// </summary>
		bool HasReadStreamToEnd {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Renderer']/method[@name='hasReadStreamToEnd' and count(parameter)=0]"
			[Register ("hasReadStreamToEnd", "()Z", "GetHasReadStreamToEndHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, ExoPlayer")] get;
		}

		/// <summary>
		/// Differs from HasReadStreamToEnd: a renderer can have read every sample while still
		/// holding output that has not been rendered. In that case HasReadStreamToEnd is true and
		/// IsEnded is still false.
		/// </summary>
		bool IsEnded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Renderer']/method[@name='isEnded' and count(parameter)=0]"
			[Register ("isEnded", "()Z", "GetIsEndedHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, ExoPlayer")] get;
		}

		/// <summary>
		/// Reports whether the renderer can make progress at the current position. The player
		/// combines this answer across renderers before it lets playback advance.
		/// </summary>
		bool IsReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Renderer']/method[@name='isReady' and count(parameter)=0]"
			[Register ("isReady", "()Z", "GetIsReadyHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, ExoPlayer")] get;
		}

		/// <summary>
		/// The type is written with its full namespace, Util.IMediaClock, because the file imports
		/// only the Source namespace. A renderer that keeps playback time exposes that clock here.
		/// </summary>
		Com.Google.Android.Exoplayer2.Util.IMediaClock MediaClock {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Renderer']/method[@name='getMediaClock' and count(parameter)=0]"
			[Register ("getMediaClock", "()Lcom/google/android/exoplayer2/util/MediaClock;", "GetGetMediaClockHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, ExoPlayer")] get;
		}

		/// <summary>
		/// Exposed as a raw int rather than an enum. It changes as Enable, Start, Stop and Disable
		/// are called, so compare it with the renderer state constants rather than assuming a
		/// particular state.
		/// </summary>
		int State {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Renderer']/method[@name='getState' and count(parameter)=0]"
			[Register ("getState", "()I", "GetGetStateHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, ExoPlayer")] get;
		}

		/// <summary>
		/// The ISampleStream most recently supplied through Enable or ReplaceStream. Its type comes
		/// from the Source namespace import at the top of the file.
		/// </summary>
		ISampleStream Stream {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Renderer']/method[@name='getStream' and count(parameter)=0]"
			[Register ("getStream", "()Lcom/google/android/exoplayer2/source/SampleStream;", "GetGetStreamHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, ExoPlayer")] get;
		}

		/// <summary>
		/// Same Java name and signature as IRendererCapabilities.TrackType, but the connector here
		/// points at IRendererInvoker, so the two properties are bound separately.
		/// </summary>
		int TrackType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Renderer']/method[@name='getTrackType' and count(parameter)=0]"
			[Register ("getTrackType", "()I", "GetGetTrackTypeHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, ExoPlayer")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Renderer']/method[@name='disable' and count(parameter)=0]"
		[Register ("disable", "()V", "GetDisableHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, ExoPlayer")]
		void Disable ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Renderer']/method[@name='enable' and count(parameter)=5 and parameter[1][@type='com.google.android.exoplayer2.Format[]'] and parameter[2][@type='com.google.android.exoplayer2.source.SampleStream'] and parameter[3][@type='long'] and parameter[4][@type='boolean'] and parameter[5][@type='long']]"
		[Register ("enable", "([Lcom/google/android/exoplayer2/Format;Lcom/google/android/exoplayer2/source/SampleStream;JZJ)V", "GetEnable_arrayLcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_source_SampleStream_JZJHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, ExoPlayer")]
		void Enable (Format[] p0, ISampleStream p1, long p2, bool p3, long p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Renderer']/method[@name='maybeThrowStreamError' and count(parameter)=0]"
		[Register ("maybeThrowStreamError", "()V", "GetMaybeThrowStreamErrorHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, ExoPlayer")]
		void MaybeThrowStreamError ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Renderer']/method[@name='render' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("render", "(JJ)V", "GetRender_JJHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, ExoPlayer")]
		void Render (long p0, long p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Renderer']/method[@name='replaceStream' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.Format[]'] and parameter[2][@type='com.google.android.exoplayer2.source.SampleStream'] and parameter[3][@type='long']]"
		[Register ("replaceStream", "([Lcom/google/android/exoplayer2/Format;Lcom/google/android/exoplayer2/source/SampleStream;J)V", "GetReplaceStream_arrayLcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_source_SampleStream_JHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, ExoPlayer")]
		void ReplaceStream (Format[] p0, ISampleStream p1, long p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Renderer']/method[@name='resetPosition' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("resetPosition", "(J)V", "GetResetPosition_JHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, ExoPlayer")]
		void ResetPosition (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Renderer']/method[@name='setCurrentStreamIsFinal' and count(parameter)=0]"
		[Register ("setCurrentStreamIsFinal", "()V", "GetSetCurrentStreamIsFinalHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, ExoPlayer")]
		void SetCurrentStreamIsFinal ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Renderer']/method[@name='setIndex' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setIndex", "(I)V", "GetSetIndex_IHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, ExoPlayer")]
		void SetIndex (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Renderer']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "GetStartHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, ExoPlayer")]
		void Start ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='Renderer']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler:Com.Google.Android.Exoplayer2.IRendererInvoker, ExoPlayer")]
		void Stop ();

	}
}
