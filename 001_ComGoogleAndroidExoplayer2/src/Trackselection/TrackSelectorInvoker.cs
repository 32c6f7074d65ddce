using System;
using Android.Runtime;
using Java.Interop;
using Com.Google.Android.Exoplayer2.Source;

namespace Com.Google.Android.Exoplayer2.Trackselection {
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/trackselection/TrackSelector", DoNotGenerateAcw = true)]
	internal partial class TrackSelectorInvoker : TrackSelector {
		
		/// <summary>
		/// Used by the runtime when a Java TrackSelector whose concrete type has no managed binding
		/// reaches managed code.
		/// </summary>
		public TrackSelectorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		protected override Type ThresholdType {
			get { return typeof (TrackSelectorInvoker); }
		}
		
		/// <summary>
		/// Reserved for the selectTracks call from this invoker; nothing shown here sets it yet.
		/// </summary>
		static IntPtr id_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_;
	}
}
