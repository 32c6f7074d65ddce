using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Drm {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/interface[@name='DrmSessionManager']"
	[Register ("com/google/android/exoplayer2/drm/DrmSessionManager", "", "Com.Google.Android.Exoplayer2.Drm.IDrmSessionManagerInvoker")]
	[Java.Interop.JavaTypeParameters (new string [] { "T extends com.google.android.exoplayer2.drm.ExoMediaCrypto" })]
	public interface IDrmSessionManager : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/interface[@name='DrmSessionManager']/method[@name='acquireSession' and count(parameter)=2 and parameter[1][@type='android.os.Looper'] and parameter[2][@type='com.google.android.exoplayer2.drm.DrmInitData']]"
		[Register ("acquireSession", "(Landroid/os/Looper;Lcom/google/android/exoplayer2/drm/DrmInitData;)Lcom/google/android/exoplayer2/drm/DrmSession;", "GetAcquireSession_Landroid_os_Looper_Lcom_google_android_exoplayer2_drm_DrmInitData_Handler:Com.Google.Android.Exoplayer2.Drm.IDrmSessionManagerInvoker, ExoPlayer")]
		IDrmSession AcquireSession (global::Android.OS.Looper p0, DrmInitData p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.drm']/interface[@name='DrmSessionManager']/method[@name='releaseSession' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.drm.DrmSession']]"
		[Register ("releaseSession", "(Lcom/google/android/exoplayer2/drm/DrmSession;)V", "GetReleaseSession_Lcom_google_android_exoplayer2_drm_DrmSession_Handler:Com.Google.Android.Exoplayer2.Drm.IDrmSessionManagerInvoker, ExoPlayer")]
		void ReleaseSession (IDrmSession p0);

	}
}
