// Stand-in for the Android support libraries v4 and v7 (fragments, FragmentActivity, the view pager and
// its fragment adapter, the drawer, CardView): a plain stand-in built on the framework stand-in, not
// the real packages. The pager keeps the pages within OffscreenPageLimit of the current one added.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.App
{
	[Register ("android/support/v4/app/Fragment", DoNotGenerateAcw = true)]
	public partial class Fragment : Android.App.Fragment
	{
	}

	[Register ("android/support/v4/app/FragmentActivity", DoNotGenerateAcw = true)]
	public partial class FragmentActivity : Android.App.Activity
	{
		public FragmentActivity () { SupportFragmentManager = new FragmentManager (this); }
		public FragmentManager SupportFragmentManager { get; }
	}

	[Register ("android/support/v4/app/FragmentManager", DoNotGenerateAcw = true)]
	public partial class FragmentManager : Android.App.FragmentManager
	{
		internal FragmentManager (Android.App.Activity host) : base (host) { }
		public new FragmentTransaction BeginTransaction () => new FragmentTransaction (this);
	}

	[Register ("android/support/v4/app/FragmentTransaction", DoNotGenerateAcw = true)]
	public partial class FragmentTransaction : Android.App.FragmentTransaction
	{
		internal FragmentTransaction (FragmentManager manager) : base (manager) { }
	}

	/// <summary>Pages that are fragments: each page's fragment is added to the pager once.</summary>
	[Register ("android/support/v4/app/FragmentPagerAdapter", DoNotGenerateAcw = true)]
	public abstract partial class FragmentPagerAdapter : Android.Support.V4.View.PagerAdapter
	{
		readonly FragmentManager manager;

		protected FragmentPagerAdapter (FragmentManager fm) { manager = fm; }

		public abstract Fragment GetItem (int position);

		public override Java.Lang.Object InstantiateItem (ViewGroup container, int position)
		{
			var fragment = GetItem (position);
			manager.BeginTransaction ().Add (container.Id, fragment).Commit ();
			return fragment;
		}
	}
}

namespace Android.Support.V4.View
{
	[Register ("android/support/v4/view/PagerAdapter", DoNotGenerateAcw = true)]
	public abstract partial class PagerAdapter : Java.Lang.Object
	{
		public abstract int Count { get; }
		public abstract Java.Lang.Object InstantiateItem (ViewGroup container, int position);
	}

	[Register ("android/support/v4/view/ViewPager", DoNotGenerateAcw = true)]
	public partial class ViewPager : ViewGroup
	{
		readonly Dictionary<int, Java.Lang.Object> pages = new Dictionary<int, Java.Lang.Object> ();
		PagerAdapter adapter;
		IOnPageChangeListener listener;
		int current, limit = 1;

		public ViewPager (Context context, IAttributeSet attrs) : base (context) { }

		/// <summary>The pages are made once laid out, after the activity's OnCreate.</summary>
		public PagerAdapter Adapter
		{
			get => adapter;
			set { adapter = value; pages.Clear (); Android.App.ActivityThread.Post (Populate); }
		}

		public int OffscreenPageLimit
		{
			get => limit;
			set { limit = Math.Max (1, value); if (adapter != null) Populate (); }
		}

		public int CurrentItem
		{
			get => current;
			set {
				// This stub ignores an index outside the adapter's range; the support library's
				// ViewPager clamps it to the first or last page.
				if (adapter == null || value == current || value < 0 || value >= adapter.Count) return;
				current = value;
				Populate ();
				listener?.OnPageSelected (value);
			}
		}

		/// <summary>
		/// The stub ignores smoothScroll and changes the page at once; the support library's
		/// ViewPager animates the change when it is true.
		/// </summary>
		public void SetCurrentItem (int item, bool smoothScroll) => CurrentItem = item;

		public void SetOnPageChangeListener (IOnPageChangeListener listener) => this.listener = listener;

		public override IEnumerable<Android.Views.View> Shown =>
			pages.TryGetValue (current, out var page) && page is Android.App.Fragment f && f.View != null ? new [] { f.View } : Enumerable.Empty<Android.Views.View> ();

		void Populate ()
		{
			if (adapter == null) return;
			for (int i = Math.Max (0, current - limit); i <= Math.Min (adapter.Count - 1, current + limit); i++)
				if (!pages.ContainsKey (i))
					pages [i] = adapter.InstantiateItem (this, i);
		}

		public interface IOnPageChangeListener : IJavaObject
		{
			void OnPageSelected (int position);
		}

		public class SimpleOnPageChangeListener : Java.Lang.Object, IOnPageChangeListener
		{
			public virtual void OnPageSelected (int position) { }
		}
	}
}

namespace Android.Support.V4.Widget
{
	[Register ("android/support/v4/widget/DrawerLayout", DoNotGenerateAcw = true)]
	public partial class DrawerLayout : ViewGroup
	{
		public DrawerLayout (Context context, IAttributeSet attrs) : base (context) { }
	}
}

namespace Android.Support.V4.Content { static class NamespaceAnchor { } }

namespace Android.Support.V7.App
{
	[Register ("android/support/v7/app/ActionBarDrawerToggle", DoNotGenerateAcw = true)]
	public partial class ActionBarDrawerToggle : Java.Lang.Object
	{
		public ActionBarDrawerToggle (Android.App.Activity activity, Android.Support.V4.Widget.DrawerLayout drawerLayout, int openDrawerContentDescRes, int closeDrawerContentDescRes) { }
		/// <summary>
		/// Both drawer callbacks are empty in this stub; the support library's toggle updates its
		/// indicator when the drawer opens or closes.
		/// </summary>
		public virtual void OnDrawerClosed (View drawerView) { }
		public virtual void OnDrawerOpened (View drawerView) { }
	}
}

namespace Android.Support.V7.Widget
{
	[Register ("android/support/v7/widget/CardView", DoNotGenerateAcw = true)]
	public partial class CardView : Android.Widget.FrameLayout
	{
		public CardView (Context context, IAttributeSet attrs) : base (context) { }
	}
}
