/*
 * Holds the cache and the two spans of a touch event, set once in the constructor and read through
 * getter-only properties P0, P1 and P2.
 */
using System;

namespace Com.Google.Android.Exoplayer2.Upstream.Cache {

	public class SpanTouchedEventArgs : global::System.EventArgs
	{
		private global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache p0;

		public global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache P0 {
			get { return this.p0; }
		}

		private global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheSpan p1;

		public global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheSpan P1 {
			get { return this.p1; }
		}

		private global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheSpan p2;

		public global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheSpan P2 {
			get { return this.p2; }
		}

		/// <summary>
		/// Stores all three arguments as given, with no null checks, keeping p1 and p2 in the order
		/// they were passed.
		/// </summary>
		public SpanTouchedEventArgs (global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache p0, global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheSpan p1, global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheSpan p2)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}
	}
}
