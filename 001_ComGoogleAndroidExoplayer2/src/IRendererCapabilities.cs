/*
 * Exposes the Java RendererCapabilities interface, which a track selector queries to choose which
 * tracks a renderer gets. SupportsFormat answers for one Format and
 * SupportsMixedMimeTypeAdaptation once for the whole renderer. Each returns a Java int (JNI I)
 * whose meaning comes from the library's support constants.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='RendererCapabilities']"
	[Register ("com/google/android/exoplayer2/RendererCapabilities", "", "Com.Google.Android.Exoplayer2.IRendererCapabilitiesInvoker")]
	public interface IRendererCapabilities : IJavaObject, IDisposable {
		/// <summary>
		/// Mapped to getTrackType ()I. This is the same Java call that IRenderer.TrackType binds,
		/// here routed through IRendererCapabilitiesInvoker.
		/// </summary>
		int TrackType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='RendererCapabilities']/method[@name='getTrackType' and count(parameter)=0]"
			[Register ("getTrackType", "()I", "GetGetTrackTypeHandler:Com.Google.Android.Exoplayer2.IRendererCapabilitiesInvoker, ExoPlayer")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='RendererCapabilities']/method[@name='supportsFormat' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.Format']]"
		[Register ("supportsFormat", "(Lcom/google/android/exoplayer2/Format;)I", "GetSupportsFormat_Lcom_google_android_exoplayer2_Format_Handler:Com.Google.Android.Exoplayer2.IRendererCapabilitiesInvoker, ExoPlayer")]
		int SupportsFormat (Format p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='RendererCapabilities']/method[@name='supportsMixedMimeTypeAdaptation' and count(parameter)=0]"
		[Register ("supportsMixedMimeTypeAdaptation", "()I", "GetSupportsMixedMimeTypeAdaptationHandler:Com.Google.Android.Exoplayer2.IRendererCapabilitiesInvoker, ExoPlayer")]
		int SupportsMixedMimeTypeAdaptation ();

	}
}
