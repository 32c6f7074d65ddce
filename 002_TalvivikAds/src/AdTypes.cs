/*
 * Gives managed code a handle on six Java classes of the ads SDK and carries the data of an error
 * event. Each wrapper resolves its Java class by JNI name on first use, caches the handle in its
 * static field, and reports that class and its own type to the Java.Lang.Object base through the
 * threshold overrides. None of the wrappers has a public constructor, so instances come from
 * wrapping an existing JNI reference with a stated ownership transfer. ErrorEventArgs pairs the
 * error type wrapper with an integer code and exposes both read-only.
 */
using System;
using Android.Runtime;

namespace Talvivik.Ads
{
	// Java classes of the ads SDK that the bindings beside this file name as parameter, return
	// and callback types. Only the wrapping members are bound: no file calls any of their methods.

	[global::Android.Runtime.Register ("com/talvivik/android/ads/TalvivikAdErrorType", DoNotGenerateAcw=true)]
	public sealed class TalvivikAdErrorType : global::Java.Lang.Object {
		/// <summary>
		/// Holds the cached JNI class reference, which stays zero until the first read of class_ref
		/// fills it.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			// FindClass resolves the Java class by its JNI name and stores the result in the ref
			// field, so later reads reuse it. The name must match the Register attribute above.
			get { return JNIEnv.FindClass ("com/talvivik/android/ads/TalvivikAdErrorType", ref java_class_handle); }
		}
		/// <summary>
		/// These two overrides tell the Java.Lang.Object base which Java class and which managed
		/// type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass { get { return class_ref; } }
		protected override global::System.Type ThresholdType { get { return typeof (TalvivikAdErrorType); } }
		/// <summary>
		/// Wraps an existing JNI reference, and the transfer value decides how ownership of that
		/// reference passes to the wrapper. Because the constructor is internal, code outside this
		/// assembly cannot create instances directly.
		/// </summary>
		internal TalvivikAdErrorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// This class lives in the com/talvivik/android package rather than the ads subpackage, so its
	/// lookup string differs from those of the classes around it.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvivik/android/TalvivikAdType", DoNotGenerateAcw=true)]
	public sealed class TalvivikAdType : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/talvivik/android/TalvivikAdType", ref java_class_handle); }
		}
		protected override IntPtr ThresholdClass { get { return class_ref; } }
		protected override global::System.Type ThresholdType { get { return typeof (TalvivikAdType); } }
		internal TalvivikAdType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/talvivik/android/ads/TalvivikAdNative", DoNotGenerateAcw=true)]
	public sealed class TalvivikAdNative : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/talvivik/android/ads/TalvivikAdNative", ref java_class_handle); }
		}
		protected override IntPtr ThresholdClass { get { return class_ref; } }
		protected override global::System.Type ThresholdType { get { return typeof (TalvivikAdNative); } }
		internal TalvivikAdNative (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/talvivik/android/ads/TalvivikAdTargeting", DoNotGenerateAcw=true)]
	public sealed class TalvivikAdTargeting : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/talvivik/android/ads/TalvivikAdTargeting", ref java_class_handle); }
		}
		protected override IntPtr ThresholdClass { get { return class_ref; } }
		protected override global::System.Type ThresholdType { get { return typeof (TalvivikAdTargeting); } }
		internal TalvivikAdTargeting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[global::Android.Runtime.Register ("com/talvivik/android/AdCreative", DoNotGenerateAcw=true)]
	public sealed class AdCreative : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/talvivik/android/AdCreative", ref java_class_handle); }
		}
		protected override IntPtr ThresholdClass { get { return class_ref; } }
		protected override global::System.Type ThresholdType { get { return typeof (AdCreative); } }
		internal AdCreative (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// Unlike the other wrappers, this class is not sealed and its constructor is protected, so
	/// managed subclasses can wrap Java subclasses.
	/// </summary>
	[global::Android.Runtime.Register ("com/talvivik/android/AdNetworkView", DoNotGenerateAcw=true)]
	public class AdNetworkView : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/talvivik/android/AdNetworkView", ref java_class_handle); }
		}
		protected override IntPtr ThresholdClass { get { return class_ref; } }
		protected override global::System.Type ThresholdType { get { return typeof (AdNetworkView); } }
		protected AdNetworkView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	/// <summary>
	/// Data of an ad's Error event: the error type and the raw error code of the onError callback.
	/// </summary>
	public partial class ErrorEventArgs : global::System.EventArgs {
		/// <summary>
		/// Stores both values exactly as given, and a null error type is not checked.
		/// </summary>
		public ErrorEventArgs (global::Talvivik.Ads.TalvivikAdErrorType errorType, int error)
		{
			this.errorType = errorType;
			this.error = error;
		}

		global::Talvivik.Ads.TalvivikAdErrorType errorType;
		public global::Talvivik.Ads.TalvivikAdErrorType ErrorType {
			get { return errorType; }
		}

		/// <summary>
		/// Holds the raw integer code from the callback, kept alongside the typed ErrorType.
		/// </summary>
		int error;
		public int Error {
			get { return error; }
		}
	}
}
