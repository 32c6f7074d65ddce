/*
 * Gives managed code access to the Java MappingTrackSelector and its nested MappedTrackInfo and
 * SelectionOverride types through thin wrappers around a Java object held in Handle. Each member
 * looks up a JNI class, method or field ID once, caches it in a static field, then forwards the
 * call to the Java object and wraps any Java object that comes back. Most calls run from managed
 * code into Java: the override, renderer-disabling and query methods. SelectTracks is the one path
 * in this file that runs the other way: Java calls n_SelectTracks, which converts the arrays, runs
 * the managed override and copies the arrays back. A Java instance must be bound to Handle before
 * any instance member is used.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Trackselection
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='MappingTrackSelector']"
	[global::Android.Runtime.Register("com/google/android/exoplayer2/trackselection/MappingTrackSelector", DoNotGenerateAcw=true)]
	public abstract class MappingTrackSelector : global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelector
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='MappingTrackSelector.MappedTrackInfo']"
		[global::Android.Runtime.Register("com/google/android/exoplayer2/trackselection/MappingTrackSelector$MappedTrackInfo", DoNotGenerateAcw=true)]
		public sealed class MappedTrackInfo : global::Java.Lang.Object
		{

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='MappingTrackSelector.MappedTrackInfo']/field[@name='RENDERER_SUPPORT_NO_TRACKS']"
			[Register ("RENDERER_SUPPORT_NO_TRACKS")]
			public const int RendererSupportNoTracks = (int) 0;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='MappingTrackSelector.MappedTrackInfo']/field[@name='RENDERER_SUPPORT_PLAYABLE_TRACKS']"
			[Register ("RENDERER_SUPPORT_PLAYABLE_TRACKS")]
			public const int RendererSupportPlayableTracks = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='MappingTrackSelector.MappedTrackInfo']/field[@name='RENDERER_SUPPORT_UNPLAYABLE_TRACKS']"
			[Register ("RENDERER_SUPPORT_UNPLAYABLE_TRACKS")]
			public const int RendererSupportUnplayableTracks = (int) 1;

			/// <summary>
			/// Starts at zero; FindClass fills it through the ref argument the first time class_ref
			/// is read, and later reads reuse it instead of looking the class up by name again.
			/// This is a separate field from the outer class's field of the same name because it
			/// holds the nested Java class, whose JNI name ends in $MappedTrackInfo.
			/// </summary>
			static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/trackselection/MappingTrackSelector$MappedTrackInfo", ref java_class_handle);
				}
			}

			/// <summary>
			/// Wraps a Java object that already exists, such as one returned from a Java call. The
			/// transfer value tells the base class whether this wrapper takes over the JNI
			/// reference or only borrows it. Because it is internal, code outside this assembly can
			/// get a MappedTrackInfo only from members that return one.
			/// </summary>
			internal MappedTrackInfo(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// ThresholdClass and ThresholdType report the exact Java class and managed type that
			/// this wrapper binds to the Java.Lang.Object base class.
			/// </summary>
			protected override IntPtr ThresholdClass { get { return class_ref; } }

			protected override global::System.Type ThresholdType { get { return typeof (MappedTrackInfo); } }

			static IntPtr id_getAdaptiveSupport_IIZ;
			static IntPtr id_getAdaptiveSupport_IIarrayI;
			static IntPtr id_getRendererSupport_I;
			static IntPtr id_getTrackFormatSupport_III;
			static IntPtr id_getTrackGroups_I;
			static IntPtr id_hasOnlyUnplayableTracks_I;

			/// <summary>
			/// Stays IntPtr.Zero until the first read of UnassociatedTrackGroups fills it. A method
			/// ID belongs to the class, not to an object, so that one lookup serves every
			/// MappedTrackInfo instance.
			/// </summary>
			static IntPtr id_getUnassociatedTrackGroups;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='MappingTrackSelector.MappedTrackInfo']/method[@name='getUnassociatedTrackGroups' and count(parameter)=0]"
			public unsafe global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray UnassociatedTrackGroups
			{
				// The Register attribute ties this getter to the Java getter by name and JNI
				// signature: it takes no arguments and returns a TrackGroupArray.
				[Register ("getUnassociatedTrackGroups", "()Lcom/google/android/exoplayer2/source/TrackGroupArray;", "GetGetUnassociatedTrackGroupsHandler")]
				get {
					if (id_getUnassociatedTrackGroups == IntPtr.Zero)
						id_getUnassociatedTrackGroups = JNIEnv.GetMethodID (class_ref, "getUnassociatedTrackGroups", "()Lcom/google/android/exoplayer2/source/TrackGroupArray;");
					try {
						// CallObjectMethod returns a JNI local reference. TransferLocalRef hands
						// that reference to GetObject, which wraps it as a managed TrackGroupArray
						// and takes over releasing it, so nothing in this getter deletes it.
						return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray> (JNIEnv.CallObjectMethod  (Handle, id_getUnassociatedTrackGroups), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

		}

		/// <summary>
		/// Holds the Java class reference for MappingTrackSelector. It stays zero until class_ref
		/// is first read, and every method lookup in this class goes through it.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java object. It is protected, so only subclasses can build a wrapper
		/// around a handle; the invoker class at the end of this file is one of them.
		/// </summary>
		protected MappingTrackSelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_os_Handler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='MappingTrackSelector']/method[@name='&lt;init&gt;' and count(parameter)=1 and parameter[1][@type='android.os.Handler']]"
		[Register (".ctor", "(Landroid/os/Handler;)V", "")]
		protected MappingTrackSelector (global::Android.OS.Handler p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so Handle is normally still zero here.
			// If Handle is already set, a Java object already backs this instance, and the
			// constructor returns instead of creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Handler is packed into a JValue once and then passed to both the start and
				// the finish step.
				var __p0 = new JValue (p0);
				// For a managed subclass, the Java object is built from the Java class registered
				// for that subclass, which is found through GetType(). Java then sees the
				// subclass, so it can call the subclass's SelectTracks override back through
				// n_SelectTracks.
				if (GetType () != typeof (MappingTrackSelector)) {
					// SetHandle binds the object that StartCreateInstance returns to this wrapper
					// between the start and finish steps. TransferLocalRef makes the wrapper the
					// owner of that local reference.
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Landroid/os/Handler;)V", new JValue[] { __p0 }),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance completes creation with the same
					// "(Landroid/os/Handler;)V" signature and the same Handler argument. Both
					// steps need a matching constructor in the subclass's Java class.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Landroid/os/Handler;)V", new JValue[] { __p0 });
					return;
				}

				if (id_ctor_Landroid_os_Handler_ == IntPtr.Zero)
					id_ctor_Landroid_os_Handler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/os/Handler;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_os_Handler_, new JValue[] { __p0 }),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_os_Handler_, new JValue[] { __p0 });
			} finally {
			}
		}

		/// <summary>
		/// Resolves the Java class from its JNI name on the first read and returns the cached
		/// reference after that. Every method ID in this class is looked up against it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/trackselection/MappingTrackSelector", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MappingTrackSelector); }
		}

		static IntPtr id_clearSelectionOverride_ILcom_google_android_exoplayer2_source_TrackGroupArray_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='MappingTrackSelector']/method[@name='clearSelectionOverride' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.google.android.exoplayer2.source.TrackGroupArray']]"
		[Register ("clearSelectionOverride", "(ILcom/google/android/exoplayer2/source/TrackGroupArray;)V", "")]
		public unsafe void ClearSelectionOverride (int p0, global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray p1)
		{
			// Every bound method here follows the same steps. It looks up the method ID on first
			// use, copies the arguments into a stackalloc'd JValue array, and then calls the
			// method on Handle with a virtual JNI call, so a Java subclass override runs if one
			// exists.
			if (id_clearSelectionOverride_ILcom_google_android_exoplayer2_source_TrackGroupArray_ == IntPtr.Zero)
				id_clearSelectionOverride_ILcom_google_android_exoplayer2_source_TrackGroupArray_ = JNIEnv.GetMethodID (class_ref, "clearSelectionOverride", "(ILcom/google/android/exoplayer2/source/TrackGroupArray;)V");
			try {
				// stackalloc keeps the two JValues on the stack for the length of the call; this
				// is why the method is marked unsafe. The int travels as a JNI int and the
				// TrackGroupArray as its Java object reference.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The signature (ILcom/google/android/exoplayer2/source/TrackGroupArray;)V says
				// the Java method takes the int first, then the TrackGroupArray, and returns
				// nothing. __args must list the arguments in that order.
				JNIEnv.CallVoidMethod  (Handle, id_clearSelectionOverride_ILcom_google_android_exoplayer2_source_TrackGroupArray_, __args);
			} finally {
			}
		}

		static IntPtr id_clearSelectionOverrides;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='MappingTrackSelector']/method[@name='clearSelectionOverrides' and count(parameter)=0]"
		[Register ("clearSelectionOverrides", "()V", "")]
		public unsafe void ClearSelectionOverrides ()
		{
			// This parameterless overload binds the Java method with signature ()V, so no argument
			// array is built and CallVoidMethod gets only the handle and the method ID.
			if (id_clearSelectionOverrides == IntPtr.Zero)
				id_clearSelectionOverrides = JNIEnv.GetMethodID (class_ref, "clearSelectionOverrides", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_clearSelectionOverrides);
			} finally {
			}
		}

		static IntPtr id_clearSelectionOverrides_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='MappingTrackSelector']/method[@name='clearSelectionOverrides' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("clearSelectionOverrides", "(I)V", "")]
		public unsafe void ClearSelectionOverrides (int p0)
		{
			// The one-int overload resolves its own method ID, (I)V, and caches it in a separate
			// field. The two ClearSelectionOverrides overloads never share an ID, because JNI
			// tells overloads apart by signature.
			if (id_clearSelectionOverrides_I == IntPtr.Zero)
				id_clearSelectionOverrides_I = JNIEnv.GetMethodID (class_ref, "clearSelectionOverrides", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_clearSelectionOverrides_I, __args);
			} finally {
			}
		}

		static IntPtr id_getRendererDisabled_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='MappingTrackSelector']/method[@name='getRendererDisabled' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getRendererDisabled", "(I)Z", "")]
		public unsafe bool GetRendererDisabled (int p0)
		{
			if (id_getRendererDisabled_I == IntPtr.Zero)
				id_getRendererDisabled_I = JNIEnv.GetMethodID (class_ref, "getRendererDisabled", "(I)Z");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// CallBooleanMethod turns the Java boolean result straight into a C# bool, so no
				// object wrapping or reference ownership is involved.
				return JNIEnv.CallBooleanMethod  (Handle, id_getRendererDisabled_I, __args);
			} finally {
			}
		}

		static IntPtr id_getSelectionOverride_ILcom_google_android_exoplayer2_source_TrackGroupArray_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='MappingTrackSelector']/method[@name='getSelectionOverride' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.google.android.exoplayer2.source.TrackGroupArray']]"
		[Register ("getSelectionOverride", "(ILcom/google/android/exoplayer2/source/TrackGroupArray;)Lcom/google/android/exoplayer2/trackselection/MappingTrackSelector$SelectionOverride;", "")]
		public unsafe global::Com.Google.Android.Exoplayer2.Trackselection.MappingTrackSelector.SelectionOverride GetSelectionOverride (int p0, global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray p1)
		{
			if (id_getSelectionOverride_ILcom_google_android_exoplayer2_source_TrackGroupArray_ == IntPtr.Zero)
				id_getSelectionOverride_ILcom_google_android_exoplayer2_source_TrackGroupArray_ = JNIEnv.GetMethodID (class_ref, "getSelectionOverride", "(ILcom/google/android/exoplayer2/source/TrackGroupArray;)Lcom/google/android/exoplayer2/trackselection/MappingTrackSelector$SelectionOverride;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The Java method returns a SelectionOverride as a local reference. GetObject,
				// given TransferLocalRef, wraps it as the nested SelectionOverride class below and
				// takes over that reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.MappingTrackSelector.SelectionOverride> (JNIEnv.CallObjectMethod  (Handle, id_getSelectionOverride_ILcom_google_android_exoplayer2_source_TrackGroupArray_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_hasSelectionOverride_ILcom_google_android_exoplayer2_source_TrackGroupArray_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='MappingTrackSelector']/method[@name='hasSelectionOverride' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.google.android.exoplayer2.source.TrackGroupArray']]"
		[Register ("hasSelectionOverride", "(ILcom/google/android/exoplayer2/source/TrackGroupArray;)Z", "")]
		public unsafe bool HasSelectionOverride (int p0, global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray p1)
		{
			if (id_hasSelectionOverride_ILcom_google_android_exoplayer2_source_TrackGroupArray_ == IntPtr.Zero)
				id_hasSelectionOverride_ILcom_google_android_exoplayer2_source_TrackGroupArray_ = JNIEnv.GetMethodID (class_ref, "hasSelectionOverride", "(ILcom/google/android/exoplayer2/source/TrackGroupArray;)Z");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// Takes the same int and TrackGroupArray pair as GetSelectionOverride and
				// ClearSelectionOverride, but asks Java for a boolean through CallBooleanMethod.
				return JNIEnv.CallBooleanMethod  (Handle, id_hasSelectionOverride_ILcom_google_android_exoplayer2_source_TrackGroupArray_, __args);
			} finally {
			}
		}

		static IntPtr id_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_;
		[Register ("selectTracks", "([Lcom/google/android/exoplayer2/RendererCapabilities;Lcom/google/android/exoplayer2/source/TrackGroupArray;)Lcom/google/android/exoplayer2/trackselection/TrackSelections;", "")]
		public sealed override unsafe global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelections SelectTracks (global::Com.Google.Android.Exoplayer2.IRendererCapabilities[] p0, global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray p1)
		{
			if (id_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_ == IntPtr.Zero)
				id_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_ = JNIEnv.GetMethodID (class_ref, "selectTracks", "([Lcom/google/android/exoplayer2/RendererCapabilities;Lcom/google/android/exoplayer2/source/TrackGroupArray;)Lcom/google/android/exoplayer2/trackselection/TrackSelections;");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelections> (JNIEnv.CallObjectMethod (Handle, id_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='MappingTrackSelector']/method[@name='selectTracks' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.RendererCapabilities[]'] and parameter[2][@type='com.google.android.exoplayer2.source.TrackGroupArray[]'] and parameter[3][@type='int[][][]']]"
		[Register ("selectTracks", "([Lcom/google/android/exoplayer2/RendererCapabilities;[Lcom/google/android/exoplayer2/source/TrackGroupArray;[[[I)[Lcom/google/android/exoplayer2/trackselection/TrackSelection;", "GetSelectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayIHandler")]
		protected abstract global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection[] SelectTracks (global::Com.Google.Android.Exoplayer2.IRendererCapabilities[] p0, global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray[] p1, int[][][] p2);

		/// <summary>
		/// Caches the delegate that is handed to JNI for selectTracks. It is built once, and this
		/// static field keeps it referenced for the life of the process.
		/// </summary>
		static Delegate cb_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayI;
#pragma warning disable 0169
		/// <summary>
		/// This name appears in the Register attribute on SelectTracks. The runtime calls it when
		/// it registers native methods for the Java class behind a managed subclass, and it returns
		/// the delegate that routes Java's selectTracks to n_SelectTracks.
		/// </summary>
		static Delegate GetSelectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayIHandler ()
		{
			// CreateDelegate wraps n_SelectTracks using the given Func shape: the JNIEnv pointer,
			// Java's this, the three array references, and the result array reference. The wrapper
			// also catches a managed exception at the JNI boundary, so it does not unwind through
			// native frames.
			if (cb_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayI == null)
				cb_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SelectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayI);
			return cb_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayI;
		}

		/// <summary>
		/// Java reaches this entry point when selectTracks runs on an object whose class comes from
		/// a managed subclass. Every incoming reference is borrowed from the Java caller, so
		/// DoNotTransfer is used throughout and nothing here deletes those references.
		/// </summary>
		static IntPtr n_SelectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// GetObject finds the managed object already bound to Java's this. The abstract
			// SelectTracks call below therefore runs the subclass's override.
			global::Com.Google.Android.Exoplayer2.Trackselection.MappingTrackSelector __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.MappingTrackSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.IRendererCapabilities[] p0 = (global::Com.Google.Android.Exoplayer2.IRendererCapabilities[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Google.Android.Exoplayer2.IRendererCapabilities));
			global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray[] p1 = (global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray));
			// The int[][][] argument is converted as an array whose elements are int[][], which
			// gives a three-level jagged array. For example, a Java array of 2 entries, each
			// holding 3 arrays of 4 ints, becomes an array with p2.Length 2, p2[0].Length 3 and
			// p2[0][0].Length 4.
			int[][][] p2 = (int[][][]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (int[][]));
			// The override's result is turned into a new Java TrackSelection array before the
			// inputs are written back. That reference is what Java receives as the return value.
			IntPtr __ret = JNIEnv.NewArray (__this.SelectTracks (p0, p1, p2));
			// p0, p1 and p2 were built from the Java arrays, so changes the override made to them
			// reach Java only through these CopyArray calls. A null Java array becomes a null
			// managed array, and the copy for it is skipped.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_setRendererDisabled_IZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='MappingTrackSelector']/method[@name='setRendererDisabled' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("setRendererDisabled", "(IZ)V", "")]
		public unsafe void SetRendererDisabled (int p0, bool p1)
		{
			if (id_setRendererDisabled_IZ == IntPtr.Zero)
				id_setRendererDisabled_IZ = JNIEnv.GetMethodID (class_ref, "setRendererDisabled", "(IZ)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// The bool travels as a JNI boolean, matching the Z in the (IZ)V signature, and
				// the int comes before it.
				__args [1] = new JValue (p1);
				JNIEnv.CallVoidMethod  (Handle, id_setRendererDisabled_IZ, __args);
			} finally {
			}
		}

		static IntPtr id_setSelectionOverride_ILcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_MappingTrackSelector_SelectionOverride_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='MappingTrackSelector']/method[@name='setSelectionOverride' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.google.android.exoplayer2.source.TrackGroupArray'] and parameter[3][@type='com.google.android.exoplayer2.trackselection.MappingTrackSelector.SelectionOverride']]"
		[Register ("setSelectionOverride", "(ILcom/google/android/exoplayer2/source/TrackGroupArray;Lcom/google/android/exoplayer2/trackselection/MappingTrackSelector$SelectionOverride;)V", "")]
		public unsafe void SetSelectionOverride (int p0, global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray p1, global::Com.Google.Android.Exoplayer2.Trackselection.MappingTrackSelector.SelectionOverride p2)
		{
			if (id_setSelectionOverride_ILcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_MappingTrackSelector_SelectionOverride_ == IntPtr.Zero)
				id_setSelectionOverride_ILcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_MappingTrackSelector_SelectionOverride_ = JNIEnv.GetMethodID (class_ref, "setSelectionOverride", "(ILcom/google/android/exoplayer2/source/TrackGroupArray;Lcom/google/android/exoplayer2/trackselection/MappingTrackSelector$SelectionOverride;)V");
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The third JValue carries the SelectionOverride's Java reference. The arguments
				// follow the signature's order: int, TrackGroupArray, SelectionOverride.
				__args [2] = new JValue (p2);
				JNIEnv.CallVoidMethod  (Handle, id_setSelectionOverride_ILcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_MappingTrackSelector_SelectionOverride_, __args);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='MappingTrackSelector.SelectionOverride']"
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/trackselection/MappingTrackSelector$SelectionOverride", DoNotGenerateAcw=true)]
		public sealed class SelectionOverride : global::Java.Lang.Object
		{

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='MappingTrackSelector.SelectionOverride']/field[@name='factory']"
			[Register ("factory")]
			public global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionFactory Factory
			{
				// Both accessors share one field ID, which is looked up on first use by either of
				// them. Both go straight to the Java field, so no copy of the value is kept on the
				// managed side.
				get {
					if (factory_jfieldId == IntPtr.Zero)
						factory_jfieldId = JNIEnv.GetFieldID (class_ref, "factory", "Lcom/google/android/exoplayer2/trackselection/TrackSelection$Factory;");
					try {
						IntPtr __ret = JNIEnv.GetObjectField (Handle, factory_jfieldId);
						// GetObjectField returns a local reference. GetObject, given
						// TransferLocalRef, wraps it as ITrackSelectionFactory and takes it over.
						return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionFactory> (__ret, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				set {
					if (factory_jfieldId == IntPtr.Zero)
						factory_jfieldId = JNIEnv.GetFieldID (class_ref, "factory", "Lcom/google/android/exoplayer2/trackselection/TrackSelection$Factory;");
					// ToLocalJniHandle yields a local reference that this setter owns. The finally
					// block deletes it after SetField, so a set leaves no local reference behind
					// even if SetField throws.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, factory_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='MappingTrackSelector.SelectionOverride']/field[@name='groupIndex']"
			[Register ("groupIndex")]
			public int GroupIndex {
				// An int field needs no reference handling: GetIntField and SetField move the
				// value directly.
				get {
					if (groupIndex_jfieldId == IntPtr.Zero)
						groupIndex_jfieldId = JNIEnv.GetFieldID (class_ref, "groupIndex", "I");
					try {
						return JNIEnv.GetIntField (Handle, groupIndex_jfieldId);
					} finally {
					}
				}
				set {
					if (groupIndex_jfieldId == IntPtr.Zero)
						groupIndex_jfieldId = JNIEnv.GetFieldID (class_ref, "groupIndex", "I");
					try {
						JNIEnv.SetField (Handle, groupIndex_jfieldId, value);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='MappingTrackSelector.SelectionOverride']/field[@name='length']"
			[Register ("length")]
			public int Length {
				// Works like GroupIndex, with its own field ID cached in length_jfieldId.
				get {
					if (length_jfieldId == IntPtr.Zero)
						length_jfieldId = JNIEnv.GetFieldID (class_ref, "length", "I");
					try {
						return JNIEnv.GetIntField (Handle, length_jfieldId);
					} finally {
					}
				}
				set {
					if (length_jfieldId == IntPtr.Zero)
						length_jfieldId = JNIEnv.GetFieldID (class_ref, "length", "I");
					try {
						JNIEnv.SetField (Handle, length_jfieldId, value);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='MappingTrackSelector.SelectionOverride']/field[@name='tracks']"
			[Register ("tracks")]
			public IList<int> Tracks {
				get {
					if (tracks_jfieldId == IntPtr.Zero)
						tracks_jfieldId = JNIEnv.GetFieldID (class_ref, "tracks", "[I");
					try {
						// The Java field holds an int array. FromJniHandle wraps that array as an
						// IList<int> and takes over the local reference GetObjectField returned.
						return JavaArray<int>.FromJniHandle (JNIEnv.GetObjectField (Handle, tracks_jfieldId), JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				set {
					if (tracks_jfieldId == IntPtr.Zero)
						tracks_jfieldId = JNIEnv.GetFieldID (class_ref, "tracks", "[I");
					// The list is turned into a local reference to a Java int array. The finally
					// block deletes that local reference once SetField has stored the array in the
					// Java field.
					IntPtr native_value = JavaArray<int>.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, tracks_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// Field IDs for the four Java fields, each filled on first access. A field ID belongs
			/// to the class, so one lookup serves every instance.
			/// </summary>
			static IntPtr factory_jfieldId;
			static IntPtr groupIndex_jfieldId;
			static IntPtr length_jfieldId;
			static IntPtr tracks_jfieldId;
			/// <summary>
			/// Holds the class reference for the nested SelectionOverride Java class; class_ref
			/// fills it on its first read.
			/// </summary>
			static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/trackselection/MappingTrackSelector$SelectionOverride", ref java_class_handle);
				}
			}

			/// <summary>
			/// Wraps an existing Java SelectionOverride, such as one returned by
			/// GetSelectionOverride; the transfer value decides who owns the reference.
			/// </summary>
			internal SelectionOverride(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			protected override IntPtr ThresholdClass { get { return class_ref; } }

			protected override global::System.Type ThresholdType { get { return typeof (SelectionOverride); } }

			static IntPtr id_ctor_Lcom_google_android_exoplayer2_trackselection_TrackSelection_Factory_IarrayI;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='MappingTrackSelector.SelectionOverride']/constructor[@name='MappingTrackSelector.SelectionOverride' and count(parameter)=3 and parameter[1][@type='com.google.android.exoplayer2.trackselection.TrackSelection.Factory'] and parameter[2][@type='int'] and parameter[3][@type='int[]']]"
			[Register (".ctor", "(Lcom/google/android/exoplayer2/trackselection/TrackSelection$Factory;I[I)V", "")]
			public unsafe SelectionOverride (global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelectionFactory p0, int p1, int[] p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If Handle is already set, a Java object already backs this instance, and the
				// constructor returns without creating another.
				if (Handle != IntPtr.Zero)
					return;

				// The managed int[] becomes a Java int array before the JValues are built, because
				// JNI passes arrays as references.
				IntPtr native_p2 = JavaArray<int>.ToLocalJniHandle (p2);
				try {
					JValue* __args = stackalloc JValue [3];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					__args [2] = new JValue (native_p2);
					// SelectionOverride is sealed, so the Java class is named directly by its
					// string instead of being found through GetType().
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance ("com/google/android/exoplayer2/trackselection/MappingTrackSelector$SelectionOverride", "(Lcom/google/android/exoplayer2/trackselection/TrackSelection$Factory;I[I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/exoplayer2/trackselection/TrackSelection$Factory;I[I)V", __args);
				} finally {
					// The finally block runs whether or not construction succeeds. It copies the
					// Java array back into p2, so any change Java made to the array shows up in
					// the caller's array, and then frees the local reference. A null p2 skips both
					// steps.
					if (p2 != null) {
						JavaArray<int>.CopyToManagedArray (native_p2, p2);
						JNIEnv.DeleteLocalRef (native_p2);
					}
				}
			}

			static IntPtr id_containsTrack_I;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='MappingTrackSelector.SelectionOverride']/method[@name='containsTrack' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("containsTrack", "(I)Z", "")]
			public unsafe bool ContainsTrack (int p0)
			{
				if (id_containsTrack_I == IntPtr.Zero)
					id_containsTrack_I = JNIEnv.GetMethodID (class_ref, "containsTrack", "(I)Z");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The int is passed to Java's containsTrack, and the Java boolean comes back
					// as a C# bool.
					return JNIEnv.CallBooleanMethod  (Handle, id_containsTrack_I, __args);
				} finally {
				}
			}

			static IntPtr id_createTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroupArray_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='MappingTrackSelector.SelectionOverride']/method[@name='createTrackSelection' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.source.TrackGroupArray']]"
			[Register ("createTrackSelection", "(Lcom/google/android/exoplayer2/source/TrackGroupArray;)Lcom/google/android/exoplayer2/trackselection/TrackSelection;", "")]
			public unsafe global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection CreateTrackSelection (global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray p0)
			{
				if (id_createTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroupArray_ == IntPtr.Zero)
					id_createTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroupArray_ = JNIEnv.GetMethodID (class_ref, "createTrackSelection", "(Lcom/google/android/exoplayer2/source/TrackGroupArray;)Lcom/google/android/exoplayer2/trackselection/TrackSelection;");
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					// The Java TrackSelection comes back as a local reference. It is wrapped as
					// ITrackSelection, and TransferLocalRef gives ownership of that reference to
					// the wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection> (JNIEnv.CallObjectMethod  (Handle, id_createTrackSelection_Lcom_google_android_exoplayer2_source_TrackGroupArray_, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/class[@name='MappingTrackSelector']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/trackselection/MappingTrackSelector", DoNotGenerateAcw=true)]
	unsafe partial class MappingTrackSelectorInvoker : global::Com.Google.Android.Exoplayer2.Trackselection.MappingTrackSelector {
		static IntPtr id_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayI;

		[Register ("selectTracks", "([Lcom/google/android/exoplayer2/RendererCapabilities;[Lcom/google/android/exoplayer2/source/TrackGroupArray;[[[I)[Lcom/google/android/exoplayer2/trackselection/TrackSelection;", "GetSelectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayIHandler")]
		protected override unsafe global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection[] SelectTracks (global::Com.Google.Android.Exoplayer2.IRendererCapabilities[] p0, global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray[] p1, int[][][] p2)
		{
			if (id_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayI == IntPtr.Zero)
				id_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayI = JNIEnv.GetMethodID (class_ref, "selectTracks", "([Lcom/google/android/exoplayer2/RendererCapabilities;[Lcom/google/android/exoplayer2/source/TrackGroupArray;[[[I)[Lcom/google/android/exoplayer2/trackselection/TrackSelection;");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			IntPtr native_p2 = JNIEnv.NewArray (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				return (global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_arrayLcom_google_android_exoplayer2_source_TrackGroupArray_arrayarrayarrayI, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Google.Android.Exoplayer2.Trackselection.ITrackSelection));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
				}
			}
		}

		/// <summary>
		/// MappingTrackSelector is abstract. When Java hands back one of its objects and no more
		/// specific managed type fits, the runtime can wrap the object in this concrete class
		/// through this constructor.
		/// </summary>
		public MappingTrackSelectorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reports the invoker's own type rather than MappingTrackSelector, so the base class sees
		/// the type of the wrapper it is actually dealing with.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MappingTrackSelectorInvoker); }
		}
	}
}
