/*
 * Binds the abstract Java BaseTrackSelection, which holds a TrackGroup and an int array of tracks
 * and leaves the choice of selected track to concrete subclasses. Managed code reads and writes
 * the Java protected fields group and tracks through JNI field ids, and it reads Java-side results
 * such as SelectedFormat, TrackGroup and Length through cached method ids. The abstract
 * SelectedIndex, SelectionData, SelectionReason and UpdateSelectedTrack are wired to static n_
 * callbacks through the handler names in their Register attributes, so a managed subclass can
 * supply them to Java; EvaluateQueueSize is reached the same way. All id and delegate caches are
 * static and shared by every instance.
 */
using System;

using Android.Runtime;
using Java.Lang;

namespace Com.Google.Android.Exoplayer2.Trackselection {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='BaseTrackSelection']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/trackselection/BaseTrackSelection", DoNotGenerateAcw=true)]
	public abstract partial class BaseTrackSelection : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='BaseTrackSelection']/field[@name='group']"
		[Register ("group")]
		protected global::Com.Google.Android.Exoplayer2.Source.TrackGroup Group {
			// The field id is looked up once and shared. The returned local reference goes to
			// GetObject with TransferLocalRef, so the wrapper owns it.
			get {
				if (group_jfieldId == IntPtr.Zero)
					group_jfieldId = JNIEnv.GetFieldID (class_ref, "group", "Lcom/google/android/exoplayer2/source/TrackGroup;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, group_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.TrackGroup> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (group_jfieldId == IntPtr.Zero)
					group_jfieldId = JNIEnv.GetFieldID (class_ref, "group", "Lcom/google/android/exoplayer2/source/TrackGroup;");

				// Makes a temporary local reference for the value. The finally deletes it even if
				// SetField throws, while the Java field keeps its own reference to the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, group_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr group_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='BaseTrackSelection']/field[@name='tracks']"
		[Register ("tracks")]
		protected System.Collections.Generic.IList<int> Tracks {
			get {
				if (tracks_jfieldId == IntPtr.Zero)
					tracks_jfieldId = JNIEnv.GetFieldID (class_ref, "tracks", "[I");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, tracks_jfieldId);
				// Turns the Java int[] held in tracks into a managed IList<int> and takes
				// ownership of the local reference.
				return JavaArray<int>.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (tracks_jfieldId == IntPtr.Zero)
					tracks_jfieldId = JNIEnv.GetFieldID (class_ref, "tracks", "[I");

				// Turns the managed list into a Java int array behind a local reference and stores
				// it in tracks. The finally then frees the local reference; the field itself keeps
				// the array reachable on the Java side.
				IntPtr native_value = JavaArray<int>.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, tracks_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		static IntPtr tracks_jfieldId;
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Resolves and caches the Java BaseTrackSelection class; every method and field id lookup
		/// in this class is made against it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/trackselection/BaseTrackSelection", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseTrackSelection); }
		}

		/// <summary>
		/// The class is abstract and this constructor is protected, so only derived types, such as
		/// the invoker, can call it to wrap an existing Java object.
		/// </summary>
		protected BaseTrackSelection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Java's updateSelectedTrack(long) reaches this method through n_UpdateSelectedTrack_J
		/// when a managed subclass is the implementation.
		/// </summary>
		[Register ("updateSelectedTrack", "(J)V", "GetUpdateSelectedTrack_JHandler")]
		public abstract void UpdateSelectedTrack (long p0);

		/// <summary>
		/// In each abstract getter, Register names the handler that builds the callback Java uses
		/// to reach a managed override.
		/// </summary>
		public abstract int SelectedIndex {
			[Register ("getSelectedIndex", "()I", "GetGetSelectedIndexHandler")]
			get;
		}

		public abstract global::Java.Lang.Object SelectionData {
			[Register ("getSelectionData", "()Ljava/lang/Object;", "GetGetSelectionDataHandler")]
			get;
		}

		public abstract int SelectionReason {
			[Register ("getSelectionReason", "()I", "GetGetSelectionReasonHandler")]
			get;
		}

		static IntPtr id_ctor_Lcom_google_android_exoplayer2_source_TrackGroup_arrayI;
		static IntPtr id_getSelectedFormat;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='BaseTrackSelection']/method[@name='getSelectedFormat' and count(parameter)=0]"
		public global::Com.Google.Android.Exoplayer2.Format SelectedFormat {
			[Register ("getSelectedFormat", "()Lcom/google/android/exoplayer2/Format;", "GetGetSelectedFormatHandler")]
			get {
				// SelectedFormat, SelectedIndexInTrackGroup and TrackGroup are not virtual in C#,
				// so they call the Java method virtually with no ThresholdType check, and the Java
				// object's own implementation answers.
				if (id_getSelectedFormat == IntPtr.Zero)
					id_getSelectedFormat = JNIEnv.GetMethodID (class_ref, "getSelectedFormat", "()Lcom/google/android/exoplayer2/Format;");
				try {
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (JNIEnv.CallObjectMethod  (Handle, id_getSelectedFormat), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getSelectedIndexInTrackGroup;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='BaseTrackSelection']/method[@name='getSelectedIndexInTrackGroup' and count(parameter)=0]"
		public int SelectedIndexInTrackGroup {
			[Register ("getSelectedIndexInTrackGroup", "()I", "GetGetSelectedIndexInTrackGroupHandler")]
			get {
				if (id_getSelectedIndexInTrackGroup == IntPtr.Zero)
					id_getSelectedIndexInTrackGroup = JNIEnv.GetMethodID (class_ref, "getSelectedIndexInTrackGroup", "()I");
				try {
					return JNIEnv.CallIntMethod  (Handle, id_getSelectedIndexInTrackGroup);
				} finally {
				}
			}
		}

		static IntPtr id_getTrackGroup;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='BaseTrackSelection']/method[@name='getTrackGroup' and count(parameter)=0]"
		public global::Com.Google.Android.Exoplayer2.Source.TrackGroup TrackGroup {
			[Register ("getTrackGroup", "()Lcom/google/android/exoplayer2/source/TrackGroup;", "GetGetTrackGroupHandler")]
			get {
				if (id_getTrackGroup == IntPtr.Zero)
					id_getTrackGroup = JNIEnv.GetMethodID (class_ref, "getTrackGroup", "()Lcom/google/android/exoplayer2/source/TrackGroup;");
				try {
					// The TrackGroup wrapper owns the returned local reference through
					// TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.TrackGroup> (JNIEnv.CallObjectMethod  (Handle, id_getTrackGroup), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_blacklist_IJ;

		static Delegate cb_evaluateQueueSize_JLjava_util_List_;
		static IntPtr id_evaluateQueueSize_JLjava_util_List_;
		#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for evaluateQueueSize once; Java uses it to call the managed
		/// EvaluateQueueSize.
		/// </summary>
		static Delegate GetEvaluateQueueSize_JLjava_util_List_Handler ()
		{
			if (cb_evaluateQueueSize_JLjava_util_List_ == null)
				cb_evaluateQueueSize_JLjava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr, int>) n_EvaluateQueueSize_JLjava_util_List_);
			return cb_evaluateQueueSize_JLjava_util_List_;
		}

		/// <summary>
		/// Called from Java with a long and a java.util.List of MediaChunk. The Java this and the
		/// list are both wrapped with DoNotTransfer because their references belong to the caller,
		/// and the int result goes back to Java unchanged.
		/// </summary>
		static int n_EvaluateQueueSize_JLjava_util_List_ (IntPtr jnienv, IntPtr native__this, long p0, IntPtr native_p1)
		{
			global::Com.Google.Android.Exoplayer2.Trackselection.BaseTrackSelection __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.BaseTrackSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk> p1 = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Chunk.MediaChunk>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.EvaluateQueueSize (p0, p1);
			return __ret;
		}
		#pragma warning restore 0169

		static IntPtr id_getFormat_I;
		static IntPtr id_getIndexInTrackGroup_I;
		static IntPtr id_indexOf_Lcom_google_android_exoplayer2_Format_;
		static IntPtr id_indexOf_I;
		static IntPtr id_isBlacklisted_IJ;
		static IntPtr id_length;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='BaseTrackSelection']/method[@name='length' and count(parameter)=0]"
		[Register ("length", "()I", "")]
		public int Length ()
		{
			// Length is not virtual in C#, so it always calls the Java length method virtually
			// through the cached id.
			if (id_length == IntPtr.Zero)
				id_length = JNIEnv.GetMethodID (class_ref, "length", "()I");
			try {
				return JNIEnv.CallIntMethod  (Handle, id_length);
			} finally {
			}
		}

		static Delegate cb_updateSelectedTrack_J;
		#pragma warning disable 0169
		/// <summary>
		/// Uses the same lazy pattern for updateSelectedTrack; once created, the delegate is never
		/// replaced.
		/// </summary>
		static Delegate GetUpdateSelectedTrack_JHandler ()
		{
			if (cb_updateSelectedTrack_J == null)
				cb_updateSelectedTrack_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_UpdateSelectedTrack_J);
			return cb_updateSelectedTrack_J;
		}

		/// <summary>
		/// Finds the managed peer of the Java this without taking ownership and forwards the long
		/// argument to the managed UpdateSelectedTrack.
		/// </summary>
		static void n_UpdateSelectedTrack_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Google.Android.Exoplayer2.Trackselection.BaseTrackSelection __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.BaseTrackSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UpdateSelectedTrack (p0);
		}
		#pragma warning restore 0169

		static Delegate cb_getSelectedIndex;
		#pragma warning disable 0169
		/// <summary>
		/// The three getter handlers below follow one pattern: each creates its marshaling delegate
		/// once, and its n_ method looks up the managed peer without owning the reference and
		/// returns the managed property value.
		/// </summary>
		static Delegate GetGetSelectedIndexHandler ()
		{
			if (cb_getSelectedIndex == null)
				cb_getSelectedIndex = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSelectedIndex);
			return cb_getSelectedIndex;
		}

		static int n_GetSelectedIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Trackselection.BaseTrackSelection __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.BaseTrackSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SelectedIndex;
		}
		#pragma warning restore 0169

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
			global::Com.Google.Android.Exoplayer2.Trackselection.BaseTrackSelection __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.BaseTrackSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// SelectionData goes back to the Java caller as a new local JNI reference.
			return JNIEnv.ToLocalJniHandle (__this.SelectionData);
		}
		#pragma warning restore 0169

		static Delegate cb_getSelectionReason;
		#pragma warning disable 0169
		static Delegate GetGetSelectionReasonHandler ()
		{
			if (cb_getSelectionReason == null)
				cb_getSelectionReason = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSelectionReason);
			return cb_getSelectionReason;
		}

		static int n_GetSelectionReason (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.Trackselection.BaseTrackSelection __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.BaseTrackSelection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SelectionReason;
		}
		#pragma warning restore 0169

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='BaseTrackSelection.DecreasingBandwidthComparator']"
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/trackselection/BaseTrackSelection$DecreasingBandwidthComparator", DoNotGenerateAcw=true)]
		public sealed class DecreasingBandwidthComparator : global::Java.Lang.Object, global::Java.Util.IComparator {

			static IntPtr id_compare_Lcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_Format_;
			static IntPtr id_compare_Ljava_lang_Object_Ljava_lang_Object_;

			/// <summary>
			/// Wraps the nested Java comparator class and caches its own class handle. Because it
			/// implements IComparator, it can be passed wherever a Java Comparator is expected.
			/// </summary>
			internal new static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/trackselection/BaseTrackSelection$DecreasingBandwidthComparator", ref java_class_handle);
				}
			}

			/// <summary>
			/// This is the only constructor; it is internal and takes an existing Java reference,
			/// so code outside this assembly cannot create a comparator directly.
			/// </summary>
			internal DecreasingBandwidthComparator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			protected override global::System.Type ThresholdType {
				get { return typeof (DecreasingBandwidthComparator); }
			}
		}

	}
}
