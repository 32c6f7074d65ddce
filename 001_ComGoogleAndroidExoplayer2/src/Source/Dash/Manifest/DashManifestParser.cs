/*
 * Exposes a Java DASH manifest parser to managed code and lets a managed subclass override its
 * parse and build steps. Each overridable Java method is paired with three things: a static
 * delegate field, a Get…Handler method that creates that delegate once, and an n_… connector. The
 * connector turns the raw JNI handles into managed objects, calls the virtual managed method on
 * the peer, and hands the result back as a fresh local JNI handle. Parse steps receive the Java
 * pull parser wrapped as an XmlReader, while build steps receive plain numbers, strings, manifest
 * objects and lists. The constructor creates or attaches the Java object, and the nested
 * RepresentationInfo reads and writes three Java fields by JNI field ID. Static caches for class
 * handles, method IDs, field IDs and delegates are shared by every instance and filled on first
 * use.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Exoplayer2.Source.Dash.Manifest {
	/// <java-name>com/google/android/exoplayer2/source/dash/manifest/DashManifestParser</java-name>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/dash/manifest/DashManifestParser", DoNotGenerateAcw=true)]
	public partial class DashManifestParser : global::Org.Xml.Sax.Helpers.DefaultHandler, global::Com.Google.Android.Exoplayer2.Upstream.ParsingLoadable.IParser {
		/// <summary>
		/// JNI method ID of the Java no-argument constructor. It stays IntPtr.Zero until the public
		/// constructor first builds a plain DashManifestParser, and from then on it is reused by
		/// every later construction.
		/// </summary>
		static IntPtr id_ctor;
		static IntPtr id_ctor_Ljava_lang_String_;
		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer argument
		/// tells the peer whether it takes over the given reference or must leave it alone.
		/// GetObject relies on this constructor when a handle arrives from Java without a live
		/// managed peer.
		/// </summary>
		protected DashManifestParser (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate that Java reaches when it calls buildAdaptationSet. It is null until
		/// GetBuildAdaptationSet_IILjava_util_List_Handler first runs, and it is static, so one
		/// delegate serves every instance.
		/// </summary>
		static Delegate cb_buildAdaptationSet_IILjava_util_List_;
		static IntPtr id_buildAdaptationSet_IILjava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on the first request and returns the cached one afterwards.
		/// JNINativeWrapper.CreateDelegate wraps the connector so the runtime's exception bridge
		/// handles managed exceptions instead of letting them cross the JNI boundary unhandled.
		/// </summary>
		static Delegate GetBuildAdaptationSet_IILjava_util_List_Handler ()
		{
			if (cb_buildAdaptationSet_IILjava_util_List_ == null)
				cb_buildAdaptationSet_IILjava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_BuildAdaptationSet_IILjava_util_List_);
			return cb_buildAdaptationSet_IILjava_util_List_;
		}

		/// <summary>
		/// The JNI signature suffix IILjava_util_List_ decodes to int, int, java.util.List, which
		/// matches the Func type above. Its first two IntPtr slots are the JNI environment and the
		/// Java this, then come int p0, int p1 and the list handle, and the result is an IntPtr.
		/// </summary>
		static IntPtr n_BuildAdaptationSet_IILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			// Looks up the managed peer for the Java this. DoNotTransfer is needed because the
			// reference belongs to the current JNI call frame, so the lookup must neither keep it
			// nor delete it.
			DashManifestParser __this = global::Java.Lang.Object.GetObject<DashManifestParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list as IList<Representation> so the override can index and
			// enumerate it with managed types. DoNotTransfer again leaves the caller's reference
			// untouched.
			global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Representation> p2 = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Representation>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new local reference, which is what a JNI native method
			// returns to Java. A null result becomes IntPtr.Zero, which Java sees as null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BuildAdaptationSet (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for buildFormat, the widest primitive mix in the class.
		/// </summary>
		static Delegate cb_buildFormat_Ljava_lang_String_Ljava_lang_String_IIFIIILjava_lang_String_Ljava_lang_String_;
		static IntPtr id_buildFormat_Ljava_lang_String_Ljava_lang_String_IIFIIILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The suffix
		/// Ljava_lang_String_Ljava_lang_String_IIFIIILjava_lang_String_Ljava_lang_String_ decodes
		/// as String, String, int, int, float, int, int, int, String, String. That is why the Func
		/// type lists two IntPtr, then int, int, float, int, int, int, then two IntPtr again,
		/// before the IntPtr result.
		/// </summary>
		static Delegate GetBuildFormat_Ljava_lang_String_Ljava_lang_String_IIFIIILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_buildFormat_Ljava_lang_String_Ljava_lang_String_IIFIIILjava_lang_String_Ljava_lang_String_ == null)
				cb_buildFormat_Ljava_lang_String_Ljava_lang_String_IIFIIILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, int, int, float, int, int, int, IntPtr, IntPtr, IntPtr>) n_BuildFormat_Ljava_lang_String_Ljava_lang_String_IIFIIILjava_lang_String_Ljava_lang_String_);
			return cb_buildFormat_Ljava_lang_String_Ljava_lang_String_IIFIIILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Primitive arguments p2 through p7 arrive already as C# int and float and pass straight
		/// through. Only the four string handles need converting before the call.
		/// </summary>
		static IntPtr n_BuildFormat_Ljava_lang_String_Ljava_lang_String_IIFIIILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, float p4, int p5, int p6, int p7, IntPtr native_p8, IntPtr native_p9)
		{
			DashManifestParser __this = global::Java.Lang.Object.GetObject<DashManifestParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Each Java string handle is read into a managed string. The handle itself stays owned
			// by the JNI frame, as DoNotTransfer says.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p8 = JNIEnv.GetString (native_p8, JniHandleOwnership.DoNotTransfer);
			string p9 = JNIEnv.GetString (native_p9, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BuildFormat (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for buildMediaPresentationDescription, the step that assembles the
		/// top-level manifest object.
		/// </summary>
		static Delegate cb_buildMediaPresentationDescription_JJJZJJJLcom_google_android_exoplayer2_source_dash_manifest_UtcTimingElement_Landroid_net_Uri_Ljava_util_List_;
		static IntPtr id_buildMediaPresentationDescription_JJJZJJJLcom_google_android_exoplayer2_source_dash_manifest_UtcTimingElement_Landroid_net_Uri_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// In the suffix JJJZJJJ, J is a Java long and Z a boolean, so the first seven values are
		/// long, long, long, bool, long, long, long. The three object handles that follow are
		/// UtcTimingElement, Uri and List of Period, which gives the ten-argument Func seen here.
		/// </summary>
		static Delegate GetBuildMediaPresentationDescription_JJJZJJJLcom_google_android_exoplayer2_source_dash_manifest_UtcTimingElement_Landroid_net_Uri_Ljava_util_List_Handler ()
		{
			if (cb_buildMediaPresentationDescription_JJJZJJJLcom_google_android_exoplayer2_source_dash_manifest_UtcTimingElement_Landroid_net_Uri_Ljava_util_List_ == null)
				cb_buildMediaPresentationDescription_JJJZJJJLcom_google_android_exoplayer2_source_dash_manifest_UtcTimingElement_Landroid_net_Uri_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, long, bool, long, long, long, IntPtr, IntPtr, IntPtr, IntPtr>) n_BuildMediaPresentationDescription_JJJZJJJLcom_google_android_exoplayer2_source_dash_manifest_UtcTimingElement_Landroid_net_Uri_Ljava_util_List_);
			return cb_buildMediaPresentationDescription_JJJZJJJLcom_google_android_exoplayer2_source_dash_manifest_UtcTimingElement_Landroid_net_Uri_Ljava_util_List_;
		}

		static IntPtr n_BuildMediaPresentationDescription_JJJZJJJLcom_google_android_exoplayer2_source_dash_manifest_UtcTimingElement_Landroid_net_Uri_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, long p0, long p1, long p2, bool p3, long p4, long p5, long p6, IntPtr native_p7, IntPtr native_p8, IntPtr native_p9)
		{
			DashManifestParser __this = global::Java.Lang.Object.GetObject<DashManifestParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject returns the existing managed peer for each Java object when one is
			// registered, or creates a wrapper of the requested type otherwise.
			global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.UtcTimingElement p7 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.UtcTimingElement> (native_p7, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri p8 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p8, JniHandleOwnership.DoNotTransfer);
			// The Java list of periods is exposed as IList<Period>, so an override sees the
			// periods in the order Java built them.
			global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Period> p9 = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.Period>.FromJniHandle (native_p9, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BuildMediaPresentationDescription (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for buildPeriod, whose signature reads as String, long, List of
		/// AdaptationSet.
		/// </summary>
		static Delegate cb_buildPeriod_Ljava_lang_String_JLjava_util_List_;
		static IntPtr id_buildPeriod_Ljava_lang_String_JLjava_util_List_;
#pragma warning disable 0169
		static Delegate GetBuildPeriod_Ljava_lang_String_JLjava_util_List_Handler ()
		{
			if (cb_buildPeriod_Ljava_lang_String_JLjava_util_List_ == null)
				cb_buildPeriod_Ljava_lang_String_JLjava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, IntPtr, IntPtr>) n_BuildPeriod_Ljava_lang_String_JLjava_util_List_);
			return cb_buildPeriod_Ljava_lang_String_JLjava_util_List_;
		}

		/// <summary>
		/// Converts only the string and the list. The long p1 needs no conversion because JNI
		/// passes Java long as a 64-bit value that maps straight onto C# long.
		/// </summary>
		static IntPtr n_BuildPeriod_Ljava_lang_String_JLjava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, IntPtr native_p2)
		{
			DashManifestParser __this = global::Java.Lang.Object.GetObject<DashManifestParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.AdaptationSet> p2 = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.AdaptationSet>.FromJniHandle (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BuildPeriod (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for buildRangedUri. Its suffix Ljava_lang_String_Ljava_lang_String_JJ
		/// means two strings followed by two longs.
		/// </summary>
		static Delegate cb_buildRangedUri_Ljava_lang_String_Ljava_lang_String_JJ;
		static IntPtr id_buildRangedUri_Ljava_lang_String_Ljava_lang_String_JJ;
#pragma warning disable 0169
		static Delegate GetBuildRangedUri_Ljava_lang_String_Ljava_lang_String_JJHandler ()
		{
			if (cb_buildRangedUri_Ljava_lang_String_Ljava_lang_String_JJ == null)
				cb_buildRangedUri_Ljava_lang_String_Ljava_lang_String_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long, long, IntPtr>) n_BuildRangedUri_Ljava_lang_String_Ljava_lang_String_JJ);
			return cb_buildRangedUri_Ljava_lang_String_Ljava_lang_String_JJ;
		}

		/// <summary>
		/// Forwards two strings and two longs to BuildRangedUri. The RangedUri it returns is also
		/// what several segment build steps receive as their first argument.
		/// </summary>
		static IntPtr n_BuildRangedUri_Ljava_lang_String_Ljava_lang_String_JJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2, long p3)
		{
			DashManifestParser __this = global::Java.Lang.Object.GetObject<DashManifestParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BuildRangedUri (p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for buildSegmentList. The suffix reads as RangedUri, long, long, int,
		/// long, List, List.
		/// </summary>
		static Delegate cb_buildSegmentList_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJIJLjava_util_List_Ljava_util_List_;
		static IntPtr id_buildSegmentList_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJIJLjava_util_List_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetBuildSegmentList_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJIJLjava_util_List_Ljava_util_List_Handler ()
		{
			if (cb_buildSegmentList_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJIJLjava_util_List_Ljava_util_List_ == null)
				cb_buildSegmentList_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJIJLjava_util_List_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, long, int, long, IntPtr, IntPtr, IntPtr>) n_BuildSegmentList_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJIJLjava_util_List_Ljava_util_List_);
			return cb_buildSegmentList_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJIJLjava_util_List_Ljava_util_List_;
		}

		/// <summary>
		/// Seven Java arguments arrive here. Three of them are references: the RangedUri, a list of
		/// SegmentTimelineElement and a list of RangedUri; the long, long, int, long values between
		/// them pass through as primitives.
		/// </summary>
		static IntPtr n_BuildSegmentList_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJIJLjava_util_List_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, long p2, int p3, long p4, IntPtr native_p5, IntPtr native_p6)
		{
			DashManifestParser __this = global::Java.Lang.Object.GetObject<DashManifestParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The two lists are wrapped with different element types, so each override parameter
			// keeps its own type. If the two were swapped, the element casts would fail.
			global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentTimelineElement> p5 = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentTimelineElement>.FromJniHandle (native_p5, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri> p6 = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri>.FromJniHandle (native_p6, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BuildSegmentList (p0, p1, p2, p3, p4, p5, p6));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for buildSegmentTemplate. It shares the RangedUri, long, long, int, long,
		/// List prefix with buildSegmentList, then takes two UrlTemplate objects and a String.
		/// </summary>
		static Delegate cb_buildSegmentTemplate_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJIJLjava_util_List_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_Ljava_lang_String_;
		static IntPtr id_buildSegmentTemplate_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJIJLjava_util_List_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetBuildSegmentTemplate_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJIJLjava_util_List_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_Ljava_lang_String_Handler ()
		{
			if (cb_buildSegmentTemplate_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJIJLjava_util_List_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_Ljava_lang_String_ == null)
				cb_buildSegmentTemplate_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJIJLjava_util_List_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, long, int, long, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_BuildSegmentTemplate_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJIJLjava_util_List_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_Ljava_lang_String_);
			return cb_buildSegmentTemplate_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJIJLjava_util_List_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_Ljava_lang_String_;
		}

		/// <summary>
		/// The two UrlTemplate handles p6 and p7 are converted separately and passed in the same
		/// order, so the position of each argument is the only thing that tells them apart.
		/// </summary>
		static IntPtr n_BuildSegmentTemplate_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJIJLjava_util_List_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, long p2, int p3, long p4, IntPtr native_p5, IntPtr native_p6, IntPtr native_p7, IntPtr native_p8)
		{
			DashManifestParser __this = global::Java.Lang.Object.GetObject<DashManifestParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentTimelineElement> p5 = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentTimelineElement>.FromJniHandle (native_p5, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.UrlTemplate p6 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.UrlTemplate> (native_p6, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.UrlTemplate p7 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.UrlTemplate> (native_p7, JniHandleOwnership.DoNotTransfer);
			string p8 = JNIEnv.GetString (native_p8, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BuildSegmentTemplate (p0, p1, p2, p3, p4, p5, p6, p7, p8));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for buildSegmentTimelineElement. Its JJ suffix means two longs.
		/// </summary>
		static Delegate cb_buildSegmentTimelineElement_JJ;
		static IntPtr id_buildSegmentTimelineElement_JJ;
#pragma warning disable 0169
		static Delegate GetBuildSegmentTimelineElement_JJHandler ()
		{
			if (cb_buildSegmentTimelineElement_JJ == null)
				cb_buildSegmentTimelineElement_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, IntPtr>) n_BuildSegmentTimelineElement_JJ);
			return cb_buildSegmentTimelineElement_JJ;
		}

		/// <summary>
		/// With no reference arguments, the only lookup needed is the peer itself. Both longs go
		/// straight to BuildSegmentTimelineElement, and the element it returns is sent back as a
		/// local handle.
		/// </summary>
		static IntPtr n_BuildSegmentTimelineElement_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			DashManifestParser __this = global::Java.Lang.Object.GetObject<DashManifestParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BuildSegmentTimelineElement (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for buildSingleSegmentBase. Its signature reads as RangedUri, long, long,
		/// String, long, long.
		/// </summary>
		static Delegate cb_buildSingleSegmentBase_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJLjava_lang_String_JJ;
		static IntPtr id_buildSingleSegmentBase_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJLjava_lang_String_JJ;
#pragma warning disable 0169
		static Delegate GetBuildSingleSegmentBase_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJLjava_lang_String_JJHandler ()
		{
			if (cb_buildSingleSegmentBase_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJLjava_lang_String_JJ == null)
				cb_buildSingleSegmentBase_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJLjava_lang_String_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, long, long, IntPtr, long, long, IntPtr>) n_BuildSingleSegmentBase_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJLjava_lang_String_JJ);
			return cb_buildSingleSegmentBase_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJLjava_lang_String_JJ;
		}

		/// <summary>
		/// The RangedUri and the String are the only conversions needed. The four longs keep their
		/// positions p1, p2, p4 and p5 around the string.
		/// </summary>
		static IntPtr n_BuildSingleSegmentBase_Lcom_google_android_exoplayer2_source_dash_manifest_RangedUri_JJLjava_lang_String_JJ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, long p1, long p2, IntPtr native_p3, long p4, long p5)
		{
			DashManifestParser __this = global::Java.Lang.Object.GetObject<DashManifestParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.RangedUri> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BuildSingleSegmentBase (p0, p1, p2, p3, p4, p5));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for buildUtcTimingElement, which takes two strings.
		/// </summary>
		static Delegate cb_buildUtcTimingElement_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_buildUtcTimingElement_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetBuildUtcTimingElement_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_buildUtcTimingElement_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_buildUtcTimingElement_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_BuildUtcTimingElement_Ljava_lang_String_Ljava_lang_String_);
			return cb_buildUtcTimingElement_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts both strings and returns the built timing element. That element has the same
		/// type as the UtcTimingElement argument of buildMediaPresentationDescription.
		/// </summary>
		static IntPtr n_BuildUtcTimingElement_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DashManifestParser __this = global::Java.Lang.Object.GetObject<DashManifestParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BuildUtcTimingElement (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for getContentType. It takes a Format and returns a Java int.
		/// </summary>
		static Delegate cb_getContentType_Lcom_google_android_exoplayer2_Format_;
		static IntPtr id_getContentType_Lcom_google_android_exoplayer2_Format_;
#pragma warning disable 0169
		static Delegate GetGetContentType_Lcom_google_android_exoplayer2_Format_Handler ()
		{
			if (cb_getContentType_Lcom_google_android_exoplayer2_Format_ == null)
				cb_getContentType_Lcom_google_android_exoplayer2_Format_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetContentType_Lcom_google_android_exoplayer2_Format_);
			return cb_getContentType_Lcom_google_android_exoplayer2_Format_;
		}

		/// <summary>
		/// A Java int return needs no handle conversion, so this connector returns the managed int
		/// as it is. The Func type ends in int rather than IntPtr for the same reason.
		/// </summary>
		static int n_GetContentType_Lcom_google_android_exoplayer2_Format_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DashManifestParser __this = global::Java.Lang.Object.GetObject<DashManifestParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Format p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetContentType (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for parse(Uri, InputStream), the entry point Java calls with the manifest
		/// location and its byte stream.
		/// </summary>
		static Delegate cb_parse_Landroid_net_Uri_Ljava_io_InputStream_;
		static IntPtr id_parse_Landroid_net_Uri_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetParse_Landroid_net_Uri_Ljava_io_InputStream_Handler ()
		{
			if (cb_parse_Landroid_net_Uri_Ljava_io_InputStream_ == null)
				cb_parse_Landroid_net_Uri_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Parse_Landroid_net_Uri_Ljava_io_InputStream_);
			return cb_parse_Landroid_net_Uri_Ljava_io_InputStream_;
		}

		/// <summary>
		/// Routes Java's parse call to the managed Parse virtual, so a managed subclass can take
		/// over the whole parse.
		/// </summary>
		static IntPtr n_Parse_Landroid_net_Uri_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DashManifestParser __this = global::Java.Lang.Object.GetObject<DashManifestParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Uri p0 = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_p0, JniHandleOwnership.DoNotTransfer);
			// InputStreamInvoker presents the Java InputStream as a System.IO.Stream, so managed
			// code can read the manifest bytes with ordinary Stream calls.
			global::System.IO.Stream p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Parse (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the class reference that class_ref looks up. It is zero until the first lookup,
		/// and FindClass stores the handle here through the ref parameter so that later calls reuse
		/// it.
		/// </summary>
		static IntPtr java_class_handle;
		/// <summary>
		/// Class reference for the Java DashManifestParser class. The constructor uses it to find
		/// the constructor method ID, and ThresholdClass returns it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/source/dash/manifest/DashManifestParser", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the Java.Lang.Object base tell a call on this exact
		/// type from a call on a managed subclass. A binding uses that difference to pick between
		/// virtual and non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DashManifestParser); }
		}

		/// <summary>
		/// Maps this constructor to the Java no-argument constructor, whose descriptor ()V means no
		/// parameters and a void return.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DashManifestParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object was created first and this constructor
			// runs only to attach the managed peer. Creating a second Java object in that case
			// would leave the peer bound to the wrong instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own matching Java type, so that
				// Java calls to overridden methods reach the subclass. StartCreateInstance is
				// therefore given GetType() and the ()V signature instead of the base class_ref.
				if (GetType () != typeof (DashManifestParser)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V", new JValue[]{ }),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The method ID is looked up only on the first plain construction and is cached in
				// id_ctor for later ones.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				// TransferLocalRef hands the new local reference to SetHandle, so the peer takes
				// ownership of it and the caller must not delete it. FinishCreateInstance then
				// runs the Java constructor on the allocated object.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Satisfies ParsingLoadable.IParser by forwarding to the class's own Parse. JavaCast
		/// converts the result to Java.Lang.Object, the type the interface method returns.
		/// </summary>
		Java.Lang.Object Com.Google.Android.Exoplayer2.Upstream.ParsingLoadable.IParser.Parse (global::Android.Net.Uri p0, global::System.IO.Stream p1)
		{
			return Parse (p0, p1).JavaCast<Java.Lang.Object> ();
		}

		/// <summary>
		/// Delegate cache for parseAdaptationSet. Its suffix reads as XmlPullParser, String,
		/// SegmentBase.
		/// </summary>
		static Delegate cb_parseAdaptationSet_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_;
		static IntPtr id_parseAdaptationSet_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_;
#pragma warning disable 0169
		static Delegate GetParseAdaptationSet_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_Handler ()
		{
			if (cb_parseAdaptationSet_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_ == null)
				cb_parseAdaptationSet_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseAdaptationSet_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_);
			return cb_parseAdaptationSet_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_;
		}

		/// <summary>
		/// From here on the parse connectors all receive a Java XmlPullParser as their first
		/// argument. Each of them presents it to managed code as a System.Xml.XmlReader.
		/// </summary>
		static IntPtr n_ParseAdaptationSet_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			DashManifestParser __this = global::Java.Lang.Object.GetObject<DashManifestParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// XmlPullParserReader.FromJniHandle gives the override an XmlReader over the Java pull
			// parser, so managed code reads with XmlReader calls instead of XmlPullParser calls.
			global::System.Xml.XmlReader p0 = global::Android.Runtime.XmlPullParserReader.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			// The SegmentBase argument carries the parent's segment information into the
			// adaptation-set parse, and the connector passes it through unchanged.
			global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase p2 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseAdaptationSet (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for parseAdaptationSetChild. Unlike its neighbours, this one is an Action
		/// because the Java method returns void.
		/// </summary>
		static Delegate cb_parseAdaptationSetChild_Lorg_xmlpull_v1_XmlPullParser_;
		static IntPtr id_parseAdaptationSetChild_Lorg_xmlpull_v1_XmlPullParser_;
#pragma warning disable 0169
		static Delegate GetParseAdaptationSetChild_Lorg_xmlpull_v1_XmlPullParser_Handler ()
		{
			if (cb_parseAdaptationSetChild_Lorg_xmlpull_v1_XmlPullParser_ == null)
				cb_parseAdaptationSetChild_Lorg_xmlpull_v1_XmlPullParser_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ParseAdaptationSetChild_Lorg_xmlpull_v1_XmlPullParser_);
			return cb_parseAdaptationSetChild_Lorg_xmlpull_v1_XmlPullParser_;
		}

		/// <summary>
		/// With a void return there is nothing to turn back into a handle. The connector only wraps
		/// the parser and calls the override.
		/// </summary>
		static void n_ParseAdaptationSetChild_Lorg_xmlpull_v1_XmlPullParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DashManifestParser __this = global::Java.Lang.Object.GetObject<DashManifestParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Xml.XmlReader p0 = global::Android.Runtime.XmlPullParserReader.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ParseAdaptationSetChild (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for parseAudioChannelConfiguration, which returns a Java int.
		/// </summary>
		static Delegate cb_parseAudioChannelConfiguration_Lorg_xmlpull_v1_XmlPullParser_;
		static IntPtr id_parseAudioChannelConfiguration_Lorg_xmlpull_v1_XmlPullParser_;
#pragma warning disable 0169
		static Delegate GetParseAudioChannelConfiguration_Lorg_xmlpull_v1_XmlPullParser_Handler ()
		{
			if (cb_parseAudioChannelConfiguration_Lorg_xmlpull_v1_XmlPullParser_ == null)
				cb_parseAudioChannelConfiguration_Lorg_xmlpull_v1_XmlPullParser_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ParseAudioChannelConfiguration_Lorg_xmlpull_v1_XmlPullParser_);
			return cb_parseAudioChannelConfiguration_Lorg_xmlpull_v1_XmlPullParser_;
		}

		/// <summary>
		/// Returns the override's int directly, and its value reaches Java unchanged.
		/// </summary>
		static int n_ParseAudioChannelConfiguration_Lorg_xmlpull_v1_XmlPullParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DashManifestParser __this = global::Java.Lang.Object.GetObject<DashManifestParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Xml.XmlReader p0 = global::Android.Runtime.XmlPullParserReader.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ParseAudioChannelConfiguration (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the members above, this method ID has no callback delegate or connector beside
		/// it. The same is true of the id_ fields for the date-time, duration, frame-rate, int,
		/// long and string helpers further down.
		/// </summary>
		static IntPtr id_parseBaseUrl_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for parseContentProtection, which takes only the parser.
		/// </summary>
		static Delegate cb_parseContentProtection_Lorg_xmlpull_v1_XmlPullParser_;
		static IntPtr id_parseContentProtection_Lorg_xmlpull_v1_XmlPullParser_;
#pragma warning disable 0169
		static Delegate GetParseContentProtection_Lorg_xmlpull_v1_XmlPullParser_Handler ()
		{
			if (cb_parseContentProtection_Lorg_xmlpull_v1_XmlPullParser_ == null)
				cb_parseContentProtection_Lorg_xmlpull_v1_XmlPullParser_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseContentProtection_Lorg_xmlpull_v1_XmlPullParser_);
			return cb_parseContentProtection_Lorg_xmlpull_v1_XmlPullParser_;
		}

		/// <summary>
		/// Wraps the parser and returns the override's result as a local handle.
		/// </summary>
		static IntPtr n_ParseContentProtection_Lorg_xmlpull_v1_XmlPullParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DashManifestParser __this = global::Java.Lang.Object.GetObject<DashManifestParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Xml.XmlReader p0 = global::Android.Runtime.XmlPullParserReader.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseContentProtection (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for parseContentType, which takes the parser and returns an int.
		/// </summary>
		static Delegate cb_parseContentType_Lorg_xmlpull_v1_XmlPullParser_;
		static IntPtr id_parseContentType_Lorg_xmlpull_v1_XmlPullParser_;
#pragma warning disable 0169
		static Delegate GetParseContentType_Lorg_xmlpull_v1_XmlPullParser_Handler ()
		{
			if (cb_parseContentType_Lorg_xmlpull_v1_XmlPullParser_ == null)
				cb_parseContentType_Lorg_xmlpull_v1_XmlPullParser_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_ParseContentType_Lorg_xmlpull_v1_XmlPullParser_);
			return cb_parseContentType_Lorg_xmlpull_v1_XmlPullParser_;
		}

		/// <summary>
		/// Works like the audio channel connector: it passes the parser in and returns a primitive
		/// int, so no handle is created on the way back.
		/// </summary>
		static int n_ParseContentType_Lorg_xmlpull_v1_XmlPullParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DashManifestParser __this = global::Java.Lang.Object.GetObject<DashManifestParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Xml.XmlReader p0 = global::Android.Runtime.XmlPullParserReader.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.ParseContentType (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_parseDateTime_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_J;

		static IntPtr id_parseDuration_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_J;

		static IntPtr id_parseFrameRate_Lorg_xmlpull_v1_XmlPullParser_F;

		/// <summary>
		/// Delegate cache for parseInitialization. Its suffix means XmlPullParser and String.
		/// </summary>
		static Delegate cb_parseInitialization_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_;
		static IntPtr id_parseInitialization_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetParseInitialization_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Handler ()
		{
			if (cb_parseInitialization_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_ == null)
				cb_parseInitialization_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseInitialization_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_);
			return cb_parseInitialization_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the parser and the string argument, then returns the override's result as a
		/// local handle.
		/// </summary>
		static IntPtr n_ParseInitialization_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DashManifestParser __this = global::Java.Lang.Object.GetObject<DashManifestParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Xml.XmlReader p0 = global::Android.Runtime.XmlPullParserReader.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseInitialization (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_parseInt_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_I;

		static IntPtr id_parseLong_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_J;

		/// <summary>
		/// Delegate cache for parseMediaPresentationDescription, the parse step for the whole
		/// manifest document.
		/// </summary>
		static Delegate cb_parseMediaPresentationDescription_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_;
		static IntPtr id_parseMediaPresentationDescription_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetParseMediaPresentationDescription_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Handler ()
		{
			if (cb_parseMediaPresentationDescription_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_ == null)
				cb_parseMediaPresentationDescription_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseMediaPresentationDescription_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_);
			return cb_parseMediaPresentationDescription_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_;
		}

		/// <summary>
		/// The second argument arrives as a Java string and is converted before the call. The
		/// resulting manifest object goes back to Java as a local handle.
		/// </summary>
		static IntPtr n_ParseMediaPresentationDescription_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DashManifestParser __this = global::Java.Lang.Object.GetObject<DashManifestParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Xml.XmlReader p0 = global::Android.Runtime.XmlPullParserReader.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseMediaPresentationDescription (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for parsePeriod. Its suffix means XmlPullParser, String, long, which is
		/// why the Func type has a long before its IntPtr result.
		/// </summary>
		static Delegate cb_parsePeriod_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_J;
		static IntPtr id_parsePeriod_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_J;
#pragma warning disable 0169
		static Delegate GetParsePeriod_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_JHandler ()
		{
			if (cb_parsePeriod_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_J == null)
				cb_parsePeriod_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, long, IntPtr>) n_ParsePeriod_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_J);
			return cb_parsePeriod_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_J;
		}

		/// <summary>
		/// Passes the parser, the converted string and the raw long p2 through to ParsePeriod.
		/// </summary>
		static IntPtr n_ParsePeriod_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			DashManifestParser __this = global::Java.Lang.Object.GetObject<DashManifestParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Xml.XmlReader p0 = global::Android.Runtime.XmlPullParserReader.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParsePeriod (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for parseRangedUrl, which takes the parser followed by three strings.
		/// </summary>
		static Delegate cb_parseRangedUrl_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_parseRangedUrl_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetParseRangedUrl_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_parseRangedUrl_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_parseRangedUrl_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseRangedUrl_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_parseRangedUrl_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the three strings p1, p2 and p3 in order. Because all three share one type, a
		/// reordering here would not be caught at compile time.
		/// </summary>
		static IntPtr n_ParseRangedUrl_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
		{
			DashManifestParser __this = global::Java.Lang.Object.GetObject<DashManifestParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Xml.XmlReader p0 = global::Android.Runtime.XmlPullParserReader.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseRangedUrl (p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for parseSegmentBase. Its last argument is a SingleSegmentBase, the
		/// nested type that buildSingleSegmentBase also produces.
		/// </summary>
		static Delegate cb_parseSegmentBase_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SingleSegmentBase_;
		static IntPtr id_parseSegmentBase_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SingleSegmentBase_;
#pragma warning disable 0169
		static Delegate GetParseSegmentBase_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SingleSegmentBase_Handler ()
		{
			if (cb_parseSegmentBase_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SingleSegmentBase_ == null)
				cb_parseSegmentBase_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SingleSegmentBase_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseSegmentBase_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SingleSegmentBase_);
			return cb_parseSegmentBase_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SingleSegmentBase_;
		}

		/// <summary>
		/// Hands the override the parser, a string and the SingleSegmentBase handle, converted to
		/// the nested managed type.
		/// </summary>
		static IntPtr n_ParseSegmentBase_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SingleSegmentBase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			DashManifestParser __this = global::Java.Lang.Object.GetObject<DashManifestParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Xml.XmlReader p0 = global::Android.Runtime.XmlPullParserReader.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SingleSegmentBase p2 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SingleSegmentBase> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseSegmentBase (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for parseSegmentList. Its last argument is a SegmentList.
		/// </summary>
		static Delegate cb_parseSegmentList_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SegmentList_;
		static IntPtr id_parseSegmentList_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SegmentList_;
#pragma warning disable 0169
		static Delegate GetParseSegmentList_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SegmentList_Handler ()
		{
			if (cb_parseSegmentList_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SegmentList_ == null)
				cb_parseSegmentList_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SegmentList_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseSegmentList_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SegmentList_);
			return cb_parseSegmentList_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SegmentList_;
		}

		/// <summary>
		/// Has the same shape as the segment-base connector, with SegmentBase.SegmentList as the
		/// typed third argument.
		/// </summary>
		static IntPtr n_ParseSegmentList_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SegmentList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			DashManifestParser __this = global::Java.Lang.Object.GetObject<DashManifestParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Xml.XmlReader p0 = global::Android.Runtime.XmlPullParserReader.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentList p2 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentList> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseSegmentList (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for parseSegmentTemplate. Its last argument is a SegmentTemplate.
		/// </summary>
		static Delegate cb_parseSegmentTemplate_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SegmentTemplate_;
		static IntPtr id_parseSegmentTemplate_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SegmentTemplate_;
#pragma warning disable 0169
		static Delegate GetParseSegmentTemplate_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SegmentTemplate_Handler ()
		{
			if (cb_parseSegmentTemplate_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SegmentTemplate_ == null)
				cb_parseSegmentTemplate_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SegmentTemplate_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseSegmentTemplate_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SegmentTemplate_);
			return cb_parseSegmentTemplate_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SegmentTemplate_;
		}

		/// <summary>
		/// Converts the third argument to SegmentBase.SegmentTemplate and returns the override's
		/// result as a local handle.
		/// </summary>
		static IntPtr n_ParseSegmentTemplate_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_SegmentTemplate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			DashManifestParser __this = global::Java.Lang.Object.GetObject<DashManifestParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Xml.XmlReader p0 = global::Android.Runtime.XmlPullParserReader.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentTemplate p2 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentTemplate> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseSegmentTemplate (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for parseSegmentTimeline, which takes only the parser and returns a list.
		/// </summary>
		static Delegate cb_parseSegmentTimeline_Lorg_xmlpull_v1_XmlPullParser_;
		static IntPtr id_parseSegmentTimeline_Lorg_xmlpull_v1_XmlPullParser_;
#pragma warning disable 0169
		static Delegate GetParseSegmentTimeline_Lorg_xmlpull_v1_XmlPullParser_Handler ()
		{
			if (cb_parseSegmentTimeline_Lorg_xmlpull_v1_XmlPullParser_ == null)
				cb_parseSegmentTimeline_Lorg_xmlpull_v1_XmlPullParser_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseSegmentTimeline_Lorg_xmlpull_v1_XmlPullParser_);
			return cb_parseSegmentTimeline_Lorg_xmlpull_v1_XmlPullParser_;
		}

		/// <summary>
		/// Returns a list rather than a single object.
		/// JavaList&lt;SegmentTimelineElement&gt;.ToLocalJniHandle turns the managed IList into a
		/// Java list handle, which is the form buildSegmentList and buildSegmentTemplate take as
		/// their timeline argument.
		/// </summary>
		static IntPtr n_ParseSegmentTimeline_Lorg_xmlpull_v1_XmlPullParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DashManifestParser __this = global::Java.Lang.Object.GetObject<DashManifestParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Xml.XmlReader p0 = global::Android.Runtime.XmlPullParserReader.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JavaList<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase.SegmentTimelineElement>.ToLocalJniHandle (__this.ParseSegmentTimeline (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for parseSegmentUrl. Its suffix means XmlPullParser and String.
		/// </summary>
		static Delegate cb_parseSegmentUrl_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_;
		static IntPtr id_parseSegmentUrl_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetParseSegmentUrl_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Handler ()
		{
			if (cb_parseSegmentUrl_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_ == null)
				cb_parseSegmentUrl_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseSegmentUrl_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_);
			return cb_parseSegmentUrl_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the parser and the string and returns the override's result as a local handle.
		/// </summary>
		static IntPtr n_ParseSegmentUrl_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DashManifestParser __this = global::Java.Lang.Object.GetObject<DashManifestParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Xml.XmlReader p0 = global::Android.Runtime.XmlPullParserReader.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseSegmentUrl (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_parseString_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Ljava_lang_String_;

		/// <summary>
		/// Delegate cache for parseUrlTemplate. Its suffix means XmlPullParser, String and
		/// UrlTemplate.
		/// </summary>
		static Delegate cb_parseUrlTemplate_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_;
		static IntPtr id_parseUrlTemplate_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_;
#pragma warning disable 0169
		static Delegate GetParseUrlTemplate_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_Handler ()
		{
			if (cb_parseUrlTemplate_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_ == null)
				cb_parseUrlTemplate_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseUrlTemplate_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_);
			return cb_parseUrlTemplate_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_;
		}

		/// <summary>
		/// The UrlTemplate argument is converted with GetObject and passed as the third parameter,
		/// and the returned template goes back to Java as a local handle.
		/// </summary>
		static IntPtr n_ParseUrlTemplate_Lorg_xmlpull_v1_XmlPullParser_Ljava_lang_String_Lcom_google_android_exoplayer2_source_dash_manifest_UrlTemplate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			DashManifestParser __this = global::Java.Lang.Object.GetObject<DashManifestParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Xml.XmlReader p0 = global::Android.Runtime.XmlPullParserReader.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.UrlTemplate p2 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.UrlTemplate> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseUrlTemplate (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for parseUtcTiming, which takes only the parser.
		/// </summary>
		static Delegate cb_parseUtcTiming_Lorg_xmlpull_v1_XmlPullParser_;
		static IntPtr id_parseUtcTiming_Lorg_xmlpull_v1_XmlPullParser_;
#pragma warning disable 0169
		static Delegate GetParseUtcTiming_Lorg_xmlpull_v1_XmlPullParser_Handler ()
		{
			if (cb_parseUtcTiming_Lorg_xmlpull_v1_XmlPullParser_ == null)
				cb_parseUtcTiming_Lorg_xmlpull_v1_XmlPullParser_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseUtcTiming_Lorg_xmlpull_v1_XmlPullParser_);
			return cb_parseUtcTiming_Lorg_xmlpull_v1_XmlPullParser_;
		}

		/// <summary>
		/// Wraps the parser and returns the override's result. That result has the same type as the
		/// UtcTimingElement argument of buildMediaPresentationDescription.
		/// </summary>
		static IntPtr n_ParseUtcTiming_Lorg_xmlpull_v1_XmlPullParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DashManifestParser __this = global::Java.Lang.Object.GetObject<DashManifestParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Xml.XmlReader p0 = global::Android.Runtime.XmlPullParserReader.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseUtcTiming (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the Java DashManifestParser$RepresentationInfo object. Its three public Java
		/// fields are exposed as properties that read and write through JNI field IDs, and it is
		/// sealed, so it has no managed subclasses.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/source/dash/manifest/DashManifestParser$RepresentationInfo", DoNotGenerateAcw=true)]
		public sealed class RepresentationInfo : global::Java.Lang.Object {
			/// <summary>
			/// Field ID of drmSchemeDatas. It is zero until either accessor first needs it and is
			/// then reused by both.
			/// </summary>
			static IntPtr drmSchemeDatas_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='DashManifestParser.RepresentationInfo']/field[@name='drmSchemeDatas']"
			[global::Android.Runtime.Register ("drmSchemeDatas")]
			public global::System.Collections.IList DrmSchemeDatas {
				// Each read fetches the current Java field value, so a change made on the Java
				// side is visible on the next read.
				get {
					if (drmSchemeDatas_jfieldId == IntPtr.Zero)
						drmSchemeDatas_jfieldId = JNIEnv.GetFieldID (class_ref, "drmSchemeDatas", "Ljava/util/ArrayList;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, drmSchemeDatas_jfieldId);
					// GetObjectField returns a new local reference. TransferLocalRef lets the
					// returned list wrapper own and release it, and the list is non-generic
					// because the Java field type is java.util.ArrayList.
					return global::Android.Runtime.JavaList.FromJniHandle (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// The managed list is turned into a Java list handle before it is stored, because
				// the Java field can only hold a Java object.
				set {
					if (drmSchemeDatas_jfieldId == IntPtr.Zero)
						drmSchemeDatas_jfieldId = JNIEnv.GetFieldID (class_ref, "drmSchemeDatas", "Ljava/util/ArrayList;");
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, drmSchemeDatas_jfieldId, native_value);
					} finally {
						// The temporary local reference is released in finally, so it is freed
						// even when SetField throws. Once it is stored, the Java field holds its
						// own reference to the object.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID of format, looked up by its name and its descriptor,
			/// Lcom/google/android/exoplayer2/Format;.
			/// </summary>
			static IntPtr format_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='DashManifestParser.RepresentationInfo']/field[@name='format']"
			[global::Android.Runtime.Register ("format")]
			public global::Com.Google.Android.Exoplayer2.Format Format {
				get {
					if (format_jfieldId == IntPtr.Zero)
						format_jfieldId = JNIEnv.GetFieldID (class_ref, "format", "Lcom/google/android/exoplayer2/Format;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, format_jfieldId);
					// As with the list field, TransferLocalRef gives ownership of the fetched
					// local reference to the returned Format wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Format> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (format_jfieldId == IntPtr.Zero)
						format_jfieldId = JNIEnv.GetFieldID (class_ref, "format", "Lcom/google/android/exoplayer2/Format;");
					// ToLocalJniHandle gives a local reference to the Java object behind value.
					// That reference lives only until the finally block below deletes it.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, format_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID of segmentBase, cached the same way as the other two field IDs.
			/// </summary>
			static IntPtr segmentBase_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.source.dash.manifest']/class[@name='DashManifestParser.RepresentationInfo']/field[@name='segmentBase']"
			[global::Android.Runtime.Register ("segmentBase")]
			public global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase SegmentBase {
				get {
					if (segmentBase_jfieldId == IntPtr.Zero)
						segmentBase_jfieldId = JNIEnv.GetFieldID (class_ref, "segmentBase", "Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, segmentBase_jfieldId);
					// Returns the field as SegmentBase. GetObject resolves an existing peer when
					// one is registered and creates a wrapper otherwise.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.Dash.Manifest.SegmentBase> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (segmentBase_jfieldId == IntPtr.Zero)
						segmentBase_jfieldId = JNIEnv.GetFieldID (class_ref, "segmentBase", "Lcom/google/android/exoplayer2/source/dash/manifest/SegmentBase;");
					// Stores the Java object behind value into segmentBase, using a short-lived
					// local reference that the finally block releases.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, segmentBase_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			static IntPtr java_class_handle;
			/// <summary>
			/// The new modifier hides the outer class_ref, so the field IDs above are looked up on
			/// the RepresentationInfo class. A lookup on the outer parser class would not find
			/// these fields.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/source/dash/manifest/DashManifestParser$RepresentationInfo", ref java_class_handle);
				}
			}

			/// <summary>
			/// Points the base class at RepresentationInfo's own class and type instead of the
			/// parser's.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (RepresentationInfo); }
			}

			/// <summary>
			/// Wraps an existing Java RepresentationInfo handle. It is internal, so code outside
			/// this assembly gets instances through GetObject rather than by calling this
			/// constructor.
			/// </summary>
			internal RepresentationInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The constructor signature in this name reads as Format, SegmentBase, ArrayList.
			/// Those are the types of the three fields exposed above, in a different order.
			/// </summary>
			static IntPtr id_ctor_Lcom_google_android_exoplayer2_Format_Lcom_google_android_exoplayer2_source_dash_manifest_SegmentBase_Ljava_util_ArrayList_;
		}
	}
}
