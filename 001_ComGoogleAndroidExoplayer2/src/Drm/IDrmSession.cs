/*
 * Exposes the Java DrmSession interface, whose instances come from
 * IDrmSessionManager.AcquireSession and go back through ReleaseSession. A caller reads State to
 * see how far the session has progressed, Error after a failure, and MediaCrypto for decoding.
 * RequiresSecureDecoderComponent takes a MIME type string.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Drm {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/interface[@name='DrmSession']"
	[Register ("com/google/android/exoplayer2/drm/DrmSession", "", "Com.Google.Android.Exoplayer2.Drm.IDrmSessionInvoker")]
	[Java.Interop.JavaTypeParameters (new string [] { "T extends com.google.android.exoplayer2.drm.ExoMediaCrypto" })]
	public interface IDrmSession : IJavaObject, IDisposable {
		// A java.lang.Exception is returned as a Java.Lang.Exception object rather than thrown.
		// Read it when State reports an error.
		Java.Lang.Exception Error {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/interface[@name='DrmSession']/method[@name='getError' and count(parameter)=0]"
			[Register ("getError", "()Ljava/lang/Exception;", "GetGetErrorHandler:Com.Google.Android.Exoplayer2.Drm.IDrmSessionInvoker, ExoPlayer")] get;
		}

		// The JNI return type is ExoMediaCrypto, but erasure of type parameter T leaves this
		// property as Java.Lang.Object. Convert it to IExoMediaCrypto before use.
		Java.Lang.Object MediaCrypto {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/interface[@name='DrmSession']/method[@name='getMediaCrypto' and count(parameter)=0]"
			[Register ("getMediaCrypto", "()Lcom/google/android/exoplayer2/drm/ExoMediaCrypto;", "GetGetMediaCryptoHandler:Com.Google.Android.Exoplayer2.Drm.IDrmSessionInvoker, ExoPlayer")] get;
		}

		// A raw Java int rather than an enum. Compare it with the DrmSession state constants.
		int State {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/interface[@name='DrmSession']/method[@name='getState' and count(parameter)=0]"
			[Register ("getState", "()I", "GetGetStateHandler:Com.Google.Android.Exoplayer2.Drm.IDrmSessionInvoker, ExoPlayer")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/interface[@name='DrmSession']/method[@name='requiresSecureDecoderComponent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("requiresSecureDecoderComponent", "(Ljava/lang/String;)Z", "GetRequiresSecureDecoderComponent_Ljava_lang_String_Handler:Com.Google.Android.Exoplayer2.Drm.IDrmSessionInvoker, ExoPlayer")]
		bool RequiresSecureDecoderComponent (string p0);

	}
}
