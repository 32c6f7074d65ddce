/*
 * Gives managed code a concrete type for Java BaseTrackSelection objects whose own class has no
 * managed binding, so the abstract SelectedIndex, SelectionData and SelectionReason members can
 * still be read. Each getter caches its method id, looked up against BaseTrackSelection's Java
 * class, and always makes a plain virtual Java call, so the Java object's own implementation
 * answers.
 */
using System;

using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Trackselection {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='BaseTrackSelection']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/trackselection/BaseTrackSelection", DoNotGenerateAcw=true)]
	internal class BaseTrackSelectionInvoker : global::Com.Google.Android.Exoplayer2.Trackselection.BaseTrackSelection {

		static IntPtr id_getSelectedIndex;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='BaseTrackSelection']/method[@name='getSelectedIndex' and count(parameter)=0]"
		public override int SelectedIndex {
			[Register ("getSelectedIndex", "()I", "GetGetSelectedIndexHandler")]
			get {
				// The id is resolved on the abstract base class; virtual dispatch then reaches
				// whichever Java subclass the handle actually is.
				if (id_getSelectedIndex == IntPtr.Zero)
					id_getSelectedIndex = JNIEnv.GetMethodID (global::Com.Google.Android.Exoplayer2.Trackselection.BaseTrackSelection.class_ref, "getSelectedIndex", "()I");
				try {
					return JNIEnv.CallIntMethod  (Handle, id_getSelectedIndex);
				} finally {
				}
			}
		}

		static IntPtr id_getSelectionData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='BaseTrackSelection']/method[@name='getSelectionData' and count(parameter)=0]"
		public override global::Java.Lang.Object SelectionData {
			[Register ("getSelectionData", "()Ljava/lang/Object;", "GetGetSelectionDataHandler")]
			get {
				if (id_getSelectionData == IntPtr.Zero)
					id_getSelectionData = JNIEnv.GetMethodID (global::Com.Google.Android.Exoplayer2.Trackselection.BaseTrackSelection.class_ref, "getSelectionData", "()Ljava/lang/Object;");
				try {
					// The returned local reference goes to the wrapper with TransferLocalRef, so
					// the wrapper owns and releases it.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getSelectionData), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getSelectionReason;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='BaseTrackSelection']/method[@name='getSelectionReason' and count(parameter)=0]"
		public override int SelectionReason {
			[Register ("getSelectionReason", "()I", "GetGetSelectionReasonHandler")]
			get {
				if (id_getSelectionReason == IntPtr.Zero)
					id_getSelectionReason = JNIEnv.GetMethodID (global::Com.Google.Android.Exoplayer2.Trackselection.BaseTrackSelection.class_ref, "getSelectionReason", "()I");
				try {
					return JNIEnv.CallIntMethod  (Handle, id_getSelectionReason);
				} finally {
				}
			}
		}

		static IntPtr id_updateSelectedTrack_J;
		[Register ("updateSelectedTrack", "(J)V", "GetUpdateSelectedTrack_JHandler")]
		public override unsafe void UpdateSelectedTrack (long p0)
		{
			if (id_updateSelectedTrack_J == IntPtr.Zero)
				id_updateSelectedTrack_J = JNIEnv.GetMethodID (class_ref, "updateSelectedTrack", "(J)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_updateSelectedTrack_J, __args);
			} finally {
			}
		}

		/// <summary>
		/// Called when a Java object is wrapped as this type; transfer decides who owns the handle.
		/// </summary>
		public BaseTrackSelectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	
		/// <summary>
		/// Reports the invoker, not the abstract base, as the managed type of the wrapped object.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BaseTrackSelectionInvoker); }
		}

	}
}
