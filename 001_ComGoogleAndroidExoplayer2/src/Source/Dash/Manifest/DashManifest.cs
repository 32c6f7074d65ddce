/*
 * Exposes a Java DashManifest object to C# through JNI, so all state lives in the Java object
 * behind Handle and nothing is copied into the wrapper. Each property reads or writes one Java
 * instance field, and each method calls one Java method. Every field ID and method ID is looked up
 * on first use and kept in a static IntPtr that all instances share. Every lookup goes through
 * class_ref, which resolves the Java class once and caches it in java_class_handle. The
 * ten-argument constructor creates a new Java object, while the protected constructor wraps a Java
 * object that already exists.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source.Dash.Manifest
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='DashManifest']"
	[Register ("com/google/android/exoplayer2/source/dash/manifest/DashManifest", DoNotGenerateAcw=true)]
	public class DashManifest : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for availabilityStartTime. Zero means it has not been looked up yet,
		/// and the value is shared by every instance because field IDs belong to the class, not the
		/// object.
		/// </summary>
		static IntPtr availabilityStartTime_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='DashManifest']/field[@name='availabilityStartTime']"
		[Register ("availabilityStartTime")]
		public long AvailabilityStartTime {
			get {
				// On first access the ID is resolved against class_ref with signature "J", the JNI
				// code for a Java long. Later accesses reuse it, and two threads racing here would
				// only store the same ID twice.
				if (availabilityStartTime_jfieldId == IntPtr.Zero)
					availabilityStartTime_jfieldId = JNIEnv.GetFieldID (class_ref, "availabilityStartTime", "J");
				// Reads the field directly from the Java object, so the result reflects any change
				// made on the Java side.
				return JNIEnv.GetLongField (Handle, availabilityStartTime_jfieldId);
			}
			set {
				if (availabilityStartTime_jfieldId == IntPtr.Zero)
					availabilityStartTime_jfieldId = JNIEnv.GetFieldID (class_ref, "availabilityStartTime", "J");
				// The empty finally does nothing here; the same try/finally shape in the
				// object-typed setters below releases a local reference.
				try {
					// Writes the long into the Java field; the Java object, not this wrapper,
					// holds the value.
					JNIEnv.SetField (Handle, availabilityStartTime_jfieldId, value);
			
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazy field ID cache as availabilityStartTime, for the long field duration.
		/// </summary>
		static IntPtr duration_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='DashManifest']/field[@name='duration']"
		[Register ("duration")]
		public long Duration {
			get {
				if (duration_jfieldId == IntPtr.Zero)
					duration_jfieldId = JNIEnv.GetFieldID (class_ref, "duration", "J");
				return JNIEnv.GetLongField (Handle, duration_jfieldId);
			}
			set {
				if (duration_jfieldId == IntPtr.Zero)
					duration_jfieldId = JNIEnv.GetFieldID (class_ref, "duration", "J");
				try {
					JNIEnv.SetField (Handle, duration_jfieldId, value);
			
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID cache for dynamic. Its signature "Z" is the JNI code for Java boolean, so the
		/// getter and setter use the boolean accessors.
		/// </summary>
		static IntPtr dynamic_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='DashManifest']/field[@name='dynamic']"
		[Register ("dynamic")]
		public bool Dynamic {
			get {
				if (dynamic_jfieldId == IntPtr.Zero)
					dynamic_jfieldId = JNIEnv.GetFieldID (class_ref, "dynamic", "Z");
				return JNIEnv.GetBooleanField (Handle, dynamic_jfieldId);
			}
			set {
				if (dynamic_jfieldId == IntPtr.Zero)
					dynamic_jfieldId = JNIEnv.GetFieldID (class_ref, "dynamic", "Z");
				try {
					JNIEnv.SetField (Handle, dynamic_jfieldId, value);
			
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID cache for location, an object field typed android.net.Uri. Unlike the primitive
		/// fields above, it needs local references handled on both read and write.
		/// </summary>
		static IntPtr location_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='DashManifest']/field[@name='location']"
		[Register ("location")]
		public global::Android.Net.Uri Location {
			get {
				if (location_jfieldId == IntPtr.Zero)
					location_jfieldId = JNIEnv.GetFieldID (class_ref, "location", "Landroid/net/Uri;");
				// GetObjectField returns a fresh JNI local reference to whatever the Java field
				// currently holds.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, location_jfieldId);
				// TransferLocalRef hands that local reference to GetObject, which wraps it as a
				// Uri and takes over releasing it, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (location_jfieldId == IntPtr.Zero)
					location_jfieldId = JNIEnv.GetFieldID (class_ref, "location", "Landroid/net/Uri;");
				// Turns the managed Uri into a new local JNI reference so it can be passed to
				// SetField.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, location_jfieldId, native_value);
			
				} finally {
					// Deleted in finally so the local reference is freed even if SetField throws.
					// Once stored in the field, the Java object stays reachable from the Java
					// heap, so this deletion does not drop it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Lazy field ID cache for the long field minBufferTime, following the same pattern as
		/// duration.
		/// </summary>
		static IntPtr minBufferTime_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='DashManifest']/field[@name='minBufferTime']"
		[Register ("minBufferTime")]
		public long MinBufferTime {
			get {
				if (minBufferTime_jfieldId == IntPtr.Zero)
					minBufferTime_jfieldId = JNIEnv.GetFieldID (class_ref, "minBufferTime", "J");
				return JNIEnv.GetLongField (Handle, minBufferTime_jfieldId);
			}
			set {
				if (minBufferTime_jfieldId == IntPtr.Zero)
					minBufferTime_jfieldId = JNIEnv.GetFieldID (class_ref, "minBufferTime", "J");
				try {
					JNIEnv.SetField (Handle, minBufferTime_jfieldId, value);
			
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazy field ID cache for the long field minUpdatePeriod.
		/// </summary>
		static IntPtr minUpdatePeriod_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='DashManifest']/field[@name='minUpdatePeriod']"
		[Register ("minUpdatePeriod")]
		public long MinUpdatePeriod {
			get {
				if (minUpdatePeriod_jfieldId == IntPtr.Zero)
					minUpdatePeriod_jfieldId = JNIEnv.GetFieldID (class_ref, "minUpdatePeriod", "J");
				return JNIEnv.GetLongField (Handle, minUpdatePeriod_jfieldId);
			}
			set {
				if (minUpdatePeriod_jfieldId == IntPtr.Zero)
					minUpdatePeriod_jfieldId = JNIEnv.GetFieldID (class_ref, "minUpdatePeriod", "J");
				try {
					JNIEnv.SetField (Handle, minUpdatePeriod_jfieldId, value);
			
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazy field ID cache for the long field suggestedPresentationDelay.
		/// </summary>
		static IntPtr suggestedPresentationDelay_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='DashManifest']/field[@name='suggestedPresentationDelay']"
		[Register ("suggestedPresentationDelay")]
		public long SuggestedPresentationDelay {
			get {
				if (suggestedPresentationDelay_jfieldId == IntPtr.Zero)
					suggestedPresentationDelay_jfieldId = JNIEnv.GetFieldID (class_ref, "suggestedPresentationDelay", "J");
				return JNIEnv.GetLongField (Handle, suggestedPresentationDelay_jfieldId);
			}
			set {
				if (suggestedPresentationDelay_jfieldId == IntPtr.Zero)
					suggestedPresentationDelay_jfieldId = JNIEnv.GetFieldID (class_ref, "suggestedPresentationDelay", "J");
				try {
					JNIEnv.SetField (Handle, suggestedPresentationDelay_jfieldId, value);
			
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazy field ID cache for the long field timeShiftBufferDepth.
		/// </summary>
		static IntPtr timeShiftBufferDepth_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='DashManifest']/field[@name='timeShiftBufferDepth']"
		[Register ("timeShiftBufferDepth")]
		public long TimeShiftBufferDepth {
			get {
				if (timeShiftBufferDepth_jfieldId == IntPtr.Zero)
					timeShiftBufferDepth_jfieldId = JNIEnv.GetFieldID (class_ref, "timeShiftBufferDepth", "J");
				return JNIEnv.GetLongField (Handle, timeShiftBufferDepth_jfieldId);
			}
			set {
				if (timeShiftBufferDepth_jfieldId == IntPtr.Zero)
					timeShiftBufferDepth_jfieldId = JNIEnv.GetFieldID (class_ref, "timeShiftBufferDepth", "J");
				try {
					JNIEnv.SetField (Handle, timeShiftBufferDepth_jfieldId, value);
			
				} finally {
				}
			}
		}

		/// <summary>
		/// Field ID cache for the object field utcTiming, typed UtcTimingElement. It handles local
		/// references the same way as location.
		/// </summary>
		static IntPtr utcTiming_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='DashManifest']/field[@name='utcTiming']"
		[Register ("utcTiming")]
		public global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.UtcTimingElement UtcTiming {
			get {
				if (utcTiming_jfieldId == IntPtr.Zero)
					utcTiming_jfieldId = JNIEnv.GetFieldID (class_ref, "utcTiming", "Lcom/google/android/exoplayer2/source/dash/manifest/UtcTimingElement;");
				IntPtr __ret = JNIEnv.GetObjectField (Handle, utcTiming_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.UtcTimingElement> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (utcTiming_jfieldId == IntPtr.Zero)
					utcTiming_jfieldId = JNIEnv.GetFieldID (class_ref, "utcTiming", "Lcom/google/android/exoplayer2/source/dash/manifest/UtcTimingElement;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, utcTiming_jfieldId, native_value);
			
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	/// <summary>
	/// Holds the Java class reference once it has been found. Every field ID and method ID lookup
	/// in this class depends on it through class_ref.
	/// </summary>
	internal static IntPtr java_class_handle;
	internal static IntPtr class_ref {
		get {
			// Passing the cache by ref lets FindClass fill it on the first call and reuse it
			// afterwards.
			return JNIEnv.FindClass ("com/google/android/exoplayer2/source/dash/manifest/DashManifest", ref java_class_handle);
		}
	}

	/// <summary>
	/// Reports to the Java.Lang.Object base which Java class this binding corresponds to.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	/// <summary>
	/// Reports the managed type paired with ThresholdClass.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return typeof (DashManifest); }
	}

		/// <summary>
		/// Wraps an existing Java object handle; transfer states whether this wrapper takes
		/// ownership of that reference.
		/// </summary>
		protected DashManifest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method ID cache for the ten-argument Java constructor, looked up only on the direct
		/// creation path below.
		/// </summary>
		static IntPtr id_ctor_JJJZJJJLcom_google_android_exoplayer2_source_dash_manifest_UtcTimingElement_Landroid_net_Uri_Ljava_util_List_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='DashManifest']/constructor[@name='DashManifest' and count(parameter)=10 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='boolean'] and parameter[5][@type='long'] and parameter[6][@type='long'] and parameter[7][@type='long'] and parameter[8][@type='com.google.android.exoplayer2.source.dash.manifest.UtcTimingElement'] and parameter[9][@type='android.net.Uri'] and parameter[10][@type='java.util.List&lt;com.google.android.exoplayer2.source.dash.manifest.Period&gt;']]"
		[Register (".ctor", "(JJJZJJJLcom/google/android/exoplayer2/source/dash/manifest/UtcTimingElement;Landroid/net/Uri;Ljava/util/List;)V", "")]
		public DashManifest (long p0, long p1, long p2, bool p3, long p4, long p5, long p6, global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.UtcTimingElement p7, global::Android.Net.Uri p8, global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Period> p9)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given IntPtr.Zero, so Handle is normally still zero here. A non-zero
			// value means a Java instance is already attached, and creating a second one would
			// orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// The three object arguments are converted to local references before either creation
			// path runs. p9 is converted through JavaList so Java receives a java.util.List.
			IntPtr native_p7 = JNIEnv.ToLocalJniHandle (p7);
			IntPtr native_p8 = JNIEnv.ToLocalJniHandle (p8);
			IntPtr native_p9 = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Period>.ToLocalJniHandle (p9);
			try {

				// A managed subclass is created by its runtime type and the signature string, not
				// through the cached DashManifest constructor ID.
				if (((object) this).GetType () != typeof (DashManifest)) {
					SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(JJJZJJJLcom/google/android/exoplayer2/source/dash/manifest/UtcTimingElement;Landroid/net/Uri;Ljava/util/List;)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (native_p7), new JValue (native_p8), new JValue (native_p9)), JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(JJJZJJJLcom/google/android/exoplayer2/source/dash/manifest/UtcTimingElement;Landroid/net/Uri;Ljava/util/List;)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (native_p7), new JValue (native_p8), new JValue (native_p9));
					// This return skips the direct path, but the finally block still frees all
					// three local references.
					return;
				}

				// Direct path, taken only when the exact type is DashManifest: the <init> method
				// ID is resolved once and reused.
				if (id_ctor_JJJZJJJLcom_google_android_exoplayer2_source_dash_manifest_UtcTimingElement_Landroid_net_Uri_Ljava_util_List_ == IntPtr.Zero)
					id_ctor_JJJZJJJLcom_google_android_exoplayer2_source_dash_manifest_UtcTimingElement_Landroid_net_Uri_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(JJJZJJJLcom/google/android/exoplayer2/source/dash/manifest/UtcTimingElement;Landroid/net/Uri;Ljava/util/List;)V");

				// The JValue order must match the signature: seven primitives, with p3 the boolean
				// in fourth place, then the three references. For example, swapping p3 and p4
				// would no longer match the "JJJZ" prefix.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_JJJZJJJLcom_google_android_exoplayer2_source_dash_manifest_UtcTimingElement_Landroid_net_Uri_Ljava_util_List_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (native_p7), new JValue (native_p8), new JValue (native_p9)), JniHandleOwnership.TransferLocalRef);
				// Creation is split into two calls, and SetHandle runs in between. This second
				// call therefore receives the Handle that the first call produced.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JJJZJJJLcom_google_android_exoplayer2_source_dash_manifest_UtcTimingElement_Landroid_net_Uri_Ljava_util_List_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (native_p7), new JValue (native_p8), new JValue (native_p9));
			} finally {
				// The local references were needed only for the creation call and are freed
				// whichever path was taken.
				JNIEnv.DeleteLocalRef (native_p7);
				JNIEnv.DeleteLocalRef (native_p8);
				JNIEnv.DeleteLocalRef (native_p9);
			}
		}

		/// <summary>
		/// Method ID cache for getPeriodCount, which takes no arguments and returns a Java int
		/// ("()I").
		/// </summary>
		static IntPtr id_getPeriodCount;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='DashManifest']/method[@name='getPeriodCount' and count(parameter)=0]"
		public unsafe int PeriodCount {
			[Register ("getPeriodCount", "()I", "GetGetPeriodCountHandler")]
			get {
				if (id_getPeriodCount == IntPtr.Zero)
					id_getPeriodCount = JNIEnv.GetMethodID (class_ref, "getPeriodCount", "()I");
				try {
					// The count is fetched from Java on every access and never cached in C#, so it
					// follows the Java object's current state.
					return JNIEnv.CallIntMethod  (Handle, id_getPeriodCount);
				} finally {
				}
			}
		}

		/// <summary>
		/// Method ID cache for getPeriod, which takes an int and returns a Period.
		/// </summary>
		static IntPtr id_getPeriod_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='DashManifest']/method[@name='getPeriod' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPeriod", "(I)Lcom/google/android/exoplayer2/source/dash/manifest/Period;", "")]
		public unsafe global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Period GetPeriod (int p0)
		{
			if (id_getPeriod_I == IntPtr.Zero)
				id_getPeriod_I = JNIEnv.GetMethodID (class_ref, "getPeriod", "(I)Lcom/google/android/exoplayer2/source/dash/manifest/Period;");
			try {
				// p0 is passed to Java unchanged, with no bounds check in C#. The returned local
				// reference is handed to GetObject to wrap as a Period.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Period> (JNIEnv.CallObjectMethod (Handle, id_getPeriod_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Method ID cache for getPeriodDurationMs, which takes an int and returns a Java long
		/// ("(I)J").
		/// </summary>
		static IntPtr id_getPeriodDurationMs_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='DashManifest']/method[@name='getPeriodDurationMs' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPeriodDurationMs", "(I)J", "")]
		public unsafe long GetPeriodDurationMs (int p0)
		{
			if (id_getPeriodDurationMs_I == IntPtr.Zero)
				id_getPeriodDurationMs_I = JNIEnv.GetMethodID (class_ref, "getPeriodDurationMs", "(I)J");
			try {
				// Returns the Java result unchanged; the C# side does no unit conversion or
				// validation of p0.
				return JNIEnv.CallLongMethod  (Handle, id_getPeriodDurationMs_I, new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Method ID cache for getPeriodDurationUs. It has the same signature as the Ms variant but
		/// names a different Java method.
		/// </summary>
		static IntPtr id_getPeriodDurationUs_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='DashManifest']/method[@name='getPeriodDurationUs' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPeriodDurationUs", "(I)J", "")]
		public unsafe long GetPeriodDurationUs (int p0)
		{
			if (id_getPeriodDurationUs_I == IntPtr.Zero)
				id_getPeriodDurationUs_I = JNIEnv.GetMethodID (class_ref, "getPeriodDurationUs", "(I)J");
			try {
				// Shares its argument handling with GetPeriodDurationMs and differs only in which
				// cached method ID is invoked.
				return JNIEnv.CallLongMethod  (Handle, id_getPeriodDurationUs_I, new JValue (p0));
			} finally {
			}
		}

	}
}
