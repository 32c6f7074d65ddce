/*
 * Lets managed code reach a Java DashMediaSource object and its nested Java types: a timeline, two
 * parsers, two loader callbacks and a holder of per-period seek values. Each wrapper finds its
 * Java class through its own class_ref and caches method or field IDs in static fields on first
 * use, shared by all instances of that wrapper. Method wrappers pack arguments into JValue slots
 * and call through JNIEnv, while the seek-info wrapper reads and writes Java fields directly. The
 * callback and parser wrappers take their interfaces' untyped arguments, cast them to the concrete
 * Java type and pass them to typed overloads. The constants mirror Java fields by value.
 */
using System;
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Source;
using Android.Net;
using Java.IO;
using Java.Lang;
using System.IO;

namespace Com.Google.Android.Exoplayer2.Source.Dash
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash']/class[@name='DashMediaSource']"
	[global::Android.Runtime.RegisterAttribute("com/google/android/exoplayer2/source/dash/DashMediaSource", DoNotGenerateAcw = true)]
	public sealed partial class DashMediaSource : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Source.IMediaSource, global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// Stays zero until class_ref first runs; FindClass then stores the DashMediaSource class
		/// reference here for reuse by later lookups.
		/// </summary>
		internal static IntPtr java_class_handle;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/source/dash/DashMediaSource", ref java_class_handle);
			}
		}

		/// <summary>
		/// Names this wrapper's own Java class and managed type for the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DashMediaSource); }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object. transfer decides
		/// whether this wrapper takes over, copies or merely borrows that reference.
		/// </summary>
		internal DashMediaSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_Landroid_net_Uri_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_Lcom_google_android_exoplayer2_source_dash_DashChunkSource_Factory_Landroid_os_Handler_Lcom_google_android_exoplayer2_source_AdaptiveMediaSourceEventListener_;
		static IntPtr id_ctor_Landroid_net_Uri_Lcom_google_android_exoplayer2_upstream_DataSource_Factory_Lcom_google_android_exoplayer2_source_dash_DashChunkSource_Factory_IJLandroid_os_Handler_Lcom_google_android_exoplayer2_source_AdaptiveMediaSourceEventListener_;
		static IntPtr id_createPeriod_ILcom_google_android_exoplayer2_upstream_Allocator_J;

		static IntPtr id_maybeThrowSourceInfoRefreshError;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash']/class[@name='DashMediaSource']/method[@name='maybeThrowSourceInfoRefreshError' and count(parameter)=0]"
		[Register ("maybeThrowSourceInfoRefreshError", "()V", "")]
		public void MaybeThrowSourceInfoRefreshError ()
		{
			// The first call resolves the ID with signature ()V (no arguments, void result) and
			// stores it; later calls reuse it.
			if (id_maybeThrowSourceInfoRefreshError == IntPtr.Zero)
				id_maybeThrowSourceInfoRefreshError = JNIEnv.GetMethodID (class_ref, "maybeThrowSourceInfoRefreshError", "()V");
			// The finally block is empty, so any Java exception from the call surfaces to the
			// caller unchanged.
			try {
				JNIEnv.CallVoidMethod  (Handle, id_maybeThrowSourceInfoRefreshError);
			} finally {
			}
		}

		static IntPtr id_prepareSource_Lcom_google_android_exoplayer2_source_MediaSource_Listener_;

		static IntPtr id_releasePeriod_Lcom_google_android_exoplayer2_source_MediaPeriod_;
		static IntPtr id_releaseSource;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash']/class[@name='DashMediaSource']/method[@name='releaseSource' and count(parameter)=0]"
		[Register ("releaseSource", "()V", "")]
		public void ReleaseSource ()
		{
			// Same lazy lookup as above, with a separate cached ID for releaseSource.
			if (id_releaseSource == IntPtr.Zero)
				id_releaseSource = JNIEnv.GetMethodID (class_ref, "releaseSource", "()V");
			try {
				// Acts only on the Java object behind Handle; the managed wrapper keeps no state
				// to reset and stays undisposed.
				JNIEnv.CallVoidMethod  (Handle, id_releaseSource);
			} finally {
			}
		}
		private static IntPtr id_replaceManifestUri_Landroid_net_Uri_;

		/// <summary>
		/// Register maps this constant to its Java field name. As a C# const, the value 3 is copied
		/// into calling code at build time, so editing it here changes neither the Java side nor
		/// callers that are already built.
		/// </summary>
		[Register("DEFAULT_MIN_LOADABLE_RETRY_COUNT")]
		public const int DefaultMinLoadableRetryCount = 3;

		/// <summary>
		/// 30000L milliseconds is 30 seconds. It is copied into callers at build time like the
		/// constant above.
		/// </summary>
		[Register("DEFAULT_LIVE_PRESENTATION_DELAY_FIXED_MS")]
		public const long DefaultLivePresentationDelayFixedMs = 30000L;
		
		/// <summary>
		/// Negative, unlike the fixed default above, and kept exactly as given. Callers comparing
		/// against it receive this value at build time.
		/// </summary>
		[Register("DEFAULT_LIVE_PRESENTATION_DELAY_PREFER_MANIFEST_MS")]
		public const long DefaultLivePresentationDelayPreferManifestMs = -1L;

		[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/source/dash/DashMediaSource$DashTimeline", DoNotGenerateAcw = true)]
		public sealed partial class DashTimeline : global::Com.Google.Android.Exoplayer2.Timeline
		{

			internal static IntPtr java_class_handle;

			/// <summary>
			/// Declared new to hide the Timeline base's class_ref, so this type's method lookups
			/// resolve against DashMediaSource$DashTimeline through its own java_class_handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/source/dash/DashMediaSource$DashTimeline", ref java_class_handle);
				}
			}

			/// <summary>
			/// Names the nested DashTimeline Java class for the Java.Lang.Object base, matching the
			/// managed type given just below.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (global::Com.Google.Android.Exoplayer2.Source.Dash.DashMediaSource.DashTimeline); }
			}

			internal DashTimeline (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The constructor signature is two longs, an int, three more longs, then a
			/// DashManifest, in exactly that order.
			/// </summary>
			static IntPtr id_ctor_JJIJJJLcom_google_android_exoplayer2_source_dash_manifest_DashManifest_;
			static IntPtr id_getPeriodCount;
			public override int PeriodCount {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash']/class[@name='DashMediaSource.DashTimeline']/method[@name='getPeriodCount' and count(parameter)=0]"
				[Register ("getPeriodCount", "()I", "GetGetPeriodCountHandler")]
				get {
					// Example: the first read finds id_getPeriodCount zero, resolves
					// getPeriodCount with signature ()I, stores it and calls it; the next read
					// goes straight to CallIntMethod. Only the ID is cached, never the count.
					if (id_getPeriodCount == IntPtr.Zero)
						id_getPeriodCount = JNIEnv.GetMethodID (class_ref, "getPeriodCount", "()I");
					try {
						return JNIEnv.CallIntMethod (Handle, id_getPeriodCount);
					} finally {
					}
				}
			}

			static IntPtr id_getWindowCount;
			public override int WindowCount {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash']/class[@name='DashMediaSource.DashTimeline']/method[@name='getWindowCount' and count(parameter)=0]"
				[Register ("getWindowCount", "()I", "GetGetWindowCountHandler")]
				get {
					// Same pattern with its own cached ID; the window count is fetched from Java
					// on every read.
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
				if (id_getIndexOfPeriod_Ljava_lang_Object_ == IntPtr.Zero)
					id_getIndexOfPeriod_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "getIndexOfPeriod", "(Ljava/lang/Object;)I");
				try {
					// A single stack slot carries p0's Java reference and lives only for this
					// call.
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
					// The slot order must match the signature: int index, then Period, then
					// boolean. Reordering them would pass values of the wrong type to Java.
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					// TransferLocalRef makes the returned managed wrapper the owner of the local
					// reference from CallObjectMethod.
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
					// Same slot layout as GetPeriod: index, Window, boolean, in signature order.
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (p2);
					// The result is wrapped the same way as in GetPeriod, taking ownership of the
					// local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Timeline.Window> (JNIEnv.CallObjectMethod (Handle, id_getWindow_ILcom_google_android_exoplayer2_Timeline_Window_Z, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/source/dash/DashMediaSource$Iso8601Parser", DoNotGenerateAcw = true)]
		public sealed partial class Iso8601Parser : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Upstream.ParsingLoadable.IParser
		{

			internal static IntPtr java_class_handle;

			/// <summary>
			/// Resolves against the nested DashMediaSource$Iso8601Parser class and caches the
			/// result in this type's own java_class_handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/source/dash/DashMediaSource$Iso8601Parser", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (global::Com.Google.Android.Exoplayer2.Source.Dash.DashMediaSource.Iso8601Parser); }
			}

			internal Iso8601Parser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

            static IntPtr id_parse_Landroid_net_Uri_Ljava_io_InputStream_;
			/// <summary>
			/// Explicit implementation, so it is only reachable through an IParser reference. It
			/// passes the Uri and Stream unchanged to this class's Parse overload.
			/// </summary>
			Java.Lang.Object Com.Google.Android.Exoplayer2.Upstream.ParsingLoadable.IParser.Parse (global::Android.Net.Uri p0, Stream p1)
			{
				// JavaCast gives the overload's result the Java.Lang.Object type that
				// IParser.Parse declares.
				return global::Java.Interop.JavaObjectExtensions.JavaCast<Java.Lang.Object> (Parse (p0, p1));
			}
		}

		[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/source/dash/DashMediaSource$ManifestCallback", DoNotGenerateAcw = true)]
		public sealed partial class ManifestCallback : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Upstream.Loader.ICallback
		{

			internal static IntPtr java_class_handle;

			/// <summary>
			/// Uses its own java_class_handle, separate from the outer DashMediaSource cache, for
			/// the nested ManifestCallback class.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/source/dash/DashMediaSource$ManifestCallback", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (global::Com.Google.Android.Exoplayer2.Source.Dash.DashMediaSource.ManifestCallback); }
			}

			internal ManifestCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			private static IntPtr id_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJZ;
			private static IntPtr id_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJZ;

			/// <summary>
			/// The loader calls through the untyped ICallback. This method casts p0 to
			/// ParsingLoadable with JavaCast and forwards it, with the other arguments unchanged
			/// and in order, to the overload taking ParsingLoadable. If p0 is of another Java type,
			/// the cast fails before that overload runs.
			/// </summary>
			void Com.Google.Android.Exoplayer2.Upstream.Loader.ICallback.OnLoadCanceled(Java.Lang.Object p0, long p1, long p2, bool p3)
			{
				OnLoadCanceled (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Google.Android.Exoplayer2.Upstream.ParsingLoadable> (p0), p1, p2, p3);
			}

			private static IntPtr id_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJ;
			private static IntPtr id_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJ;

			void Com.Google.Android.Exoplayer2.Upstream.Loader.ICallback.OnLoadCompleted(Java.Lang.Object p0, long p1, long p2)
			{
				// Same cast-and-forward as OnLoadCanceled, minus the boolean argument.
				OnLoadCompleted (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Google.Android.Exoplayer2.Upstream.ParsingLoadable> (p0), p1, p2);
			}

			private static IntPtr id_onLoadError_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJLjava_io_IOException_;
			private static IntPtr id_onLoadError_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJLjava_io_IOException_;

			int Com.Google.Android.Exoplayer2.Upstream.Loader.ICallback.OnLoadError (Java.Lang.Object p0, long p1, long p2, Java.IO.IOException p3)
			{
				// Casts p0 the same way and returns the typed overload's int result unchanged.
				return OnLoadError (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Google.Android.Exoplayer2.Upstream.ParsingLoadable> (p0), p1, p2, p3);
			}
		}

		[global::Android.Runtime.RegisterAttribute("com/google/android/exoplayer2/source/dash/DashMediaSource$PeriodSeekInfo", DoNotGenerateAcw = true)]
		public sealed class PeriodSeekInfo : Java.Lang.Object
		{

			/// <summary>
			/// Stays zero until the first get or set of AvailableEndTimeUs resolves it.
			/// </summary>
			static IntPtr availableEndTimeUs_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash']/class[@name='DashMediaSource.PeriodSeekInfo']/field[@name='availableEndTimeUs']"
			[Register ("availableEndTimeUs")]
			public long AvailableEndTimeUs {
				get {
					// The getter resolves the field ID with signature J (a Java long) on first
					// access. GetLongField then reads the live Java field, so a value written from
					// Java shows up on the next read.
					if (availableEndTimeUs_jfieldId == IntPtr.Zero)
						availableEndTimeUs_jfieldId = JNIEnv.GetFieldID (class_ref, "availableEndTimeUs", "J");
					return JNIEnv.GetLongField (Handle, availableEndTimeUs_jfieldId);
				}
				set {
					// The setter resolves the same ID on its own, so a write made before any read
					// still works.
					if (availableEndTimeUs_jfieldId == IntPtr.Zero)
						availableEndTimeUs_jfieldId = JNIEnv.GetFieldID (class_ref, "availableEndTimeUs", "J");
					try {
						// Writes straight into the Java object; no managed copy of the value
						// exists.
						JNIEnv.SetField (Handle, availableEndTimeUs_jfieldId, value);
					} finally {
					}
				}
			}

			static IntPtr availableStartTimeUs_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash']/class[@name='DashMediaSource.PeriodSeekInfo']/field[@name='availableStartTimeUs']"
			[Register ("availableStartTimeUs")]
			public long AvailableStartTimeUs {
				get {
					// Same pattern as AvailableEndTimeUs, for the availableStartTimeUs long field
					// with its own cached ID.
					if (availableStartTimeUs_jfieldId == IntPtr.Zero)
						availableStartTimeUs_jfieldId = JNIEnv.GetFieldID (class_ref, "availableStartTimeUs", "J");
					return JNIEnv.GetLongField (Handle, availableStartTimeUs_jfieldId);
				}
				set {
					// A setter called first resolves the ID itself, just as the getter does.
					if (availableStartTimeUs_jfieldId == IntPtr.Zero)
						availableStartTimeUs_jfieldId = JNIEnv.GetFieldID (class_ref, "availableStartTimeUs", "J");
					try {
						JNIEnv.SetField (Handle, availableStartTimeUs_jfieldId, value);
					} finally {
					}
				}
			}

			static IntPtr isIndexExplicit_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash']/class[@name='DashMediaSource.PeriodSeekInfo']/field[@name='isIndexExplicit']"
			[Register ("isIndexExplicit")]
			public bool IsIndexExplicit {
				get {
					// Signature Z marks a Java boolean, read with GetBooleanField rather than the
					// long accessor used above.
					if (isIndexExplicit_jfieldId == IntPtr.Zero)
						isIndexExplicit_jfieldId = JNIEnv.GetFieldID (class_ref, "isIndexExplicit", "Z");
					return JNIEnv.GetBooleanField (Handle, isIndexExplicit_jfieldId);
				}
				set {
					// Resolves the same boolean field ID independently of the getter before
					// writing.
					if (isIndexExplicit_jfieldId == IntPtr.Zero)
						isIndexExplicit_jfieldId = JNIEnv.GetFieldID (class_ref, "isIndexExplicit", "Z");
					try {
						JNIEnv.SetField (Handle, isIndexExplicit_jfieldId, value);
					} finally {
					}
				}
			}

			internal static IntPtr java_class_handle;

			/// <summary>
			/// Declared after the properties that use it; member order within a C# class does not
			/// affect this.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/source/dash/DashMediaSource$PeriodSeekInfo", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (global::Com.Google.Android.Exoplayer2.Source.Dash.DashMediaSource.PeriodSeekInfo); }
			}

			/// <summary>
			/// Wraps an existing Java PeriodSeekInfo reference. The properties above then read and
			/// write through this Handle.
			/// </summary>
			internal PeriodSeekInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/source/dash/DashMediaSource$UtcTimestampCallback", DoNotGenerateAcw = true)]
		public sealed partial class UtcTimestampCallback : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Upstream.Loader.ICallback
		{

			internal static IntPtr java_class_handle;

			/// <summary>
			/// Resolves against the nested DashMediaSource$UtcTimestampCallback class through this
			/// type's own handle cache.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/source/dash/DashMediaSource$UtcTimestampCallback", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (global::Com.Google.Android.Exoplayer2.Source.Dash.DashMediaSource.UtcTimestampCallback); }
			}

			internal UtcTimestampCallback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			private static IntPtr id_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJZ;
			private static IntPtr id_onLoadCanceled_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJZ;
			
			/// <summary>
			/// Works like ManifestCallback: it casts p0 to ParsingLoadable and forwards it with the
			/// other arguments in the same order. A p0 of another Java type fails at the cast.
			/// </summary>
			void Com.Google.Android.Exoplayer2.Upstream.Loader.ICallback.OnLoadCanceled (Java.Lang.Object p0, long p1, long p2, bool p3)
			{
				OnLoadCanceled (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Google.Android.Exoplayer2.Upstream.ParsingLoadable> (p0), p1, p2, p3);
			}

			private static IntPtr id_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJ;
			private static IntPtr id_onLoadCompleted_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJ;
			
			void Com.Google.Android.Exoplayer2.Upstream.Loader.ICallback.OnLoadCompleted (Java.Lang.Object p0, long p1, long p2)
			{
				// Same cast-and-forward for completion, without the boolean argument.
				OnLoadCompleted (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Google.Android.Exoplayer2.Upstream.ParsingLoadable> (p0), p1, p2);
			}

			private static IntPtr id_onLoadError_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJLjava_io_IOException_;
			private static IntPtr id_onLoadError_Lcom_google_android_exoplayer2_upstream_ParsingLoadable_JJLjava_io_IOException_;
			int Com.Google.Android.Exoplayer2.Upstream.Loader.ICallback.OnLoadError (Java.Lang.Object p0, long p1, long p2, Java.IO.IOException p3)
			{
				// Returns the typed overload's int result unchanged after casting p0.
				return OnLoadError (global::Java.Interop.JavaObjectExtensions.JavaCast<global::Com.Google.Android.Exoplayer2.Upstream.ParsingLoadable> (p0), p1, p2, p3);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("com/google/android/exoplayer2/source/dash/DashMediaSource$XsDateTimeParser", DoNotGenerateAcw = true)]
		public sealed partial class XsDateTimeParser : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Upstream.ParsingLoadable.IParser
		{

			internal static IntPtr java_class_handle;

			/// <summary>
			/// Resolves against the nested DashMediaSource$XsDateTimeParser class with its own
			/// handle cache.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/source/dash/DashMediaSource$XsDateTimeParser", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (global::Com.Google.Android.Exoplayer2.Source.Dash.DashMediaSource.XsDateTimeParser); }
			}

			internal XsDateTimeParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static IntPtr id_parse_Landroid_net_Uri_Ljava_io_InputStream_;
			/// <summary>
			/// Explicit implementation reachable only through IParser. It forwards the Uri and
			/// Stream unchanged to this class's Parse overload.
			/// </summary>
			Java.Lang.Object Com.Google.Android.Exoplayer2.Upstream.ParsingLoadable.IParser.Parse (global::Android.Net.Uri p0, Stream p1)
			{
				// JavaCast gives the result the Java.Lang.Object return type that the interface
				// declares.
				return global::Java.Interop.JavaObjectExtensions.JavaCast<Java.Lang.Object> (Parse (p0, p1));
			}
		}
	}
}
