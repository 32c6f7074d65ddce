/*
 * Defines six argument classes and one listener object that turns listener calls into .NET handler
 * invocations. Each of the six listener methods reads its handler field into a local and, when a
 * handler is set, packs the method's parameters in their original order into the matching argument
 * class and invokes the handler with the sender given at construction. No parameter is checked or
 * converted on the way, so null references reach the handler as null. The handler fields are the
 * only state besides the sender, and __IsEmpty checks whether any of them is still set.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Exoplayer2.Source
{
	/// <summary>
	/// Holds the five arguments of OnDownstreamFormatChanged in call order, stored as given with no
	/// checks, so a null Format or Java object stays null in P1 or P3.
	/// </summary>
	public class DownstreamFormatChangedEventArgs : global::System.EventArgs
	{
		private int p0;
		private global::Com.Google.Android.Exoplayer2.Format p1;
		private int p2;
		private global::Java.Lang.Object p3;
		private long p4;

		public DownstreamFormatChangedEventArgs (int p0, global::Com.Google.Android.Exoplayer2.Format p1, int p2, global::Java.Lang.Object p3, long p4)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
			this.p4 = p4;
		}
		public int P0 {
			get { return p0; }
		}
		public global::Com.Google.Android.Exoplayer2.Format P1 {
			get { return p1; }
		}
		public int P2 {
			get { return p2; }
		}
		public global::Java.Lang.Object P3 {
			get { return p3; }
		}
		public long P4 {
			get { return p4; }
		}
	}

	/// <summary>
	/// Holds the eleven arguments of OnLoadCanceled in call order. LoadCompletedEventArgs has the
	/// same layout, LoadErrorEventArgs adds P11 and P12 after it, and LoadStartedEventArgs keeps
	/// only the first nine, P0 to P8.
	/// </summary>
	public class LoadCanceledEventArgs : global::System.EventArgs
	{
		private global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0;
		private int p1;
		private int p2;
		private global::Com.Google.Android.Exoplayer2.Format p3;
		private int p4;
		private global::Java.Lang.Object p5;
		private long p6;
		private long p7;
		private long p8;
		private long p9;
		private long p10;

		public LoadCanceledEventArgs (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, global::Com.Google.Android.Exoplayer2.Format p3, int p4, global::Java.Lang.Object p5, long p6, long p7, long p8, long p9, long p10)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
			this.p4 = p4;
			this.p5 = p5;
			this.p6 = p6;
			this.p7 = p7;
			this.p8 = p8;
			this.p9 = p9;
			this.p10 = p10;
		}
		public global::Com.Google.Android.Exoplayer2.Upstream.DataSpec P0 {
			get { return p0; }
		}
		public int P1 {
			get { return p1; }
		}
		public int P2 {
			get { return p2; }
		}
		public global::Com.Google.Android.Exoplayer2.Format P3 {
			get { return p3; }
		}
		public int P4 {
			get { return p4; }
		}
		public global::Java.Lang.Object P5 {
			get { return p5; }
		}
		public long P6 {
			get { return p6; }
		}
		public long P7 {
			get { return p7; }
		}
		public long P8 {
			get { return p8; }
		}
		public long P9 {
			get { return p9; }
		}
		public long P10 {
			get { return p10; }
		}
	}

	/// <summary>
	/// Same eleven values and order as LoadCanceledEventArgs. It is a separate type so each event
	/// has its own handler type.
	/// </summary>
	public class LoadCompletedEventArgs : global::System.EventArgs
	{
		private global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0;
		private int p1;
		private int p2;
		private global::Com.Google.Android.Exoplayer2.Format p3;
		private int p4;
		private global::Java.Lang.Object p5;
		private long p6;
		private long p7;
		private long p8;
		private long p9;
		private long p10;

		public LoadCompletedEventArgs (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, global::Com.Google.Android.Exoplayer2.Format p3, int p4, global::Java.Lang.Object p5, long p6, long p7, long p8, long p9, long p10)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
			this.p4 = p4;
			this.p5 = p5;
			this.p6 = p6;
			this.p7 = p7;
			this.p8 = p8;
			this.p9 = p9;
			this.p10 = p10;
		}
		public global::Com.Google.Android.Exoplayer2.Upstream.DataSpec P0 {
			get { return p0; }
		}
		public int P1 {
			get { return p1; }
		}
		public int P2 {
			get { return p2; }
		}
		public global::Com.Google.Android.Exoplayer2.Format P3 {
			get { return p3; }
		}
		public int P4 {
			get { return p4; }
		}
		public global::Java.Lang.Object P5 {
			get { return p5; }
		}
		public long P6 {
			get { return p6; }
		}
		public long P7 {
			get { return p7; }
		}
		public long P8 {
			get { return p8; }
		}
		public long P9 {
			get { return p9; }
		}
		public long P10 {
			get { return p10; }
		}
	}

	/// <summary>
	/// P0 to P10 match LoadCompletedEventArgs position for position. P11 is the IOException passed
	/// to OnLoadError and P12 its bool argument, both stored as given.
	/// </summary>
	public class LoadErrorEventArgs : global::System.EventArgs
	{
		private global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0;
		private int p1;
		private int p2;
		private global::Com.Google.Android.Exoplayer2.Format p3;
		private int p4;
		private global::Java.Lang.Object p5;
		private long p6;
		private long p7;
		private long p8;
		private long p9;
		private long p10;
		private global::Java.IO.IOException p11;
		private bool p12;

		public LoadErrorEventArgs (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, global::Com.Google.Android.Exoplayer2.Format p3, int p4, global::Java.Lang.Object p5, long p6, long p7, long p8, long p9, long p10, global::Java.IO.IOException p11, bool p12)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
			this.p4 = p4;
			this.p5 = p5;
			this.p6 = p6;
			this.p7 = p7;
			this.p8 = p8;
			this.p9 = p9;
			this.p10 = p10;
			this.p11 = p11;
			this.p12 = p12;
		}
		public global::Com.Google.Android.Exoplayer2.Upstream.DataSpec P0 {
			get { return p0; }
		}
		public int P1 {
			get { return p1; }
		}
		public int P2 {
			get { return p2; }
		}
		public global::Com.Google.Android.Exoplayer2.Format P3 {
			get { return p3; }
		}
		public int P4 {
			get { return p4; }
		}
		public global::Java.Lang.Object P5 {
			get { return p5; }
		}
		public long P6 {
			get { return p6; }
		}
		public long P7 {
			get { return p7; }
		}
		public long P8 {
			get { return p8; }
		}
		public long P9 {
			get { return p9; }
		}
		public long P10 {
			get { return p10; }
		}
		public global::Java.IO.IOException P11 {
			get { return p11; }
		}
		public bool P12 {
			get { return p12; }
		}
	}

	/// <summary>
	/// Holds the nine arguments of OnLoadStarted: the DataSpec, int, int, Format, int and object
	/// values, followed by three longs.
	/// </summary>
	public class LoadStartedEventArgs : global::System.EventArgs
	{
		private global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0;
		private int p1;
		private int p2;
		private global::Com.Google.Android.Exoplayer2.Format p3;
		private int p4;
		private global::Java.Lang.Object p5;
		private long p6;
		private long p7;
		private long p8;

		public LoadStartedEventArgs (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, global::Com.Google.Android.Exoplayer2.Format p3, int p4, global::Java.Lang.Object p5, long p6, long p7, long p8)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
			this.p4 = p4;
			this.p5 = p5;
			this.p6 = p6;
			this.p7 = p7;
			this.p8 = p8;
		}
		public global::Com.Google.Android.Exoplayer2.Upstream.DataSpec P0 {
			get { return p0; }
		}
		public int P1 {
			get { return p1; }
		}
		public int P2 {
			get { return p2; }
		}
		public global::Com.Google.Android.Exoplayer2.Format P3 {
			get { return p3; }
		}
		public int P4 {
			get { return p4; }
		}
		public global::Java.Lang.Object P5 {
			get { return p5; }
		}
		public long P6 {
			get { return p6; }
		}
		public long P7 {
			get { return p7; }
		}
		public long P8 {
			get { return p8; }
		}
	}

	/// <summary>
	/// Holds the three arguments of OnUpstreamDiscarded, an int followed by two longs, in call
	/// order.
	/// </summary>
	public class UpstreamDiscardedEventArgs : global::System.EventArgs
	{
		private int p0;
		private long p1;
		private long p2;

		public UpstreamDiscardedEventArgs (int p0, long p1, long p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}
		public int P0 {
			get { return p0; }
		}
		public long P1 {
			get { return p1; }
		}
		public long P2 {
			get { return p2; }
		}
	}

	/// <summary>
	/// The registered Java class name must stay identical to the one passed to StartCreateInstance
	/// in the constructor, since both refer to the same Java peer.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/google/android/exoplayer2/source/AdaptiveMediaSourceEventListenerImplementor")]
	internal sealed class IAdaptiveMediaSourceEventListenerImplementor : global::Java.Lang.Object, IAdaptiveMediaSourceEventListener, global::System.IDisposable {
		/// <summary>
		/// Passed as the sender argument to every handler. It is set once in the constructor and
		/// not validated, so a null sender reaches handlers as null.
		/// </summary>
		object sender;
		/// <summary>
		/// StartCreateInstance produces the Java instance for the no-argument "()V" constructor and
		/// the base takes ownership of that local reference. FinishCreateInstance then completes
		/// construction on this.Handle, which only exists after the base constructor has run.
		/// </summary>
		public IAdaptiveMediaSourceEventListenerImplementor (object sender) : base (JNIEnv.StartCreateInstance ("mono/com/google/android/exoplayer2/source/AdaptiveMediaSourceEventListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		/// <summary>
		/// The handlers are public delegate fields rather than events, so callers combine them with
		/// += directly. Setting a field to null switches off dispatch for that method.
		/// </summary>
		public System.EventHandler<global::Com.Google.Android.Exoplayer2.Source.DownstreamFormatChangedEventArgs>  OnDownstreamFormatChangedHandler;
		public void OnDownstreamFormatChanged (int p0, global::Com.Google.Android.Exoplayer2.Format p1, int p2, global::Java.Lang.Object p3, long p4)
		{
			// The field is copied into a local before the null check, so a handler removed on
			// another thread between the check and the call cannot cause a NullReferenceException.
			var __h = OnDownstreamFormatChangedHandler;
			// With no handler set, the call returns without allocating an argument object.
			if (__h != null)
				__h (sender, new global::Com.Google.Android.Exoplayer2.Source.DownstreamFormatChangedEventArgs (p0, p1, p2, p3, p4));
		}

		public System.EventHandler<global::Com.Google.Android.Exoplayer2.Source.LoadCanceledEventArgs>  OnLoadCanceledHandler;
		/// <summary>
		/// Follows the same copy, check and invoke pattern as OnDownstreamFormatChanged, forwarding
		/// all eleven parameters unchanged.
		/// </summary>
		public void OnLoadCanceled (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, global::Com.Google.Android.Exoplayer2.Format p3, int p4, global::Java.Lang.Object p5, long p6, long p7, long p8, long p9, long p10)
		{
			var __h = OnLoadCanceledHandler;
			if (__h != null)
				__h (sender, new global::Com.Google.Android.Exoplayer2.Source.LoadCanceledEventArgs (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10));
		}

		public System.EventHandler<global::Com.Google.Android.Exoplayer2.Source.LoadCompletedEventArgs>  OnLoadCompletedHandler;
		public void OnLoadCompleted (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, global::Com.Google.Android.Exoplayer2.Format p3, int p4, global::Java.Lang.Object p5, long p6, long p7, long p8, long p9, long p10)
		{
			var __h = OnLoadCompletedHandler;
			if (__h != null)
				__h (sender, new global::Com.Google.Android.Exoplayer2.Source.LoadCompletedEventArgs (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10));
		}

		public System.EventHandler<global::Com.Google.Android.Exoplayer2.Source.LoadErrorEventArgs>  OnLoadErrorHandler;
		/// <summary>
		/// Forwards all thirteen parameters, including the IOException and the bool, to
		/// LoadErrorEventArgs in the same order.
		/// </summary>
		public void OnLoadError (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, global::Com.Google.Android.Exoplayer2.Format p3, int p4, global::Java.Lang.Object p5, long p6, long p7, long p8, long p9, long p10, global::Java.IO.IOException p11, bool p12)
		{
			var __h = OnLoadErrorHandler;
			if (__h != null)
				__h (sender, new global::Com.Google.Android.Exoplayer2.Source.LoadErrorEventArgs (p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12));
		}

		public System.EventHandler<global::Com.Google.Android.Exoplayer2.Source.LoadStartedEventArgs>  OnLoadStartedHandler;
		public void OnLoadStarted (global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p0, int p1, int p2, global::Com.Google.Android.Exoplayer2.Format p3, int p4, global::Java.Lang.Object p5, long p6, long p7, long p8)
		{
			var __h = OnLoadStartedHandler;
			if (__h != null)
				__h (sender, new global::Com.Google.Android.Exoplayer2.Source.LoadStartedEventArgs (p0, p1, p2, p3, p4, p5, p6, p7, p8));
		}

		public System.EventHandler<global::Com.Google.Android.Exoplayer2.Source.UpstreamDiscardedEventArgs>  OnUpstreamDiscardedHandler;
		/// <summary>
		/// Same pattern with three parameters. For example, a call with (2, 1000, 5000) reaches the
		/// handler as P0=2, P1=1000 and P2=5000.
		/// </summary>
		public void OnUpstreamDiscarded (int p0, long p1, long p2)
		{
			var __h = OnUpstreamDiscardedHandler;
			if (__h != null)
				__h (sender, new global::Com.Google.Android.Exoplayer2.Source.UpstreamDiscardedEventArgs (p0, p1, p2));
		}

		internal static bool __IsEmpty (IAdaptiveMediaSourceEventListenerImplementor value)
		{
			// Returns true only when all six handler fields are null. For example, if only
			// OnLoadErrorHandler is set, it returns false. A null value throws
			// NullReferenceException because its fields are read directly.
			return value.OnDownstreamFormatChangedHandler == null && value.OnLoadCanceledHandler == null && value.OnLoadCompletedHandler == null && value.OnLoadErrorHandler == null && value.OnLoadStartedHandler == null && value.OnUpstreamDiscardedHandler == null;
		}
	}
}
