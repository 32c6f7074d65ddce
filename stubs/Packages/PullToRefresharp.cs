// Stand-in for the PullToRefresharp package: a list view that raises RefreshActivated when pulled. A
// plain stand-in, not the real package: there is no touch input, so the host pulls it with Refresh().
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
		public ListView (global::Android.Content.Context context) : base (context) { }

		public ListView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
			: base (context, attrs) { }

		public event EventHandler RefreshActivated;

		// True from a pull until the app calls OnRefreshCompleted.
		public bool IsRefreshing { get; private set; }

		// What a user's pull does: starts a refresh unless one is running.
		public void Refresh ()
		{
			if (IsRefreshing)
				return;
			IsRefreshing = true;
			RefreshActivated?.Invoke (this, EventArgs.Empty);
		}

		public void OnRefreshCompleted () => IsRefreshing = false;
	}
}
