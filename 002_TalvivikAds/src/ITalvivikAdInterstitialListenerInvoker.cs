/*
 * Bridges a Java listener interface with eight callbacks into .NET in both directions. The
 * interface declares the callbacks, and each Register attribute names the Java method, its JNI
 * signature and a static handler getter on the invoker class. When managed code holds a listener
 * created in Java, the invoker wraps its handle and forwards each managed call to the Java method
 * through JNI. It looks up the method IDs against the object's own runtime class. When Java calls
 * a listener implemented in managed code, the runtime fetches the delegate from the named getter,
 * and the matching n_ method turns the raw handles into managed objects before calling the
 * interface method.
 */
using System;
using Android.Runtime;

namespace Talvivik.Ads {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.talvivik.android.ads']/interface[@name='TalvivikAdInterstitialListener']"
	[Register ("com/talvivik/android/ads/TalvivikAdInterstitialListener", "", "Talvivik.Ads.ITalvivikAdInterstitialListenerInvoker")]
	public partial interface ITalvivikAdInterstitialListener : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvivik.android.ads']/interface[@name='TalvivikAdInterstitialListener']/method[@name='onAppExit' and count(parameter)=1 and parameter[1][@type='com.talvivik.android.ads.TalvivikAdInterstitial']]"
		[Register ("onAppExit", "(Lcom/talvivik/android/ads/TalvivikAdInterstitial;)V", "GetOnAppExit_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Handler:Talvivik.Ads.ITalvivikAdInterstitialListenerInvoker, Talvivik.Ads.Android")]
		void OnAppExit (Talvivik.Ads.TalvivikAdInterstitial adInterstitial);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvivik.android.ads']/interface[@name='TalvivikAdInterstitialListener']/method[@name='onClicked' and count(parameter)=1 and parameter[1][@type='com.talvivik.android.ads.TalvivikAdInterstitial']]"
		[Register ("onClicked", "(Lcom/talvivik/android/ads/TalvivikAdInterstitial;)V", "GetOnClicked_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Handler:Talvivik.Ads.ITalvivikAdInterstitialListenerInvoker, Talvivik.Ads.Android")]
		void OnClicked (Talvivik.Ads.TalvivikAdInterstitial adInterstitial);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvivik.android.ads']/interface[@name='TalvivikAdInterstitialListener']/method[@name='onClose' and count(parameter)=1 and parameter[1][@type='com.talvivik.android.ads.TalvivikAdInterstitial']]"
		[Register ("onClose", "(Lcom/talvivik/android/ads/TalvivikAdInterstitial;)V", "GetOnClose_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Handler:Talvivik.Ads.ITalvivikAdInterstitialListenerInvoker, Talvivik.Ads.Android")]
		void OnClose (Talvivik.Ads.TalvivikAdInterstitial adInterstitial);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvivik.android.ads']/interface[@name='TalvivikAdInterstitialListener']/method[@name='onDisplay' and count(parameter)=1 and parameter[1][@type='com.talvivik.android.ads.TalvivikAdInterstitial']]"
		[Register ("onDisplay", "(Lcom/talvivik/android/ads/TalvivikAdInterstitial;)V", "GetOnDisplay_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Handler:Talvivik.Ads.ITalvivikAdInterstitialListenerInvoker, Talvivik.Ads.Android")]
		void OnDisplay (Talvivik.Ads.TalvivikAdInterstitial adInterstitial);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvivik.android.ads']/interface[@name='TalvivikAdInterstitialListener']/method[@name='onError' and count(parameter)=3 and parameter[1][@type='com.talvivik.android.ads.TalvivikAdInterstitial'] and parameter[2][@type='com.talvivik.android.ads.TalvivikAdErrorType'] and parameter[3][@type='int']]"
		[Register ("onError", "(Lcom/talvivik/android/ads/TalvivikAdInterstitial;Lcom/talvivik/android/ads/TalvivikAdErrorType;I)V", "GetOnError_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Lcom_talvivik_android_ads_TalvivikAdErrorType_IHandler:Talvivik.Ads.ITalvivikAdInterstitialListenerInvoker, Talvivik.Ads.Android")]
		void OnError (Talvivik.Ads.TalvivikAdInterstitial adInterstitial, Talvivik.Ads.TalvivikAdErrorType interstitialErrorType, int interstitialError);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvivik.android.ads']/interface[@name='TalvivikAdInterstitialListener']/method[@name='onFetched' and count(parameter)=1 and parameter[1][@type='com.talvivik.android.ads.TalvivikAdInterstitial']]"
		[Register ("onFetched", "(Lcom/talvivik/android/ads/TalvivikAdInterstitial;)V", "GetOnFetched_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Handler:Talvivik.Ads.ITalvivikAdInterstitialListenerInvoker, Talvivik.Ads.Android")]
		void OnFetched (Talvivik.Ads.TalvivikAdInterstitial adInterstitial);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvivik.android.ads']/interface[@name='TalvivikAdInterstitialListener']/method[@name='onRendered' and count(parameter)=1 and parameter[1][@type='com.talvivik.android.ads.TalvivikAdInterstitial']]"
		[Register ("onRendered", "(Lcom/talvivik/android/ads/TalvivikAdInterstitial;)V", "GetOnRendered_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Handler:Talvivik.Ads.ITalvivikAdInterstitialListenerInvoker, Talvivik.Ads.Android")]
		void OnRendered (Talvivik.Ads.TalvivikAdInterstitial adInterstitial);
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.talvivik.android.ads']/interface[@name='TalvivikAdInterstitialListener']/method[@name='onVideoCompleted' and count(parameter)=1 and parameter[1][@type='com.talvivik.android.ads.TalvivikAdInterstitial']]"
		[Register ("onVideoCompleted", "(Lcom/talvivik/android/ads/TalvivikAdInterstitial;)V", "GetOnVideoCompleted_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Handler:Talvivik.Ads.ITalvivikAdInterstitialListenerInvoker, Talvivik.Ads.Android")]
		void OnVideoCompleted (Talvivik.Ads.TalvivikAdInterstitial adInterstitial);
	}

	/// <summary>
	/// DoNotGenerateAcw stops the build from emitting a Java callable wrapper for this class,
	/// because it only wraps Java objects that already exist and is not itself a Java-visible type.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvivik/android/ads/TalvivikAdInterstitialListener", DoNotGenerateAcw=true)]
	internal class ITalvivikAdInterstitialListenerInvoker : global::Java.Lang.Object, global::Talvivik.Ads.ITalvivikAdInterstitialListener {
		/// <summary>
		/// Resolved once, when the type is first initialised. Only Validate uses it, to check that
		/// an incoming handle implements the Java interface; the per-instance calls below use
		/// class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/talvivik/android/ads/TalvivikAdInterstitialListener");
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, taken in the constructor
		/// and released in Dispose. Every GetMethodID below resolves against it, so method IDs come
		/// from the concrete class rather than from the interface.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Turns a raw JNI handle into the managed interface through the binding runtime. Transfer
		/// tells the runtime whether to take over the caller's reference or leave it with the
		/// caller.
		/// </summary>
		public static global::Talvivik.Ads.ITalvivikAdInterstitialListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Talvivik.Ads.ITalvivikAdInterstitialListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor. A handle whose object does not implement
		/// the Java interface is therefore rejected with InvalidCastException before any wrapper
		/// state exists. The message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.talvivik.android.ads.TalvivikAdInterstitialListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base class releases the object handle.
		/// Zeroing the field means a second Dispose call skips the delete instead of freeing the
		/// same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is only valid after the base constructor has run, so the class lookup happens in
		/// the body. GetObjectClass returns a local reference that expires with the current JNI
		/// frame, so it is promoted to a global reference. The local one is then deleted at once so
		/// it does not hold a local reference slot.
		/// </summary>
		public ITalvivikAdInterstitialListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Tells the binding runtime which Java class to use when it dispatches calls made through
		/// this wrapper. Here that is the concrete class captured in the constructor, not the
		/// interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		/// <summary>
		/// Managed type reported alongside ThresholdClass for the runtime's dispatch decisions on
		/// this wrapper.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ITalvivikAdInterstitialListenerInvoker); }
		}

		/// <summary>
		/// Created on first request and kept in a static field for the life of the process. Every
		/// registration of onAppExit reuses the one delegate, and the delegate stays reachable
		/// while native code may still call it.
		/// </summary>
		static Delegate cb_onAppExit_Lcom_talvivik_android_ads_TalvivikAdInterstitial_;
#pragma warning disable 0169
		/// <summary>
		/// Named by string in the Register attribute on ITalvivikAdInterstitialListener.OnAppExit.
		/// The runtime calls it by that name when it binds the native method, so renaming it breaks
		/// the binding. JNINativeWrapper.CreateDelegate wraps the n_ method so it can be called
		/// from native code.
		/// </summary>
		static Delegate GetOnAppExit_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Handler ()
		{
			if (cb_onAppExit_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ == null)
				cb_onAppExit_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAppExit_Lcom_talvivik_android_ads_TalvivikAdInterstitial_);
			return cb_onAppExit_Lcom_talvivik_android_ads_TalvivikAdInterstitial_;
		}

		/// <summary>
		/// Entry point that Java reaches when onAppExit is invoked on a listener implemented in
		/// managed code. Both handles belong to the JNI caller, so DoNotTransfer wraps them without
		/// taking or deleting those references. A zero argument handle gives a null adInterstitial.
		/// </summary>
		static void n_OnAppExit_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adInterstitial)
		{
			global::Talvivik.Ads.ITalvivikAdInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.ITalvivikAdInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.TalvivikAdInterstitial> (native_adInterstitial, JniHandleOwnership.DoNotTransfer);
			__this.OnAppExit (adInterstitial);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached for each wrapper instance. It stays zero until the first OnAppExit call looks it
		/// up against class_ref.
		/// </summary>
		IntPtr id_onAppExit_Lcom_talvivik_android_ads_TalvivikAdInterstitial_;
		/// <summary>
		/// Packs the single argument into a one-element JValue array on the stack, matching the one
		/// object parameter in the signature. It then calls the Java method virtually on the
		/// wrapped object, so a Java override is what runs.
		/// </summary>
		public unsafe void OnAppExit (global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial)
		{
			if (id_onAppExit_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ == IntPtr.Zero)
				id_onAppExit_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ = JNIEnv.GetMethodID (class_ref, "onAppExit", "(Lcom/talvivik/android/ads/TalvivikAdInterstitial;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (adInterstitial);
			JNIEnv.CallVoidMethod  (Handle, id_onAppExit_Lcom_talvivik_android_ads_TalvivikAdInterstitial_, __args);
		}

		/// <summary>
		/// Same lazily created static delegate cache as for onAppExit, here serving onClicked.
		/// </summary>
		static Delegate cb_onClicked_Lcom_talvivik_android_ads_TalvivikAdInterstitial_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on OnClicked, so its name must stay as
		/// written.
		/// </summary>
		static Delegate GetOnClicked_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Handler ()
		{
			if (cb_onClicked_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ == null)
				cb_onClicked_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClicked_Lcom_talvivik_android_ads_TalvivikAdInterstitial_);
			return cb_onClicked_Lcom_talvivik_android_ads_TalvivikAdInterstitial_;
		}

		/// <summary>
		/// Handles Java-to-managed calls of onClicked. It wraps this and the ad without taking
		/// ownership of either reference, then dispatches to whatever managed class implements the
		/// interface.
		/// </summary>
		static void n_OnClicked_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adInterstitial)
		{
			global::Talvivik.Ads.ITalvivikAdInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.ITalvivikAdInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.TalvivikAdInterstitial> (native_adInterstitial, JniHandleOwnership.DoNotTransfer);
			__this.OnClicked (adInterstitial);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for onClicked, resolved on first use.
		/// </summary>
		IntPtr id_onClicked_Lcom_talvivik_android_ads_TalvivikAdInterstitial_;
		/// <summary>
		/// Forwards a managed OnClicked call to the wrapped Java object, passing the ad as the
		/// single JValue argument.
		/// </summary>
		public unsafe void OnClicked (global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial)
		{
			if (id_onClicked_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ == IntPtr.Zero)
				id_onClicked_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ = JNIEnv.GetMethodID (class_ref, "onClicked", "(Lcom/talvivik/android/ads/TalvivikAdInterstitial;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (adInterstitial);
			JNIEnv.CallVoidMethod  (Handle, id_onClicked_Lcom_talvivik_android_ads_TalvivikAdInterstitial_, __args);
		}

		/// <summary>
		/// Lazily created delegate for onClose, shared by all instances.
		/// </summary>
		static Delegate cb_onClose_Lcom_talvivik_android_ads_TalvivikAdInterstitial_;
#pragma warning disable 0169
		/// <summary>
		/// Found through the string in OnClose's Register attribute. The null check means at most
		/// one delegate is normally built.
		/// </summary>
		static Delegate GetOnClose_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Handler ()
		{
			if (cb_onClose_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ == null)
				cb_onClose_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClose_Lcom_talvivik_android_ads_TalvivikAdInterstitial_);
			return cb_onClose_Lcom_talvivik_android_ads_TalvivikAdInterstitial_;
		}

		/// <summary>
		/// Converts the JNI handles for onClose into managed objects with DoNotTransfer, leaving
		/// reference cleanup to the JNI caller, then calls OnClose.
		/// </summary>
		static void n_OnClose_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adInterstitial)
		{
			global::Talvivik.Ads.ITalvivikAdInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.ITalvivikAdInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.TalvivikAdInterstitial> (native_adInterstitial, JniHandleOwnership.DoNotTransfer);
			__this.OnClose (adInterstitial);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onClose, filled on first call and reused afterwards by this wrapper.
		/// </summary>
		IntPtr id_onClose_Lcom_talvivik_android_ads_TalvivikAdInterstitial_;
		/// <summary>
		/// Calls onClose on the wrapped Java object. The signature string must match the Java
		/// declaration exactly, or GetMethodID finds no method.
		/// </summary>
		public unsafe void OnClose (global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial)
		{
			if (id_onClose_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ == IntPtr.Zero)
				id_onClose_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ = JNIEnv.GetMethodID (class_ref, "onClose", "(Lcom/talvivik/android/ads/TalvivikAdInterstitial;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (adInterstitial);
			JNIEnv.CallVoidMethod  (Handle, id_onClose_Lcom_talvivik_android_ads_TalvivikAdInterstitial_, __args);
		}

		/// <summary>
		/// Static delegate cache for onDisplay, created once on demand.
		/// </summary>
		static Delegate cb_onDisplay_Lcom_talvivik_android_ads_TalvivikAdInterstitial_;
#pragma warning disable 0169
		/// <summary>
		/// Getter named in OnDisplay's Register attribute and used by the runtime when it binds the
		/// native method.
		/// </summary>
		static Delegate GetOnDisplay_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Handler ()
		{
			if (cb_onDisplay_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ == null)
				cb_onDisplay_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDisplay_Lcom_talvivik_android_ads_TalvivikAdInterstitial_);
			return cb_onDisplay_Lcom_talvivik_android_ads_TalvivikAdInterstitial_;
		}

		/// <summary>
		/// Native-to-managed bridge for onDisplay. It resolves the managed peer of native__this and
		/// of the ad, then invokes OnDisplay on that peer.
		/// </summary>
		static void n_OnDisplay_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adInterstitial)
		{
			global::Talvivik.Ads.ITalvivikAdInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.ITalvivikAdInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.TalvivikAdInterstitial> (native_adInterstitial, JniHandleOwnership.DoNotTransfer);
			__this.OnDisplay (adInterstitial);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onDisplay, looked up against the concrete class on first use.
		/// </summary>
		IntPtr id_onDisplay_Lcom_talvivik_android_ads_TalvivikAdInterstitial_;
		/// <summary>
		/// Forwards OnDisplay to Java with a one-slot stack argument array holding the ad.
		/// </summary>
		public unsafe void OnDisplay (global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial)
		{
			if (id_onDisplay_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ == IntPtr.Zero)
				id_onDisplay_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ = JNIEnv.GetMethodID (class_ref, "onDisplay", "(Lcom/talvivik/android/ads/TalvivikAdInterstitial;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (adInterstitial);
			JNIEnv.CallVoidMethod  (Handle, id_onDisplay_Lcom_talvivik_android_ads_TalvivikAdInterstitial_, __args);
		}

		/// <summary>
		/// Delegate cache for onError. Unlike the other callbacks, its delegate type carries five
		/// parameters: the JNI environment, this, two object handles and the int error value.
		/// </summary>
		static Delegate cb_onError_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Lcom_talvivik_android_ads_TalvivikAdErrorType_I;
#pragma warning disable 0169
		static Delegate GetOnError_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Lcom_talvivik_android_ads_TalvivikAdErrorType_IHandler ()
		{
			if (cb_onError_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Lcom_talvivik_android_ads_TalvivikAdErrorType_I == null)
				cb_onError_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Lcom_talvivik_android_ads_TalvivikAdErrorType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_OnError_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Lcom_talvivik_android_ads_TalvivikAdErrorType_I);
			return cb_onError_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Lcom_talvivik_android_ads_TalvivikAdErrorType_I;
		}

		/// <summary>
		/// The int arrives from Java as a plain value and needs no conversion. Only the two object
		/// handles are turned into managed objects.
		/// </summary>
		static void n_OnError_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Lcom_talvivik_android_ads_TalvivikAdErrorType_I (IntPtr jnienv, IntPtr native__this, IntPtr native_adInterstitial, IntPtr native_interstitialErrorType, int interstitialError)
		{
			global::Talvivik.Ads.ITalvivikAdInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.ITalvivikAdInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.TalvivikAdInterstitial> (native_adInterstitial, JniHandleOwnership.DoNotTransfer);
			// The error type is wrapped like the ad, without taking ownership. A zero handle gives
			// a null interstitialErrorType.
			global::Talvivik.Ads.TalvivikAdErrorType interstitialErrorType = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.TalvivikAdErrorType> (native_interstitialErrorType, JniHandleOwnership.DoNotTransfer);
			__this.OnError (adInterstitial, interstitialErrorType, interstitialError);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID for the three-argument onError.
		/// </summary>
		IntPtr id_onError_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Lcom_talvivik_android_ads_TalvivikAdErrorType_I;
		public unsafe void OnError (global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial, global::Talvivik.Ads.TalvivikAdErrorType interstitialErrorType, int interstitialError)
		{
			if (id_onError_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Lcom_talvivik_android_ads_TalvivikAdErrorType_I == IntPtr.Zero)
				id_onError_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Lcom_talvivik_android_ads_TalvivikAdErrorType_I = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/talvivik/android/ads/TalvivikAdInterstitial;Lcom/talvivik/android/ads/TalvivikAdErrorType;I)V");
			// Three slots filled in signature order: the ad, then the error type, then the int,
			// which JValue carries as a primitive matching the trailing I. Swapping the order
			// would pass arguments that no longer match (L...;L...;I)V.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (adInterstitial);
			__args [1] = new JValue (interstitialErrorType);
			__args [2] = new JValue (interstitialError);
			JNIEnv.CallVoidMethod  (Handle, id_onError_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Lcom_talvivik_android_ads_TalvivikAdErrorType_I, __args);
		}

		/// <summary>
		/// Lazily built static delegate for onFetched.
		/// </summary>
		static Delegate cb_onFetched_Lcom_talvivik_android_ads_TalvivikAdInterstitial_;
#pragma warning disable 0169
		/// <summary>
		/// Getter named in OnFetched's Register attribute and used only through that string.
		/// </summary>
		static Delegate GetOnFetched_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Handler ()
		{
			if (cb_onFetched_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ == null)
				cb_onFetched_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFetched_Lcom_talvivik_android_ads_TalvivikAdInterstitial_);
			return cb_onFetched_Lcom_talvivik_android_ads_TalvivikAdInterstitial_;
		}

		/// <summary>
		/// Bridges onFetched from Java into managed code, wrapping both handles with DoNotTransfer
		/// before calling OnFetched.
		/// </summary>
		static void n_OnFetched_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adInterstitial)
		{
			global::Talvivik.Ads.ITalvivikAdInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.ITalvivikAdInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.TalvivikAdInterstitial> (native_adInterstitial, JniHandleOwnership.DoNotTransfer);
			__this.OnFetched (adInterstitial);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onFetched, zero until the first OnFetched call through this wrapper.
		/// </summary>
		IntPtr id_onFetched_Lcom_talvivik_android_ads_TalvivikAdInterstitial_;
		/// <summary>
		/// Calls the Java onFetched with the ad as the only argument.
		/// </summary>
		public unsafe void OnFetched (global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial)
		{
			if (id_onFetched_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ == IntPtr.Zero)
				id_onFetched_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ = JNIEnv.GetMethodID (class_ref, "onFetched", "(Lcom/talvivik/android/ads/TalvivikAdInterstitial;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (adInterstitial);
			JNIEnv.CallVoidMethod  (Handle, id_onFetched_Lcom_talvivik_android_ads_TalvivikAdInterstitial_, __args);
		}

		/// <summary>
		/// Static delegate cache for onRendered, created at most once in the normal case.
		/// </summary>
		static Delegate cb_onRendered_Lcom_talvivik_android_ads_TalvivikAdInterstitial_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced from OnRendered's Register attribute. The runtime calls it to obtain the
		/// native entry point.
		/// </summary>
		static Delegate GetOnRendered_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Handler ()
		{
			if (cb_onRendered_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ == null)
				cb_onRendered_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRendered_Lcom_talvivik_android_ads_TalvivikAdInterstitial_);
			return cb_onRendered_Lcom_talvivik_android_ads_TalvivikAdInterstitial_;
		}

		/// <summary>
		/// Native entry for onRendered. It looks up the managed implementation of native__this and
		/// hands it the wrapped ad.
		/// </summary>
		static void n_OnRendered_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adInterstitial)
		{
			global::Talvivik.Ads.ITalvivikAdInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.ITalvivikAdInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.TalvivikAdInterstitial> (native_adInterstitial, JniHandleOwnership.DoNotTransfer);
			__this.OnRendered (adInterstitial);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onRendered, cached per wrapper after the first lookup.
		/// </summary>
		IntPtr id_onRendered_Lcom_talvivik_android_ads_TalvivikAdInterstitial_;
		/// <summary>
		/// Forwards OnRendered to the Java object through a stack-allocated one-element argument
		/// array.
		/// </summary>
		public unsafe void OnRendered (global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial)
		{
			if (id_onRendered_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ == IntPtr.Zero)
				id_onRendered_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ = JNIEnv.GetMethodID (class_ref, "onRendered", "(Lcom/talvivik/android/ads/TalvivikAdInterstitial;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (adInterstitial);
			JNIEnv.CallVoidMethod  (Handle, id_onRendered_Lcom_talvivik_android_ads_TalvivikAdInterstitial_, __args);
		}

		/// <summary>
		/// Lazily created delegate for onVideoCompleted, kept in a static field.
		/// </summary>
		static Delegate cb_onVideoCompleted_Lcom_talvivik_android_ads_TalvivikAdInterstitial_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on OnVideoCompleted, so the name and the attribute
		/// string must change together.
		/// </summary>
		static Delegate GetOnVideoCompleted_Lcom_talvivik_android_ads_TalvivikAdInterstitial_Handler ()
		{
			if (cb_onVideoCompleted_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ == null)
				cb_onVideoCompleted_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVideoCompleted_Lcom_talvivik_android_ads_TalvivikAdInterstitial_);
			return cb_onVideoCompleted_Lcom_talvivik_android_ads_TalvivikAdInterstitial_;
		}

		/// <summary>
		/// Converts the onVideoCompleted call from Java into a managed OnVideoCompleted call,
		/// leaving both JNI references owned by the caller.
		/// </summary>
		static void n_OnVideoCompleted_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adInterstitial)
		{
			global::Talvivik.Ads.ITalvivikAdInterstitialListener __this = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.ITalvivikAdInterstitialListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.TalvivikAdInterstitial> (native_adInterstitial, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoCompleted (adInterstitial);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for onVideoCompleted, resolved on first call against class_ref.
		/// </summary>
		IntPtr id_onVideoCompleted_Lcom_talvivik_android_ads_TalvivikAdInterstitial_;
		/// <summary>
		/// Calls onVideoCompleted on the wrapped Java object with the ad as its single argument.
		/// </summary>
		public unsafe void OnVideoCompleted (global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial)
		{
			if (id_onVideoCompleted_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ == IntPtr.Zero)
				id_onVideoCompleted_Lcom_talvivik_android_ads_TalvivikAdInterstitial_ = JNIEnv.GetMethodID (class_ref, "onVideoCompleted", "(Lcom/talvivik/android/ads/TalvivikAdInterstitial;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (adInterstitial);
			JNIEnv.CallVoidMethod  (Handle, id_onVideoCompleted_Lcom_talvivik_android_ads_TalvivikAdInterstitial_, __args);
		}

	}

	/// <summary>
	/// Registered under a mono/ package name without DoNotGenerateAcw, so the build generates a
	/// Java class of that name whose methods call into this managed object.
	/// </summary>
	[Register ("mono/com/talvivik/android/ads/TalvivikAdInterstitialListenerImplementor")]
	internal sealed class ITalvivikAdInterstitialListenerImplementor : global::Java.Lang.Object, global::Talvivik.Ads.ITalvivikAdInterstitialListener {
		
		object sender;

		/// <summary>
		/// The Java peer is created in two steps. StartCreateInstance allocates the object for the
		/// no-argument constructor and hands its local reference to the base class.
		/// FinishCreateInstance then runs that constructor once the managed peer is attached to
		/// Handle.
		/// </summary>
		public ITalvivikAdInterstitialListenerImplementor (object sender) : base (
			JNIEnv.StartCreateInstance ("mono/com/talvivik/android/ads/TalvivikAdInterstitialListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
            JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void OnAppExit (global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial)
		{
		}

		public void OnClicked (global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial)
		{
		}

		public void OnClose (global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial)
		{
		}

		public void OnDisplay (global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial)
		{
		}

		public void OnError (global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial, global::Talvivik.Ads.TalvivikAdErrorType interstitialErrorType, int interstitialError)
		{
		}

		public void OnFetched (global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial)
		{
		}

		public void OnRendered (global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial)
		{
		}

		public void OnVideoCompleted (global::Talvivik.Ads.TalvivikAdInterstitial adInterstitial)
		{
		}
		internal static bool __IsEmpty (ITalvivikAdInterstitialListenerImplementor value)
		{
			return true;
		}
	}
}
