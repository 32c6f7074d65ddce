// Stand-in for Android platform and Java library types (android.media, android.os, android.net,
// android.view, android.widget, android.text, java.io, java.nio, java.util, org.xml.sax) that the
// media player binding refers to. Only names and the members the binding touches.
using System;
using Android.Runtime;

namespace Android.Media {
	[Register ("android/media/AudioTrack", DoNotGenerateAcw = true)]
	public partial class AudioTrack : Java.Lang.Object { public AudioTrack (IntPtr h, JniHandleOwnership t) : base (h, t) { } }
	[Register ("android/media/MediaCodec", DoNotGenerateAcw = true)]
	public sealed partial class MediaCodec : Java.Lang.Object { public MediaCodec (IntPtr h, JniHandleOwnership t) : base (h, t) { } }
	[Register ("android/media/MediaCrypto", DoNotGenerateAcw = true)]
	public sealed partial class MediaCrypto : Java.Lang.Object { public MediaCrypto (IntPtr h, JniHandleOwnership t) : base (h, t) { } }
	[Register ("android/media/MediaFormat", DoNotGenerateAcw = true)]
	public sealed partial class MediaFormat : Java.Lang.Object { public MediaFormat (IntPtr h, JniHandleOwnership t) : base (h, t) { } }
	[Register ("android/media/PlaybackParams", DoNotGenerateAcw = true)]
	public sealed partial class PlaybackParams : Java.Lang.Object { public PlaybackParams (IntPtr h, JniHandleOwnership t) : base (h, t) { } }
}

namespace Android.Net {
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public abstract partial class Uri : Java.Lang.Object {
		protected Uri (IntPtr h, JniHandleOwnership t) : base (h, t) { }
		public static Uri Parse (string uriString) => new UriInvoker (JNIEnv.NewJObject ("android/net/Uri", uriString).Handle, JniHandleOwnership.TransferLocalRef);
	}
	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	internal partial class UriInvoker : Uri { public UriInvoker (IntPtr h, JniHandleOwnership t) : base (h, t) { } }
}

namespace Android.OS {
	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public partial class Handler : Java.Lang.Object {
		public Handler (IntPtr h, JniHandleOwnership t) : base (h, t) { }
		public Handler () : base (JNIEnv.NewJObject ("android/os/Handler", null).Handle, JniHandleOwnership.TransferLocalRef) { }
		[Register ("android/os/Handler$Callback", "", "Android.OS.Handler/ICallbackInvoker")]
		public partial interface ICallback : IJavaObject { }
	}
	[Register ("android/os/HandlerThread", DoNotGenerateAcw = true)]
	public partial class HandlerThread : Java.Lang.Object { public HandlerThread (IntPtr h, JniHandleOwnership t) : base (h, t) { } }
	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed partial class Looper : Java.Lang.Object { public Looper (IntPtr h, JniHandleOwnership t) : base (h, t) { } }
}

namespace Android.Text {
	[Register ("android/text/Layout", DoNotGenerateAcw = true)]
	public abstract partial class Layout : Java.Lang.Object {
		protected Layout (IntPtr h, JniHandleOwnership t) : base (h, t) { }
		[Register ("android/text/Layout$Alignment", DoNotGenerateAcw = true)]
		public sealed partial class Alignment : Java.Lang.Object { public Alignment (IntPtr h, JniHandleOwnership t) : base (h, t) { } }
	}
}

namespace Android.Views {
	[Register ("android/view/Surface", DoNotGenerateAcw = true)]
	public partial class Surface : Java.Lang.Object { public Surface (IntPtr h, JniHandleOwnership t) : base (h, t) { } }
	[Register ("android/view/Choreographer", DoNotGenerateAcw = true)]
	public sealed partial class Choreographer : Java.Lang.Object {
		public Choreographer (IntPtr h, JniHandleOwnership t) : base (h, t) { }
		[Register ("android/view/Choreographer$FrameCallback", "", "Android.Views.Choreographer/IFrameCallbackInvoker")]
		public partial interface IFrameCallback : IJavaObject { }
	}
}

namespace Android.Widget {
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public partial class FrameLayout : Android.Views.ViewGroup {
		public FrameLayout (Android.Content.Context context) : base (context) { }
		protected FrameLayout (IntPtr h, JniHandleOwnership t) : base (h, t) { }
	}
}

namespace Java.Lang {
	[Register ("java/lang/CharSequence", "", "Java.Lang.ICharSequenceInvoker")]
	public partial interface ICharSequence : IJavaObject { }
	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed partial class Long : Java.Lang.Object { public Long (IntPtr h, JniHandleOwnership t) : base (h, t) { } }
	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public partial interface IRunnable : IJavaObject { }
}

namespace Java.Lang.Annotation {
	[Register ("java/lang/annotation/Annotation", "", "Java.Lang.Annotation.IAnnotationInvoker")]
	public partial interface IAnnotation : IJavaObject {
		[Register ("annotationType", "()Ljava/lang/Class;", "GetAnnotationTypeHandler:Java.Lang.Annotation.IAnnotationInvoker, Mono.Android")]
		Java.Lang.Class AnnotationType ();
	}
}

namespace Java.Nio {
	[Register ("java/nio/ByteBuffer", DoNotGenerateAcw = true)]
	public abstract partial class ByteBuffer : Java.Lang.Object { protected ByteBuffer (IntPtr h, JniHandleOwnership t) : base (h, t) { } }
}

namespace Java.Util {
	[Register ("java/util/UUID", DoNotGenerateAcw = true)]
	public sealed partial class UUID : Java.Lang.Object { public UUID (IntPtr h, JniHandleOwnership t) : base (h, t) { } }
	[Register ("java/util/Random", DoNotGenerateAcw = true)]
	public partial class Random : Java.Lang.Object {
		public Random (IntPtr h, JniHandleOwnership t) : base (h, t) { }
	}
	[Register ("java/util/Comparator", "", "Java.Util.IComparatorInvoker")]
	public partial interface IComparator : IJavaObject { }
}

namespace Org.Xml.Sax.Helpers {
	[Register ("org/xml/sax/helpers/DefaultHandler", DoNotGenerateAcw = true)]
	public partial class DefaultHandler : Java.Lang.Object {
		protected DefaultHandler (IntPtr h, JniHandleOwnership t) : base (h, t) { }
	}
}

namespace Android.Runtime {
	/// <summary>Stand-in: presents a Java InputStream as a System.IO.Stream.</summary>
	public static class InputStreamInvoker {
		/// <summary>
		/// The transfer argument is ignored. The whole value is copied into memory at once, unlike
		/// the real invoker, which reads the Java stream as it is consumed. A value that is not a
		/// byte array gives an empty stream.
		/// </summary>
		public static System.IO.Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new System.IO.MemoryStream (JNIEnv.Get (handle).Value as byte [] ?? new byte [0]);
	}
	/// <summary>Stand-in: presents a Java XmlPullParser (its value the document text) as an XmlReader.</summary>
	public static class XmlPullParserReader {
		/// <summary>
		/// The transfer argument is ignored. The document text is parsed again by a new reader,
		/// where the real reader pulls events from the Java parser.
		/// </summary>
		public static System.Xml.XmlReader FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : System.Xml.XmlReader.Create (new System.IO.StringReader (JNIEnv.Get (handle).Value as string ?? ""));
	}
	/// <summary>Stand-in: the untyped java.util.Map marshaler; the Java side's value is a managed copy.</summary>
	public static class JavaDictionary {
		/// <summary>
		/// A managed copy is returned, so changes to it never reach the Java map. Xamarin's real
		/// marshaler returns a dictionary that reads and writes the Java map itself.
		/// </summary>
		public static System.Collections.IDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
			=> handle == IntPtr.Zero ? null : new System.Collections.Hashtable ((System.Collections.IDictionary) JNIEnv.Get (handle).Value);
		/// <summary>
		/// The Java map created here holds a copy of the items, so later changes to the dictionary
		/// are not seen by it.
		/// </summary>
		public static IntPtr ToLocalJniHandle (System.Collections.IDictionary items)
			=> items == null ? IntPtr.Zero : JNIEnv.NewJObject ("java/util/HashMap", new System.Collections.Hashtable (items)).Handle;
	}
	/// <summary>Stand-in: passes a java.lang.CharSequence as a Java string.</summary>
	public static class CharSequence {
		public static IntPtr ToLocalJniHandle (Java.Lang.ICharSequence value) => value == null ? IntPtr.Zero : JNIEnv.NewString (value.ToString ());
	}
	/// <summary>Stand-in: the JNI call forms the media player binding uses with its arguments listed
	/// one by one.</summary>
	public static partial class JNIEnv {
		static JValue [] Args (JValue a, JValue [] rest)
		{
			var all = new JValue [1 + (rest?.Length ?? 0)];
			all [0] = a;
			rest?.CopyTo (all, 1);
			return all;
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue a, params JValue [] rest) { var v = Args (a, rest); fixed (JValue* p = v) Call (jobject, jmethod, p, v.Length, false); }
		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue a, params JValue [] rest) { var v = Args (a, rest); fixed (JValue* p = v) return Ref (Call (jobject, jmethod, p, v.Length, false)); }
		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue a, params JValue [] rest) { var v = Args (a, rest); fixed (JValue* p = v) return Result<int> (Call (jobject, jmethod, p, v.Length, false)); }
		public static unsafe long CallLongMethod (IntPtr jobject, IntPtr jmethod, JValue a, params JValue [] rest) { var v = Args (a, rest); fixed (JValue* p = v) return Result<long> (Call (jobject, jmethod, p, v.Length, false)); }
		/// <summary>
		/// The class handle is ignored in the three nonvirtual forms. The call goes through the
		/// same dispatch as the virtual forms with only a nonvirtual flag, while JNI would pick the
		/// given class's own implementation.
		/// </summary>
		public static unsafe IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue a, params JValue [] rest) { var v = Args (a, rest); fixed (JValue* p = v) return Ref (Call (jobject, jmethod, p, v.Length, true)); }
		public static unsafe int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue a, params JValue [] rest) { var v = Args (a, rest); fixed (JValue* p = v) return Result<int> (Call (jobject, jmethod, p, v.Length, true)); }
		public static unsafe long CallNonvirtualLongMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue a, params JValue [] rest) { var v = Args (a, rest); fixed (JValue* p = v) return Result<long> (Call (jobject, jmethod, p, v.Length, true)); }
	}
}

namespace Android.Util {
	[Register ("android/util/Pair", DoNotGenerateAcw = true)]
	public partial class Pair : Java.Lang.Object { public Pair (IntPtr h, JniHandleOwnership t) : base (h, t) { } }
}
namespace Java.Text { static class NamespaceAnchor { } }
