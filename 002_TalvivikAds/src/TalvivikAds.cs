/*
 * Exposes static Java ad methods as managed static methods, and the Java listener's callbacks as
 * managed events. Each method resolves the class handle and its own method ID on first use, packs
 * its arguments into a JValue block in the order the JNI descriptor lists them, and calls through
 * JNIEnv. Strings and dictionaries are converted to local Java references, which are released in a
 * finally block after the call. All events share one listener implementor, kept through a weak
 * reference. The first subscription creates it and registers it with SetAdListener, and removing
 * the last handler clears the listener by passing null.
 */
using System;
using Android.Runtime;

namespace Talvivik.Ads {
	/// <summary>
	/// Binds the Java class com/talvivik/android/TalvivikAds. Every member is static on the Java side,
	/// so no wrapper instance is needed to call them. The class-level Obsolete attribute warns
	/// callers at compile time.
	/// </summary>
	[Android.Runtime.Register ("com/talvivik/android/TalvivikAds", DoNotGenerateAcw=true)]
	[Obsolete ("This class is obsoleted in this android platform")]
	public class TalvivikAds : Java.Lang.Object {
		/// <summary>
		/// Holds the class handle once FindClass has filled it through the ref parameter. It is
		/// static, so every instance and every static method shares one lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing java_class_handle by ref lets FindClass store the handle on the first
				// read and hand back the stored value on later reads, so the class is not searched
				// again on each call.
				return JNIEnv.FindClass ("com/talvivik/android/TalvivikAds", ref java_class_handle);
			}
		}

		/// <summary>
		/// The binding runtime compares ThresholdClass and ThresholdType against the runtime type.
		/// This tells it whether a call came from this exact binding type or from a managed
		/// subclass. Both must name TalvivikAds or that dispatch check goes wrong.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TalvivikAds); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. The
		/// transfer value tells the base class whether the wrapper takes over the given reference
		/// or must make its own.
		/// </summary>
		protected TalvivikAds (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID for clearLocation. Zero means it has not been resolved yet; the
		/// same pattern repeats for every id_ field below.
		/// </summary>
		static IntPtr id_clearLocation;
		[Obsolete ("deprecated")]
		[Android.Runtime.Register ("clearLocation", "()V", "")]
		public static unsafe void ClearLocation ()
		{
			// The ID is resolved lazily. A JNI method ID stays valid while its class is loaded, so
			// fetching it once and reusing it on later calls is enough. The name and the "()V"
			// descriptor must match the Java method exactly (no arguments, void return), or the
			// lookup fails.
			if (id_clearLocation == IntPtr.Zero)
				id_clearLocation = JNIEnv.GetStaticMethodID (class_ref, "clearLocation", "()V");
			// No arguments are passed and no local references are created, so the finally block
			// has nothing to release.
			try {
				JNIEnv.CallStaticVoidMethod (class_ref, id_clearLocation);
			} finally {
			}
		}

		/// <summary>
		/// Resolved from the "()V" descriptor, the same way as clearLocation: no arguments and no
		/// return value.
		/// </summary>
		static IntPtr id_clearTargetingKeywords;
		[Obsolete ("deprecated")]
		[Android.Runtime.Register ("clearTargetingKeywords", "()V", "")]
		public static unsafe void ClearTargetingKeywords ()
		{
			if (id_clearTargetingKeywords == IntPtr.Zero)
				id_clearTargetingKeywords = JNIEnv.GetStaticMethodID (class_ref, "clearTargetingKeywords", "()V");
			try {
				JNIEnv.CallStaticVoidMethod (class_ref, id_clearTargetingKeywords);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for clearUserCookies. It follows the same argument-free call path as
		/// ClearLocation.
		/// </summary>
		static IntPtr id_clearUserCookies;
		[Android.Runtime.Register ("clearUserCookies", "()V", "")]
		[Obsolete ("deprecated")]
		public static unsafe void ClearUserCookies ()
		{
			if (id_clearUserCookies == IntPtr.Zero)
				id_clearUserCookies = JNIEnv.GetStaticMethodID (class_ref, "clearUserCookies", "()V");
			try {
				JNIEnv.CallStaticVoidMethod (class_ref, id_clearUserCookies);
			} finally {
			}
		}

		/// <summary>
		/// The field name spells out the JNI descriptor, with its slashes and semicolons replaced
		/// by underscores. A different Java overload of displayAd would therefore get a different
		/// field.
		/// </summary>
		static IntPtr id_displayAd_Landroid_content_Context_Ljava_lang_String_Landroid_view_ViewGroup_;
		[Obsolete ("deprecated")]
		[Android.Runtime.Register ("displayAd", "(Landroid/content/Context;Ljava/lang/String;Landroid/view/ViewGroup;)V", "")]
		public static unsafe void DisplayAd (Android.Content.Context p0, string p1, Android.Views.ViewGroup p2)
		{
			// The descriptor
			// "(Landroid/content/Context;Ljava/lang/String;Landroid/view/ViewGroup;)V" means three
			// object arguments in that order and a void result.
			if (id_displayAd_Landroid_content_Context_Ljava_lang_String_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_displayAd_Landroid_content_Context_Ljava_lang_String_Landroid_view_ViewGroup_ = JNIEnv.GetStaticMethodID (class_ref, "displayAd", "(Landroid/content/Context;Ljava/lang/String;Landroid/view/ViewGroup;)V");
			// A managed string cannot be passed to Java directly. A Java string is created here as
			// a local reference before the try block, so the finally block releases exactly the
			// reference created here.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Three slots, one per descriptor argument. The block is on the stack, so it
				// disappears when the method returns and needs no cleanup.
				JValue* __args = stackalloc JValue [3];
				// The Context and ViewGroup wrappers are passed by their existing Java handles, so
				// no extra reference is created for them and none is deleted below.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallStaticVoidMethod (class_ref, id_displayAd_Landroid_content_Context_Ljava_lang_String_Landroid_view_ViewGroup_, __args);
			} finally {
				// Releasing the string in finally keeps the local reference table from growing
				// when DisplayAd is called many times from one native frame, including calls where
				// the Java method throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID for enableTestAds, whose "(Z)V" descriptor takes one JNI boolean and returns
		/// nothing.
		/// </summary>
		static IntPtr id_enableTestAds_Z;
		[Obsolete ("deprecated")]
		[Android.Runtime.Register ("enableTestAds", "(Z)V", "")]
		public static unsafe void EnableTestAds (bool p0)
		{
			if (id_enableTestAds_Z == IntPtr.Zero)
				id_enableTestAds_Z = JNIEnv.GetStaticMethodID (class_ref, "enableTestAds", "(Z)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The managed bool becomes a JNI boolean in the single slot. No reference is
				// created, so the finally block stays empty.
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod (class_ref, id_enableTestAds_Z, __args);
			} finally {
			}
		}

		/// <summary>
		/// The descriptor adds a fourth object argument, of the binding's ad size type, after the
		/// three that displayAd takes.
		/// </summary>
		static IntPtr id_fetchAd_Landroid_content_Context_Ljava_lang_String_Landroid_view_ViewGroup_Lcom_talvivik_android_TalvivikAdSize_;
		[Android.Runtime.Register ("fetchAd", "(Landroid/content/Context;Ljava/lang/String;Landroid/view/ViewGroup;Lcom/talvivik/android/TalvivikAdSize;)V", "")]
		[Obsolete ("deprecated")]
		public static unsafe void FetchAd (Android.Content.Context p0, string p1, Android.Views.ViewGroup p2, TalvivikAdSize p3)
		{
			if (id_fetchAd_Landroid_content_Context_Ljava_lang_String_Landroid_view_ViewGroup_Lcom_talvivik_android_TalvivikAdSize_ == IntPtr.Zero)
				id_fetchAd_Landroid_content_Context_Ljava_lang_String_Landroid_view_ViewGroup_Lcom_talvivik_android_TalvivikAdSize_ = JNIEnv.GetStaticMethodID (class_ref, "fetchAd", "(Landroid/content/Context;Ljava/lang/String;Landroid/view/ViewGroup;Lcom/talvivik/android/TalvivikAdSize;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Four slots, in descriptor order: context, string handle, view group, size.
				// Swapping any two would send Java arguments of the wrong type.
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				// The size object goes in as its existing Java handle, like the context and view
				// group, so only the string needs releasing.
				__args [3] = new JValue (p3);
				JNIEnv.CallStaticVoidMethod (class_ref, id_fetchAd_Landroid_content_Context_Ljava_lang_String_Landroid_view_ViewGroup_Lcom_talvivik_android_TalvivikAdSize_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The descriptor ends in "J)Z": after the four objects comes a 64-bit long, and the method
		/// returns a JNI boolean instead of void.
		/// </summary>
		static IntPtr id_getAd_Landroid_content_Context_Ljava_lang_String_Landroid_view_ViewGroup_Lcom_talvivik_android_TalvivikAdSize_J;
		[Android.Runtime.Register ("getAd", "(Landroid/content/Context;Ljava/lang/String;Landroid/view/ViewGroup;Lcom/talvivik/android/TalvivikAdSize;J)Z", "")]
		[Obsolete ("deprecated")]
		public static unsafe bool GetAd (Android.Content.Context p0, string p1, Android.Views.ViewGroup p2, TalvivikAdSize p3, long p4)
		{
			if (id_getAd_Landroid_content_Context_Ljava_lang_String_Landroid_view_ViewGroup_Lcom_talvivik_android_TalvivikAdSize_J == IntPtr.Zero)
				id_getAd_Landroid_content_Context_Ljava_lang_String_Landroid_view_ViewGroup_Lcom_talvivik_android_TalvivikAdSize_J = JNIEnv.GetStaticMethodID (class_ref, "getAd", "(Landroid/content/Context;Ljava/lang/String;Landroid/view/ViewGroup;Lcom/talvivik/android/TalvivikAdSize;J)Z");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// Five slots. The last one carries the long p4 as a 64-bit JNI value.
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// The result is stored before return, and the finally block runs after that. The
				// string reference is therefore deleted only after Java has finished using it, and
				// the caller still gets the bool.
				bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_getAd_Landroid_content_Context_Ljava_lang_String_Landroid_view_ViewGroup_Lcom_talvivik_android_TalvivikAdSize_J, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID for initializeAds, which takes only a Context, "(Landroid/content/Context;)V".
		/// </summary>
		static IntPtr id_initializeAds_Landroid_content_Context_;
		[Android.Runtime.Register ("initializeAds", "(Landroid/content/Context;)V", "")]
		[Obsolete ("deprecated")]
		public static unsafe void InitializeAds (Android.Content.Context p0)
		{
			if (id_initializeAds_Landroid_content_Context_ == IntPtr.Zero)
				id_initializeAds_Landroid_content_Context_ = JNIEnv.GetStaticMethodID (class_ref, "initializeAds", "(Landroid/content/Context;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The context is passed by handle. No conversion takes place, so the finally block
				// has nothing to release.
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod (class_ref, id_initializeAds_Landroid_content_Context_, __args);
			} finally {
			}
		}

		/// <summary>
		/// The descriptor takes context, string, ad size and a long, and returns a boolean. It has
		/// no ViewGroup, unlike getAd.
		/// </summary>
		static IntPtr id_isAdAvailable_Landroid_content_Context_Ljava_lang_String_Lcom_talvivik_android_TalvivikAdSize_J;
		[Android.Runtime.Register ("isAdAvailable", "(Landroid/content/Context;Ljava/lang/String;Lcom/talvivik/android/TalvivikAdSize;J)Z", "")]
		[Obsolete ("deprecated")]
		public static unsafe bool IsAdAvailable (Android.Content.Context p0, string p1, TalvivikAdSize p2, long p3)
		{
			if (id_isAdAvailable_Landroid_content_Context_Ljava_lang_String_Lcom_talvivik_android_TalvivikAdSize_J == IntPtr.Zero)
				id_isAdAvailable_Landroid_content_Context_Ljava_lang_String_Lcom_talvivik_android_TalvivikAdSize_J = JNIEnv.GetStaticMethodID (class_ref, "isAdAvailable", "(Landroid/content/Context;Ljava/lang/String;Lcom/talvivik/android/TalvivikAdSize;J)Z");
			// The string is converted before the try block for the same reason as in the other
			// string methods: the finally block must release only a reference this call created.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				// The boolean result comes straight from CallStaticBooleanMethod. The code adds no
				// other interpretation of it.
				bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_isAdAvailable_Landroid_content_Context_Ljava_lang_String_Lcom_talvivik_android_TalvivikAdSize_J, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The "(Ljava/lang/String;)Z" descriptor takes one string and returns a boolean. Here the
		/// string is the first argument, so the converted handle is native_p0.
		/// </summary>
		static IntPtr id_isAdReady_Ljava_lang_String_;
		[Android.Runtime.Register ("isAdReady", "(Ljava/lang/String;)Z", "")]
		[Obsolete ("deprecated")]
		public static unsafe bool IsAdReady (string p0)
		{
			if (id_isAdReady_Ljava_lang_String_ == IntPtr.Zero)
				id_isAdReady_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "isAdReady", "(Ljava/lang/String;)Z");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				// Slot 0 carries the converted string handle, not p0 itself, because JNI expects a
				// Java object reference.
				__args [0] = new JValue (native_p0);
				bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_isAdReady_Ljava_lang_String_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Same descriptor shape and argument handling as displayAd: context, string, view group,
		/// void result.
		/// </summary>
		static IntPtr id_removeAd_Landroid_content_Context_Ljava_lang_String_Landroid_view_ViewGroup_;
		[Obsolete ("deprecated")]
		[Android.Runtime.Register ("removeAd", "(Landroid/content/Context;Ljava/lang/String;Landroid/view/ViewGroup;)V", "")]
		public static unsafe void RemoveAd (Android.Content.Context p0, string p1, Android.Views.ViewGroup p2)
		{
			if (id_removeAd_Landroid_content_Context_Ljava_lang_String_Landroid_view_ViewGroup_ == IntPtr.Zero)
				id_removeAd_Landroid_content_Context_Ljava_lang_String_Landroid_view_ViewGroup_ = JNIEnv.GetStaticMethodID (class_ref, "removeAd", "(Landroid/content/Context;Ljava/lang/String;Landroid/view/ViewGroup;)V");
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				JNIEnv.CallStaticVoidMethod (class_ref, id_removeAd_Landroid_content_Context_Ljava_lang_String_Landroid_view_ViewGroup_, __args);
			} finally {
				// Released in finally, as in DisplayAd, so repeated calls leave no local string
				// references behind.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID for setAdListener. The events below also reach this method, to install their
		/// shared implementor or to clear it with null.
		/// </summary>
		static IntPtr id_setAdListener_Lcom_talvivik_android_TalvivikAdListener_;
		[Obsolete ("deprecated")]
		[Android.Runtime.Register ("setAdListener", "(Lcom/talvivik/android/TalvivikAdListener;)V", "")]
		public static unsafe void SetAdListener (Talvivik.Ads.ITalvivikAdListener p0)
		{
			if (id_setAdListener_Lcom_talvivik_android_TalvivikAdListener_ == IntPtr.Zero)
				id_setAdListener_Lcom_talvivik_android_TalvivikAdListener_ = JNIEnv.GetStaticMethodID (class_ref, "setAdListener", "(Lcom/talvivik/android/TalvivikAdListener;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The listener is passed by its Java handle. Passing null produces a null JNI
				// reference, which the event remove accessors rely on to unregister the listener.
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setAdListener_Lcom_talvivik_android_TalvivikAdListener_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Resolved and called like setAdListener, but with the handler interface type in the
		/// descriptor.
		/// </summary>
		static IntPtr id_setCustomAdNetworkHandler_Lcom_talvivik_android_ICustomAdNetworkHandler_;
		[Android.Runtime.Register ("setCustomAdNetworkHandler", "(Lcom/talvivik/android/ICustomAdNetworkHandler;)V", "")]
		public static unsafe void SetCustomAdNetworkHandler (Talvivik.Ads.ICustomAdNetworkHandler p0)
		{
			if (id_setCustomAdNetworkHandler_Lcom_talvivik_android_ICustomAdNetworkHandler_ == IntPtr.Zero)
				id_setCustomAdNetworkHandler_Lcom_talvivik_android_ICustomAdNetworkHandler_ = JNIEnv.GetStaticMethodID (class_ref, "setCustomAdNetworkHandler", "(Lcom/talvivik/android/ICustomAdNetworkHandler;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setCustomAdNetworkHandler_Lcom_talvivik_android_ICustomAdNetworkHandler_, __args);
			} finally {
			}
		}

		/// <summary>
		/// The "(FF)V" descriptor takes two 32-bit floats and returns nothing.
		/// </summary>
		static IntPtr id_setLocation_FF;
		[Obsolete ("deprecated")]
		[Android.Runtime.Register ("setLocation", "(FF)V", "")]
		public static unsafe void SetLocation (float p0, float p1)
		{
			if (id_setLocation_FF == IntPtr.Zero)
				id_setLocation_FF = JNIEnv.GetStaticMethodID (class_ref, "setLocation", "(FF)V");
			try {
				// Two slots hold the floats in parameter order, p0 first. Java receives them in
				// that same order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setLocation_FF, __args);
			} finally {
			}
		}

		/// <summary>
		/// The "(Ljava/util/Map;)V" descriptor takes one Map. The managed dictionary must therefore
		/// be turned into a Java object first.
		/// </summary>
		static IntPtr id_setTargetingKeywords_Ljava_util_Map_;
		[Android.Runtime.Register ("setTargetingKeywords", "(Ljava/util/Map;)V", "")]
		[Obsolete ("deprecated")]
		public static unsafe void SetTargetingKeywords (System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_setTargetingKeywords_Ljava_util_Map_ == IntPtr.Zero)
				id_setTargetingKeywords_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "setTargetingKeywords", "(Ljava/util/Map;)V");
			// ToLocalJniHandle builds a local Java reference for the dictionary. That reference
			// belongs to this method, which is why it is deleted in finally.
			IntPtr native_p0 = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setTargetingKeywords_Ljava_util_Map_, __args);
			} finally {
				// Deleting the Map reference here, after the call returns or throws, keeps each
				// call balanced: one reference created, one released.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_setUserCookies_Ljava_util_Map_;
		[Android.Runtime.Register ("setUserCookies", "(Ljava/util/Map;)V", "")]
		[Obsolete ("deprecated")]
		public static unsafe void SetUserCookies (System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_setUserCookies_Ljava_util_Map_ == IntPtr.Zero)
				id_setUserCookies_Ljava_util_Map_ = JNIEnv.GetStaticMethodID (class_ref, "setUserCookies", "(Ljava/util/Map;)V");
			// Converted the same way as in SetTargetingKeywords. This method owns the local Map
			// reference until the finally block deletes it.
			IntPtr native_p0 = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallStaticVoidMethod (class_ref, id_setUserCookies_Ljava_util_Map_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Like every event below, it goes through one implementor held in
		/// weak_implementor_SetAdListener. Subscribing to any of them installs the single Java
		/// listener that serves them all.
		/// </summary>
		public event EventHandler<Talvivik.Ads.AdClickedEventArgs> AdClicked {
			add {
				// EventHelper reuses the implementor in the weak reference, or builds one with the
				// factory and passes it to SetAdListener. The last lambda then attaches this
				// handler to the matching delegate on that implementor.
				global::Java.Interop.EventHelper.AddEventHandler<Talvivik.Ads.ITalvivikAdListener, Talvivik.Ads.ITalvivikAdListenerImplementor>(
						ref weak_implementor_SetAdListener,
						__CreateITalvivikAdListenerImplementor,
						SetAdListener,
						(__h) => __h.OnAdClickedHandler += value);
			}
			remove {
				// The handler is detached through the last lambda. Once __IsEmpty reports that the
				// implementor has no handlers left, the middle lambda calls SetAdListener(null),
				// so Java stops calling back into managed code.
				global::Java.Interop.EventHelper.RemoveEventHandler<Talvivik.Ads.ITalvivikAdListener, Talvivik.Ads.ITalvivikAdListenerImplementor>(
						ref weak_implementor_SetAdListener,
						Talvivik.Ads.ITalvivikAdListenerImplementor.__IsEmpty,
						__v => SetAdListener (null),
						(__h) => __h.OnAdClickedHandler -= value);
			}
		}

		/// <summary>
		/// Shares the implementor with AdClicked. Removing only AdClosed handlers leaves the
		/// listener in place while any other event still has handlers.
		/// </summary>
		public event EventHandler<Talvivik.Ads.AdClosedEventArgs> AdClosed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Talvivik.Ads.ITalvivikAdListener, Talvivik.Ads.ITalvivikAdListenerImplementor>(
						ref weak_implementor_SetAdListener,
						__CreateITalvivikAdListenerImplementor,
						SetAdListener,
						(__h) => __h.OnAdClosedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Talvivik.Ads.ITalvivikAdListener, Talvivik.Ads.ITalvivikAdListenerImplementor>(
						ref weak_implementor_SetAdListener,
						Talvivik.Ads.ITalvivikAdListenerImplementor.__IsEmpty,
						__v => SetAdListener (null),
						(__h) => __h.OnAdClosedHandler -= value);
			}
		}

		/// <summary>
		/// Attaches to OnAdOpenedHandler on the same shared implementor, so the same registration
		/// rules apply.
		/// </summary>
		public event EventHandler<Talvivik.Ads.AdOpenedEventArgs> AdOpened {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Talvivik.Ads.ITalvivikAdListener, Talvivik.Ads.ITalvivikAdListenerImplementor>(
						ref weak_implementor_SetAdListener,
						__CreateITalvivikAdListenerImplementor,
						SetAdListener,
						(__h) => __h.OnAdOpenedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Talvivik.Ads.ITalvivikAdListener, Talvivik.Ads.ITalvivikAdListenerImplementor>(
						ref weak_implementor_SetAdListener,
						Talvivik.Ads.ITalvivikAdListenerImplementor.__IsEmpty,
						__v => SetAdListener (null),
						(__h) => __h.OnAdOpenedHandler -= value);
			}
		}

		/// <summary>
		/// Uses the same add and remove path. Only the implementor delegate it touches differs.
		/// </summary>
		public event EventHandler<Talvivik.Ads.ApplicationExitEventArgs> ApplicationExit {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Talvivik.Ads.ITalvivikAdListener, Talvivik.Ads.ITalvivikAdListenerImplementor>(
						ref weak_implementor_SetAdListener,
						__CreateITalvivikAdListenerImplementor,
						SetAdListener,
						(__h) => __h.OnApplicationExitHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Talvivik.Ads.ITalvivikAdListener, Talvivik.Ads.ITalvivikAdListenerImplementor>(
						ref weak_implementor_SetAdListener,
						Talvivik.Ads.ITalvivikAdListenerImplementor.__IsEmpty,
						__v => SetAdListener (null),
						(__h) => __h.OnApplicationExitHandler -= value);
			}
		}

		/// <summary>
		/// Subscribing here alone is enough to install the Java listener, because the first add on
		/// any event creates and registers the implementor.
		/// </summary>
		public event EventHandler<Talvivik.Ads.RenderFailedEventArgs> RenderFailed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Talvivik.Ads.ITalvivikAdListener, Talvivik.Ads.ITalvivikAdListenerImplementor>(
						ref weak_implementor_SetAdListener,
						__CreateITalvivikAdListenerImplementor,
						SetAdListener,
						(__h) => __h.OnRenderFailedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Talvivik.Ads.ITalvivikAdListener, Talvivik.Ads.ITalvivikAdListenerImplementor>(
						ref weak_implementor_SetAdListener,
						Talvivik.Ads.ITalvivikAdListenerImplementor.__IsEmpty,
						__v => SetAdListener (null),
						(__h) => __h.OnRenderFailedHandler -= value);
			}
		}

		/// <summary>
		/// Bound to OnRenderedHandler. Its removal counts toward the shared __IsEmpty check like
		/// every other event's.
		/// </summary>
		public event EventHandler<Talvivik.Ads.RenderedEventArgs> Rendered {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Talvivik.Ads.ITalvivikAdListener, Talvivik.Ads.ITalvivikAdListenerImplementor>(
						ref weak_implementor_SetAdListener,
						__CreateITalvivikAdListenerImplementor,
						SetAdListener,
						(__h) => __h.OnRenderedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Talvivik.Ads.ITalvivikAdListener, Talvivik.Ads.ITalvivikAdListenerImplementor>(
						ref weak_implementor_SetAdListener,
						Talvivik.Ads.ITalvivikAdListenerImplementor.__IsEmpty,
						__v => SetAdListener (null),
						(__h) => __h.OnRenderedHandler -= value);
			}
		}

		/// <summary>
		/// Same shared implementor. Its handlers receive VideoCompletedEventArgs through
		/// OnVideoCompletedHandler.
		/// </summary>
		public event EventHandler<Talvivik.Ads.VideoCompletedEventArgs> VideoCompleted {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Talvivik.Ads.ITalvivikAdListener, Talvivik.Ads.ITalvivikAdListenerImplementor>(
						ref weak_implementor_SetAdListener,
						__CreateITalvivikAdListenerImplementor,
						SetAdListener,
						(__h) => __h.OnVideoCompletedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Talvivik.Ads.ITalvivikAdListener, Talvivik.Ads.ITalvivikAdListenerImplementor>(
						ref weak_implementor_SetAdListener,
						Talvivik.Ads.ITalvivikAdListenerImplementor.__IsEmpty,
						__v => SetAdListener (null),
						(__h) => __h.OnVideoCompletedHandler -= value);
			}
		}

		/// <summary>
		/// This event's delegate is named ShouldDisplayAdHandler, without the On prefix the
		/// callbacks above use, and the lambdas must use that exact member.
		/// </summary>
		public event EventHandler<Talvivik.Ads.ShouldDisplayAdEventArgs> ShouldDisplayAd {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Talvivik.Ads.ITalvivikAdListener, Talvivik.Ads.ITalvivikAdListenerImplementor>(
						ref weak_implementor_SetAdListener,
						__CreateITalvivikAdListenerImplementor,
						SetAdListener,
						(__h) => __h.ShouldDisplayAdHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Talvivik.Ads.ITalvivikAdListener, Talvivik.Ads.ITalvivikAdListenerImplementor>(
						ref weak_implementor_SetAdListener,
						Talvivik.Ads.ITalvivikAdListenerImplementor.__IsEmpty,
						__v => SetAdListener (null),
						(__h) => __h.ShouldDisplayAdHandler -= value);
			}
		}

		/// <summary>
		/// Attaches to SpaceDidFailToReceiveAdHandler. Clearing the listener still waits until
		/// every event's handlers are gone.
		/// </summary>
		public event EventHandler<Talvivik.Ads.SpaceDidFailToReceiveAdEventArgs> SpaceDidFailToReceiveAd {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Talvivik.Ads.ITalvivikAdListener, Talvivik.Ads.ITalvivikAdListenerImplementor>(
						ref weak_implementor_SetAdListener,
						__CreateITalvivikAdListenerImplementor,
						SetAdListener,
						(__h) => __h.SpaceDidFailToReceiveAdHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Talvivik.Ads.ITalvivikAdListener, Talvivik.Ads.ITalvivikAdListenerImplementor>(
						ref weak_implementor_SetAdListener,
						Talvivik.Ads.ITalvivikAdListenerImplementor.__IsEmpty,
						__v => SetAdListener (null),
						(__h) => __h.SpaceDidFailToReceiveAdHandler -= value);
			}
		}

		/// <summary>
		/// Last event on the shared implementor. Its remove accessor can be the one that triggers
		/// SetAdListener(null).
		/// </summary>
		public event EventHandler<Talvivik.Ads.SpaceDidReceiveAdEventArgs> SpaceDidReceiveAd {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Talvivik.Ads.ITalvivikAdListener, Talvivik.Ads.ITalvivikAdListenerImplementor>(
						ref weak_implementor_SetAdListener,
						__CreateITalvivikAdListenerImplementor,
						SetAdListener,
						(__h) => __h.SpaceDidReceiveAdHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<Talvivik.Ads.ITalvivikAdListener, Talvivik.Ads.ITalvivikAdListenerImplementor>(
						ref weak_implementor_SetAdListener,
						Talvivik.Ads.ITalvivikAdListenerImplementor.__IsEmpty,
						__v => SetAdListener (null),
						(__h) => __h.SpaceDidReceiveAdHandler -= value);
			}
		}

		/// <summary>
		/// The implementor is held only weakly here. If it has been collected, the next add creates
		/// a new one and registers it again. The field is per instance, but the Java listener is
		/// static. Subscribing through a second TalvivikAds instance therefore registers its own
		/// implementor and replaces the listener installed by the first.
		/// </summary>
		System.WeakReference weak_implementor_SetAdListener;

		/// <summary>
		/// The factory EventHelper calls when the weak reference holds no live implementor. The new
		/// implementor is constructed with this instance, and EventHelper registers it through
		/// SetAdListener.
		/// </summary>
		Talvivik.Ads.ITalvivikAdListenerImplementor __CreateITalvivikAdListenerImplementor ()
		{
			return new Talvivik.Ads.ITalvivikAdListenerImplementor (this);
		}
	}
}
