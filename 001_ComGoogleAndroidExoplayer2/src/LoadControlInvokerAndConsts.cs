/*
 * Lets .NET code and Java code call each other through ExoPlayer's LoadControl interface, and
 * exposes renderer state constants. ILoadControlInvoker wraps a Java object handle. Each managed
 * member looks up its JNI method ID on first use, packs its arguments into JValue slots and calls
 * the Java method on the wrapped object. The other direction goes through the static n_ methods.
 * Each Get...Handler method builds one delegate to its n_ method and reuses it after that. Each n_
 * method turns the Java 'this' handle back into the managed ILoadControl and forwards the call to
 * it. Method IDs are resolved against the global class reference taken in the constructor and
 * released in Dispose.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Source;
using Com.Google.Android.Exoplayer2.Trackselection;
using Com.Google.Android.Exoplayer2.Upstream;
using Java.Lang;

namespace Com.Google.Android.Exoplayer2
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2']/interface[@name='LoadControl']"
	[Register ("com/google/android/exoplayer2/LoadControl", DoNotGenerateAcw=true)]
	internal partial class ILoadControlInvoker : Java.Lang.Object, ILoadControl {

		/// <summary>
		/// Static reference to the LoadControl interface class, looked up once for the type; only
		/// Validate uses it, to check incoming handles.
		/// </summary>
		static readonly IntPtr class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/LoadControl");
		/// <summary>
		/// class_ref_ is the runtime class of this particular wrapped object, held as a global
		/// reference. Each id_ field stays IntPtr.Zero until its member is first called, then keeps
		/// the resolved method ID for this instance.
		/// </summary>
		IntPtr class_ref_, id_getAllocator, id_onPrepared, id_onReleased, id_onStopped, id_onTracksSelected_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_TrackSelections_, id_shouldContinueLoading_J, id_shouldStartPlayback_JZ;

		/// <summary>
		/// Validate runs as the base constructor argument, so a handle whose object does not
		/// implement LoadControl throws InvalidCastException before the base class takes the
		/// reference.
		/// </summary>
		public ILoadControlInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is only valid in the current JNI
			// frame. It is promoted to a global reference that lives as long as the wrapper, and
			// the local one is deleted to free its slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref_ = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Hands the base class the concrete Java class held in class_ref_ rather than the
		/// interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref_; }
		}

		protected override Type ThresholdType {
			get { return typeof (ILoadControlInvoker); }
		}

		/// <summary>
		/// Returns a managed ILoadControl for a raw handle. transfer tells the runtime whether
		/// ownership of that JNI reference passes to the returned object.
		/// </summary>
		public static ILoadControl GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject <ILoadControl> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// JNIEnv.IsInstanceOf tests the handle against the interface class, so any
			// implementing Java class passes.
			if (!JNIEnv.IsInstanceOf (handle, class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.LoadControl"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference at most once; resetting it to IntPtr.Zero means a second
		/// Dispose skips DeleteGlobalRef.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref_ != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref_);
			class_ref_ = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_getAllocator;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNINativeWrapper delegate for n_GetAllocator on the first request and
		/// returns the same delegate after that.
		/// </summary>
		static Delegate GetGetAllocatorHandler ()
		{
			if (cb_getAllocator == null)
				cb_getAllocator = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAllocator);
			return cb_getAllocator;
		}

		/// <summary>
		/// The Java caller owns native__this, hence DoNotTransfer. The managed Allocator result is
		/// turned into a new local JNI handle, which becomes the value returned to Java.
		/// </summary>
		static IntPtr n_GetAllocator (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.ILoadControl __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.ILoadControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Allocator);
		}
#pragma warning restore 0169

		public Com.Google.Android.Exoplayer2.Upstream.IAllocator Allocator {
			get {
				// The "()L...Allocator;" signature means no arguments and an Allocator object
				// result; the ID is cached after the first lookup.
				if (id_getAllocator == IntPtr.Zero)
					id_getAllocator = JNIEnv.GetMethodID (class_ref_, "getAllocator", "()Lcom/google/android/exoplayer2/upstream/Allocator;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to the
				// managed wrapper, which then becomes responsible for releasing it.
				return Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Upstream.IAllocator> (JNIEnv.CallObjectMethod (Handle, id_getAllocator), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_onPrepared;
#pragma warning disable 0169
		static Delegate GetOnPreparedHandler ()
		{
			if (cb_onPrepared == null)
				cb_onPrepared = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnPrepared);
			return cb_onPrepared;
		}

		/// <summary>
		/// Entry point from Java: resolves the managed implementation of the receiver and runs its
		/// OnPrepared.
		/// </summary>
		static void n_OnPrepared (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.ILoadControl __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.ILoadControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnPrepared ();
		}
#pragma warning restore 0169

		/// <summary>
		/// "()V" means no arguments and no result, so nothing is packed and nothing is returned.
		/// </summary>
		public void OnPrepared ()
		{
			if (id_onPrepared == IntPtr.Zero)
				id_onPrepared = JNIEnv.GetMethodID (class_ref_, "onPrepared", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onPrepared);
		}

		static Delegate cb_onReleased;
#pragma warning disable 0169
		static Delegate GetOnReleasedHandler ()
		{
			if (cb_onReleased == null)
				cb_onReleased = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnReleased);
			return cb_onReleased;
		}

		/// <summary>
		/// Same pattern as n_OnPrepared, forwarding to OnReleased.
		/// </summary>
		static void n_OnReleased (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.ILoadControl __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.ILoadControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReleased ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Looks up the no-argument void onReleased method once, then calls it on the wrapped
		/// object.
		/// </summary>
		public void OnReleased ()
		{
			if (id_onReleased == IntPtr.Zero)
				id_onReleased = JNIEnv.GetMethodID (class_ref_, "onReleased", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onReleased);
		}

		static Delegate cb_onStopped;
#pragma warning disable 0169
		static Delegate GetOnStoppedHandler ()
		{
			if (cb_onStopped == null)
				cb_onStopped = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStopped);
			return cb_onStopped;
		}

		/// <summary>
		/// Same pattern as n_OnPrepared, forwarding to OnStopped.
		/// </summary>
		static void n_OnStopped (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Android.Exoplayer2.ILoadControl __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.ILoadControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStopped ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Looks up the no-argument void onStopped method once, then calls it on the wrapped
		/// object.
		/// </summary>
		public void OnStopped ()
		{
			if (id_onStopped == IntPtr.Zero)
				id_onStopped = JNIEnv.GetMethodID (class_ref_, "onStopped", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onStopped);
		}

		static Delegate cb_onTracksSelected_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_TrackSelections_;
#pragma warning disable 0169
		static Delegate GetOnTracksSelected_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_TrackSelections_Handler ()
		{
			if (cb_onTracksSelected_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_TrackSelections_ == null)
				cb_onTracksSelected_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_TrackSelections_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_OnTracksSelected_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_TrackSelections_);
			return cb_onTracksSelected_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_TrackSelections_;
		}

		/// <summary>
		/// Java passes three object handles. The renderer array is copied into a new managed
		/// IRenderer array, and the other two handles are wrapped without taking ownership.
		/// </summary>
		static void n_OnTracksSelected_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_TrackSelections_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Google.Android.Exoplayer2.ILoadControl __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.ILoadControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.IRenderer[] p0 = (global::Com.Google.Android.Exoplayer2.IRenderer[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Google.Android.Exoplayer2.IRenderer));
			global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelections p2 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelections> (native_p2, JniHandleOwnership.DoNotTransfer);
			// The managed implementation may change elements of p0. Copying p0 back into native_p0
			// afterwards makes those changes visible to the Java caller; the copy is skipped when
			// the array is null.
			__this.OnTracksSelected (p0, p1, p2);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Marshals the managed renderer array into a new Java array before the call. Afterwards it
		/// copies the Java array back into p0, so changes the Java side made reach the caller. For
		/// example, a two-element p0 becomes a two-element Java array, and both slots are read back
		/// after the call.
		/// </summary>
		public unsafe void OnTracksSelected (IRenderer[] p0, Com.Google.Android.Exoplayer2.Source.TrackGroupArray p1, Com.Google.Android.Exoplayer2.Trackselection.TrackSelections p2)
		{
			if (id_onTracksSelected_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_TrackSelections_ == IntPtr.Zero)
				id_onTracksSelected_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_TrackSelections_ = JNIEnv.GetMethodID (class_ref_, "onTracksSelected", "([Lcom/google/android/exoplayer2/Renderer;Lcom/google/android/exoplayer2/source/TrackGroupArray;Lcom/google/android/exoplayer2/trackselection/TrackSelections;)V");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			// Three stack slots in the exact order of the JNI signature: renderer array,
			// TrackGroupArray, TrackSelections.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_onTracksSelected_arrayLcom_google_android_exoplayer2_Renderer_Lcom_google_android_exoplayer2_source_TrackGroupArray_Lcom_google_android_exoplayer2_trackselection_TrackSelections_, __args);
			// Only a non-null p0 is copied back and its local array reference deleted.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_shouldContinueLoading_J;
#pragma warning disable 0169
		static Delegate GetShouldContinueLoading_JHandler ()
		{
			if (cb_shouldContinueLoading_J == null)
				cb_shouldContinueLoading_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_ShouldContinueLoading_J);
			return cb_shouldContinueLoading_J;
		}

		/// <summary>
		/// The Java long arrives as a C# long, and the bool result goes back to Java as a jboolean.
		/// </summary>
		static bool n_ShouldContinueLoading_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Google.Android.Exoplayer2.ILoadControl __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.ILoadControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldContinueLoading (p0);
		}
#pragma warning restore 0169

		public unsafe bool ShouldContinueLoading (long p0)
		{
			if (id_shouldContinueLoading_J == IntPtr.Zero)
				id_shouldContinueLoading_J = JNIEnv.GetMethodID (class_ref_, "shouldContinueLoading", "(J)Z");
			// "(J)Z": a single long argument and a boolean result, so one JValue slot is enough.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return JNIEnv.CallBooleanMethod (Handle, id_shouldContinueLoading_J, __args);
		}

		static Delegate cb_shouldStartPlayback_JZ;
#pragma warning disable 0169
		static Delegate GetShouldStartPlayback_JZHandler ()
		{
			if (cb_shouldStartPlayback_JZ == null)
				cb_shouldStartPlayback_JZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool, bool>) n_ShouldStartPlayback_JZ);
			return cb_shouldStartPlayback_JZ;
		}

		/// <summary>
		/// Forwards the long and boolean arguments unchanged to the managed ShouldStartPlayback and
		/// returns its answer to Java.
		/// </summary>
		static bool n_ShouldStartPlayback_JZ (IntPtr jnienv, IntPtr native__this, long p0, bool p1)
		{
			global::Com.Google.Android.Exoplayer2.ILoadControl __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.ILoadControl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldStartPlayback (p0, p1);
		}
#pragma warning restore 0169

		public unsafe bool ShouldStartPlayback (long p0, bool p1)
		{
			if (id_shouldStartPlayback_JZ == IntPtr.Zero)
				id_shouldStartPlayback_JZ = JNIEnv.GetMethodID (class_ref_, "shouldStartPlayback", "(JZ)Z");
			// "(JZ)Z" fixes the order: the long goes in slot 0 and the boolean in slot 1, and
			// swapping them would break the call's argument layout.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			return JNIEnv.CallBooleanMethod (Handle, id_shouldStartPlayback_JZ, __args);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='ExoPlayerLibraryInfo']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/ExoPlayerLibraryInfo", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'ExoPlayerLibraryInfo' type. This type will be removed in a future release.")]
	public abstract partial class ExoPlayerLibraryInfoConsts : global::Com.Google.Android.Exoplayer2.ExoPlayerLibraryInfo {

		/// <summary>
		/// With only a private constructor, nothing outside this class can create or derive from
		/// it. It only makes ExoPlayerLibraryInfo's members reachable under this obsolete name.
		/// </summary>
		private ExoPlayerLibraryInfoConsts ()
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Renderer']"
	[Register ("com/google/android/exoplayer2/Renderer", DoNotGenerateAcw=true)]
	public abstract partial class Renderer : Java.Lang.Object {
		// The following are fields from: com.google.android.exoplayer2.Renderer

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Renderer']/field[@name='STATE_DISABLED']"
		[Register ("STATE_DISABLED")]
		public const int StateDisabled = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Renderer']/field[@name='STATE_ENABLED']"
		[Register ("STATE_ENABLED")]
		public const int StateEnabled = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Renderer']/field[@name='STATE_STARTED']"
		[Register ("STATE_STARTED")]
		public const int StateStarted = 2;

		/// <summary>
		/// The internal constructor keeps derivation inside this assembly. StateDisabled,
		/// StateEnabled and StateStarted are compile-time constants 0, 1 and 2, registered against
		/// the Java STATE_ fields, and are copied into calling code at build time.
		/// </summary>
		internal Renderer ()
		{
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='Renderer']"
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/Renderer", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("Use the 'Renderer' type. This type will be removed in a future release.")]
	public abstract partial class RendererConsts : global::Com.Google.Android.Exoplayer2.Renderer {

		/// <summary>
		/// Private constructor, as in ExoPlayerLibraryInfoConsts; the class only carries Renderer's
		/// constants under an obsolete name.
		/// </summary>
		private RendererConsts ()
		{
		}
	}
}
