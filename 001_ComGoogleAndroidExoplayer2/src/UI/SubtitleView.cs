/*
 * Wraps the Java SubtitleView, a View that also implements the text renderer's output interface,
 * and exposes two of its defaults as constants plus two parameterless setter methods. Each setter
 * caches its JNI method ID on first use and calls the matching void, no-argument Java method on
 * this view's Handle. The constants are C# const values, so their values are built into callers,
 * and changing them means rebuilding those callers.
 */
using System;
using Android.Runtime;


namespace Com.Google.Android.Exoplayer2.UI {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.ui']/class[@name='SubtitleView']"
	[global::Android.Runtime.RegisterAttribute("com/google/android/exoplayer2/ui/SubtitleView", DoNotGenerateAcw=true)]
	public sealed partial class SubtitleView : global::Android.Views.View, Com.Google.Android.Exoplayer2.Text.TextRenderer.IOutput {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.ui']/class[@name='SubtitleView']/field[@name='DEFAULT_BOTTOM_PADDING_FRACTION']"
		[Register ("DEFAULT_BOTTOM_PADDING_FRACTION")]
		public const float DefaultBottomPaddingFraction = (float) 0.08;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.ui']/class[@name='SubtitleView']/field[@name='DEFAULT_TEXT_SIZE_FRACTION']"
		[Register ("DEFAULT_TEXT_SIZE_FRACTION")]
		public const float DefaultTextSizeFraction = (float) 0.0533;

		/// <summary>
		/// Global reference to the Java class, stored on the first class_ref read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Cached JNI method IDs; zero means not yet looked up.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_;
		static IntPtr id_ctor_Landroid_content_Context_Landroid_util_AttributeSet_;
		static IntPtr id_dispatchDraw_Landroid_graphics_Canvas_;
		static IntPtr id_onCues_Ljava_util_List_;
		static IntPtr id_setApplyEmbeddedStyles_Z;
		static IntPtr id_setBottomPaddingFraction_F;
		static IntPtr id_setCues_Ljava_util_List_;
		static IntPtr id_setFixedTextSize_IF;
		static IntPtr id_setFractionalTextSize_F;
		static IntPtr id_setFractionalTextSize_FZ;
		static IntPtr id_setStyle_Lcom_google_android_exoplayer2_text_CaptionStyleCompat_;
		static IntPtr id_setUserDefaultStyle;
		static IntPtr id_setUserDefaultTextSize;

		/// <summary>
		/// Wraps an existing Java SubtitleView from its JNI reference.
		/// </summary>
		internal SubtitleView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/android/exoplayer2/ui/SubtitleView", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together tell the Java.Lang.Object base which Java
		/// class and managed type this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SubtitleView); }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.ui']/class[@name='SubtitleView']/method[@name='setUserDefaultStyle' and count(parameter)=0]"
		[Register ("setUserDefaultStyle", "()V", "")]
		public void SetUserDefaultStyle ()
		{
			// The ID is looked up against class_ref once and reused by later calls.
			if (id_setUserDefaultStyle == IntPtr.Zero)
				id_setUserDefaultStyle = JNIEnv.GetMethodID (class_ref, "setUserDefaultStyle", "()V");
			try {
				// Takes no arguments and returns nothing; any effect is on the state of the Java
				// view.
				JNIEnv.CallVoidMethod (Handle, id_setUserDefaultStyle);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.ui']/class[@name='SubtitleView']/method[@name='setUserDefaultTextSize' and count(parameter)=0]"
		[Register ("setUserDefaultTextSize", "()V", "")]
		public void SetUserDefaultTextSize ()
		{
			if (id_setUserDefaultTextSize == IntPtr.Zero)
				id_setUserDefaultTextSize = JNIEnv.GetMethodID (class_ref, "setUserDefaultTextSize", "()V");
			try {
				// Same one-time lookup and void call as SetUserDefaultStyle, here for the text
				// size method.
				JNIEnv.CallVoidMethod (Handle, id_setUserDefaultTextSize);
			} finally {
			}
		}
	}
}
