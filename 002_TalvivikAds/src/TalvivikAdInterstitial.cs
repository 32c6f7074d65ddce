/*
 * Wraps a Java interstitial-ad object so managed code can drive it through JNI. The public
 * constructor creates the Java peer, and every later call runs against its Handle. Each method
 * looks up its Java method ID on first use, caches it in a static field, and then invokes it on
 * that Handle. All eight events share one listener object held in the listener field. The first
 * handler added creates that listener and registers it with SetListener, and when the last handler
 * is removed, SetListener(null) detaches it on the Java side.
 */
using System;
using Android.Runtime;

namespace Talvivik.Ads
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvivik.android.ads']/class[@name='TalvivikAdInterstitial']"
	[global::Android.Runtime.Register ("com/talvivik/android/ads/TalvivikAdInterstitial", DoNotGenerateAcw=true)]
	public sealed class TalvivikAdInterstitial : global::Java.Lang.Object {

		/// <summary>
		/// One listener object is shared by all eight events, so adding a handler to one event
		/// reuses the listener that another event may already have registered. The reference is
		/// weak, so this wrapper alone does not keep the listener alive.
		/// </summary>
		WeakReference listener;

		/// <summary>
		/// Holds the class reference that FindClass caches, and stays IntPtr.Zero until class_ref
		/// is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the field by ref lets FindClass do the lookup only once and store the
				// result, so later reads reuse the cached class.
				return JNIEnv.FindClass ("com/talvivik/android/ads/TalvivikAdInterstitial", ref java_class_handle);
			}
		}

		/// <summary>
		/// The binding runtime uses this, together with ThresholdType, to tell which Java class and
		/// managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TalvivikAdInterstitial); }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. The transfer argument
		/// decides whether this wrapper takes over the given reference.
		/// </summary>
		internal TalvivikAdInterstitial (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java (Context, String) constructor, cached after the first instance is
		/// created.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvivik.android.ads']/class[@name='TalvivikAdInterstitial']/constructor[@name='TalvivikAdInterstitial' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public unsafe TalvivikAdInterstitial (global::Android.Content.Context p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java peer is attached, so creating a second
			// Java object here would orphan one of them.
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference. It is needed only until the constructor call
			// returns and is deleted in the finally block.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The argument slots must follow the order of the JNI signature, with the Context
				// first and the String second.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (GetType () != typeof (TalvivikAdInterstitial)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Ljava/lang/String;)V", __args);
					return;
				}

				// The lookup needs class_ref, which itself triggers the cached FindClass on first
				// use.
				if (id_ctor_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Ljava/lang/String;)V");
				// StartCreateInstance returns a local reference. TransferLocalRef lets SetHandle
				// take that reference over, so it is not deleted separately.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				// The Java constructor runs here, after the handle is set. Because of this, a
				// callback into managed code during construction already finds a bound wrapper.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Ljava_lang_String_, __args);
			} finally {
				// Runs whether instance creation succeeds or throws, so the string's local
				// reference never outlives the constructor.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static IntPtr id_isReady;
		public bool IsReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.talvivik.android.ads']/class[@name='TalvivikAdInterstitial']/method[@name='isReady' and count(parameter)=0]"
			[Register ("isReady", "()Z", "GetIsReadyHandler")]
			get {
				// A zero ID means the method has not been looked up yet. The same lazy lookup
				// pattern is used by every method below.
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				try {

					// Returns whatever boolean the Java isReady method reports; nothing is cached
					// on the managed side.
					return JNIEnv.CallBooleanMethod  (Handle, id_isReady);
				} finally {
				}
			}
		}

		static IntPtr id_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvivik.android.ads']/class[@name='TalvivikAdInterstitial']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "")]
		public void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			try {
				// Forwards to the Java destroy method on the current Handle. This wrapper does not
				// clear its own state or the listener field afterwards.
				JNIEnv.CallVoidMethod  (Handle, id_destroy);
			} finally {
			}
		}

		static IntPtr id_displayAd;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvivik.android.ads']/class[@name='TalvivikAdInterstitial']/method[@name='displayAd' and count(parameter)=0]"
		[Register ("displayAd", "()V", "")]
		public void DisplayAd ()
		{
			if (id_displayAd == IntPtr.Zero)
				id_displayAd = JNIEnv.GetMethodID (class_ref, "displayAd", "()V");
			try {
				// Forwards to the Java displayAd method. Any result is reported only through the
				// listener events, not by a return value.
				JNIEnv.CallVoidMethod  (Handle, id_displayAd);
			} finally {
			}
		}

		static IntPtr id_fetchAd;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvivik.android.ads']/class[@name='TalvivikAdInterstitial']/method[@name='fetchAd' and count(parameter)=0]"
		[Register ("fetchAd", "()V", "")]
		public void FetchAd ()
		{
			if (id_fetchAd == IntPtr.Zero)
				id_fetchAd = JNIEnv.GetMethodID (class_ref, "fetchAd", "()V");
			try {
				// Forwards to the Java fetchAd method and returns without waiting. Completion is
				// signalled through the listener events.
				JNIEnv.CallVoidMethod  (Handle, id_fetchAd);
			} finally {
			}
		}

		static IntPtr id_setListener_Lcom_talvivik_android_ads_TalvivikAdInterstitialListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvivik.android.ads']/class[@name='TalvivikAdInterstitial']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.talvivik.android.ads.TalvivikAdInterstitialListener']]"
		[Register ("setListener", "(Lcom/talvivik/android/ads/TalvivikAdInterstitialListener;)V", "")]
		public unsafe void SetListener (global::Talvivik.Ads.ITalvivikAdInterstitialListener p0)
		{
			// Caches the setListener ID the same way the other methods do. The event accessors
			// below call this method both to install the shared listener and, with null, to remove
			// it.
			if (id_setListener_Lcom_talvivik_android_ads_TalvivikAdInterstitialListener_ == IntPtr.Zero)
				id_setListener_Lcom_talvivik_android_ads_TalvivikAdInterstitialListener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/talvivik/android/ads/TalvivikAdInterstitialListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The listener is passed to Java as an object reference, so the same Java listener
				// instance receives every callback until it is replaced.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_setListener_Lcom_talvivik_android_ads_TalvivikAdInterstitialListener_, __args);
			} finally {
			}
		}

		private global::Talvivik.Ads.ITalvivikAdInterstitialListenerImplementor __CreateITalvivikAdInterstitialListenerImplementor ()
		{
			return new global::Talvivik.Ads.ITalvivikAdInterstitialListenerImplementor (this);
		}

		static IntPtr id_setTargeting_Lcom_talvivik_android_ads_TalvivikAdTargeting_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvivik.android.ads']/class[@name='TalvivikAdInterstitial']/method[@name='setTargeting' and count(parameter)=1 and parameter[1][@type='com.talvivik.android.ads.TalvivikAdTargeting']]"
		[Register ("setTargeting", "(Lcom/talvivik/android/ads/TalvivikAdTargeting;)V", "")]
		public unsafe void SetTargeting (global::Talvivik.Ads.TalvivikAdTargeting p0)
		{
			if (id_setTargeting_Lcom_talvivik_android_ads_TalvivikAdTargeting_ == IntPtr.Zero)
				id_setTargeting_Lcom_talvivik_android_ads_TalvivikAdTargeting_ = JNIEnv.GetMethodID (class_ref, "setTargeting", "(Lcom/talvivik/android/ads/TalvivikAdTargeting;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The targeting object is passed by its Java reference, so this wrapper keeps no
				// managed copy of it.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_setTargeting_Lcom_talvivik_android_ads_TalvivikAdTargeting_, __args);
			} finally {
			}
		}

		/// <summary>
		/// The helper reuses the listener in the weak reference while it is alive. Otherwise it
		/// builds a new TalvivikAdInterstitialListener and registers it through SetListener, then
		/// attaches this handler to the matching delegate.
		/// </summary>
		public event EventHandler AppExit {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Talvivik.Ads.ITalvivikAdInterstitialListener, global::Talvivik.Ads.TalvivikAdInterstitialListener> (
						ref listener,
						() => new global::Talvivik.Ads.TalvivikAdInterstitialListener (),
						SetListener,
						__h => __h.OnAppExitHandler += value);
			}
			// Detaches the handler first. Once IsEmpty reports no handlers on any event, the
			// helper calls SetListener(null) so that Java stops calling back.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Talvivik.Ads.ITalvivikAdInterstitialListener, global::Talvivik.Ads.TalvivikAdInterstitialListener> (
						ref listener,
						global::Talvivik.Ads.TalvivikAdInterstitialListener.IsEmpty,
						__v => SetListener (null),
						__h => __h.OnAppExitHandler -= value);
			}
		}

		/// <summary>
		/// Shares the same listener as AppExit, so subscribing here does not register a second Java
		/// listener when one is already in place.
		/// </summary>
		public event EventHandler Clicked {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Talvivik.Ads.ITalvivikAdInterstitialListener, global::Talvivik.Ads.TalvivikAdInterstitialListener> (
						ref listener,
						() => new global::Talvivik.Ads.TalvivikAdInterstitialListener (),
						SetListener,
						__h => __h.OnClickedHandler += value);
			}
			// The Java listener is removed only when Clicked and every other event have no
			// handlers left.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Talvivik.Ads.ITalvivikAdInterstitialListener, global::Talvivik.Ads.TalvivikAdInterstitialListener> (
						ref listener,
						global::Talvivik.Ads.TalvivikAdInterstitialListener.IsEmpty,
						__v => SetListener (null),
						__h => __h.OnClickedHandler -= value);
			}
		}

		public event EventHandler Close {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Talvivik.Ads.ITalvivikAdInterstitialListener, global::Talvivik.Ads.TalvivikAdInterstitialListener> (
						ref listener,
						() => new global::Talvivik.Ads.TalvivikAdInterstitialListener (),
						SetListener,
						__h => __h.OnCloseHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Talvivik.Ads.ITalvivikAdInterstitialListener, global::Talvivik.Ads.TalvivikAdInterstitialListener> (
						ref listener,
						global::Talvivik.Ads.TalvivikAdInterstitialListener.IsEmpty,
						__v => SetListener (null),
						__h => __h.OnCloseHandler -= value);
			}
		}

		/// <summary>
		/// Unlike the other events, handlers here receive ErrorEventArgs, which the shared listener
		/// supplies through its OnErrorHandler delegate.
		/// </summary>
		public event EventHandler<ErrorEventArgs> Error {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Talvivik.Ads.ITalvivikAdInterstitialListener, global::Talvivik.Ads.TalvivikAdInterstitialListener> (
						ref listener,
						() => new global::Talvivik.Ads.TalvivikAdInterstitialListener (),
						SetListener,
						__h => __h.OnErrorHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Talvivik.Ads.ITalvivikAdInterstitialListener, global::Talvivik.Ads.TalvivikAdInterstitialListener> (
						ref listener,
						global::Talvivik.Ads.TalvivikAdInterstitialListener.IsEmpty,
						__v => SetListener (null),
						__h => __h.OnErrorHandler -= value);
			}
		}

		/// <summary>
		/// Like every other event here, this one only attaches a delegate to the shared listener;
		/// it does not call fetchAd.
		/// </summary>
		public event EventHandler Fetched {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Talvivik.Ads.ITalvivikAdInterstitialListener, global::Talvivik.Ads.TalvivikAdInterstitialListener> (
						ref listener,
						() => new global::Talvivik.Ads.TalvivikAdInterstitialListener (),
						SetListener,
						__h => __h.OnFetchedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Talvivik.Ads.ITalvivikAdInterstitialListener, global::Talvivik.Ads.TalvivikAdInterstitialListener> (
						ref listener,
						global::Talvivik.Ads.TalvivikAdInterstitialListener.IsEmpty,
						__v => SetListener (null),
						__h => __h.OnFetchedHandler -= value);
			}
		}

		public event EventHandler Rendered {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Talvivik.Ads.ITalvivikAdInterstitialListener, global::Talvivik.Ads.TalvivikAdInterstitialListener> (
						ref listener,
						() => new global::Talvivik.Ads.TalvivikAdInterstitialListener (),
						SetListener,
						__h => __h.OnRenderedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Talvivik.Ads.ITalvivikAdInterstitialListener, global::Talvivik.Ads.TalvivikAdInterstitialListener> (
						ref listener,
						global::Talvivik.Ads.TalvivikAdInterstitialListener.IsEmpty,
						__v => SetListener (null),
						__h => __h.OnRenderedHandler -= value);
			}
		}

		/// <summary>
		/// Uses the OnDisplayHandler delegate of the same shared listener; subscribing does not
		/// show anything by itself.
		/// </summary>
		public event EventHandler Display {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Talvivik.Ads.ITalvivikAdInterstitialListener, global::Talvivik.Ads.TalvivikAdInterstitialListener> (
						ref listener,
						() => new global::Talvivik.Ads.TalvivikAdInterstitialListener (),
						SetListener,
						__h => __h.OnDisplayHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Talvivik.Ads.ITalvivikAdInterstitialListener, global::Talvivik.Ads.TalvivikAdInterstitialListener> (
						ref listener,
						global::Talvivik.Ads.TalvivikAdInterstitialListener.IsEmpty,
						__v => SetListener (null),
						__h => __h.OnDisplayHandler -= value);
			}
		}

		/// <summary>
		/// The last of the eight events to share the listener field, following the same add and
		/// remove pattern as the others.
		/// </summary>
		public event EventHandler VideoCompleted {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Talvivik.Ads.ITalvivikAdInterstitialListener, global::Talvivik.Ads.TalvivikAdInterstitialListener> (
						ref listener,
						() => new global::Talvivik.Ads.TalvivikAdInterstitialListener (),
						SetListener,
						__h => __h.OnVideoCompletedHandler += value);
			}
			// If this is the final handler removed across all events, the listener is unregistered
			// from the Java object here.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Talvivik.Ads.ITalvivikAdInterstitialListener, global::Talvivik.Ads.TalvivikAdInterstitialListener> (
						ref listener,
						global::Talvivik.Ads.TalvivikAdInterstitialListener.IsEmpty,
						__v => SetListener (null),
						__h => __h.OnVideoCompletedHandler -= value);
			}
		}
	}
}
