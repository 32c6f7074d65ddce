using Android.App;
using Android.Support.V4.View;

namespace FootballBettingSimulatorEnAndroid
{
	public static class ViewPagerExtensions
	{
		/// <summary>
		/// A new action bar tab named name; selecting it shows the pager page at the tab's
		/// position, so tabs must be added in the same order as the pages.
		/// </summary>
		public static ActionBar.Tab GetViewPageTab(this ViewPager viewPager, Activity activity, ActionBar actionBar, string name)
		{
			ActionBar.Tab tab = actionBar.NewTab();
			tab.SetText(name);
			tab.TabSelected += (object sender, ActionBar.TabEventArgs e) =>
			{
				viewPager.SetCurrentItem(tab.Position, false);
			};

			return tab;
		}
	}
}
