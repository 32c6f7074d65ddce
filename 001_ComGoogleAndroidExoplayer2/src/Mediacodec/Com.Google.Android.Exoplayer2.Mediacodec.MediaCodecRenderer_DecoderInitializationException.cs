/*
 * Wraps the Java exception for a decoder that fails to start, and exposes its decoder name,
 * diagnostic text, MIME type and secure-decoder flag as managed properties. Every property reads
 * or writes the Java field directly through a field ID cached on first use, so a get returns the
 * value currently held by the Java object. Both constructors build the Java exception from a
 * Format, a cause and a boolean. They differ in the fourth argument, which is an int in one and a
 * string in the other.
 */
using System;
using System.Text;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;

namespace Com.Google.Android.Exoplayer2.Mediacodec
{
	public abstract partial class MediaCodecRenderer {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.exoplayer2.mediacodec']/class[@name='MediaCodecRenderer.DecoderInitializationException']"
		[global::Android.Runtime.Register ("com/google/android/exoplayer2/mediacodec/MediaCodecRenderer$DecoderInitializationException", DoNotGenerateAcw=true)]
		public class DecoderInitializationException : global::Java.Lang.Exception {

			/// <summary>
			/// Field ID for decoderName. It is looked up once against the nested class's class_ref
			/// and shared by all instances.
			/// </summary>
			static IntPtr decoderName_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.mediacodec']/class[@name='MediaCodecRenderer.DecoderInitializationException']/field[@name='decoderName']"
			[Register ("decoderName")]
			public string DecoderName {
				get {
					if (decoderName_jfieldId == IntPtr.Zero)
						decoderName_jfieldId = JNIEnv.GetFieldID (class_ref, "decoderName", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, decoderName_jfieldId);
					// GetString converts the Java string and, through TransferLocalRef, releases
					// the local reference GetObjectField returned.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (decoderName_jfieldId == IntPtr.Zero)
						decoderName_jfieldId = JNIEnv.GetFieldID (class_ref, "decoderName", "Ljava/lang/String;");
					// NewString makes a Java copy of value as a local reference. Deleting it in
					// finally keeps repeated sets from piling up references, while the field keeps
					// its own reference to the string.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, decoderName_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for diagnosticInfo, resolved and used the same way as decoderName's.
			/// </summary>
			static IntPtr diagnosticInfo_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.mediacodec']/class[@name='MediaCodecRenderer.DecoderInitializationException']/field[@name='diagnosticInfo']"
			[Register ("diagnosticInfo")]
			public string DiagnosticInfo {
				get {
					if (diagnosticInfo_jfieldId == IntPtr.Zero)
						diagnosticInfo_jfieldId = JNIEnv.GetFieldID (class_ref, "diagnosticInfo", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, diagnosticInfo_jfieldId);
					// The Java string is copied to a managed string and its local reference is
					// released.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (diagnosticInfo_jfieldId == IntPtr.Zero)
						diagnosticInfo_jfieldId = JNIEnv.GetFieldID (class_ref, "diagnosticInfo", "Ljava/lang/String;");
					// The new Java string is written to the field, then its local reference is
					// dropped whether or not SetField throws.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, diagnosticInfo_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for mimeType. Like the other string fields, it has the descriptor
			/// Ljava/lang/String;.
			/// </summary>
			static IntPtr mimeType_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.mediacodec']/class[@name='MediaCodecRenderer.DecoderInitializationException']/field[@name='mimeType']"
			[Register ("mimeType")]
			public string MimeType {
				get {
					if (mimeType_jfieldId == IntPtr.Zero)
						mimeType_jfieldId = JNIEnv.GetFieldID (class_ref, "mimeType", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, mimeType_jfieldId);
					// Each read fetches the field again, so changes made on the Java side show up.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (mimeType_jfieldId == IntPtr.Zero)
						mimeType_jfieldId = JNIEnv.GetFieldID (class_ref, "mimeType", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (Handle, mimeType_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for secureDecoderRequired, whose Z descriptor marks a primitive boolean.
			/// </summary>
			static IntPtr secureDecoderRequired_jfieldId;
			// Metadata.xml XPath field reference: path="/api/package[@name='com.google.android.exoplayer2.mediacodec']/class[@name='MediaCodecRenderer.DecoderInitializationException']/field[@name='secureDecoderRequired']"
			[Register ("secureDecoderRequired")]
			public bool SecureDecoderRequired {
				get {
					if (secureDecoderRequired_jfieldId == IntPtr.Zero)
						secureDecoderRequired_jfieldId = JNIEnv.GetFieldID (class_ref, "secureDecoderRequired", "Z");
					// A primitive field needs no reference handling, so the value is returned
					// directly.
					return JNIEnv.GetBooleanField (Handle, secureDecoderRequired_jfieldId);
				}
				set {
					if (secureDecoderRequired_jfieldId == IntPtr.Zero)
						secureDecoderRequired_jfieldId = JNIEnv.GetFieldID (class_ref, "secureDecoderRequired", "Z");
					try {
						// No local reference is created for a boolean, so the finally block has
						// nothing to release.
						JNIEnv.SetField (Handle, secureDecoderRequired_jfieldId, value);
					} finally {
					}
				}
			}

			internal static IntPtr java_class_handle;
			/// <summary>
			/// Hides the Throwable class_ref. The $ in the class name refers to the Java class
			/// nested inside MediaCodecRenderer, where these fields live.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/android/exoplayer2/mediacodec/MediaCodecRenderer$DecoderInitializationException", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (MediaCodecRenderer.DecoderInitializationException); }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java exception object, with transfer saying
			/// who owns the reference.
			/// </summary>
			protected DecoderInitializationException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lcom_google_android_exoplayer2_Format_Ljava_lang_Throwable_ZI;
			static IntPtr id_ctor_Lcom_google_android_exoplayer2_Format_Ljava_lang_Throwable_ZLjava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.mediacodec']/class[@name='MediaCodecRenderer.DecoderInitializationException']/constructor[@name='MediaCodecRenderer.DecoderInitializationException' and count(parameter)=4 and parameter[1][@type='com.google.android.exoplayer2.Format'] and parameter[2][@type='java.lang.Throwable'] and parameter[3][@type='boolean'] and parameter[4][@type='int']]"
			public DecoderInitializationException (global::Com.Google.Android.Exoplayer2.Format p0, global::Java.Lang.Throwable p1, bool p2, int p3)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java peer is already attached to this wrapper.
				if (Handle != IntPtr.Zero)
					return;

				// Managed subclass: the Java object is created from the subclass's generated Java
				// class, using the (Format, Throwable, boolean, int) signature.
				if (((object) this).GetType () != typeof (DecoderInitializationException)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Lcom/google/android/exoplayer2/Format;Ljava/lang/Throwable;ZI)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Throwable) this).Handle, "(Lcom/google/android/exoplayer2/Format;Ljava/lang/Throwable;ZI)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
					return;
				}

				// Exact-type path: the constructor ID for
				// (Lcom/google/android/exoplayer2/Format;Ljava/lang/Throwable;ZI)V is cached after
				// the first lookup.
				if (id_ctor_Lcom_google_android_exoplayer2_Format_Ljava_lang_Throwable_ZI == IntPtr.Zero)
					id_ctor_Lcom_google_android_exoplayer2_Format_Ljava_lang_Throwable_ZI = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer2/Format;Ljava/lang/Throwable;ZI)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/exoplayer2/Format;Ljava/lang/Throwable;ZI)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (this.Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_Format_Ljava_lang_Throwable_ZI, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (p3));
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.exoplayer2.mediacodec']/class[@name='MediaCodecRenderer.DecoderInitializationException']/constructor[@name='MediaCodecRenderer.DecoderInitializationException' and count(parameter)=4 and parameter[1][@type='com.google.android.exoplayer2.Format'] and parameter[2][@type='java.lang.Throwable'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String']]"
			public DecoderInitializationException (global::Com.Google.Android.Exoplayer2.Format p0, global::Java.Lang.Throwable p1, bool p2, string p3)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The string argument becomes a Java local reference before the type check. Each
				// path deletes it after FinishCreateInstance, by which point the Java constructor
				// has already received it.
				IntPtr native_p3 = JNIEnv.NewString (p3);
				if (((object) this).GetType () != typeof (DecoderInitializationException)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (((object) this).GetType (), "(Lcom/google/android/exoplayer2/Format;Ljava/lang/Throwable;ZLjava/lang/String;)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Throwable) this).Handle, "(Lcom/google/android/exoplayer2/Format;Ljava/lang/Throwable;ZLjava/lang/String;)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3));
					JNIEnv.DeleteLocalRef (native_p3);
					return;
				}

				if (id_ctor_Lcom_google_android_exoplayer2_Format_Ljava_lang_Throwable_ZLjava_lang_String_ == IntPtr.Zero)
					id_ctor_Lcom_google_android_exoplayer2_Format_Ljava_lang_Throwable_ZLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/exoplayer2/Format;Ljava/lang/Throwable;ZLjava/lang/String;)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/exoplayer2/Format;Ljava/lang/Throwable;ZLjava/lang/String;)V", new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3)),
						JniHandleOwnership.TransferLocalRef);
				// Runs the cached string-argument constructor on the new Java object.
				JNIEnv.FinishCreateInstance (this.Handle, class_ref, id_ctor_Lcom_google_android_exoplayer2_Format_Ljava_lang_Throwable_ZLjava_lang_String_, new JValue (p0), new JValue (p1), new JValue (p2), new JValue (native_p3));
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}
	}
}
