/*
 * Gives managed code a way to create and query the Java RandomTrackSelection and its nested
 * Factory. Every member forwards to Java through a cached class reference and method IDs that are
 * looked up on first use. A Factory builds selections from TrackGroup and int arrays through
 * CreateTrackSelection. A RandomTrackSelection can also be built directly from one TrackGroup and
 * an int array, optionally with a Java Random or a long. Arrays passed in are converted into Java
 * arrays before each call and copied back into the caller's arrays afterwards.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Trackselection
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='RandomTrackSelection']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/trackselection/RandomTrackSelection", DoNotGenerateAcw=true)]
	public sealed partial class RandomTrackSelection : global::Com.Google.Android.Exoplayer2.Trackselection.BaseTrackSelection
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='RandomTrackSelection.Factory']"
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/trackselection/RandomTrackSelection$Factory", DoNotGenerateAcw=true)]
		public sealed partial class Factory : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionFactory
		{
			/// <summary>
			/// Holds the class reference for RandomTrackSelection$Factory; class_ref fills it on
			/// its first read and reuses it after that.
			/// </summary>
			static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/trackselection/RandomTrackSelection$Factory", ref java_class_handle);
				}
			}

			/// <summary>
			/// Wraps an existing Java Factory; the transfer value tells the base class whether this
			/// wrapper owns the reference.
			/// </summary>
			internal Factory(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			protected override IntPtr ThresholdClass { get { return class_ref; } }

			protected override global::System.Type ThresholdType { get { return typeof (Factory); } }

			/// <summary>
			/// Cached ID of the parameterless Java constructor, filled the first time a Factory is
			/// built this way.
			/// </summary>
			static IntPtr id_ctor;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='RandomTrackSelection.Factory']/constructor[@name='RandomTrackSelection.Factory' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public Factory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means a Java object already backs this instance, so
				// no new one is created.
				if (Handle != IntPtr.Zero)
					return;

				try {
					if (GetType () != typeof (Factory)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
						return;
					}

					// Construction uses the Factory class reference together with the cached ()V
					// constructor ID.
					if (id_ctor == IntPtr.Zero)
						id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
					// SetHandle binds the new Java object to this wrapper before
					// FinishCreateInstance completes creation with the same class and constructor
					// ID.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
				} finally {
				}
			}

			/// <summary>
			/// The int overload has its own constructor ID, with signature (I)V, cached separately
			/// from the parameterless one.
			/// </summary>
			static IntPtr id_ctor_I;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='RandomTrackSelection.Factory']/constructor[@name='RandomTrackSelection.Factory' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register (".ctor", "(I)V", "")]
			public Factory (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					// The int is packed into a JValue once and passed to both the start and the
					// finish step.
					var __p0 = new JValue (p0);
					if (GetType () != typeof (Factory)) {
						SetHandle (
								global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(I)V", new JValue[] { __p0 }),
								JniHandleOwnership.TransferLocalRef);
						global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(I)V", new JValue[] { __p0 });
						return;
					}

					if (id_ctor_I == IntPtr.Zero)
						id_ctor_I = JNIEnv.GetMethodID (class_ref, "<init>", "(I)V");
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_I, new JValue[] { __p0 }),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_I, new JValue[] { __p0 });
				} finally {
				}
			}

			static IntPtr id_createTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroup_arrayI;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='RandomTrackSelection.Factory']/method[@name='createTrackSelection' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.source.TrackGroup[]'] and parameter[2][@type='int[]']]"
			[Register ("createTrackSelection", "([Lcom/google/android/exoplayer2/source/TrackGroup;[I)Lcom/google/android/exoplayer2/trackselection/TrackSelection;", "")]
			public unsafe global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection CreateTrackSelection (global::Com.Google.Android.Exoplayer2.Source.TrackGroup[] p0, int[] p1)
			{
				if (id_createTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroup_arrayI == IntPtr.Zero)
					id_createTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroup_arrayI = JNIEnv.GetMethodID (class_ref, "createTrackSelection", "([Lcom/google/android/exoplayer2/source/TrackGroup;[I)Lcom/google/android/exoplayer2/trackselection/TrackSelection;");
				// NewArray builds a Java TrackGroup array from p0, and ToLocalJniHandle builds a
				// Java int array from p1. Both are local references that this method deletes after
				// the call.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				IntPtr native_p1 = JavaArray<int>.ToLocalJniHandle (p1);
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (native_p0);
					__args [1] = new JValue (native_p1);
					// The result is wrapped first, taking over its local reference, and only then
					// are the argument arrays copied back.
					global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection __ret = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection> (JNIEnv.CallObjectMethod  (Handle, id_createTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroup_arrayI, __args), JniHandleOwnership.TransferLocalRef);
					// Copying back makes any change Java made to the arrays show up in p0 and p1,
					// and each local reference is deleted right after its copy. A null argument
					// skips both steps.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
					if (p1 != null) {
						JavaArray<int>.CopyToManagedArray (native_p1, p1);
						JNIEnv.DeleteLocalRef (native_p1);
					}
					return __ret;
				} finally {
				}
			}

		}
		/// <summary>
		/// Holds the class reference for RandomTrackSelection; class_ref resolves it once and
		/// returns it on every later read.
		/// </summary>
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/trackselection/RandomTrackSelection", ref java_class_handle);
			}
		}

		/// <summary>
		/// Wraps an existing Java RandomTrackSelection, such as one a Factory returns.
		/// </summary>
		internal RandomTrackSelection(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected override IntPtr ThresholdClass { get { return class_ref; } }

		protected override global::System.Type ThresholdType { get { return typeof (RandomTrackSelection); } }

		static IntPtr id_ctor_Lcom_google_android_exoplayer2_source_TrackGroup_arrayILjava_util_Random_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='RandomTrackSelection']/constructor[@name='RandomTrackSelection' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.source.TrackGroup'] and parameter[2][@type='int[]'] and parameter[3][@type='java.util.Random']]"
		[Register (".ctor", "(Lcom/google/android/exoplayer2/source/TrackGroup;[ILjava/util/Random;)V", "")]
		public unsafe RandomTrackSelection (global::Com.Google.Android.Exoplayer2.Source.TrackGroup p0, int[] p1, global::Java.Util.Random p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If Handle is already set, a Java object backs this instance, so no second one is
			// built.
			if (Handle != IntPtr.Zero)
				return;

			// p1 becomes a Java int array before the JValues are built, because JNI passes arrays
			// as references.
			IntPtr native_p1 = JavaArray<int>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				// p0 and p2 are passed as Java object references. p2 is a Java.Util.Random, not a
				// System.Random.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// RandomTrackSelection is sealed, so the Java class is named by string. The
				// signature picks the constructor that takes a TrackGroup, an int array and a
				// Random.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance ("com/google/android/exoplayer2/trackselection/RandomTrackSelection", "(Lcom/google/android/exoplayer2/source/TrackGroup;[ILjava/util/Random;)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/exoplayer2/source/TrackGroup;[ILjava/util/Random;)V", __args);
			} finally {
				// Copies the Java array back into p1 and frees its local reference, whether or not
				// construction succeeded; a null p1 skips both steps.
				if (p1 != null) {
					JavaArray<int>.CopyToManagedArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		static IntPtr id_ctor_Lcom_google_android_exoplayer2_source_TrackGroup_arrayIJ;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='RandomTrackSelection']/constructor[@name='RandomTrackSelection' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.source.TrackGroup'] and parameter[2][@type='int[]'] and parameter[3][@type='long']]"
		[Register (".ctor", "(Lcom/google/android/exoplayer2/source/TrackGroup;[IJ)V", "")]
		public unsafe RandomTrackSelection (global::Com.Google.Android.Exoplayer2.Source.TrackGroup p0, int[] p1, long p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JavaArray<int>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// The long travels as a 64-bit Java long, matching the J at the end of the
				// (Lcom/google/android/exoplayer2/source/TrackGroup;[IJ)V signature.
				__args [2] = new JValue (p2);
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance ("com/google/android/exoplayer2/trackselection/RandomTrackSelection", "(Lcom/google/android/exoplayer2/source/TrackGroup;[IJ)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/exoplayer2/source/TrackGroup;[IJ)V", __args);
			} finally {
				if (p1 != null) {
					JavaArray<int>.CopyToManagedArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		static IntPtr id_ctor_Lcom_google_android_exoplayer2_source_TrackGroup_arrayI;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='RandomTrackSelection']/constructor[@name='RandomTrackSelection' and count(parameter)=2 and parameter[1][@type='com.google.android.exoplayer2.source.TrackGroup'] and parameter[2][@type='int[]']]"
		[Register (".ctor", "(Lcom/google/android/exoplayer2/source/TrackGroup;[I)V", "")]
		public unsafe RandomTrackSelection (global::Com.Google.Android.Exoplayer2.Source.TrackGroup p0, int[] p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JavaArray<int>.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// In the two-argument form, the group and the int array are the only values passed
				// to the Java constructor.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance ("com/google/android/exoplayer2/trackselection/RandomTrackSelection", "(Lcom/google/android/exoplayer2/source/TrackGroup;[I)V", __args),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/exoplayer2/source/TrackGroup;[I)V", __args);
			} finally {
				// As in the other constructors, the array is copied back into p1 and its local
				// reference deleted.
				if (p1 != null) {
					JavaArray<int>.CopyToManagedArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}
		}

		static IntPtr id_getSelectedIndex;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='RandomTrackSelection']/method[@name='getSelectedIndex' and count(parameter)=0]"
		public override unsafe int SelectedIndex
		{
			[Register ("getSelectedIndex", "()I", "GetGetSelectedIndexHandler")]
			get {
				// Overrides the base property by calling getSelectedIndex on the Java object, so
				// the value always comes from Java's state; no managed field holds it.
				if (id_getSelectedIndex == IntPtr.Zero)
					id_getSelectedIndex = JNIEnv.GetMethodID (class_ref, "getSelectedIndex", "()I");
				try {
					return JNIEnv.CallIntMethod  (Handle, id_getSelectedIndex);
				} finally {
				}
			}
		}

		static IntPtr id_getSelectionData;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='RandomTrackSelection']/method[@name='getSelectionData' and count(parameter)=0]"
		public override unsafe global::Java.Lang.Object SelectionData
		{
			[Register ("getSelectionData", "()Ljava/lang/Object;", "GetGetSelectionDataHandler")]
			get {
				if (id_getSelectionData == IntPtr.Zero)
					id_getSelectionData = JNIEnv.GetMethodID (class_ref, "getSelectionData", "()Ljava/lang/Object;");
				try {
					// The result is wrapped as a plain Java.Lang.Object, and callers cast it to a
					// more specific type themselves.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getSelectionData), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static IntPtr id_getSelectionReason;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='RandomTrackSelection']/method[@name='getSelectionReason' and count(parameter)=0]"
		public override unsafe int SelectionReason
		{
			[Register ("getSelectionReason", "()I", "GetGetSelectionReasonHandler")]
			get {
				if (id_getSelectionReason == IntPtr.Zero)
					id_getSelectionReason = JNIEnv.GetMethodID (class_ref, "getSelectionReason", "()I");
				try {
					// Reads the int result of getSelectionReason from Java each time the property
					// is read.
					return JNIEnv.CallIntMethod  (Handle, id_getSelectionReason);
				} finally {
				}
			}
		}

		static IntPtr id_updateSelectedTrack_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='RandomTrackSelection']/method[@name='updateSelectedTrack' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("updateSelectedTrack", "(J)V", "")]
		public override unsafe void UpdateSelectedTrack (long p0)
		{
			if (id_updateSelectedTrack_J == IntPtr.Zero)
				id_updateSelectedTrack_J = JNIEnv.GetMethodID (class_ref, "updateSelectedTrack", "(J)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The long travels as a JNI long, matching the (J)V signature, and the call
				// returns nothing.
				JNIEnv.CallVoidMethod  (Handle, id_updateSelectedTrack_J, __args);
			} finally {
			}
		}

	}
}
