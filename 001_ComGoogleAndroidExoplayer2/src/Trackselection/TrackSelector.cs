/*
 * Exposes the Java TrackSelector class to .NET and carries calls across JNI in both directions.
 * Outgoing calls look up each Java method ID once, keep it in a static field and then invoke it on
 * the wrapped Java object. When Java calls selectTracks, the call reaches a managed override
 * through a delegate built on first use: it unwraps the native arguments, calls SelectTracks and
 * hands the result back as a local JNI handle. Each of the two nested listener interfaces has an
 * invoker, which wraps a Java object implementing the interface, and an implementor, which is a
 * Java peer that calls a .NET event handler when Java calls it and a handler is attached.
 */
using System;
using Android.Runtime;
using Com.Google.Android.Exoplayer2.Source;
using Java.Interop;
using Java.Lang;

namespace Com.Google.Android.Exoplayer2.Trackselection
{
	/// <summary>
	/// <para>Selects tracks to be consumed by available renderers.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/trackselection/TrackSelector", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string[] { "T" })]
	public abstract class TrackSelector : global::Java.Lang.Object
	{
		// Holds the global class reference that class_ref fills in on first access. It stays
		// IntPtr.Zero until then, and every member that needs the class goes through class_ref
		// rather than reading this field directly.
		internal new static IntPtr java_class_handle;
		static IntPtr id_ctor_Landroid_os_Handler_;
		// Method ID cache for getCurrentSelections. Zero means the ID has not been looked up yet,
		// and the CurrentSelections getter fills it on its first read.
		static IntPtr id_getCurrentSelections;
		static IntPtr id_addListener_Lcom_google_android_exoplayer2_trackselection_TrackSelector_EventListener_;
		static IntPtr id_init_Lcom_google_android_exoplayer2_trackselection_TrackSelector_InvalidationListener_;
		// Method ID cache for invalidate, filled on the first call to Invalidate.
		static IntPtr id_invalidate;
		static IntPtr id_onSelectionActivated_Lcom_google_android_exoplayer2_trackselection_TrackSelections_;
		static IntPtr id_removeListener_Lcom_google_android_exoplayer2_trackselection_TrackSelector_EventListener_;

		internal static IntPtr class_ref {
			get {
				// Looks up the Java class by its JNI name on the first read and stores the
				// reference in java_class_handle, so later reads reuse it instead of searching
				// again.
				return JNIEnv.FindClass ("com/google/android/exoplayer2/trackselection/TrackSelector", ref java_class_handle);
			}
		}

		// Pairs the bound Java class with ThresholdType below. TrackSelectorInvoker overrides only
		// the managed type, so its instances still report this same Java class.
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (TrackSelector); }
		}

		// Wraps an existing Java object. transfer says whether the wrapper takes over the
		// reference in javaReference or leaves it with the caller. Because the constructor is
		// protected, it is reached only through subclasses such as TrackSelectorInvoker.
		protected TrackSelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>Returns the most recently selected tracks.</para>
		/// </summary>
		public TrackSelections CurrentSelections {
			// Each read makes a fresh call into Java. On the managed side only the method ID is
			// cached, never the selections themselves.
			[Register ("getCurrentSelections", "()Lcom/google/android/exoplayer2/trackselection/TrackSelections;", "GetGetCurrentSelectionsHandler")] get {
				if (id_getCurrentSelections == IntPtr.Zero)
					id_getCurrentSelections = JNIEnv.GetMethodID (class_ref, "getCurrentSelections", "()Lcom/google/android/exoplayer2/trackselection/TrackSelections;");
				try {
					// CallObjectMethod returns a local reference. TransferLocalRef hands it to the
					// wrapper that GetObject returns, so this getter keeps no reference of its
					// own.
					return global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Trackselection.TrackSelections> (JNIEnv.CallObjectMethod  (Handle, id_getCurrentSelections), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Forwards to the Java invalidate method on the wrapped object. It is protected, so only
		// subclasses can trigger it.
		[global::Android.Runtime.Register ("invalidate", "()V", "")]
		protected void Invalidate ()
		{
			if (id_invalidate == IntPtr.Zero)
				id_invalidate = JNIEnv.GetMethodID (class_ref, "invalidate", "()V");
			try {
				// The call goes to the object behind Handle, so whatever invalidate does runs on
				// the Java side.
				JNIEnv.CallVoidMethod  (Handle, id_invalidate);
			} finally {
			}
		}

		// Abstract: a managed subclass supplies the selection, and Java reaches that override
		// through the handler getter named in the attribute. The array p0 is copied back to Java
		// after the override returns, so changes the override makes to its elements reach the Java
		// caller.
		[global::Android.Runtime.Register ("selectTracks", "([Lcom/google/android/exoplayer2/RendererCapabilities;Lcom/google/android/exoplayer2/source/TrackGroupArray;)Lcom/google/android/exoplayer2/trackselection/TrackSelections;", "GetSelectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_Handler")] 
		public abstract TrackSelections SelectTracks (IRendererCapabilities[] p0, TrackGroupArray p1);

		// Caches the delegate for the native callback. The handler getter builds it once and
		// reuses it after that, and the static field keeps the delegate referenced for the life of
		// the type.
		static Delegate cb_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_;
		#pragma warning disable 0169
		// Named in the Register attribute on SelectTracks; the runtime calls it to get the
		// delegate it binds to the Java native method. JNINativeWrapper.CreateDelegate wraps the
		// target so that a managed exception is passed to Java rather than escaping across the JNI
		// boundary.
		static Delegate GetSelectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_Handler ()
		{
			if (cb_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_ == null)
				cb_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SelectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_);
			return cb_selectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_;
		}

		// The entry point Java calls. jnienv is the JNI environment, native__this is the Java
		// object, and native_p0 and native_p1 are the arguments as raw references.
		static IntPtr n_SelectTracks_arrayLcom_google_android_exoplayer2_RendererCapabilities_Lcom_google_android_exoplayer2_source_TrackGroupArray_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Every lookup here uses DoNotTransfer, because these references belong to the Java
			// caller's frame and must not be released by the wrappers.
			global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelector __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a managed array from the Java array, with each element wrapped as
			// IRendererCapabilities.
			global::Com.Google.Android.Exoplayer2.IRendererCapabilities[] p0 = (global::Com.Google.Android.Exoplayer2.IRendererCapabilities[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Google.Android.Exoplayer2.IRendererCapabilities));
			global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray p1 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Source.TrackGroupArray> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so the override of the concrete managed subclass computes the
			// selection.
			global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelections __ret = __this.SelectTracks (p0, p1);
			// Writes the managed array back into the Java array, so element changes made by the
			// override are visible to Java. This step is skipped when the managed array is null.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
			// Returns a new local reference to the result, which Java owns once the native method
			// returns.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
		#pragma warning restore 0169



		#region "Event implementation for Com.Google.Android.Exoplayer2.Trackselection.TrackSelector"
		// Wraps a Java object that implements TrackSelector.EventListener, so managed code can
		// call it through IEventListener.
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/trackselection/TrackSelector$EventListener", DoNotGenerateAcw=true)]
		internal class IEventListenerInvoker : global::Java.Lang.Object, IEventListener {
			/// <summary>
			/// Global reference to the wrapped object's own runtime class, not to the interface.
			/// The method ID in OnTrackSelectionsChanged is resolved against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// The interface class that Validate checks against. The static initializer looks it up
			/// once, when the type is first initialized.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/trackselection/TrackSelector$EventListener");

			public static new IEventListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				// Returns the managed wrapper for handle, typed as IEventListener.
				return global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Trackselection.TrackSelector.IEventListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, because it is that constructor's argument. A
			/// handle that is not an EventListener therefore fails with InvalidCastException before
			/// any wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.trackselection.TrackSelector.EventListener"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference and then zeroes the field, so a second Dispose
			/// does not delete the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IEventListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Gets the object's class as a local reference, promotes it to a global reference
				// that outlives the current JNI frame, and then frees the local one.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Returns the instance's actual class rather than the interface class, in line with
			/// the per-instance class_ref.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (IEventListenerInvoker); }
			}

			#region "IEventListener implementation"
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/interface[@name='TrackSelector.EventListener']/method[@name='onTrackSelectionsChanged' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.trackselection.TrackSelections']]"
			static Delegate cb_onTrackSelectionsChanged_Lcom_google_android_exoplayer2_trackselection_TrackSelections_;
			#pragma warning disable 0169
			/// <summary>
			/// Builds on first use, then caches, the delegate that the runtime binds when Java
			/// calls onTrackSelectionsChanged on a managed implementation.
			/// </summary>
			static Delegate GetOnTrackSelectionsChanged_Lcom_google_android_exoplayer2_trackselection_TrackSelections_Handler ()
			{
				if (cb_onTrackSelectionsChanged_Lcom_google_android_exoplayer2_trackselection_TrackSelections_ == null)
					cb_onTrackSelectionsChanged_Lcom_google_android_exoplayer2_trackselection_TrackSelections_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnTrackSelectionsChanged_Lcom_google_android_exoplayer2_trackselection_TrackSelections_);
				return cb_onTrackSelectionsChanged_Lcom_google_android_exoplayer2_trackselection_TrackSelections_;
			}

			/// <summary>
			/// Finds the managed IEventListener behind native__this, wraps the TrackSelections
			/// argument without taking ownership, and forwards the call.
			/// </summary>
			static void n_OnTrackSelectionsChanged_Lcom_google_android_exoplayer2_trackselection_TrackSelections_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelector.IEventListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelector.IEventListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelections p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelections> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnTrackSelectionsChanged (p0);
			}
			#pragma warning restore 0169

			/// <summary>
			/// A per-instance method ID, because it is resolved against this instance's class_ref
			/// and different wrapped objects can have different runtime classes.
			/// </summary>
			IntPtr id_onTrackSelectionsChanged_Lcom_google_android_exoplayer2_trackselection_TrackSelections_;
			[Register ("onTrackSelectionsChanged", "(Lcom/google/android/exoplayer2/trackselection/TrackSelections;)V", "GetOnTrackSelectionsChanged_Lcom_google_android_exoplayer2_trackselection_TrackSelections_Handler:Com.Google.Android.Exoplayer2.Trackselection.TrackSelector/IEventListenerInvoker, ExoPlayer")]
			public unsafe void OnTrackSelectionsChanged (TrackSelections p0)
			{
				if (id_onTrackSelectionsChanged_Lcom_google_android_exoplayer2_trackselection_TrackSelections_ == IntPtr.Zero)
					id_onTrackSelectionsChanged_Lcom_google_android_exoplayer2_trackselection_TrackSelections_ = JNIEnv.GetMethodID (class_ref, "onTrackSelectionsChanged", "(Lcom/google/android/exoplayer2/trackselection/TrackSelections;)V");
				try {
					// One stack-allocated argument slot. JValue carries p0's JNI handle into the
					// call and needs no cleanup afterwards.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (p0);
					JNIEnv.CallVoidMethod  (Handle, id_onTrackSelectionsChanged_Lcom_google_android_exoplayer2_trackselection_TrackSelections_, __args);
				} finally {
				}
			}
			
			#endregion
		}

		// Event arguments that carry the TrackSelections passed to onTrackSelectionsChanged. P0
		// exposes the value read-only, as stored in the constructor.
		public class EventEventArgs : global::System.EventArgs {
			public EventEventArgs (global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelections p0)
			{
				this.p0 = p0;
			}
			global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelections p0;
			public global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelections P0 {
				get { return p0; }
			}
		}

		// Java peer that implements EventListener by calling Handler, which lets .NET event
		// handlers subscribe to track-selection changes.
		[global::Android.Runtime.Register ("mono/com/google/android/exoplayer2/trackselection/TrackSelector_EventListenerImplementor")]
		internal sealed class IEventListenerImplementor : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelector.IEventListener {
			/// <summary>
			/// The object passed as sender on every handler call. It is set once in the
			/// constructor.
			/// </summary>
			object sender;

			public global::System.EventHandler<global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelector.EventEventArgs> Handler;

			/// <summary>
			/// Creates the Java peer through its no-argument constructor in two steps.
			/// StartCreateInstance returns the local reference that the base takes over, and
			/// FinishCreateInstance then runs the Java constructor on it.
			/// </summary>
			public IEventListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/exoplayer2/trackselection/TrackSelector_EventListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			public void OnTrackSelectionsChanged (global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelections p0)
			{
				// Copies the delegate into a local first, so a handler removed between the null
				// check and the call cannot lead to a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelector.EventEventArgs (p0));
			}

			/// <summary>
			/// Returns true once no handler is left on value. value itself must not be null,
			/// because its field is read directly.
			/// </summary>
			internal static bool __IsEmpty (global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelector.IEventListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		#endregion

		#region "Event Implementation for Com.Google.Android.Exoplayer2.Trackselection.TrackSelector.InvalidationListener"
		// Follows the same pattern as IEventListenerInvoker, for
		// TrackSelector.InvalidationListener, whose single method takes no arguments.
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/trackselection/TrackSelector$InvalidationListener", DoNotGenerateAcw=true)]
		internal class IInvalidationListenerInvoker : global::Java.Lang.Object, IInvalidationListener {
			IntPtr class_ref;

			/// <summary>
			/// The InvalidationListener interface class, looked up once and used by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/exoplayer2/trackselection/TrackSelector$InvalidationListener");

			public static new IInvalidationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<Com.Google.Android.Exoplayer2.Trackselection.TrackSelector.IInvalidationListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.exoplayer2.trackselection.TrackSelector.InvalidationListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validates the handle before the base takes it, then keeps a global reference to the
			/// object's runtime class.
			/// </summary>
			public IInvalidationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override IntPtr ThresholdClass {
				get { return this.class_ref; }
			}

			protected override Type ThresholdType {
				get { return typeof (IInvalidationListenerInvoker); }
			}

			#region "IInvalidationListener implementation"
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.trackselection']/interface[@name='TrackSelector.InvalidationListener']/method[@name='onTrackSelectionsInvalidated' and count(parameter)=0]"
			static Delegate cb_onTrackSelectionsInvalidated;
			#pragma warning disable 0169
			/// <summary>
			/// The delegate for Java calls to onTrackSelectionsInvalidated, built on first request
			/// and cached in the static field.
			/// </summary>
			static Delegate GetOnTrackSelectionsInvalidatedHandler ()
			{
				if (cb_onTrackSelectionsInvalidated == null)
					cb_onTrackSelectionsInvalidated = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnTrackSelectionsInvalidated);
				return cb_onTrackSelectionsInvalidated;
			}

			/// <summary>
			/// There are no arguments to unwrap, so it only finds the managed listener for
			/// native__this and calls it.
			/// </summary>
			static void n_OnTrackSelectionsInvalidated (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelector.IInvalidationListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelector.IInvalidationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnTrackSelectionsInvalidated ();
			}
			#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID cache, resolved against this instance's class_ref on the
			/// first call.
			/// </summary>
			IntPtr id_onTrackSelectionsInvalidated;
			public unsafe void OnTrackSelectionsInvalidated ()
			{
				if (id_onTrackSelectionsInvalidated == IntPtr.Zero)
					id_onTrackSelectionsInvalidated = JNIEnv.GetMethodID (class_ref, "onTrackSelectionsInvalidated", "()V");
				JNIEnv.CallVoidMethod  (Handle, id_onTrackSelectionsInvalidated);
			}
			
			#endregion
		}

		// Java peer for InvalidationListener that calls a plain EventHandler with new empty
		// EventArgs on each invalidation.
		[global::Android.Runtime.Register ("mono/com/google/android/exoplayer2/trackselection/TrackSelector_InvalidationListenerImplementor")]
		internal sealed class IInvalidationListenerImplementor : global::Java.Lang.Object, global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelector.IInvalidationListener {
			object sender;

			public global::System.EventHandler Handler;

			public IInvalidationListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/android/exoplayer2/trackselection/TrackSelector_InvalidationListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0169
			public void OnTrackSelectionsInvalidated ()
			{
				// Reads Handler into a local once before the null check, for the same reason as in
				// the EventListener implementor.
				var __h = Handler;
				if (__h != null)
					__h (sender, new System.EventArgs ());
			}
#pragma warning restore 0169

			/// <summary>
			/// Returns true when Handler has no subscribers left.
			/// </summary>
			internal static bool __IsEmpty (global::Com.Google.Android.Exoplayer2.Trackselection.TrackSelector.IInvalidationListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
		#endregion

		// Managed view of TrackSelector.EventListener. The Register attribute names
		// IEventListenerInvoker as the wrapper used when a Java object is presented to .NET as
		// this interface.
		[global::Java.Interop.JavaTypeParameters (new string[] { "T" })]
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/trackselection/TrackSelector$EventListener", "", "Com.Google.Android.Exoplayer2.Trackselection.TrackSelector/IEventListenerInvoker")]
		public interface IEventListener : IJavaObject, IDisposable {
			[global::Android.Runtime.Register ("onTrackSelectionsChanged", "(Lcom/google/android/exoplayer2/trackselection/TrackSelections;)V", "GetOnTrackSelectionsChanged_Lcom_google_android_exoplayer2_trackselection_TrackSelections_Handler:Com.Google.Android.Exoplayer2.Trackselection.TrackSelector/IEventListenerInvoker, ExoPlayer")]
			void OnTrackSelectionsChanged (TrackSelections p0);
		}

		// Managed view of TrackSelector.InvalidationListener. The Register attribute names
		// IInvalidationListenerInvoker as its wrapper for Java objects.
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/trackselection/TrackSelector$InvalidationListener", "", "Com.Google.Android.Exoplayer2.Trackselection.TrackSelector/IInvalidationListenerInvoker")]
		public interface IInvalidationListener : IJavaObject, IDisposable {
			[global::Android.Runtime.Register ("onTrackSelectionsInvalidated", "()V", "GetOnTrackSelectionsInvalidatedHandler:Com.Google.Android.Exoplayer2.Trackselection.TrackSelector/IInvalidationListenerInvoker, ExoPlayer")]
			void OnTrackSelectionsInvalidated ();
		}
	}
}
