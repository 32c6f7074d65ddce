using System.Collections.Generic;

using Android.Support.V4.App;

namespace FootballBettingSimulatorEnAndroid
{
	/// <summary>
	/// Pager adapter over a fixed list of fragments: page n is the n-th fragment added.
	/// </summary>
	public class GenericFragmentPagerAdaptor : FragmentPagerAdapter
	{
		private List<Android.Support.V4.App.Fragment> fragmentList = new List<Android.Support.V4.App.Fragment>();

		public GenericFragmentPagerAdaptor(Android.Support.V4.App.FragmentManager fm) : base(fm)
		{
		}

		public override int Count
		{
			get { return fragmentList.Count; }
		}

		public override Android.Support.V4.App.Fragment GetItem(int position)
		{
			return fragmentList[position];
		}

		public void AddFragment(Android.Support.V4.App.Fragment fragment)
		{
			fragmentList.Add(fragment);
		}
	}
}
