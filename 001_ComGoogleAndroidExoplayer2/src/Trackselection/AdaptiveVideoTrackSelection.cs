/*
 * Exposes the Java adaptive video track selection and its factory to managed code in both
 * directions. Managed reads of SelectedIndex, SelectionData and SelectionReason go through cached
 * JNI method ids into the Java implementation. The static n_ callbacks, whose delegates come from
 * the Get...Handler methods, let Java reach managed overrides of those getters and of
 * updateSelectedTrack. A GetType check against ThresholdType picks a virtual Java call for plain
 * wrappers and a nonvirtual call for managed subclasses, so an override that calls base reaches
 * the Java code instead of looping back into itself.
 */
using System;

using Android.Runtime;
using Java.Lang;

namespace Com.Google.Android.Exoplayer2.Trackselection {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='AdaptiveVideoTrackSelection']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/trackselection/AdaptiveVideoTrackSelection", DoNotGenerateAcw=true)]
	public partial class AdaptiveVideoTrackSelection : global::Com.Google.Android.Exoplayer2.Trackselection.BaseTrackSelection {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='AdaptiveVideoTrackSelection']/field[@name='DEFAULT_BANDWIDTH_FRACTION']"
		[Register ("DEFAULT_BANDWIDTH_FRACTION")]
		public const float DefaultBandwidthFraction = (float) 0.75;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='AdaptiveVideoTrackSelection']/field[@name='DEFAULT_MAX_DURATION_FOR_QUALITY_DECREASE_MS']"
		[Register ("DEFAULT_MAX_DURATION_FOR_QUALITY_DECREASE_MS")]
		public const int DefaultMaxDurationForQualityDecreaseMs = (int) 25000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='AdaptiveVideoTrackSelection']/field[@name='DEFAULT_MAX_INITIAL_BITRATE']"
		[Register ("DEFAULT_MAX_INITIAL_BITRATE")]
		public const int DefaultMaxInitialBitrate = (int) 800000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='AdaptiveVideoTrackSelection']/field[@name='DEFAULT_MIN_DURATION_FOR_QUALITY_INCREASE_MS']"
		[Register ("DEFAULT_MIN_DURATION_FOR_QUALITY_INCREASE_MS")]
		public const int DefaultMinDurationForQualityIncreaseMs = (int) 10000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='AdaptiveVideoTrackSelection']/field[@name='DEFAULT_MIN_DURATION_TO_RETAIN_AFTER_DISCARD_MS']"
		[Register ("DEFAULT_MIN_DURATION_TO_RETAIN_AFTER_DISCARD_MS")]
		public const int DefaultMinDurationToRetainAfterDiscardMs = (int) 25000;
		/// <summary>
		/// Cached Java class reference, filled in by FindClass the first time class_ref is read.
		/// The new modifier keeps it separate from the base class's own cache.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/trackselection/AdaptiveVideoTrackSelection", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names the Java class whose implementation a nonvirtual call targets when the instance is
		/// a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AdaptiveVideoTrackSelection); }
		}

		/// <summary>
		/// Used to wrap an existing Java object rather than create a new one; transfer decides who
		/// owns the reference.
		/// </summary>
		protected AdaptiveVideoTrackSelection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_google_android_exoplayer2_source_TrackGroup_arrayILcom_google_android_exoplayer2_upstream_BandwidthMeter_;
		static IntPtr id_ctor_Lcom_google_android_exoplayer2_source_TrackGroup_arrayILcom_google_android_exoplayer2_upstream_BandwidthMeter_IJJJF;

		/// <summary>
		/// Delegate cache for the getSelectedIndex callback; it stays null until
		/// GetGetSelectedIndexHandler first runs.
		/// </summary>
		static Delegate cb_getSelectedIndex;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the marshaling delegate once and then returns the same one, so Java can reach a
		/// managed override of getSelectedIndex.
		/// </summary>
		static Delegate GetGetSelectedIndexHandler ()
		{
			if (cb_getSelectedIndex == null)
				cb_getSelectedIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSelectedIndex);
			return cb_getSelectedIndex;
		}

		/// <summary>
		/// Runs when Java calls getSelectedIndex on an object backed by a managed subclass. It
		/// finds the managed peer for the Java this without taking ownership of the reference,
		/// which the caller still holds, and returns the managed property value.
		/// </summary>
		static int n_GetSelectedIndex (IntPtr jnienv, IntPtr native__this)
		{
			AdaptiveVideoTrackSelection __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Trackselection.AdaptiveVideoTrackSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SelectedIndex;
		}
		#pragma warning restore 0169

		static IntPtr id_getSelectedIndex;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='AdaptiveVideoTrackSelection']/method[@name='getSelectedIndex' and count(parameter)=0]"
		public override int SelectedIndex {
			[Register ("getSelectedIndex", "()I", "GetGetSelectedIndexHandler")]
			get {
				// This id comes from class_ref and is cached after the first call; only the
				// virtual branch below uses it.
				if (id_getSelectedIndex == IntPtr.Zero)
					id_getSelectedIndex = JNIEnv.GetMethodID (class_ref, "getSelectedIndex", "()I");
				try {
					// For an exact AdaptiveVideoTrackSelection, the cached id and a virtual call
					// are enough. For a managed subclass, the id is looked up against
					// ThresholdClass on each call and invoked nonvirtually, so an override that
					// reads base.SelectedIndex runs the Java code instead of recursing back into
					// itself through Java dispatch.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getSelectedIndex);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSelectedIndex", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_getSelectionData;
		#pragma warning disable 0169
		static Delegate GetGetSelectionDataHandler ()
		{
			if (cb_getSelectionData == null)
				cb_getSelectionData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSelectionData);
			return cb_getSelectionData;
		}

		static IntPtr n_GetSelectionData (IntPtr jnienv, IntPtr native__this)
		{
			AdaptiveVideoTrackSelection __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Trackselection.AdaptiveVideoTrackSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the managed result back to the Java caller as a new local JNI reference.
			return JNIEnv.ToLocalJniHandle (__this.SelectionData);
		}
		#pragma warning restore 0169

		static IntPtr id_getSelectionData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='AdaptiveVideoTrackSelection']/method[@name='getSelectionData' and count(parameter)=0]"
		public override global::Java.Lang.Object SelectionData {
			[Register ("getSelectionData", "()Ljava/lang/Object;", "GetGetSelectionDataHandler")]
			get {
				if (id_getSelectionData == IntPtr.Zero)
					id_getSelectionData = JNIEnv.GetMethodID (class_ref, "getSelectionData", "()Ljava/lang/Object;");
				try {
					// Both branches pass the returned local reference to GetObject with
					// TransferLocalRef, so the managed wrapper owns it and no separate delete is
					// needed.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getSelectionData), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSelectionData", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getSelectionReason;
		#pragma warning disable 0169
		static Delegate GetGetSelectionReasonHandler ()
		{
			if (cb_getSelectionReason == null)
				cb_getSelectionReason = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSelectionReason);
			return cb_getSelectionReason;
		}

		/// <summary>
		/// Follows the same pattern as n_GetSelectedIndex, for getSelectionReason.
		/// </summary>
		static int n_GetSelectionReason (IntPtr jnienv, IntPtr native__this)
		{
			AdaptiveVideoTrackSelection __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Trackselection.AdaptiveVideoTrackSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SelectionReason;
		}
		#pragma warning restore 0169

		static IntPtr id_getSelectionReason;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='AdaptiveVideoTrackSelection']/method[@name='getSelectionReason' and count(parameter)=0]"
		public override int SelectionReason {
			[Register ("getSelectionReason", "()I", "GetGetSelectionReasonHandler")]
			get {
				if (id_getSelectionReason == IntPtr.Zero)
					id_getSelectionReason = JNIEnv.GetMethodID (class_ref, "getSelectionReason", "()I");
				try {
					// Uses the same split as SelectedIndex: a virtual call for exact wrappers, and
					// a nonvirtual call against ThresholdClass for managed subclasses.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_getSelectionReason);
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSelectionReason", "()I"));
				} finally {
				}
			}
		}

		static Delegate cb_updateSelectedTrack_J;
		#pragma warning disable 0169
		static Delegate GetUpdateSelectedTrack_JHandler ()
		{
			if (cb_updateSelectedTrack_J == null)
				cb_updateSelectedTrack_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_UpdateSelectedTrack_J);
			return cb_updateSelectedTrack_J;
		}

		/// <summary>
		/// Forwards Java's updateSelectedTrack(long) to the managed UpdateSelectedTrack on the peer
		/// object; the long argument passes through unchanged.
		/// </summary>
		static void n_UpdateSelectedTrack_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			AdaptiveVideoTrackSelection __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Trackselection.AdaptiveVideoTrackSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateSelectedTrack (p0);
		}
		#pragma warning restore 0169

		static IntPtr id_updateSelectedTrack_J;
		[Register ("updateSelectedTrack", "(J)V", "GetUpdateSelectedTrack_JHandler")]
		public override unsafe void UpdateSelectedTrack (long p0)
		{
			if (id_updateSelectedTrack_J == IntPtr.Zero)
				id_updateSelectedTrack_J = JNIEnv.GetMethodID (class_ref, "updateSelectedTrack", "(J)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_updateSelectedTrack_J, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateSelectedTrack", "(J)V"), __args);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='AdaptiveVideoTrackSelection.Factory']"
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/trackselection/AdaptiveVideoTrackSelection$Factory", DoNotGenerateAcw=true)]
		public sealed partial class Factory : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionFactory {

			static IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_BandwidthMeter_;
			static IntPtr id_ctor_Lcom_google_android_exoplayer2_upstream_BandwidthMeter_IIIIF;
			static IntPtr id_createTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroup_arrayI;
			/// <summary>
			/// Factory keeps its own Java class cache, which FindClass resolves against the nested
			/// $Factory class name, separate from the outer class's handle.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/trackselection/AdaptiveVideoTrackSelection$Factory", ref java_class_handle);
				}
			}

			/// <summary>
			/// This is the only constructor and it is internal, so code outside this assembly
			/// cannot create a Factory directly.
			/// </summary>
			internal Factory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// These threshold members point at Factory's own Java class and managed type, not at
			/// the outer selection's.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			protected override global::System.Type ThresholdType {
				get { return typeof (Factory); }
			}
		}

	}
}
