/*
 * Binds the Java AspectRatioFrameLayout view for .NET and exposes its three resize-mode constants.
 * The class is sealed, and its only constructor is internal and wraps an existing Java object, so
 * code outside this assembly cannot create instances through it. The constants are compile-time
 * values, so code built against them keeps the values it was compiled with.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Java.Interop;
using Java.Lang;

namespace Com.Google.Android.Exoplayer2.UI
{
	/// <summary>
	/// <para>A <see cref="Android.Widget.FrameLayout">Android.Widget.FrameLayout</see>
	/// that resizes itself to match a specified aspect ratio.</para>
	/// </summary>
	/// <java-name>
	/// com/google/android/exoplayer2/ui/AspectRatioFrameLayout
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/ui/AspectRatioFrameLayout", DoNotGenerateAcw=true)]
	public sealed class AspectRatioFrameLayout : global::Android.Widget.FrameLayout
	{
		/// <summary>
		/// Filled in with the Java class reference on the first read of class_ref.
		/// </summary>
		internal new static IntPtr java_class_handle;
		static IntPtr id_ctor_Landroid_content_Context_;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_setAspectRatio_F;
		static IntPtr id_setResizeMode_I;

		internal static IntPtr class_ref {
			get {
				// Looks up the Java class on first use and caches it in java_class_handle.
				return JNIEnv.FindClass ("com/google/android/exoplayer2/ui/AspectRatioFrameLayout", ref java_class_handle);
			}
		}

		/// <summary>
		/// The bound Java class, paired with ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (AspectRatioFrameLayout); }
		}

		/// <summary>
		/// Wraps an existing Java view. transfer says whether the wrapper takes over javaReference.
		/// </summary>
		internal AspectRatioFrameLayout (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// RESIZE_MODE_FIT
		/// </java-name>
		[global::Android.Runtime.Register ("RESIZE_MODE_FIT")]
		public const int ResizeModeFit = 0;

		/// <java-name>
		/// RESIZE_MODE_FIXED_WIDTH
		/// </java-name>
		[global::Android.Runtime.Register ("RESIZE_MODE_FIXED_WIDTH")]
		public const int ResizeModeFixedWidth = 1;

		/// <java-name>
		/// RESIZE_MODE_FIXED_HEIGHT
		/// </java-name>
		[global::Android.Runtime.Register ("RESIZE_MODE_FIXED_HEIGHT")]
		public const int ResizeModeFixedHeight = 2;
	}
}
