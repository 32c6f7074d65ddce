/*
 * Serves as the concrete managed wrapper for Java TrackSelector objects, since the base class is
 * abstract. SelectTracks copies the managed array into a new Java array, calls selectTracks on the
 * wrapped object and wraps the returned TrackSelections. It then copies the Java array back into
 * p0, so element changes made on the Java side are reflected in the caller's array.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Google.Android.Exoplayer2.Source;

namespace Com.Google.Android.Exoplayer2.Trackselection {
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/trackselection/TrackSelector", DoNotGenerateAcw = true)]
	internal partial class TrackSelectorInvoker : TrackSelector {
		
		/// <summary>
		/// Only forwards to the base constructor. transfer decides who owns handle.
		/// </summary>
		public TrackSelectorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Reports this type while keeping the base class_ref, so the bound Java class is still
		/// TrackSelector.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (TrackSelectorInvoker); }
		}
		
		/// <summary>
		/// Method ID for selectTracks, looked up on the first call of SelectTracks below.
		/// </summary>
		static IntPtr id_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_;

		[Register ("selectTracks", "([Lcom/google/android/exoplayer2/RendererCapabilities;Lcom/google/android/exoplayer2/source/TrackGroupArray;)Lcom/google/android/exoplayer2/trackselection/TrackSelections;", "GetSelectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_Handler")]
		public override unsafe global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelections SelectTracks (global::Com.Google.Android.Exoplayer2.IRendererCapabilities[] p0, global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray p1)
		{
			if (id_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_ == IntPtr.Zero)
				id_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_ = JNIEnv.GetMethodID (class_ref, "selectTracks", "([Lcom/google/android/exoplayer2/RendererCapabilities;Lcom/google/android/exoplayer2/source/TrackGroupArray;)Lcom/google/android/exoplayer2/trackselection/TrackSelections;");
			// A local reference to a Java copy of p0, released in the finally block.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// The local reference returned by the call is handed to the resulting wrapper
				// through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelections> (JNIEnv.CallObjectMethod (Handle, id_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The copy-back and the release run even when the Java call throws. Both are
				// skipped when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
	}
}
