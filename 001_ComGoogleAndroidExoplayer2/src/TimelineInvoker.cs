/*
 * Lets C# read the period and window counts of a Java Timeline object whose concrete class has no
 * managed binding. Each count getter looks up its Java method id once, keeps it in a static field,
 * and then calls the Java method virtually on the wrapped handle, so the Java object's own
 * implementation supplies the number.
 */
using System;

using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Timeline']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/Timeline", DoNotGenerateAcw=true)]
	internal class TimelineInvoker : global::Com.Google.Android.Exoplayer2.Timeline {

		/// <summary>
		/// Cached JNI method id for getPeriodCount. Zero means the lookup has not happened yet;
		/// once it is set, every instance reuses it.
		/// </summary>
		static IntPtr id_getPeriodCount;
		/// <summary>
		///  <para>Returns the number of periods in the timeline. </para>
		/// </summary>
		/// <returns>
		///  <para>The number of periods. </para>
		/// </returns>
		/// <java-name>
		///  getPeriodCount </java-name>
		public override int PeriodCount {
			[Register ("getPeriodCount", "()I", "GetGetPeriodCountHandler")]
			get {
				if (id_getPeriodCount == IntPtr.Zero)
					id_getPeriodCount = JNIEnv.GetMethodID (class_ref, "getPeriodCount", "()I");
				try {
					return JNIEnv.CallIntMethod  (Handle, id_getPeriodCount);
				} finally {
				}
			}
		}

		static IntPtr id_getWindowCount;
		/// <summary>
		///  <para>Returns the number of windows in the timeline. </para>
		/// </summary>
		/// <returns>
		///  <para>The number of windows. </para>
		/// </returns>
		/// <java-name>
		///  getWindowCount </java-name>
		public override int WindowCount {
			[Register ("getWindowCount", "()I", "GetGetWindowCountHandler")]
			get {
				if (id_getWindowCount == IntPtr.Zero)
					id_getWindowCount = JNIEnv.GetMethodID (class_ref, "getWindowCount", "()I");
				try {
					return JNIEnv.CallIntMethod  (Handle, id_getWindowCount);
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

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base class whether this wrapper
		/// takes ownership of that reference.
		/// </summary>
		public TimelineInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reports TimelineInvoker, not the abstract Timeline, as the managed type of the wrapped
		/// object.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (TimelineInvoker); }
		}

	}
}
