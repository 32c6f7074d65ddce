/*
 * Holds the arguments of the three transfer callbacks as read-only event data, one class per
 * callback, each value set once in its constructor and exposed only through a getter.
 */
using System;


namespace Com.Google.Android.Exoplayer2.Upstream
{
	/// <summary>
	/// Carries the object and the int passed to onBytesTransferred, in the same order.
	/// </summary>
	public class BytesTransferredEventArgs : global::System.EventArgs
	{
		public BytesTransferredEventArgs (global::Java.Lang.Object p0, int p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Java.Lang.Object p0;
		public global::Java.Lang.Object P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Carries the object and the DataSpec passed to onTransferStart.
	/// </summary>
	public class TransferStartEventArgs : global::System.EventArgs
	{
		public TransferStartEventArgs (global::Java.Lang.Object p0, global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Java.Lang.Object p0;
		public global::Java.Lang.Object P0 {
			get { return p0; }
		}

		global::Com.Google.Android.Exoplayer2.Upstream.DataSpec p1;
		public global::Com.Google.Android.Exoplayer2.Upstream.DataSpec P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Carries the single object passed to onTransferEnd.
	/// </summary>
	public class TransferEndEventArgs : global::System.EventArgs
	{
		public TransferEndEventArgs (global::Java.Lang.Object p0)
		{
			this.p0 = p0;
		}

		global::Java.Lang.Object p0;
		public global::Java.Lang.Object P0 {
			get { return p0; }
		}
	}
}
