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
