using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Audio {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/interface[@name='AudioRendererEventListener']"
	[Register ("com/google/android/exoplayer2/audio/AudioRendererEventListener", "", "Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerInvoker")]
	public interface IAudioRendererEventListener : IJavaObject, IDisposable {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/interface[@name='AudioRendererEventListener']/method[@name='onAudioDecoderInitialized' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[Register ("onAudioDecoderInitialized", "(Ljava/lang/String;JJ)V", "GetOnAudioDecoderInitialized_Ljava_lang_String_JJHandler:Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerInvoker, ExoPlayer")]
		void OnAudioDecoderInitialized (string p0, long p1, long p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/interface[@name='AudioRendererEventListener']/method[@name='onAudioDisabled' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.decoder.DecoderCounters']]"
		[Register ("onAudioDisabled", "(Lcom/google/android/exoplayer2/decoder/DecoderCounters;)V", "GetOnAudioDisabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_Handler:Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerInvoker, ExoPlayer")]
		void OnAudioDisabled (Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/interface[@name='AudioRendererEventListener']/method[@name='onAudioEnabled' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.decoder.DecoderCounters']]"
		[Register ("onAudioEnabled", "(Lcom/google/android/exoplayer2/decoder/DecoderCounters;)V", "GetOnAudioEnabled_Lcom_google_android_exoplayer2_decoder_DecoderCounters_Handler:Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerInvoker, ExoPlayer")]
		void OnAudioEnabled (Com.Google.Android.Exoplayer2.Decoder.DecoderCounters p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/interface[@name='AudioRendererEventListener']/method[@name='onAudioInputFormatChanged' and count(parameter)=1 and parameter[1][@type='com.google.android.exoplayer2.Format']]"
		[Register ("onAudioInputFormatChanged", "(Lcom/google/android/exoplayer2/Format;)V", "GetOnAudioInputFormatChanged_Lcom_google_android_exoplayer2_Format_Handler:Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerInvoker, ExoPlayer")]
		void OnAudioInputFormatChanged (Format p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/interface[@name='AudioRendererEventListener']/method[@name='onAudioSessionId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("onAudioSessionId", "(I)V", "GetOnAudioSessionId_IHandler:Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerInvoker, ExoPlayer")]
		void OnAudioSessionId (int p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.audio']/interface[@name='AudioRendererEventListener']/method[@name='onAudioTrackUnderrun' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[Register ("onAudioTrackUnderrun", "(IJJ)V", "GetOnAudioTrackUnderrun_IJJHandler:Com.Google.Android.Exoplayer2.Audio.IAudioRendererEventListenerInvoker, ExoPlayer")]
		void OnAudioTrackUnderrun (int p0, long p1, long p2);

	}
}
