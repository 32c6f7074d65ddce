/*
 * Holds the cache and span of a remove event, set once in the constructor and read through
 * getter-only properties.
 */
using System;

namespace Com.Google.Android.Exoplayer2.Upstream.Cache {

	public class SpanRemovedEventArgs : global::System.EventArgs
	{
		private global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache p0;

		public global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache P0 {
			get { return this.p0; }
		}

		private global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheSpan p1;

		public global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheSpan P1 {
			get { return this.p1; }
		}

		/// <summary>
		/// Stores both arguments as given, with no null checks.
		/// </summary>
		public SpanRemovedEventArgs (global::Com.Google.Android.Exoplayer2.Upstream.Cache.ICache p0, global::Com.Google.Android.Exoplayer2.Upstream.Cache.CacheSpan p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
	}
}
