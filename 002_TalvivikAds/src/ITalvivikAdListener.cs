/*
 * Binds the Java ad listener interface to C#. When Java calls a callback on an object backed by a
 * managed listener, the runtime asks the matching Get...Handler method for a delegate. That
 * delegate's n_ method turns the raw JNI handles into a managed listener and managed arguments
 * before calling the interface method. Each handler delegate is built once and kept in a static
 * field shared by all listeners, and only ShouldDisplayAd sends a value back to Java.
 */
using System;
using Android.Runtime;
using Talvivik.Ads;

namespace Talvivik.Ads {
	/// <summary>
	/// This interface lives in the com/talvivik/android package, not com/talvivik/android/ads, and its
	/// callbacks identify the ad only by its ad space string.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvivik/android/TalvivikAdListener", "", "Talvivik.Ads.ITalvivikAdListenerInvoker")]
	public interface ITalvivikAdListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		[global::Android.Runtime.Register ("onAdClicked", "(Ljava/lang/String;)V", "GetOnAdClicked_Ljava_lang_String_Handler:Talvivik.Ads.ITalvivikAdListenerInvoker, Talvivik.Ads.Android")]
		void OnAdClicked (string adSpace);

		/// <summary>
		/// Each of these callbacks passes one Java string and returns nothing, so all share the
		/// (Ljava/lang/String;)V signature.
		/// </summary>
		[global::Android.Runtime.Register ("onAdClosed", "(Ljava/lang/String;)V", "GetOnAdClosed_Ljava_lang_String_Handler:Talvivik.Ads.ITalvivikAdListenerInvoker, Talvivik.Ads.Android")]
		void OnAdClosed (string adSpace);

		[global::Android.Runtime.Register ("onAdOpened", "(Ljava/lang/String;)V", "GetOnAdOpened_Ljava_lang_String_Handler:Talvivik.Ads.ITalvivikAdListenerInvoker, Talvivik.Ads.Android")]
		void OnAdOpened (string adSpace);

		[global::Android.Runtime.Register ("onApplicationExit", "(Ljava/lang/String;)V", "GetOnApplicationExit_Ljava_lang_String_Handler:Talvivik.Ads.ITalvivikAdListenerInvoker, Talvivik.Ads.Android")]
		void OnApplicationExit (string adSpace);

		[global::Android.Runtime.Register ("onRenderFailed", "(Ljava/lang/String;)V", "GetOnRenderFailed_Ljava_lang_String_Handler:Talvivik.Ads.ITalvivikAdListenerInvoker, Talvivik.Ads.Android")]
		void OnRenderFailed (string adSpace);

		[global::Android.Runtime.Register ("onRendered", "(Ljava/lang/String;)V", "GetOnRendered_Ljava_lang_String_Handler:Talvivik.Ads.ITalvivikAdListenerInvoker, Talvivik.Ads.Android")]
		void OnRendered (string adSpace);

		[global::Android.Runtime.Register ("onVideoCompleted", "(Ljava/lang/String;)V", "GetOnVideoCompleted_Ljava_lang_String_Handler:Talvivik.Ads.ITalvivikAdListenerInvoker, Talvivik.Ads.Android")]
		void OnVideoCompleted (string adSpace);

		/// <summary>
		/// The only callback with a result: the bool returned here goes back to Java, and the
		/// second argument is a TalvivikAdType object, named p1 in the managed signature.
		/// </summary>
		[global::Android.Runtime.Register ("shouldDisplayAd", "(Ljava/lang/String;Lcom/talvivik/android/TalvivikAdType;)Z", "GetShouldDisplayAd_Ljava_lang_String_Lcom_talvivik_android_TalvivikAdType_Handler:Talvivik.Ads.ITalvivikAdListenerInvoker, Talvivik.Ads.Android")]
		bool ShouldDisplayAd (string adSpace, global::Talvivik.Ads.TalvivikAdType p1);

		[global::Android.Runtime.Register ("spaceDidFailToReceiveAd", "(Ljava/lang/String;)V", "GetSpaceDidFailToReceiveAd_Ljava_lang_String_Handler:Talvivik.Ads.ITalvivikAdListenerInvoker, Talvivik.Ads.Android")]
		void SpaceDidFailToReceiveAd (string adSpace);

		[global::Android.Runtime.Register ("spaceDidReceiveAd", "(Ljava/lang/String;)V", "GetSpaceDidReceiveAd_Ljava_lang_String_Handler:Talvivik.Ads.ITalvivikAdListenerInvoker, Talvivik.Ads.Android")]
		void SpaceDidReceiveAd (string adSpace);

	}

	/// <summary>
	/// The handlers that the listener's Register connectors name: Java reaches a managed listener
	/// through these.
	/// </summary>
	internal class ITalvivikAdListenerInvoker {

		/// <summary>
		/// Cached delegate for onAdClicked; it stays null until the getter below first runs and is
		/// then reused for every later request.
		/// </summary>
		static Delegate cb_onAdClicked_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate on the first call only, cast to Action&lt;IntPtr, IntPtr,
		/// IntPtr&gt; because the native method receives the JNI environment, the Java this and one
		/// object argument.
		/// </summary>
		static Delegate GetOnAdClicked_Ljava_lang_String_Handler ()
		{
			if (cb_onAdClicked_Ljava_lang_String_ == null)
				cb_onAdClicked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdClicked_Ljava_lang_String_);
			return cb_onAdClicked_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls onAdClicked: jnienv is the JNI environment, native__this the Java
		/// listener object and native_adSpace the Java string.
		/// </summary>
		static void n_OnAdClicked_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adSpace)
		{
			// DoNotTransfer leaves the JNI reference owned by the caller, so the managed object
			// obtained here does not delete it.
			ITalvivikAdListener __this = Java.Lang.Object.GetObject<ITalvivikAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the Java string into a managed string, again without taking over its
			// reference.
			string adSpace = JNIEnv.GetString (native_adSpace, JniHandleOwnership.DoNotTransfer);
			// The listener runs on whatever thread Java used for the callback; nothing here
			// switches threads.
			__this.OnAdClicked (adSpace);
		}
#pragma warning restore 0169

		/// <summary>
		/// The handler pairs from here on repeat the onAdClicked pattern; only the cached field,
		/// the Java method name and the listener method called differ.
		/// </summary>
		static Delegate cb_onAdClosed_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnAdClosed_Ljava_lang_String_Handler ()
		{
			if (cb_onAdClosed_Ljava_lang_String_ == null)
				cb_onAdClosed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdClosed_Ljava_lang_String_);
			return cb_onAdClosed_Ljava_lang_String_;
		}

		static void n_OnAdClosed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adSpace)
		{
			ITalvivikAdListener __this = Java.Lang.Object.GetObject<ITalvivikAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string adSpace = JNIEnv.GetString (native_adSpace, JniHandleOwnership.DoNotTransfer);
			__this.OnAdClosed (adSpace);
		}
#pragma warning restore 0169

		static Delegate cb_onAdOpened_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnAdOpened_Ljava_lang_String_Handler ()
		{
			if (cb_onAdOpened_Ljava_lang_String_ == null)
				cb_onAdOpened_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdOpened_Ljava_lang_String_);
			return cb_onAdOpened_Ljava_lang_String_;
		}

		static void n_OnAdOpened_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adSpace)
		{
			ITalvivikAdListener __this = Java.Lang.Object.GetObject<ITalvivikAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string adSpace = JNIEnv.GetString (native_adSpace, JniHandleOwnership.DoNotTransfer);
			__this.OnAdOpened (adSpace);
		}
#pragma warning restore 0169

		static Delegate cb_onApplicationExit_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnApplicationExit_Ljava_lang_String_Handler ()
		{
			if (cb_onApplicationExit_Ljava_lang_String_ == null)
				cb_onApplicationExit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnApplicationExit_Ljava_lang_String_);
			return cb_onApplicationExit_Ljava_lang_String_;
		}

		static void n_OnApplicationExit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adSpace)
		{
			ITalvivikAdListener __this = Java.Lang.Object.GetObject<ITalvivikAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string adSpace = JNIEnv.GetString (native_adSpace, JniHandleOwnership.DoNotTransfer);
			__this.OnApplicationExit (adSpace);
		}
#pragma warning restore 0169

		/// <summary>
		/// onRenderFailed passes only the ad space, so the managed listener learns which space
		/// failed but gets no further detail.
		/// </summary>
		static Delegate cb_onRenderFailed_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnRenderFailed_Ljava_lang_String_Handler ()
		{
			if (cb_onRenderFailed_Ljava_lang_String_ == null)
				cb_onRenderFailed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRenderFailed_Ljava_lang_String_);
			return cb_onRenderFailed_Ljava_lang_String_;
		}

		static void n_OnRenderFailed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adSpace)
		{
			ITalvivikAdListener __this = Java.Lang.Object.GetObject<ITalvivikAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string adSpace = JNIEnv.GetString (native_adSpace, JniHandleOwnership.DoNotTransfer);
			__this.OnRenderFailed (adSpace);
		}
#pragma warning restore 0169

		static Delegate cb_onRendered_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnRendered_Ljava_lang_String_Handler ()
		{
			if (cb_onRendered_Ljava_lang_String_ == null)
				cb_onRendered_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnRendered_Ljava_lang_String_);
			return cb_onRendered_Ljava_lang_String_;
		}

		/// <summary>
		/// This OnRendered takes the ad space string, unlike the interstitial listener's
		/// OnRendered, which takes the interstitial object; the two are bound through separate
		/// handlers.
		/// </summary>
		static void n_OnRendered_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adSpace)
		{
			ITalvivikAdListener __this = Java.Lang.Object.GetObject<ITalvivikAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string adSpace = JNIEnv.GetString (native_adSpace, JniHandleOwnership.DoNotTransfer);
			__this.OnRendered (adSpace);
		}
#pragma warning restore 0169

		static Delegate cb_onVideoCompleted_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnVideoCompleted_Ljava_lang_String_Handler ()
		{
			if (cb_onVideoCompleted_Ljava_lang_String_ == null)
				cb_onVideoCompleted_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnVideoCompleted_Ljava_lang_String_);
			return cb_onVideoCompleted_Ljava_lang_String_;
		}

		static void n_OnVideoCompleted_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adSpace)
		{
			ITalvivikAdListener __this = Java.Lang.Object.GetObject<ITalvivikAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string adSpace = JNIEnv.GetString (native_adSpace, JniHandleOwnership.DoNotTransfer);
			__this.OnVideoCompleted (adSpace);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for shouldDisplayAd, the one handler here whose delegate type is a Func
		/// returning bool rather than an Action.
		/// </summary>
		static Delegate cb_shouldDisplayAd_Ljava_lang_String_Lcom_talvivik_android_TalvivikAdType_;
#pragma warning disable 0169
		static Delegate GetShouldDisplayAd_Ljava_lang_String_Lcom_talvivik_android_TalvivikAdType_Handler ()
		{
			// Four IntPtr inputs: JNI environment, Java this, the ad space string and the
			// TalvivikAdType object; the bool output is what Java receives as the Z result.
			if (cb_shouldDisplayAd_Ljava_lang_String_Lcom_talvivik_android_TalvivikAdType_ == null)
				cb_shouldDisplayAd_Ljava_lang_String_Lcom_talvivik_android_TalvivikAdType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_ShouldDisplayAd_Ljava_lang_String_Lcom_talvivik_android_TalvivikAdType_);
			return cb_shouldDisplayAd_Ljava_lang_String_Lcom_talvivik_android_TalvivikAdType_;
		}

		static bool n_ShouldDisplayAd_Ljava_lang_String_Lcom_talvivik_android_TalvivikAdType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adSpace, IntPtr native_p1)
		{
			ITalvivikAdListener __this = Java.Lang.Object.GetObject<ITalvivikAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string adSpace = JNIEnv.GetString (native_adSpace, JniHandleOwnership.DoNotTransfer);
			// The ad type arrives as a Java object and is wrapped as a managed TalvivikAdType
			// without taking ownership of the reference.
			global::Talvivik.Ads.TalvivikAdType p1 = Java.Lang.Object.GetObject<global::Talvivik.Ads.TalvivikAdType> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Whatever the managed listener returns is handed straight back to Java as the result
			// of shouldDisplayAd.
			return __this.ShouldDisplayAd (adSpace, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// The failure and success callbacks for receiving an ad follow the same one-string pattern
		/// as those above.
		/// </summary>
		static Delegate cb_spaceDidFailToReceiveAd_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSpaceDidFailToReceiveAd_Ljava_lang_String_Handler ()
		{
			if (cb_spaceDidFailToReceiveAd_Ljava_lang_String_ == null)
				cb_spaceDidFailToReceiveAd_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SpaceDidFailToReceiveAd_Ljava_lang_String_);
			return cb_spaceDidFailToReceiveAd_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java reports that no ad arrived for the space; the listener is resolved from
		/// native__this on each call rather than stored.
		/// </summary>
		static void n_SpaceDidFailToReceiveAd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adSpace)
		{
			ITalvivikAdListener __this = Java.Lang.Object.GetObject<ITalvivikAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string adSpace = JNIEnv.GetString (native_adSpace, JniHandleOwnership.DoNotTransfer);
			__this.SpaceDidFailToReceiveAd (adSpace);
		}
#pragma warning restore 0169

		static Delegate cb_spaceDidReceiveAd_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSpaceDidReceiveAd_Ljava_lang_String_Handler ()
		{
			if (cb_spaceDidReceiveAd_Ljava_lang_String_ == null)
				cb_spaceDidReceiveAd_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SpaceDidReceiveAd_Ljava_lang_String_);
			return cb_spaceDidReceiveAd_Ljava_lang_String_;
		}

		/// <summary>
		/// Last of the handlers; a new callback added to the interface needs its own cached field,
		/// getter and n_ method here, with names matching its Register connector.
		/// </summary>
		static void n_SpaceDidReceiveAd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_adSpace)
		{
			ITalvivikAdListener __this = Java.Lang.Object.GetObject<ITalvivikAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string adSpace = JNIEnv.GetString (native_adSpace, JniHandleOwnership.DoNotTransfer);
			__this.SpaceDidReceiveAd (adSpace);
		}
#pragma warning restore 0169
	}
}
