/*
 * Exposes the Java generic Decoder interface. Its type parameters I, O and E survive only in the
 * JavaTypeParameters attribute, so in .NET the input and output buffers are plain Java.Lang.Object
 * values that the caller must convert to the real buffer type. The usual cycle is to take an empty
 * input with DequeueInputBuffer, fill it, submit it with QueueInputBuffer, then collect results
 * with DequeueOutputBuffer. Flush drops pending work and Release ends the decoder. The JNI
 * signature shows the erasure: queueInputBuffer takes Ljava/lang/Object even though its metadata
 * path types the parameter as I.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Decoder {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.exoplayer2.decoder']/interface[@name='Decoder']"
	[Java.Interop.JavaTypeParameters (new string [] { "I", "O", "E extends java.lang.Exception" })]
	[Register ("com/google/android/exoplayer2/decoder/Decoder", "", "Com.Google.Android.Exoplayer2.Decoder.IDecoderInvoker")]
	public interface IDecoder : IJavaObject, IDisposable {
		// Mapped from getName, which returns a Java String that arrives as a .NET string. It
		// identifies which decoder is in use.
		string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.decoder']/interface[@name='Decoder']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler:Com.Google.Android.Exoplayer2.Decoder.IDecoderInvoker, ExoPlayer")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.decoder']/interface[@name='Decoder']/method[@name='dequeueInputBuffer' and count(parameter)=0]"
		[Register ("dequeueInputBuffer", "()Ljava/lang/Object;", "GetDequeueInputBufferHandler:Com.Google.Android.Exoplayer2.Decoder.IDecoderInvoker, ExoPlayer")]
		Java.Lang.Object DequeueInputBuffer ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.decoder']/interface[@name='Decoder']/method[@name='dequeueOutputBuffer' and count(parameter)=0]"
		[Register ("dequeueOutputBuffer", "()Ljava/lang/Object;", "GetDequeueOutputBufferHandler:Com.Google.Android.Exoplayer2.Decoder.IDecoderInvoker, ExoPlayer")]
		Java.Lang.Object DequeueOutputBuffer ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.decoder']/interface[@name='Decoder']/method[@name='flush' and count(parameter)=0]"
		[Register ("flush", "()V", "GetFlushHandler:Com.Google.Android.Exoplayer2.Decoder.IDecoderInvoker, ExoPlayer")]
		void Flush ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.decoder']/interface[@name='Decoder']/method[@name='queueInputBuffer' and count(parameter)=1 and parameter[1][@type='I']]"
		[Register ("queueInputBuffer", "(Ljava/lang/Object;)V", "GetQueueInputBuffer_Ljava_lang_Object_Handler:Com.Google.Android.Exoplayer2.Decoder.IDecoderInvoker, ExoPlayer")]
		void QueueInputBuffer (Java.Lang.Object p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.exoplayer2.decoder']/interface[@name='Decoder']/method[@name='release' and count(parameter)=0]"
		[Register ("release", "()V", "GetReleaseHandler:Com.Google.Android.Exoplayer2.Decoder.IDecoderInvoker, ExoPlayer")]
		void Release ();

	}
}
