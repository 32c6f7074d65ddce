// Nested binding types the generated files refer to (listeners, factories, callbacks); generated style.
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Text {
	public partial class Cue {
		[Register ("com/google/android/exoplayer2/text/Cue$AnchorType", "", "Com.Google.Android.Exoplayer2.Text.Cue/IAnchorTypeInvoker")]
		public partial interface IAnchorType : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable { }
		[Register ("com/google/android/exoplayer2/text/Cue$LineType", "", "Com.Google.Android.Exoplayer2.Text.Cue/ILineTypeInvoker")]
		public partial interface ILineType : global::Java.Lang.Annotation.IAnnotation, IJavaObject, IDisposable { }
	}
	public partial class TextRenderer {
		[Register ("com/google/android/exoplayer2/text/TextRenderer$Output", "", "Com.Google.Android.Exoplayer2.Text.TextRenderer/IOutputInvoker")]
		public partial interface IOutput : IJavaObject, IDisposable { }
	}
}

namespace Com.Google.Android.Exoplayer2.Upstream {
	public partial class Loader {
		[Register ("com/google/android/exoplayer2/upstream/Loader$Callback", "", "Com.Google.Android.Exoplayer2.Upstream.Loader/ICallbackInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.android.exoplayer2.upstream.Loader.Loadable"})]
		public partial interface ICallback : IJavaObject, IDisposable {
			// Register signatures use JNI form: JJZ is two Java longs and a boolean and V is void,
			// so the managed parameters must stay long, long, bool in this order. The third string
			// names the handler method and invoker type in the ExoPlayer assembly through which
			// Java calls reach an implementation, so renaming either breaks that lookup.
			[Register ("onLoadCanceled", "(Lcom/google/android/exoplayer2/upstream/Loader$Loadable;JJZ)V", "GetOnLoadCanceled_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJZHandler:Com.Google.Android.Exoplayer2.Upstream.Loader/ICallbackInvoker, ExoPlayer")]
			void OnLoadCanceled (global::Java.Lang.Object p0, long p1, long p2, bool p3);
			// Same callback as the one above but without the trailing boolean: JJ maps to the two
			// long parameters.
			[Register ("onLoadCompleted", "(Lcom/google/android/exoplayer2/upstream/Loader$Loadable;JJ)V", "GetOnLoadCompleted_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJHandler:Com.Google.Android.Exoplayer2.Upstream.Loader/ICallbackInvoker, ExoPlayer")]
			void OnLoadCompleted (global::Java.Lang.Object p0, long p1, long p2);
			[Register ("onLoadError", "(Lcom/google/android/exoplayer2/upstream/Loader$Loadable;JJLjava/io/IOException;)I", "GetOnLoadError_Lcom_google_android_exoplayer2_upstream_Loader_Loadable_JJLjava_io_IOException_Handler:Com.Google.Android.Exoplayer2.Upstream.Loader/ICallbackInvoker, ExoPlayer")]
			int OnLoadError (global::Java.Lang.Object p0, long p1, long p2, global::Java.IO.IOException p3);
		}
		[Register ("com/google/android/exoplayer2/upstream/Loader$Loadable", "", "Com.Google.Android.Exoplayer2.Upstream.Loader/ILoadableInvoker")]
		public partial interface ILoadable : IJavaObject, IDisposable { }
	}
	public partial class DataSource {
		[Register ("com/google/android/exoplayer2/upstream/DataSource$Factory", "", "Com.Google.Android.Exoplayer2.Upstream.DataSource/IFactoryInvoker")]
		public partial interface IFactory : IJavaObject, IDisposable { }
	}
	public partial class ParsingLoadable {
		[Register ("com/google/android/exoplayer2/upstream/ParsingLoadable$Parser", "", "Com.Google.Android.Exoplayer2.Upstream.ParsingLoadable/IParserInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public partial interface IParser : IJavaObject, IDisposable {
			// The type parameter T is erased in JNI, so both this result and the Loadable
			// parameters above travel as plain Java.Lang.Object and callers must cast them. The
			// signature declares java.io.InputStream while the managed parameter is
			// System.IO.Stream, so the binding converts between the two.
			[Register ("parse", "(Landroid/net/Uri;Ljava/io/InputStream;)Ljava/lang/Object;", "GetParse_Landroid_net_Uri_Ljava_io_InputStream_Handler:Com.Google.Android.Exoplayer2.Upstream.ParsingLoadable/IParserInvoker, ExoPlayer")]
			global::Java.Lang.Object Parse (global::Android.Net.Uri p0, global::System.IO.Stream p1);
		}
	}
}

namespace Com.Google.Android.Exoplayer2 {
	public partial class SimpleExoPlayer {
		[Register ("com/google/android/exoplayer2/SimpleExoPlayer$VideoListener", "", "Com.Google.Android.Exoplayer2.SimpleExoPlayer/IVideoListenerInvoker")]
		public partial interface IVideoListener : IJavaObject, IDisposable { }
	}
}

namespace Com.Google.Android.Exoplayer2.UI {
	public partial class PlaybackControlView {
		[Register ("com/google/android/exoplayer2/ui/PlaybackControlView$VisibilityListener", "", "Com.Google.Android.Exoplayer2.UI.PlaybackControlView/IVisibilityListenerInvoker")]
		public partial interface IVisibilityListener : IJavaObject, IDisposable {
			/// <summary>
			/// Receives the new visibility value, which the implementor below forwards unchanged as
			/// an event.
			/// </summary>
			void OnVisibilityChange (int visibility);
		}

		public partial class VisibilityEventArgs : global::System.EventArgs {
			/// <summary>
			/// The value is set once here and is exposed only through the read-only property, so
			/// the args cannot change after they are raised.
			/// </summary>
			public VisibilityEventArgs (int visibility) { this.visibility = visibility; }
			int visibility;
			public int Visibility => visibility;
		}

		[global::Android.Runtime.Register ("mono/com/google/android/exoplayer2/ui/PlaybackControlView_VisibilityListenerImplementor")]
		internal sealed partial class IVisibilityListenerImplementor : global::Java.Lang.Object, IVisibilityListener {
			/// <summary>
			/// This object is reported as the sender to every handler, and it is fixed when the
			/// implementor is created.
			/// </summary>
			object sender;
			public IVisibilityListenerImplementor (object sender) { this.sender = sender; }
			/// <summary>
			/// This is a public multicast field, so subscribers are added and removed by combining
			/// delegates on it, and null means that none remain.
			/// </summary>
			public EventHandler<VisibilityEventArgs> Handler;
			/// <summary>
			/// Each Java callback is wrapped in new event args. With no handler attached, the
			/// null-conditional call does nothing, so a visibility change is dropped rather than
			/// throwing.
			/// </summary>
			public void OnVisibilityChange (int visibility) { Handler?.Invoke (sender, new VisibilityEventArgs (visibility)); }
			/// <summary>
			/// Returns true once every handler has been removed, which gives callers a test for
			/// when this implementor no longer serves any subscriber.
			/// </summary>
			internal static bool __IsEmpty (IVisibilityListenerImplementor value) => value.Handler == null;
		}
	}
}
