using Android.App;
using Android.Support.V4.View;

namespace FootballBettingSimulatorEnAndroid
{
	/// <summary>
	/// Keeps the action bar's tabs in step with the pager: swiping to a page selects its tab.
	/// </summary>
	public class ViewPageListenerForActionBar : ViewPager.SimpleOnPageChangeListener
	{
		private ActionBar bar;

		public ViewPageListenerForActionBar(ActionBar bar)
		{
			this.bar = bar;
		}

		public override void OnPageSelected(int position)
		{
			bar.SetSelectedNavigationItem(position);
		}
	}
}
