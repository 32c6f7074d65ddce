/*
 * Connects the Java native-ad listener interface to C# in both directions. The invoker wraps a
 * Java object that implements the interface: its public methods look up a method ID on first use
 * and call into Java, while its static n_ methods, reached through cached handler delegates, let
 * Java call a managed listener. The wrapped object's class is held as a JNI global reference from
 * construction until Dispose, and each Java call on the instance uses it. The implementor creates
 * a Java peer of its own Java class whose managed callbacks all have empty bodies.
 */
using System;
using Android.Runtime;
using Talvivik.Ads;

namespace Talvivik.Ads {

	/// <summary>
	/// DoNotGenerateAcw keeps the build from generating a Java callable wrapper for this class,
	/// since it wraps an existing Java object instead of defining a new Java type.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvivik/android/ads/TalvivikAdNativeListener", DoNotGenerateAcw=true)]
	internal class ITalvivikAdNativeListenerInvoker : global::Java.Lang.Object, ITalvivikAdNativeListener {
		/// <summary>
		/// Shared by the type and resolved once when the class is first initialized; Validate
		/// checks each incoming handle against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/talvivik/android/ads/TalvivikAdNativeListener");

		/// <summary>
		/// Global reference to the wrapped object's own runtime class, created in the constructor
		/// and released in Dispose; method IDs are looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed object bound to the handle, with the transfer value deciding whether
		/// the wrapper takes over the JNI reference.
		/// </summary>
		public static global::Talvivik.Ads.ITalvivikAdNativeListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Talvivik.Ads.ITalvivikAdNativeListener> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base-constructor argument, so the type check happens before the
		/// Java.Lang.Object base takes the handle; an object that does not implement the Java
		/// interface raises InvalidCastException naming its actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.talvivik.android.ads.TalvivikAdNativeListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference and zeroes the field, so a second Dispose does not
		/// delete it again, then lets the base release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle has already passed Validate by the time this body runs.
		/// </summary>
		public ITalvivikAdNativeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference valid only for the current JNI frame; it is
			// promoted to a global reference that lives as long as this invoker, and the local one
			// is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass ((this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the wrapped object's own class, captured in the constructor, rather than the
		/// static interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Pairs with ThresholdClass by naming this invoker as the managed type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ITalvivikAdNativeListenerInvoker); }
		}

		/// <summary>
		/// Method ID cache for onAppExit, filled on the first managed call; it is kept per instance
		/// because it is looked up from this instance's class_ref.
		/// </summary>
		IntPtr id_onAppExit_Lcom_talvivik_android_ads_TalvivikAdNative_;
		/// <summary>
		/// Static handler delegate for Java-to-managed calls of onAppExit, built on first request
		/// and shared by every instance.
		/// </summary>
		static Delegate cb_onAppExit_Lcom_talvivik_android_ads_TalvivikAdNative_;
#pragma warning disable 0169
		static Delegate GetOnAppExit_Lcom_talvivik_android_ads_TalvivikAdNative_Handler ()
		{
			if (cb_onAppExit_Lcom_talvivik_android_ads_TalvivikAdNative_ == null)
				cb_onAppExit_Lcom_talvivik_android_ads_TalvivikAdNative_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAppExit_Lcom_talvivik_android_ads_TalvivikAdNative_);
			return cb_onAppExit_Lcom_talvivik_android_ads_TalvivikAdNative_;
		}

		/// <summary>
		/// Java calls this with the listener and the ad; both are wrapped without taking over their
		/// references, then the interface method runs on the managed listener.
		/// </summary>
		static void n_OnAppExit_Lcom_talvivik_android_ads_TalvivikAdNative_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adNative)
		{
			global::Talvivik.Ads.ITalvivikAdNativeListener __this = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.ITalvivikAdNativeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Talvivik.Ads.TalvivikAdNative p0 = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.TalvivikAdNative> (native_adNative, JniHandleOwnership.DoNotTransfer);
			__this.OnAppExit (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed-to-Java direction: calls onAppExit on the wrapped Java object.
		/// </summary>
		public unsafe void OnAppExit (global::Talvivik.Ads.TalvivikAdNative adNative)
		{
			if (id_onAppExit_Lcom_talvivik_android_ads_TalvivikAdNative_ == IntPtr.Zero)
				id_onAppExit_Lcom_talvivik_android_ads_TalvivikAdNative_ = JNIEnv.GetMethodID (class_ref, "onAppExit", "(Lcom/talvivik/android/ads/TalvivikAdNative;)V");
			// One JValue slot per Java argument, allocated on the stack for this call only; the
			// count must match the JNI signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (adNative);
			// Calls through the wrapped object's handle with the cached method ID and the argument
			// array.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onAppExit_Lcom_talvivik_android_ads_TalvivikAdNative_, __args);
		}

		/// <summary>
		/// onClicked, onCloseFullscreen, onFetched, onImpressionLogged and onShowFullscreen below
		/// repeat the onAppExit pattern with one TalvivikAdNative argument; only the Java method
		/// name and the cached fields differ.
		/// </summary>
		IntPtr id_onClicked_Lcom_talvivik_android_ads_TalvivikAdNative_;
		static Delegate cb_onClicked_Lcom_talvivik_android_ads_TalvivikAdNative_;
#pragma warning disable 0169
		static Delegate GetOnClicked_Lcom_talvivik_android_ads_TalvivikAdNative_Handler ()
		{
			if (cb_onClicked_Lcom_talvivik_android_ads_TalvivikAdNative_ == null)
				cb_onClicked_Lcom_talvivik_android_ads_TalvivikAdNative_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClicked_Lcom_talvivik_android_ads_TalvivikAdNative_);
			return cb_onClicked_Lcom_talvivik_android_ads_TalvivikAdNative_;
		}

		static void n_OnClicked_Lcom_talvivik_android_ads_TalvivikAdNative_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adNative)
		{
			global::Talvivik.Ads.ITalvivikAdNativeListener __this = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.ITalvivikAdNativeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Talvivik.Ads.TalvivikAdNative p0 = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.TalvivikAdNative> (native_adNative, JniHandleOwnership.DoNotTransfer);
			__this.OnClicked (p0);
		}
#pragma warning restore 0169

		public unsafe void OnClicked (global::Talvivik.Ads.TalvivikAdNative adNative)
		{
			if (id_onClicked_Lcom_talvivik_android_ads_TalvivikAdNative_ == IntPtr.Zero)
				id_onClicked_Lcom_talvivik_android_ads_TalvivikAdNative_ = JNIEnv.GetMethodID (class_ref, "onClicked", "(Lcom/talvivik/android/ads/TalvivikAdNative;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (adNative);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onClicked_Lcom_talvivik_android_ads_TalvivikAdNative_, __args);
		}

		IntPtr id_onCloseFullscreen_Lcom_talvivik_android_ads_TalvivikAdNative_;
		static Delegate cb_onCloseFullscreen_Lcom_talvivik_android_ads_TalvivikAdNative_;
#pragma warning disable 0169
		static Delegate GetOnCloseFullscreen_Lcom_talvivik_android_ads_TalvivikAdNative_Handler ()
		{
			if (cb_onCloseFullscreen_Lcom_talvivik_android_ads_TalvivikAdNative_ == null)
				cb_onCloseFullscreen_Lcom_talvivik_android_ads_TalvivikAdNative_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCloseFullscreen_Lcom_talvivik_android_ads_TalvivikAdNative_);
			return cb_onCloseFullscreen_Lcom_talvivik_android_ads_TalvivikAdNative_;
		}

		static void n_OnCloseFullscreen_Lcom_talvivik_android_ads_TalvivikAdNative_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adNative)
		{
			global::Talvivik.Ads.ITalvivikAdNativeListener __this = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.ITalvivikAdNativeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Talvivik.Ads.TalvivikAdNative p0 = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.TalvivikAdNative> (native_adNative, JniHandleOwnership.DoNotTransfer);
			__this.OnCloseFullscreen (p0);
		}
#pragma warning restore 0169

		public unsafe void OnCloseFullscreen (global::Talvivik.Ads.TalvivikAdNative adNative)
		{
			if (id_onCloseFullscreen_Lcom_talvivik_android_ads_TalvivikAdNative_ == IntPtr.Zero)
				id_onCloseFullscreen_Lcom_talvivik_android_ads_TalvivikAdNative_ = JNIEnv.GetMethodID (class_ref, "onCloseFullscreen", "(Lcom/talvivik/android/ads/TalvivikAdNative;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (adNative);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onCloseFullscreen_Lcom_talvivik_android_ads_TalvivikAdNative_, __args);
		}

		IntPtr id_onError_Lcom_talvivik_android_ads_TalvivikAdNative_Lcom_talvivik_android_ads_TalvivikAdErrorType_I;
		static Delegate cb_onError_Lcom_talvivik_android_ads_TalvivikAdNative_Lcom_talvivik_android_ads_TalvivikAdErrorType_I;
#pragma warning disable 0169
		static Delegate GetOnError_Lcom_talvivik_android_ads_TalvivikAdNative_Lcom_talvivik_android_ads_TalvivikAdErrorType_IHandler ()
		{
			if (cb_onError_Lcom_talvivik_android_ads_TalvivikAdNative_Lcom_talvivik_android_ads_TalvivikAdErrorType_I == null)
				cb_onError_Lcom_talvivik_android_ads_TalvivikAdNative_Lcom_talvivik_android_ads_TalvivikAdErrorType_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int>) n_OnError_Lcom_talvivik_android_ads_TalvivikAdNative_Lcom_talvivik_android_ads_TalvivikAdErrorType_I);
			return cb_onError_Lcom_talvivik_android_ads_TalvivikAdNative_Lcom_talvivik_android_ads_TalvivikAdErrorType_I;
		}

		/// <summary>
		/// The error type arrives as a Java object and is wrapped; the int error code arrives as a
		/// plain int and needs no conversion.
		/// </summary>
		static void n_OnError_Lcom_talvivik_android_ads_TalvivikAdNative_Lcom_talvivik_android_ads_TalvivikAdErrorType_I (IntPtr jnienv, IntPtr native__this, IntPtr native_adNative, IntPtr native_nativeErrorType, int nativeError)
		{
			global::Talvivik.Ads.ITalvivikAdNativeListener __this = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.ITalvivikAdNativeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Talvivik.Ads.TalvivikAdNative p0 = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.TalvivikAdNative> (native_adNative, JniHandleOwnership.DoNotTransfer);
			global::Talvivik.Ads.TalvivikAdErrorType p1 = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.TalvivikAdErrorType> (native_nativeErrorType, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0, p1, nativeError);
		}
#pragma warning restore 0169

		public unsafe void OnError (global::Talvivik.Ads.TalvivikAdNative adNative, global::Talvivik.Ads.TalvivikAdErrorType nativeErrorType, int nativeError)
		{
			if (id_onError_Lcom_talvivik_android_ads_TalvivikAdNative_Lcom_talvivik_android_ads_TalvivikAdErrorType_I == IntPtr.Zero)
				id_onError_Lcom_talvivik_android_ads_TalvivikAdNative_Lcom_talvivik_android_ads_TalvivikAdErrorType_I = JNIEnv.GetMethodID (class_ref, "onError", "(Lcom/talvivik/android/ads/TalvivikAdNative;Lcom/talvivik/android/ads/TalvivikAdErrorType;I)V");
			// Three slots in signature order: the ad, the error type object, then the int code;
			// any other order would not match the (...;...;I)V signature.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (adNative);
			__args [1] = new JValue (nativeErrorType);
			__args [2] = new JValue (nativeError);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onError_Lcom_talvivik_android_ads_TalvivikAdNative_Lcom_talvivik_android_ads_TalvivikAdErrorType_I, __args);
		}

		IntPtr id_onFetched_Lcom_talvivik_android_ads_TalvivikAdNative_;
		static Delegate cb_onFetched_Lcom_talvivik_android_ads_TalvivikAdNative_;
#pragma warning disable 0169
		static Delegate GetOnFetched_Lcom_talvivik_android_ads_TalvivikAdNative_Handler ()
		{
			if (cb_onFetched_Lcom_talvivik_android_ads_TalvivikAdNative_ == null)
				cb_onFetched_Lcom_talvivik_android_ads_TalvivikAdNative_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnFetched_Lcom_talvivik_android_ads_TalvivikAdNative_);
			return cb_onFetched_Lcom_talvivik_android_ads_TalvivikAdNative_;
		}

		static void n_OnFetched_Lcom_talvivik_android_ads_TalvivikAdNative_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adNative)
		{
			global::Talvivik.Ads.ITalvivikAdNativeListener __this = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.ITalvivikAdNativeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Talvivik.Ads.TalvivikAdNative p0 = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.TalvivikAdNative> (native_adNative, JniHandleOwnership.DoNotTransfer);
			__this.OnFetched (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the ad to Java as given; no state on this invoker other than the method ID is
		/// touched.
		/// </summary>
		public unsafe void OnFetched (global::Talvivik.Ads.TalvivikAdNative adNative)
		{
			if (id_onFetched_Lcom_talvivik_android_ads_TalvivikAdNative_ == IntPtr.Zero)
				id_onFetched_Lcom_talvivik_android_ads_TalvivikAdNative_ = JNIEnv.GetMethodID (class_ref, "onFetched", "(Lcom/talvivik/android/ads/TalvivikAdNative;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (adNative);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onFetched_Lcom_talvivik_android_ads_TalvivikAdNative_, __args);
		}

		/// <summary>
		/// onImpressionLogged keeps the one-argument shape; its method ID is also looked up lazily
		/// against class_ref.
		/// </summary>
		IntPtr id_onImpressionLogged_Lcom_talvivik_android_ads_TalvivikAdNative_;
		static Delegate cb_onImpressionLogged_Lcom_talvivik_android_ads_TalvivikAdNative_;
#pragma warning disable 0169
		static Delegate GetOnImpressionLogged_Lcom_talvivik_android_ads_TalvivikAdNative_Handler ()
		{
			if (cb_onImpressionLogged_Lcom_talvivik_android_ads_TalvivikAdNative_ == null)
				cb_onImpressionLogged_Lcom_talvivik_android_ads_TalvivikAdNative_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnImpressionLogged_Lcom_talvivik_android_ads_TalvivikAdNative_);
			return cb_onImpressionLogged_Lcom_talvivik_android_ads_TalvivikAdNative_;
		}

		static void n_OnImpressionLogged_Lcom_talvivik_android_ads_TalvivikAdNative_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adNative)
		{
			global::Talvivik.Ads.ITalvivikAdNativeListener __this = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.ITalvivikAdNativeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Talvivik.Ads.TalvivikAdNative p0 = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.TalvivikAdNative> (native_adNative, JniHandleOwnership.DoNotTransfer);
			__this.OnImpressionLogged (p0);
		}
#pragma warning restore 0169

		public unsafe void OnImpressionLogged (global::Talvivik.Ads.TalvivikAdNative adNative)
		{
			if (id_onImpressionLogged_Lcom_talvivik_android_ads_TalvivikAdNative_ == IntPtr.Zero)
				id_onImpressionLogged_Lcom_talvivik_android_ads_TalvivikAdNative_ = JNIEnv.GetMethodID (class_ref, "onImpressionLogged", "(Lcom/talvivik/android/ads/TalvivikAdNative;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (adNative);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onImpressionLogged_Lcom_talvivik_android_ads_TalvivikAdNative_, __args);
		}

		/// <summary>
		/// Last cached pair in the invoker; a new callback needs both an instance ID field and a
		/// static delegate field, named after its Java method and signature.
		/// </summary>
		IntPtr id_onShowFullscreen_Lcom_talvivik_android_ads_TalvivikAdNative_;
		static Delegate cb_onShowFullscreen_Lcom_talvivik_android_ads_TalvivikAdNative_;
#pragma warning disable 0169
		static Delegate GetOnShowFullscreen_Lcom_talvivik_android_ads_TalvivikAdNative_Handler ()
		{
			if (cb_onShowFullscreen_Lcom_talvivik_android_ads_TalvivikAdNative_ == null)
				cb_onShowFullscreen_Lcom_talvivik_android_ads_TalvivikAdNative_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnShowFullscreen_Lcom_talvivik_android_ads_TalvivikAdNative_);
			return cb_onShowFullscreen_Lcom_talvivik_android_ads_TalvivikAdNative_;
		}

		static void n_OnShowFullscreen_Lcom_talvivik_android_ads_TalvivikAdNative_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adNative)
		{
			global::Talvivik.Ads.ITalvivikAdNativeListener __this = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.ITalvivikAdNativeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Talvivik.Ads.TalvivikAdNative p0 = global::Java.Lang.Object.GetObject<global::Talvivik.Ads.TalvivikAdNative> (native_adNative, JniHandleOwnership.DoNotTransfer);
			__this.OnShowFullscreen (p0);
		}
#pragma warning restore 0169

		public unsafe void OnShowFullscreen (global::Talvivik.Ads.TalvivikAdNative adNative)
		{
			if (id_onShowFullscreen_Lcom_talvivik_android_ads_TalvivikAdNative_ == IntPtr.Zero)
				id_onShowFullscreen_Lcom_talvivik_android_ads_TalvivikAdNative_ = JNIEnv.GetMethodID (class_ref, "onShowFullscreen", "(Lcom/talvivik/android/ads/TalvivikAdNative;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (adNative);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onShowFullscreen_Lcom_talvivik_android_ads_TalvivikAdNative_, __args);
		}

	}

	/// <summary>
	/// Registers this managed class against the Java class name used when its peer is created.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/talvivik/android/ads/TalvivikAdNativeListenerImplementor")]
	internal sealed class ITalvivikAdNativeListenerImplementor : global::Java.Lang.Object, ITalvivikAdNativeListener {
		object sender;

		/// <summary>
		/// StartCreateInstance allocates a Java instance of the implementor class and returns a
		/// local reference; TransferLocalRef hands ownership of that reference to the base wrapper.
		/// </summary>
		public ITalvivikAdNativeListenerImplementor (object sender)
			: base (
				JNIEnv.StartCreateInstance ("mono/com/talvivik/android/ads/TalvivikAdNativeListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Runs the Java ()V constructor once the managed wrapper already owns the handle.
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		#pragma warning disable 0649
		/// <summary>
		/// Returns true for any argument, including null; the value is not inspected.
		/// </summary>
		internal static bool __IsEmpty (ITalvivikAdNativeListenerImplementor value)
		{
			return true;
		}
		#pragma warning restore 0649

		/// <summary>
		/// Every callback below has an empty body, so a Java call reaching this implementor through
		/// any listener method has no effect on the managed side.
		/// </summary>
		public void OnAppExit (global::Talvivik.Ads.TalvivikAdNative adNative)
		{
		}

		public void OnClicked (global::Talvivik.Ads.TalvivikAdNative adNative)
		{
		}

		public void OnCloseFullscreen (global::Talvivik.Ads.TalvivikAdNative adNative)
		{
		}

		/// <summary>
		/// The error callback is empty too, so errors delivered to this implementor are dropped.
		/// </summary>
		public void OnError (global::Talvivik.Ads.TalvivikAdNative adNative, global::Talvivik.Ads.TalvivikAdErrorType nativeErrorType, int nativeError)
		{
		}

		public void OnFetched (global::Talvivik.Ads.TalvivikAdNative adNative)
		{
		}

		public void OnImpressionLogged (global::Talvivik.Ads.TalvivikAdNative adNative)
		{
		}

		/// <summary>
		/// Last empty callback; the class does no more than satisfy the interface.
		/// </summary>
		public void OnShowFullscreen (global::Talvivik.Ads.TalvivikAdNative adNative)
		{
		}

	}
}
