/*
 * Exposes the Java LoadControl interface, which the player consults to decide how much media to
 * buffer and when playback may begin. The player reports lifecycle steps through OnPrepared,
 * OnTracksSelected, OnStopped and OnReleased. Between those steps it asks ShouldContinueLoading
 * with a long and ShouldStartPlayback with a long and a flag, and each returns a Java boolean (JNI
 * Z) mapped to bool. OnTracksSelected receives the renderer array, the track groups and the
 * selections together, so an implementation can base its buffer size on what will actually play.
 * Every member is routed by its Register attribute to a handler on ILoadControlInvoker.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='LoadControl']"
	[Register ("com/google/android/exoplayer2/LoadControl", "", "Com.Google.Android.Exoplayer2.ILoadControlInvoker")]
	public interface ILoadControl : IJavaObject, IDisposable {
		/// <summary>
		/// Read-only. getAllocator returns the upstream Allocator, and the type is written with its
		/// full namespace because no using directive imports
		/// Com.Google.Android.Exoplayer2.Upstream. Loaders draw buffer memory from this object, so
		/// it has to remain usable from OnPrepared until OnReleased.
		/// </summary>
		Com.Google.Android.Exoplayer2.Upstream.IAllocator Allocator {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='LoadControl']/method[@name='getAllocator' and count(parameter)=0]"
			[Register ("getAllocator", "()Lcom/google/android/exoplayer2/upstream/Allocator;", "GetGetAllocatorHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, ExoPlayer")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='LoadControl']/method[@name='onPrepared' and count(parameter)=0]"
		[Register ("onPrepared", "()V", "GetOnPreparedHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, ExoPlayer")]
		void OnPrepared ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='LoadControl']/method[@name='onReleased' and count(parameter)=0]"
		[Register ("onReleased", "()V", "GetOnReleasedHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, ExoPlayer")]
		void OnReleased ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='LoadControl']/method[@name='onStopped' and count(parameter)=0]"
		[Register ("onStopped", "()V", "GetOnStoppedHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, ExoPlayer")]
		void OnStopped ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='LoadControl']/method[@name='onTracksSelected' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.Renderer[]'] and parameter[2][@type='com.google.android.exoplayer2.source.TrackGroupArray'] and parameter[3][@type='com.google.android.exoplayer2.trackselection.TrackSelections']]"
		[Register ("onTracksSelected", "([Lcom/google/android/exoplayer2/Renderer;Lcom/google/android/exoplayer2/source/TrackGroupArray;Lcom/google/android/exoplayer2/trackselection/TrackSelections;)V", "GetOnTracksSelected_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_TrackSelections_Handler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, ExoPlayer")]
		void OnTracksSelected (IRenderer[] p0, Com.Google.Android.Exoplayer2.Source.TrackGroupArray p1, Com.Google.Android.Exoplayer2.Trackselection.TrackSelections p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='LoadControl']/method[@name='shouldContinueLoading' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("shouldContinueLoading", "(J)Z", "GetShouldContinueLoading_JHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, ExoPlayer")]
		bool ShouldContinueLoading (long p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='LoadControl']/method[@name='shouldStartPlayback' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='boolean']]"
		[Register ("shouldStartPlayback", "(JZ)Z", "GetShouldStartPlayback_JZHandler:Com.Google.Android.Exoplayer2.ILoadControlInvoker, ExoPlayer")]
		bool ShouldStartPlayback (long p0, bool p1);

	}
}
