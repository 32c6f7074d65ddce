/*
 * Gives the abstract BaseRenderer a concrete type for Java objects that have no .NET subclass
 * behind them, so its abstract members call straight into Java: IsEnded and IsReady through
 * boolean calls, Render and SupportsFormat through argument arrays built on the stack.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2 {
	[global::Android.Runtime.Register ("com/google/android/exoplayer2/BaseRenderer", DoNotGenerateAcw=true)]
	internal class BaseRendererInvoker : global::Com.Google.Android.Exoplayer2.BaseRenderer {
		static IntPtr id_isEnded;
		public override bool IsEnded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='BaseRenderer']/method[@name='isEnded' and count(parameter)=0]"
			[Register ("isEnded", "()Z", "GetIsEndedHandler")]
			get {
				// Resolved once against the shared class_ref and reused on every later read.
				if (id_isEnded == IntPtr.Zero)
					id_isEnded = JNIEnv.GetMethodID (class_ref, "isEnded", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_isEnded);
				} finally {
				}
			}
		}

		static IntPtr id_isReady;
		public override bool IsReady {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='BaseRenderer']/method[@name='isReady' and count(parameter)=0]"
			[Register ("isReady", "()Z", "GetIsReadyHandler")]
			get {
				if (id_isReady == IntPtr.Zero)
					id_isReady = JNIEnv.GetMethodID (class_ref, "isReady", "()Z");
				try {
					return JNIEnv.CallBooleanMethod (Handle, id_isReady);
				} finally {
				}
			}
		}

		static IntPtr id_render_JJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='BaseRenderer']/method[@name='render' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("render", "(JJ)V", "GetRender_JJHandler")]
		public unsafe override void Render (long p0, long p1)
		{
			if (id_render_JJ == IntPtr.Zero)
				id_render_JJ = JNIEnv.GetMethodID (class_ref, "render", "(JJ)V");
			// Two stack-allocated JValue slots hold the long arguments in Java's declared order.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallVoidMethod (Handle, id_render_JJ, __args);
		}

		static IntPtr id_supportsFormat_Lcom_google_android_exoplayer2_Format_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2']/class[@name='BaseRenderer']/method[@name='supportsFormat' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.Format']]"
		[Register ("supportsFormat", "(Lcom/google/android/exoplayer2/Format;)I", "GetSupportsFormat_Lcom_google_android_exoplayer2_Format_Handler")]
		public unsafe override int SupportsFormat (global::Com.Google.Android.Exoplayer2.Format p0)
		{
			if (id_supportsFormat_Lcom_google_android_exoplayer2_Format_ == IntPtr.Zero)
				id_supportsFormat_Lcom_google_android_exoplayer2_Format_ = JNIEnv.GetMethodID (class_ref, "supportsFormat", "(Lcom/google/android/exoplayer2/Format;)I");
			JValue* __args = stackalloc JValue [1];
			// The Format is passed by its JNI handle; the int result returns unchanged.
			__args [0] = new JValue (p0);
			return JNIEnv.CallIntMethod (Handle, id_supportsFormat_Lcom_google_android_exoplayer2_Format_, __args);
		}

		/// <summary>
		/// Wraps an existing Java object handle with the given ownership transfer.
		/// </summary>
		public BaseRendererInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returning this type makes GetType() == ThresholdType true for invoker instances, so
		/// inherited virtual members such as OnStarted take the plain virtual call path.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (BaseRendererInvoker); }
		}

	}
}
