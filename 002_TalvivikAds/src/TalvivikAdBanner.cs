/*
 * Binds a Java ad banner to .NET. The public constructor creates the Java object. Destroy,
 * DisplayAd, FetchAd and SetListener each call the Java method of the same name through a JNI
 * method ID, looked up on first use and kept in a static field. The eight events all feed one
 * TalvivikAdBannerListener held in the listener field. EventHelper creates that listener and hands
 * it to SetListener when needed, and detaches it with SetListener(null) once IsEmpty finds no
 * handler left. Java invokes the listener's callbacks with the banner, which each callback passes
 * on as sender.
 */
using System;
using Android.Runtime;

namespace Talvivik.Ads
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.talvivik.android.ads']/class[@name='TalvivikAdBanner']"
	[global::Android.Runtime.Register ("com/talvivik/android/ads/TalvivikAdBanner", DoNotGenerateAcw=true)]
	public sealed class TalvivikAdBanner : global::Java.Lang.Object {

		/// <summary>
		/// Holds the one listener shared by all eight events of this banner. A WeakReference does
		/// not keep the listener alive by itself. EventHelper creates and registers a new listener
		/// whenever this holds none.
		/// </summary>
		WeakReference listener;

		/// <summary>
		/// Java class handle, filled by FindClass on the first read of class_ref and reused by
		/// every method-ID lookup below.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/talvivik/android/ads/TalvivikAdBanner", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TalvivikAdBanner); }
		}

		/// <summary>
		/// Wraps an existing Java banner reference; transfer says whether this object now owns it.
		/// </summary>
		internal TalvivikAdBanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached method ID of the three-argument Java constructor; it stays zero until the first
		/// banner is created.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Landroid_view_ViewGroup_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.talvivik.android.ads']/class[@name='TalvivikAdBanner']/constructor[@name='TalvivikAdBanner' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.view.ViewGroup'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Landroid/content/Context;Landroid/view/ViewGroup;Ljava/lang/String;)V", "")]
		public unsafe TalvivikAdBanner (global::Android.Content.Context p0, global::Android.Views.ViewGroup p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given a zero handle, so a non-zero handle here means a Java
			// object is already bound to this instance. In that case no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// p2 becomes a Java string local reference that must last through both creation calls.
			// The finally block deletes it whether creation succeeds or throws.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				// Arguments are laid out on the stack in the order of the JNI signature: context,
				// view group, then the Java string.
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				if (GetType () != typeof (TalvivikAdBanner)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Landroid/view/ViewGroup;Ljava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Landroid/view/ViewGroup;Ljava/lang/String;)V", __args);
					return;
				}

				// The constructor ID is looked up once, on the class resolved through class_ref,
				// and reused by later banners.
				if (id_ctor_Landroid_content_Context_Landroid_view_ViewGroup_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Landroid_content_Context_Landroid_view_ViewGroup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Landroid/view/ViewGroup;Ljava/lang/String;)V");
				// StartCreateInstance allocates the Java object, and TransferLocalRef hands its
				// local reference to this wrapper. FinishCreateInstance then runs the Java
				// constructor on that handle with the same arguments.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Landroid_view_ViewGroup_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Landroid_view_ViewGroup_Ljava_lang_String_, __args);
			} finally {
				// Only the temporary string reference is deleted here; the banner's own reference
				// is kept through SetHandle.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		static IntPtr id_destroy;
		[Register ("destroy", "()V", "")]
		public void Destroy ()
		{
			// Each Java call resolves its method ID on first use against class_ref, then invokes
			// it on Handle. Destroy only calls the Java destroy method and leaves the managed
			// wrapper and its listener field unchanged.
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_destroy);
			} finally {
			}
		}

		static IntPtr id_displayAd;
		[Register ("displayAd", "()V", "")]
		public void DisplayAd ()
		{
			if (id_displayAd == IntPtr.Zero)
				id_displayAd = JNIEnv.GetMethodID (class_ref, "displayAd", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_displayAd);
			} finally {
			}
		}

		static IntPtr id_fetchAd;
		[Register ("fetchAd", "()V", "")]
		public void FetchAd ()
		{
			if (id_fetchAd == IntPtr.Zero)
				id_fetchAd = JNIEnv.GetMethodID (class_ref, "fetchAd", "()V");
			try {
				JNIEnv.CallVoidMethod  (Handle, id_fetchAd);
			} finally {
			}
		}

		static IntPtr id_setListener_Lcom_talvivik_android_ads_TalvivikAdBannerListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvivik.android.ads']/class[@name='TalvivikAdBanner']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.talvivik.android.ads.TalvivikAdBannerListener']]"
		[Register ("setListener", "(Lcom/talvivik/android/ads/TalvivikAdBannerListener;)V", "")]
		public unsafe void SetListener (global::Talvivik.Ads.ITalvivikAdBannerListener p0)
		{
			// The parameter type in this signature is the Java listener interface, so p0 must be
			// backed by a Java object implementing it, such as TalvivikAdBannerListener.
			if (id_setListener_Lcom_talvivik_android_ads_TalvivikAdBannerListener_ == IntPtr.Zero)
				id_setListener_Lcom_talvivik_android_ads_TalvivikAdBannerListener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/talvivik/android/ads/TalvivikAdBannerListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The event remove accessors call this method with null to detach the listener
				// from the Java banner, and a null p0 becomes a null Java reference.
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod  (Handle, id_setListener_Lcom_talvivik_android_ads_TalvivikAdBannerListener_, __args);
			} finally {
			}
		}

		public event EventHandler AppExit {
			add {
				// On the first subscription, or once the weak reference holds no listener, the
				// factory makes a new listener and SetListener registers it with Java. The handler
				// is then added to its OnAppExitHandler field. The other seven events repeat this
				// with their own field.
				global::Java.Interop.EventHelper.AddEventHandler<global::Talvivik.Ads.ITalvivikAdBannerListener, global::Talvivik.Ads.TalvivikAdBannerListener> (
						ref listener,
						() => new global::Talvivik.Ads.TalvivikAdBannerListener (),
						SetListener,
						__h => __h.OnAppExitHandler += value);
			}
			remove {
				// The handler is removed first. SetListener(null) is called only when IsEmpty then
				// reports all eight fields null, so unsubscribing from one event keeps the others
				// working.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Talvivik.Ads.ITalvivikAdBannerListener, global::Talvivik.Ads.TalvivikAdBannerListener> (
						ref listener,
						global::Talvivik.Ads.TalvivikAdBannerListener.IsEmpty,
						__v => SetListener (null),
						__h => __h.OnAppExitHandler -= value);
			}
		}

		public event EventHandler Clicked {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Talvivik.Ads.ITalvivikAdBannerListener, global::Talvivik.Ads.TalvivikAdBannerListener> (
						ref listener,
						() => new global::Talvivik.Ads.TalvivikAdBannerListener (),
						SetListener,
						__h => __h.OnClickedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Talvivik.Ads.ITalvivikAdBannerListener, global::Talvivik.Ads.TalvivikAdBannerListener> (
						ref listener,
						global::Talvivik.Ads.TalvivikAdBannerListener.IsEmpty,
						__v => SetListener (null),
						__h => __h.OnClickedHandler -= value);
			}
		}

		public event EventHandler CloseFullscreen {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Talvivik.Ads.ITalvivikAdBannerListener, global::Talvivik.Ads.TalvivikAdBannerListener> (
						ref listener,
						() => new global::Talvivik.Ads.TalvivikAdBannerListener (),
						SetListener,
						__h => __h.OnCloseFullscreenHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Talvivik.Ads.ITalvivikAdBannerListener, global::Talvivik.Ads.TalvivikAdBannerListener> (
						ref listener,
						global::Talvivik.Ads.TalvivikAdBannerListener.IsEmpty,
						__v => SetListener (null),
						__h => __h.OnCloseFullscreenHandler -= value);
			}
		}

		/// <summary>
		/// The one event with data: its handlers get an ErrorEventArgs built in OnError from the
		/// Java error type and int, not EventArgs.Empty.
		/// </summary>
		public event EventHandler<ErrorEventArgs> Error {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Talvivik.Ads.ITalvivikAdBannerListener, global::Talvivik.Ads.TalvivikAdBannerListener> (
						ref listener,
						() => new global::Talvivik.Ads.TalvivikAdBannerListener (),
						SetListener,
						__h => __h.OnErrorHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Talvivik.Ads.ITalvivikAdBannerListener, global::Talvivik.Ads.TalvivikAdBannerListener> (
						ref listener,
						global::Talvivik.Ads.TalvivikAdBannerListener.IsEmpty,
						__v => SetListener (null),
						__h => __h.OnErrorHandler -= value);
			}
		}

		public event EventHandler Fetched {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Talvivik.Ads.ITalvivikAdBannerListener, global::Talvivik.Ads.TalvivikAdBannerListener> (
						ref listener,
						() => new global::Talvivik.Ads.TalvivikAdBannerListener (),
						SetListener,
						__h => __h.OnFetchedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Talvivik.Ads.ITalvivikAdBannerListener, global::Talvivik.Ads.TalvivikAdBannerListener> (
						ref listener,
						global::Talvivik.Ads.TalvivikAdBannerListener.IsEmpty,
						__v => SetListener (null),
						__h => __h.OnFetchedHandler -= value);
			}
		}

		public event EventHandler Rendered {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Talvivik.Ads.ITalvivikAdBannerListener, global::Talvivik.Ads.TalvivikAdBannerListener> (
						ref listener,
						() => new global::Talvivik.Ads.TalvivikAdBannerListener (),
						SetListener,
						__h => __h.OnRenderedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Talvivik.Ads.ITalvivikAdBannerListener, global::Talvivik.Ads.TalvivikAdBannerListener> (
						ref listener,
						global::Talvivik.Ads.TalvivikAdBannerListener.IsEmpty,
						__v => SetListener (null),
						__h => __h.OnRenderedHandler -= value);
			}
		}

		public event EventHandler ShowFullscreen {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Talvivik.Ads.ITalvivikAdBannerListener, global::Talvivik.Ads.TalvivikAdBannerListener> (
						ref listener,
						() => new global::Talvivik.Ads.TalvivikAdBannerListener (),
						SetListener,
						__h => __h.OnShowFullscreenHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Talvivik.Ads.ITalvivikAdBannerListener, global::Talvivik.Ads.TalvivikAdBannerListener> (
						ref listener,
						global::Talvivik.Ads.TalvivikAdBannerListener.IsEmpty,
						__v => SetListener (null),
						__h => __h.OnShowFullscreenHandler -= value);
			}
		}

		public event EventHandler VideoCompleted {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Talvivik.Ads.ITalvivikAdBannerListener, global::Talvivik.Ads.TalvivikAdBannerListener> (
						ref listener,
						() => new global::Talvivik.Ads.TalvivikAdBannerListener (),
						SetListener,
						__h => __h.OnVideoCompletedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Talvivik.Ads.ITalvivikAdBannerListener, global::Talvivik.Ads.TalvivikAdBannerListener> (
						ref listener,
						global::Talvivik.Ads.TalvivikAdBannerListener.IsEmpty,
						__v => SetListener (null),
						__h => __h.OnVideoCompletedHandler -= value);
			}
		}
	}

	/// <summary>
	/// The managed listener behind the TalvivikAdBanner events: each callback raises its event with the ad as
	/// sender. The events of one ad share this listener, which is cleared once no handler is left.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/talvivik/android/ads/TalvivikAdBannerListener")]
	internal sealed class TalvivikAdBannerListener : global::Java.Lang.Object, global::Talvivik.Ads.ITalvivikAdBannerListener {

		/// <summary>
		/// Creates this listener's Java peer with the no-argument constructor, in the same two
		/// steps used elsewhere. This gives it a handle before EventHelper passes it to
		/// SetListener.
		/// </summary>
		public TalvivikAdBannerListener ()
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/talvivik/android/ads/TalvivikAdBannerListener", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
		}

		/// <summary>
		/// Changed by the banner's AppExit accessors with += and -=. It is null while no handler is
		/// subscribed, which IsEmpty relies on.
		/// </summary>
		public EventHandler OnAppExitHandler;

		/// <summary>
		/// p0 is the banner that Java reports, and it becomes the handler's sender. The local copy
		/// keeps the null check and the call on the same delegate, even if a handler is removed
		/// meanwhile. Each callback below does the same.
		/// </summary>
		public void OnAppExit (global::Talvivik.Ads.TalvivikAdBanner p0)
		{
			var __h = OnAppExitHandler;
			if (__h != null)
				__h (p0, EventArgs.Empty);
		}

		public EventHandler OnClickedHandler;

		public void OnClicked (global::Talvivik.Ads.TalvivikAdBanner p0)
		{
			var __h = OnClickedHandler;
			if (__h != null)
				__h (p0, EventArgs.Empty);
		}

		public EventHandler OnCloseFullscreenHandler;

		public void OnCloseFullscreen (global::Talvivik.Ads.TalvivikAdBanner p0)
		{
			var __h = OnCloseFullscreenHandler;
			if (__h != null)
				__h (p0, EventArgs.Empty);
		}

		public EventHandler<ErrorEventArgs> OnErrorHandler;

		/// <summary>
		/// p1 and p2 are wrapped in a new ErrorEventArgs on each call, and only when a handler is
		/// set.
		/// </summary>
		public void OnError (global::Talvivik.Ads.TalvivikAdBanner p0, global::Talvivik.Ads.TalvivikAdErrorType p1, int p2)
		{
			var __h = OnErrorHandler;
			if (__h != null)
				__h (p0, new ErrorEventArgs (p1, p2));
		}

		public EventHandler OnFetchedHandler;

		public void OnFetched (global::Talvivik.Ads.TalvivikAdBanner p0)
		{
			var __h = OnFetchedHandler;
			if (__h != null)
				__h (p0, EventArgs.Empty);
		}

		public EventHandler OnRenderedHandler;

		public void OnRendered (global::Talvivik.Ads.TalvivikAdBanner p0)
		{
			var __h = OnRenderedHandler;
			if (__h != null)
				__h (p0, EventArgs.Empty);
		}

		public EventHandler OnShowFullscreenHandler;

		public void OnShowFullscreen (global::Talvivik.Ads.TalvivikAdBanner p0)
		{
			var __h = OnShowFullscreenHandler;
			if (__h != null)
				__h (p0, EventArgs.Empty);
		}

		public EventHandler OnVideoCompletedHandler;

		public void OnVideoCompleted (global::Talvivik.Ads.TalvivikAdBanner p0)
		{
			var __h = OnVideoCompletedHandler;
			if (__h != null)
				__h (p0, EventArgs.Empty);
		}

		/// <summary>
		/// True only when all eight handler fields are null; the events' remove accessors use it to
		/// decide when to detach the listener. value is not null-checked.
		/// </summary>
		internal static bool IsEmpty (TalvivikAdBannerListener value)
		{
			return value.OnAppExitHandler == null && value.OnClickedHandler == null && value.OnCloseFullscreenHandler == null && value.OnErrorHandler == null && value.OnFetchedHandler == null && value.OnRenderedHandler == null && value.OnShowFullscreenHandler == null && value.OnVideoCompletedHandler == null;
		}
	}
}
