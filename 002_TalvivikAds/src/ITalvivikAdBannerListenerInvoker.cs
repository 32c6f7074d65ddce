using System;
using Android.Runtime;

namespace Talvivik.Ads
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.talvivik.android.ads']/interface[@name='TalvivikAdBannerListener']"
	[Register ("com/talvivik/android/ads/TalvivikAdBannerListener", DoNotGenerateAcw=true)]
	internal class ITalvivikAdBannerListenerInvoker : Java.Lang.Object, ITalvivikAdBannerListener {

		/// <summary>
		/// Loaded once per process and shared by every invoker; only Validate uses it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/talvivik/android/ads/TalvivikAdBannerListener");
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle; transfer decides whether the wrapper takes
		/// ownership of the reference.
		/// </summary>
		public static ITalvivikAdBannerListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<ITalvivikAdBannerListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checks against the interface class loaded once at type initialisation; the message
			// names both the actual Java class and the expected interface.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.talvivik.android.ads.TalvivikAdBannerListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// class_ref is zeroed after deletion so a second Dispose does not delete the same
			// global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle of the wrong Java type
		/// throws before the base object takes ownership of it or any class reference is created.
		/// </summary>
		public ITalvivikAdBannerListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The concrete Java class of the wrapped object is promoted to a global reference
			// because a local reference would not stay valid after this native frame returns, yet
			// method IDs are looked up against it on later calls.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is released right away so repeated wrapping does not fill the
			// JNI local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Method dispatch resolves against the runtime class of the wrapped object, not the
		/// interface class found by FindClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ITalvivikAdBannerListenerInvoker); }
		}

		static Delegate cb_onAppExit_Lcom_talvivik_android_ads_TalvivikAdBanner_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on first request and cached in a static field, which also keeps
		/// it reachable so the native side never calls into a collected delegate.
		/// </summary>
		static Delegate GetOnAppExit_Lcom_talvivik_android_ads_TalvivikAdBanner_Handler ()
		{
			if (cb_onAppExit_Lcom_talvivik_android_ads_TalvivikAdBanner_ == null)
				cb_onAppExit_Lcom_talvivik_android_ads_TalvivikAdBanner_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAppExit_Lcom_talvivik_android_ads_TalvivikAdBanner_);
			return cb_onAppExit_Lcom_talvivik_android_ads_TalvivikAdBanner_;
		}

		static void n_OnAppExit_Lcom_talvivik_android_ads_TalvivikAdBanner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adBanner)
		{
			// Both handles are borrowed from the Java caller, so DoNotTransfer keeps the managed
			// wrappers from releasing references they do not own.
			ITalvivikAdBannerListener __this = Java.Lang.Object.GetObject<ITalvivikAdBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Talvivik.Ads.TalvivikAdBanner adBanner = Java.Lang.Object.GetObject<Talvivik.Ads.TalvivikAdBanner> (native_adBanner, JniHandleOwnership.DoNotTransfer);
			__this.OnAppExit (adBanner);
		}
#pragma warning restore 0169

		IntPtr id_onAppExit_Lcom_talvivik_android_ads_TalvivikAdBanner_;
		public unsafe void OnAppExit (Talvivik.Ads.TalvivikAdBanner adBanner)
		{
			// The method ID is looked up on the first call and cached per instance; zero means not
			// yet resolved.
			if (id_onAppExit_Lcom_talvivik_android_ads_TalvivikAdBanner_ == IntPtr.Zero)
				id_onAppExit_Lcom_talvivik_android_ads_TalvivikAdBanner_ = JNIEnv.GetMethodID (class_ref, "onAppExit", "(Lcom/talvivik/android/ads/TalvivikAdBanner;)V");
			// One stack slot per Java parameter; the count must match the JNI signature string, or
			// the callee reads past the arguments.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (adBanner);
			JNIEnv.CallVoidMethod  (Handle, id_onAppExit_Lcom_talvivik_android_ads_TalvivikAdBanner_, __args);
		}

		static Delegate cb_onClicked_Lcom_talvivik_android_ads_TalvivikAdBanner_;
#pragma warning disable 0169
		static Delegate GetOnClicked_Lcom_talvivik_android_ads_TalvivikAdBanner_Handler ()
		{
			if (cb_onClicked_Lcom_talvivik_android_ads_TalvivikAdBanner_ == null)
				cb_onClicked_Lcom_talvivik_android_ads_TalvivikAdBanner_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClicked_Lcom_talvivik_android_ads_TalvivikAdBanner_);
			return cb_onClicked_Lcom_talvivik_android_ads_TalvivikAdBanner_;
		}

		static void n_OnClicked_Lcom_talvivik_android_ads_TalvivikAdBanner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adBanner)
		{
			ITalvivikAdBannerListener __this = Java.Lang.Object.GetObject<ITalvivikAdBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Talvivik.Ads.TalvivikAdBanner adBanner = Java.Lang.Object.GetObject<Talvivik.Ads.TalvivikAdBanner> (native_adBanner, JniHandleOwnership.DoNotTransfer);
			__this.OnClicked (adBanner);
		}
#pragma warning restore 0169

		IntPtr id_onClicked_Lcom_talvivik_android_ads_TalvivikAdBanner_;
		public unsafe void OnClicked (Talvivik.Ads.TalvivikAdBanner adBanner)
		{
			if (id_onClicked_Lcom_talvivik_android_ads_TalvivikAdBanner_ == IntPtr.Zero)
				id_onClicked_Lcom_talvivik_android_ads_TalvivikAdBanner_ = JNIEnv.GetMethodID (class_ref, "onClicked", "(Lcom/talvivik/android/ads/TalvivikAdBanner;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (adBanner);
			JNIEnv.CallVoidMethod  (Handle, id_onClicked_Lcom_talvivik_android_ads_TalvivikAdBanner_, __args);
		}

		static Delegate cb_onCloseFullscreen_Lcom_talvivik_android_ads_TalvivikAdBanner_;
#pragma warning disable 0169
		static Delegate GetOnCloseFullscreen_Lcom_talvivik_android_ads_TalvivikAdBanner_Handler ()
		{
			if (cb_onCloseFullscreen_Lcom_talvivik_android_ads_TalvivikAdBanner_ == null)
				cb_onCloseFullscreen_Lcom_talvivik_android_ads_TalvivikAdBanner_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCloseFullscreen_Lcom_talvivik_android_ads_TalvivikAdBanner_);
			return cb_onCloseFullscreen_Lcom_talvivik_android_ads_TalvivikAdBanner_;
		}

		static void n_OnCloseFullscreen_Lcom_talvivik_android_ads_TalvivikAdBanner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adBanner)
		{
			ITalvivikAdBannerListener __this = Java.Lang.Object.GetObject<ITalvivikAdBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Talvivik.Ads.TalvivikAdBanner adBanner = Java.Lang.Object.GetObject<Talvivik.Ads.TalvivikAdBanner> (native_adBanner, JniHandleOwnership.DoNotTransfer);
			__this.OnCloseFullscreen (adBanner);
		}
#pragma warning restore 0169

		IntPtr id_onCloseFullscreen_Lcom_talvivik_android_ads_TalvivikAdBanner_;
		public unsafe void OnCloseFullscreen (Talvivik.Ads.TalvivikAdBanner adBanner)
		{
			if (id_onCloseFullscreen_Lcom_talvivik_android_ads_TalvivikAdBanner_ == IntPtr.Zero)
				id_onCloseFullscreen_Lcom_talvivik_android_ads_TalvivikAdBanner_ = JNIEnv.GetMethodID (class_ref, "onCloseFullscreen", "(Lcom/talvivik/android/ads/TalvivikAdBanner;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (adBanner);
			JNIEnv.CallVoidMethod  (Handle, id_onCloseFullscreen_Lcom_talvivik_android_ads_TalvivikAdBanner_, __args);
		}

		static Delegate cb_onError_Lcom_talvivik_android_ads_TalvivikAdBanner_Lcom_talvivik_android_ads_TalvivikAdErrorType_I;
#pragma warning disable 0169
		/// <summary>
		/// The delegate shape is three handles plus an int: environment, target, banner, error
		/// type, and the raw error code.
		/// </summary>
		static Delegate GetOnError_Lcom_talvivik_android_ads_TalvivikAdBanner_Lcom_talvivik_android_ads_TalvivikAdErrorType_IHandler ()
		{
			if (cb_onError_Lcom_talvivik_android_ads_TalvivikAdBanner_Lcom_talvivik_android_ads_TalvivikAdErrorType_I == null)
				cb_onError_Lcom_talvivik_android_ads_TalvivikAdBanner_Lcom_talvivik_android_ads_TalvivikAdErrorType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_OnError_Lcom_talvivik_android_ads_TalvivikAdBanner_Lcom_talvivik_android_ads_TalvivikAdErrorType_I);
			return cb_onError_Lcom_talvivik_android_ads_TalvivikAdBanner_Lcom_talvivik_android_ads_TalvivikAdErrorType_I;
		}

		/// <summary>
		/// The error type arrives as an object handle and is wrapped, while the int error code is
		/// passed through unchanged.
		/// </summary>
		static void n_OnError_Lcom_talvivik_android_ads_TalvivikAdBanner_Lcom_talvivik_android_ads_TalvivikAdErrorType_I (IntPtr jnienv, IntPtr native__this, IntPtr native_adBanner, IntPtr native_bannerErrorType, int bannerError)
		{
			ITalvivikAdBannerListener __this = Java.Lang.Object.GetObject<ITalvivikAdBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Talvivik.Ads.TalvivikAdBanner adBanner = Java.Lang.Object.GetObject<Talvivik.Ads.TalvivikAdBanner> (native_adBanner, JniHandleOwnership.DoNotTransfer);
			Talvivik.Ads.TalvivikAdErrorType bannerErrorType = Java.Lang.Object.GetObject<Talvivik.Ads.TalvivikAdErrorType> (native_bannerErrorType, JniHandleOwnership.DoNotTransfer);
			__this.OnError (adBanner, bannerErrorType, bannerError);
		}
#pragma warning restore 0169

		IntPtr id_onError_Lcom_talvivik_android_ads_TalvivikAdBanner_Lcom_talvivik_android_ads_TalvivikAdErrorType_I;
		public unsafe void OnError (Talvivik.Ads.TalvivikAdBanner adBanner, Talvivik.Ads.TalvivikAdErrorType bannerErrorType, int bannerError)
		{
			// The signature ends in I)V, so the third argument must be packed as a Java int,
			// matching the int JValue built below.
			if (id_onError_Lcom_talvivik_android_ads_TalvivikAdBanner_Lcom_talvivik_android_ads_TalvivikAdErrorType_I == IntPtr.Zero)
				id_onError_Lcom_talvivik_android_ads_TalvivikAdBanner_Lcom_talvivik_android_ads_TalvivikAdErrorType_I = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/talvivik/android/ads/TalvivikAdBanner;Lcom/talvivik/android/ads/TalvivikAdErrorType;I)V");
			// Three slots, in the same order as the parameters in the signature: banner, error
			// type, code.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (adBanner);
			__args [1] = new JValue (bannerErrorType);
			__args [2] = new JValue (bannerError);
			JNIEnv.CallVoidMethod  (Handle, id_onError_Lcom_talvivik_android_ads_TalvivikAdBanner_Lcom_talvivik_android_ads_TalvivikAdErrorType_I, __args);
		}

		static Delegate cb_onFetched_Lcom_talvivik_android_ads_TalvivikAdBanner_;
#pragma warning disable 0169
		static Delegate GetOnFetched_Lcom_talvivik_android_ads_TalvivikAdBanner_Handler ()
		{
			if (cb_onFetched_Lcom_talvivik_android_ads_TalvivikAdBanner_ == null)
				cb_onFetched_Lcom_talvivik_android_ads_TalvivikAdBanner_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFetched_Lcom_talvivik_android_ads_TalvivikAdBanner_);
			return cb_onFetched_Lcom_talvivik_android_ads_TalvivikAdBanner_;
		}

		static void n_OnFetched_Lcom_talvivik_android_ads_TalvivikAdBanner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adBanner)
		{
			ITalvivikAdBannerListener __this = Java.Lang.Object.GetObject<ITalvivikAdBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Talvivik.Ads.TalvivikAdBanner adBanner = Java.Lang.Object.GetObject<Talvivik.Ads.TalvivikAdBanner> (native_adBanner, JniHandleOwnership.DoNotTransfer);
			__this.OnFetched (adBanner);
		}
#pragma warning restore 0169

		IntPtr id_onFetched_Lcom_talvivik_android_ads_TalvivikAdBanner_;
		public unsafe void OnFetched (Talvivik.Ads.TalvivikAdBanner adBanner)
		{
			if (id_onFetched_Lcom_talvivik_android_ads_TalvivikAdBanner_ == IntPtr.Zero)
				id_onFetched_Lcom_talvivik_android_ads_TalvivikAdBanner_ = JNIEnv.GetMethodID (class_ref, "onFetched", "(Lcom/talvivik/android/ads/TalvivikAdBanner;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (adBanner);
			JNIEnv.CallVoidMethod  (Handle, id_onFetched_Lcom_talvivik_android_ads_TalvivikAdBanner_, __args);
		}

		static Delegate cb_onRendered_Lcom_talvivik_android_ads_TalvivikAdBanner_;
#pragma warning disable 0169
		static Delegate GetOnRendered_Lcom_talvivik_android_ads_TalvivikAdBanner_Handler ()
		{
			if (cb_onRendered_Lcom_talvivik_android_ads_TalvivikAdBanner_ == null)
				cb_onRendered_Lcom_talvivik_android_ads_TalvivikAdBanner_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRendered_Lcom_talvivik_android_ads_TalvivikAdBanner_);
			return cb_onRendered_Lcom_talvivik_android_ads_TalvivikAdBanner_;
		}

		static void n_OnRendered_Lcom_talvivik_android_ads_TalvivikAdBanner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adBanner)
		{
			ITalvivikAdBannerListener __this = Java.Lang.Object.GetObject<ITalvivikAdBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Talvivik.Ads.TalvivikAdBanner adBanner = Java.Lang.Object.GetObject<Talvivik.Ads.TalvivikAdBanner> (native_adBanner, JniHandleOwnership.DoNotTransfer);
			__this.OnRendered (adBanner);
		}
#pragma warning restore 0169

		IntPtr id_onRendered_Lcom_talvivik_android_ads_TalvivikAdBanner_;
		public unsafe void OnRendered (Talvivik.Ads.TalvivikAdBanner adBanner)
		{
			if (id_onRendered_Lcom_talvivik_android_ads_TalvivikAdBanner_ == IntPtr.Zero)
				id_onRendered_Lcom_talvivik_android_ads_TalvivikAdBanner_ = JNIEnv.GetMethodID (class_ref, "onRendered", "(Lcom/talvivik/android/ads/TalvivikAdBanner;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (adBanner);
			JNIEnv.CallVoidMethod  (Handle, id_onRendered_Lcom_talvivik_android_ads_TalvivikAdBanner_, __args);
		}

		static Delegate cb_onShowFullscreen_Lcom_talvivik_android_ads_TalvivikAdBanner_;
#pragma warning disable 0169
		static Delegate GetOnShowFullscreen_Lcom_talvivik_android_ads_TalvivikAdBanner_Handler ()
		{
			if (cb_onShowFullscreen_Lcom_talvivik_android_ads_TalvivikAdBanner_ == null)
				cb_onShowFullscreen_Lcom_talvivik_android_ads_TalvivikAdBanner_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnShowFullscreen_Lcom_talvivik_android_ads_TalvivikAdBanner_);
			return cb_onShowFullscreen_Lcom_talvivik_android_ads_TalvivikAdBanner_;
		}

		static void n_OnShowFullscreen_Lcom_talvivik_android_ads_TalvivikAdBanner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adBanner)
		{
			ITalvivikAdBannerListener __this = Java.Lang.Object.GetObject<ITalvivikAdBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Talvivik.Ads.TalvivikAdBanner adBanner = Java.Lang.Object.GetObject<Talvivik.Ads.TalvivikAdBanner> (native_adBanner, JniHandleOwnership.DoNotTransfer);
			__this.OnShowFullscreen (adBanner);
		}
#pragma warning restore 0169

		IntPtr id_onShowFullscreen_Lcom_talvivik_android_ads_TalvivikAdBanner_;
		public unsafe void OnShowFullscreen (Talvivik.Ads.TalvivikAdBanner adBanner)
		{
			if (id_onShowFullscreen_Lcom_talvivik_android_ads_TalvivikAdBanner_ == IntPtr.Zero)
				id_onShowFullscreen_Lcom_talvivik_android_ads_TalvivikAdBanner_ = JNIEnv.GetMethodID (class_ref, "onShowFullscreen", "(Lcom/talvivik/android/ads/TalvivikAdBanner;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (adBanner);
			JNIEnv.CallVoidMethod  (Handle, id_onShowFullscreen_Lcom_talvivik_android_ads_TalvivikAdBanner_, __args);
		}

		static Delegate cb_onVideoCompleted_Lcom_talvivik_android_ads_TalvivikAdBanner_;
#pragma warning disable 0169
		static Delegate GetOnVideoCompleted_Lcom_talvivik_android_ads_TalvivikAdBanner_Handler ()
		{
			if (cb_onVideoCompleted_Lcom_talvivik_android_ads_TalvivikAdBanner_ == null)
				cb_onVideoCompleted_Lcom_talvivik_android_ads_TalvivikAdBanner_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVideoCompleted_Lcom_talvivik_android_ads_TalvivikAdBanner_);
			return cb_onVideoCompleted_Lcom_talvivik_android_ads_TalvivikAdBanner_;
		}

		static void n_OnVideoCompleted_Lcom_talvivik_android_ads_TalvivikAdBanner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adBanner)
		{
			ITalvivikAdBannerListener __this = Java.Lang.Object.GetObject<ITalvivikAdBannerListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Talvivik.Ads.TalvivikAdBanner adBanner = Java.Lang.Object.GetObject<Talvivik.Ads.TalvivikAdBanner> (native_adBanner, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoCompleted (adBanner);
		}
#pragma warning restore 0169

		IntPtr id_onVideoCompleted_Lcom_talvivik_android_ads_TalvivikAdBanner_;
		public unsafe void OnVideoCompleted (Talvivik.Ads.TalvivikAdBanner adBanner)
		{
			if (id_onVideoCompleted_Lcom_talvivik_android_ads_TalvivikAdBanner_ == IntPtr.Zero)
				id_onVideoCompleted_Lcom_talvivik_android_ads_TalvivikAdBanner_ = JNIEnv.GetMethodID (class_ref, "onVideoCompleted", "(Lcom/talvivik/android/ads/TalvivikAdBanner;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (adBanner);
			JNIEnv.CallVoidMethod  (Handle, id_onVideoCompleted_Lcom_talvivik_android_ads_TalvivikAdBanner_, __args);
		}

	}

	/// <summary>
	/// Managed side of a generated Java class whose instances are created from C#; every callback
	/// is empty, so registering it swallows all banner events.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/talvivik/android/ads/TalvivikAdBannerListenerImplementor")]
	internal sealed class ITalvivikAdBannerListenerImplementor : global::Java.Lang.Object, global::Talvivik.Ads.ITalvivikAdBannerListener {
		object sender;

		/// <summary>
		/// The Java instance is started and finished around the base constructor; the local
		/// reference it returns is handed to the base object with TransferLocalRef, so this class
		/// owns it.
		/// </summary>
		public ITalvivikAdBannerListenerImplementor (object sender) : 
				base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/talvivik/android/ads/TalvivikAdBannerListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			// sender is stored after the Java object exists; none of the empty callbacks read it.
			this.sender = sender;
		}

		public void OnAppExit (global::Talvivik.Ads.TalvivikAdBanner adBanner)
		{
		}

		public void OnClicked (global::Talvivik.Ads.TalvivikAdBanner adBanner)
		{
		}

		public void OnCloseFullscreen (global::Talvivik.Ads.TalvivikAdBanner adBanner)
		{
		}

		/// <summary>
		/// Errors are dropped here too, including the error type and code.
		/// </summary>
		public void OnError (global::Talvivik.Ads.TalvivikAdBanner adBanner, global::Talvivik.Ads.TalvivikAdErrorType bannerErrorType, int bannerError)
		{
		}

		public void OnFetched (global::Talvivik.Ads.TalvivikAdBanner adBanner)
		{
		}

		public void OnRendered (global::Talvivik.Ads.TalvivikAdBanner adBanner)
		{
		}

		public void OnShowFullscreen (global::Talvivik.Ads.TalvivikAdBanner adBanner)
		{
		}

		public void OnVideoCompleted (global::Talvivik.Ads.TalvivikAdBanner adBanner)
		{
		}

		/// <summary>
		/// Always reports empty, since this implementor holds no handlers.
		/// </summary>
		internal static bool __IsEmpty (ITalvivikAdBannerListenerImplementor value)
		{
			return true;
		}
	}
}
