/*
 * Binds the Java LoopingMediaSource class and its nested LoopingTimeline for managed code. Both
 * wrap an existing Java object passed in as a handle and find their Java class lazily through a
 * cached handle. Each method ID is resolved on first call into a static field shared by all
 * instances, since the class is fixed. Calls pack any arguments into a stack-allocated JValue
 * array and convert object results back into managed wrappers. LoopingTimeline overrides the
 * Timeline members so reads of period and window data go to the Java object.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='LoopingMediaSource']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/LoopingMediaSource", DoNotGenerateAcw=true)]
	public sealed partial class LoopingMediaSource : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Source.IMediaSource {

		/// <summary>
		/// Filled by the first FindClass call made through class_ref and reused afterwards; new
		/// hides the same-named member inherited from the base class.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass store the class it finds there,
				// so the lookup happens only once.
				return JNIEnv.FindClass ("com/google/android/exoplayer2/source/LoopingMediaSource", ref java_class_handle);
			}
		}

		/// <summary>
		/// Internal, so instances come only from wrapping an existing Java object, with transfer
		/// deciding who owns the reference.
		/// </summary>
		internal LoopingMediaSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (LoopingMediaSource); }
		}

		static IntPtr id_ctor_Lcom_google_android_exoplayer2_source_MediaSource_;
		static IntPtr id_ctor_Lcom_google_android_exoplayer2_source_MediaSource_I;
		static IntPtr id_createPeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J;


		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='LoopingMediaSource']/method[@name='maybeThrowSourceInfoRefreshError' and count(parameter)=0]"
		[Register ("maybeThrowSourceInfoRefreshError", "()V", "")]
		public void MaybeThrowSourceInfoRefreshError ()
		{
			// The ID lives in a static field because class_ref names one fixed class; it is looked
			// up with ()V on first use and then reused by every instance.
			if (id_maybeThrowSourceInfoRefreshError == IntPtr.Zero)
				id_maybeThrowSourceInfoRefreshError = JNIEnv.GetMethodID (class_ref, "maybeThrowSourceInfoRefreshError", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_maybeThrowSourceInfoRefreshError);
			} finally {
			}
		}

		static IntPtr id_maybeThrowSourceInfoRefreshError;
		static IntPtr id_prepareSource_Lcom_google_android_exoplayer2_source_MediaSource_Listener_;
		static IntPtr id_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='LoopingMediaSource']/method[@name='releaseSource' and count(parameter)=0]"
		[Register ("releaseSource", "()V", "")]
		public void ReleaseSource ()
		{
			// Same one-time static lookup, for releaseSource.
			if (id_releaseSource == IntPtr.Zero)
				id_releaseSource = JNIEnv.GetMethodID (class_ref, "releaseSource", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_releaseSource);
			} finally {
			}
		}

		static IntPtr id_releaseSource;

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='LoopingMediaSource.LoopingTimeline']"
		[Register ("com/google/android/exoplayer2/source/LoopingMediaSource$LoopingTimeline", DoNotGenerateAcw=true)]
		public sealed partial class LoopingTimeline : global::Com.Google.Android.Exoplayer2.Timeline {

			/// <summary>
			/// A separate cache for the nested class, whose JNI name joins outer and inner class
			/// with $.
			/// </summary>
			internal static new IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/source/LoopingMediaSource$LoopingTimeline", ref java_class_handle);
				}
			}

			/// <summary>
			/// Wraps a Java LoopingTimeline given by handle; the base Timeline constructor takes
			/// the reference according to transfer.
			/// </summary>
			internal LoopingTimeline (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (LoopingTimeline); }
			}

			static IntPtr id_ctor_Lcom_google_android_exoplayer2_Timeline_I;
			static IntPtr id_getPeriodCount;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='LoopingMediaSource.LoopingTimeline']/method[@name='getPeriodCount' and count(parameter)=0]"
			public override int PeriodCount {
				// Ties the getter to getPeriodCount with ()I, an int result and no parameters;
				// each get makes a fresh JNI call and caches only the method ID.
				[Register ("getPeriodCount", "()I", "GetGetPeriodCountHandler")]
				get {
					if (id_getPeriodCount == IntPtr.Zero)
						id_getPeriodCount = JNIEnv.GetMethodID (class_ref, "getPeriodCount", "()I");
					try {
						return JNIEnv.CallIntMethod (Handle, id_getPeriodCount);
					} finally {
					}
				}
			}

			static IntPtr id_getWindowCount;

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source']/class[@name='LoopingMediaSource.LoopingTimeline']/method[@name='getWindowCount' and count(parameter)=0]"
			public override int WindowCount {
				// Works like PeriodCount, for getWindowCount.
				[Register ("getWindowCount", "()I", "GetGetWindowCountHandler")]
				get {
					if (id_getWindowCount == IntPtr.Zero)
						id_getWindowCount = JNIEnv.GetMethodID (class_ref, "getWindowCount", "()I");
					try {
						return JNIEnv.CallIntMethod (Handle, id_getWindowCount);
					} finally {
					}
				}
			}

			static IntPtr id_getIndexOfPeriod_Ljava_lang_Object_;
			static IntPtr id_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z;
			static IntPtr id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_Z;

			[Register ("getIndexOfPeriod", "(Ljava/lang/Object;)I", "GetGetIndexOfPeriod_Ljava_lang_Object_Handler")]
			public override unsafe int GetIndexOfPeriod (global::Java.Lang.Object p0)
			{
				// The single object argument goes into a one-slot JValue array on the stack, which
				// is why the method is unsafe; the Java int comes back unchanged.
				if (id_getIndexOfPeriod_Ljava_lang_Object_ == IntPtr.Zero)
					id_getIndexOfPeriod_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getIndexOfPeriod", "(Ljava/lang/Object;)I");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					return JNIEnv.CallIntMethod (Handle, id_getIndexOfPeriod_Ljava_lang_Object_, __args);
				} finally {
				}
			}

			[Register ("getPeriod", "(ILcom/google/android/exoplayer2/Timeline$Period;Z)Lcom/google/android/exoplayer2/Timeline$Period;", "GetGetPeriod_ILcom_google_android_exoplayer2_Timeline_Period_ZHandler")]
			public override unsafe global::Com.Google.Android.Exoplayer2.Timeline.Period GetPeriod (int p0, global::Com.Google.Android.Exoplayer2.Timeline.Period p1, bool p2)
			{
				// The signature lists int, Period and boolean in that order, matching the three
				// JValue slots filled below. The result arrives as a local reference, and
				// TransferLocalRef hands it to the managed Period wrapper to own.
				if (id_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z == IntPtr.Zero)
					id_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z = JNIEnv.GetMethodID (class_ref, "getPeriod", "(ILcom/google/android/exoplayer2/Timeline$Period;Z)Lcom/google/android/exoplayer2/Timeline$Period;");
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline.Period> (JNIEnv.CallObjectMethod (Handle, id_getPeriod_ILcom_google_android_exoplayer2_Timeline_Period_Z, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("getWindow", "(ILcom/google/android/exoplayer2/Timeline$Window;Z)Lcom/google/android/exoplayer2/Timeline$Window;", "GetGetWindow_ILcom_google_android_exoplayer2_Timeline_Window_ZHandler")]
			public override unsafe global::Com.Google.Android.Exoplayer2.Timeline.Window GetWindow (int p0, global::Com.Google.Android.Exoplayer2.Timeline.Window p1, bool p2)
			{
				// Mirrors GetPeriod for windows: the int index, Window object and boolean are
				// packed in order, and the Window wrapper takes over the returned local reference.
				if (id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_Z == IntPtr.Zero)
					id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_Z = JNIEnv.GetMethodID (class_ref, "getWindow", "(ILcom/google/android/exoplayer2/Timeline$Window;Z)Lcom/google/android/exoplayer2/Timeline$Window;");
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline.Window> (JNIEnv.CallObjectMethod (Handle, id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_Z, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
