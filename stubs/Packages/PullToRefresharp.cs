// Stand-in for the PullToRefresharp package: a list view with the pull-to-refresh event. A plain
// stand-in, not the real package: there is no touch input, so nothing here pulls it.
using System;

namespace PullToRefresharp.Android.Views
{
	public interface IPullToRefresharpView
	{
		event EventHandler RefreshActivated;

		void OnRefreshCompleted ();
	}
}

namespace PullToRefresharp.Android.Widget
{
	public class ListView : global::Android.Widget.ListView, Views.IPullToRefresharpView
	{
		public ListView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (context, attrs) { }

		public event EventHandler RefreshActivated;

		public void OnRefreshCompleted () { }
	}
}
