// Stand-in for a device's screen and touch input: the host side that prints what the current activity
// shows (tabs, menu, views with their ids and texts, list items, open dialogs, new toasts) and acts on
// it as a user would (tap, type, select, menu, back). Not part of the real platform.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	public static partial class ActivityThread
	{
		static int toastsShown;

		/// <summary>The activity's fragments that show a dialog, oldest first.</summary>
		static IEnumerable<Fragment> Dialogs (Activity a) => a.Fragments.Where (f => f.Dialog?.Content != null);

		/// <summary>The views a user can reach now: the top dialog's if one is open, else the activity's.</summary>
		static IEnumerable<View> Reachable ()
		{
			var a = Current;
			if (a == null) return Enumerable.Empty<View> ();
			var top = Dialogs (a).LastOrDefault ();
			return Walk (top != null ? top.Dialog.Content : a.ContentView);
		}

		static IEnumerable<View> Walk (View v)
		{
			if (v == null || v.Visibility != ViewStates.Visible) yield break;
			yield return v;
			if (v is ViewGroup g && !(v is AdapterView))
				foreach (var c in g.Shown.ToList ())
					foreach (var d in Walk (c))
						yield return d;
		}

		static string IdName (View v) => v.Id == 0 ? null : AppResources.Name ("Id", v.Id);

		static string Texts (View item) => string.Join (" | ", Walk (item).OfType<TextView> ().Select (t => t.Text).Where (t => t != ""));

		static string Describe (View v)
		{
			var s = new StringBuilder (v.GetType ().Name);
			if (IdName (v) is string id) s.Append (" #").Append (id);
			if (v is TextView t) {
				s.Append (" \"").Append (t.Text).Append ('"');
				if (t.Text == "" && t.Hint != null) s.Append (" (hint \"").Append (t.Hint).Append ("\")");
				if (t.Error != null) s.Append (" error \"").Append (t.Error).Append ('"');
			}
			if (v is CompoundButton cb) s.Append (cb.Checked ? " [on]" : " [off]");
			if (v is ProgressBar pb) s.Append (" ").Append (pb.Progress).Append ('/').Append (pb.Max);
			if (!v.Enabled) s.Append (" [disabled]");
			if (v is Spinner sp && sp.SelectedItemPosition >= 0) s.Append (" selected ").Append (sp.SelectedItemPosition);
			return s.ToString ();
		}

		static void Print (StringBuilder s, View root, int depth)
		{
			if (root == null || root.Visibility != ViewStates.Visible) return;
			bool shown = root is TextView || root is AdapterView || root is ProgressBar || root.Id != 0;
			if (shown) s.Append (' ', depth * 2).Append (Describe (root)).Append ('\n');
			if (root is AdapterView list) {
				int i = 0;
				foreach (var item in list.Items)
					s.Append (' ', depth * 2 + 2).Append ('[').Append (i++).Append ("] ").Append (Texts (item)).Append ('\n');
			} else if (root is ViewGroup g) {
				foreach (var c in g.Shown.ToList ())
					Print (s, c, shown ? depth + 1 : depth);
			}
		}

		/// <summary>What the screen shows now, and the toasts shown since the last call.</summary>
		public static string Screen ()
		{
			var s = new StringBuilder ();
			var a = Current;
			if (a == null) return "(no activity)\n";
			s.Append ("== ").Append (a.GetType ().Name).Append (" ==\n");
			if (a.ActionBar.TabCount > 0)
				s.Append ("tabs: ").Append (string.Join (" | ", a.ActionBar.Tabs.Select (t => t == a.ActionBar.SelectedTab ? "*" + t.Text + "*" : t.Text))).Append ('\n');
			if (a.OptionsMenu.Size () > 0)
				s.Append ("menu: ").Append (string.Join (" | ", Enumerable.Range (0, a.OptionsMenu.Size ()).Select (i => a.OptionsMenu.GetItem (i).TitleFormatted))).Append ('\n');
			Print (s, a.ContentView, 0);
			foreach (var f in Dialogs (a)) {
				s.Append ("-- dialog ").Append (f.GetType ().Name).Append (" --\n");
				Print (s, f.Dialog.Content, 1);
			}
			lock (Toasts) {
				foreach (var t in Toasts.Skip (toastsShown)) s.Append ("toast: ").Append (t).Append ('\n');
				toastsShown = Toasts.Count;
			}
			return s.ToString ();
		}

		/// <summary>The reachable view with this id name, else the one showing this text.</summary>
		public static View Find (string target)
		{
			var views = Reachable ().ToList ();
			return views.FirstOrDefault (v => IdName (v) == target)
				?? views.FirstOrDefault (v => v is TextView t && string.Equals (t.Text, target, StringComparison.OrdinalIgnoreCase))
				?? throw new ArgumentException ("Nothing on screen is " + target);
		}

		/// <summary>Taps a tab by its text, else a view by id name or text; a tap on a text inside a
		/// clickable row reaches the row.</summary>
		public static void Tap (string target)
		{
			var bar = Current?.ActionBar;
			var tab = bar?.Tabs.FirstOrDefault (t => string.Equals (t.Text, target, StringComparison.OrdinalIgnoreCase));
			if (tab != null) { bar.SelectTab (tab); return; }
			for (var v = Find (target); v != null; v = v.Parent)
				if (v.PerformClick ())
					return;
		}

		public static void Type (string target, string text) => ((TextView) Find (target)).Text = text;

		/// <summary>Picks item <paramref name="position"/> of a list or spinner, or drags a seek bar there.</summary>
		public static void Select (string target, int position)
		{
			switch (Find (target)) {
			case Spinner s: s.SetSelection (position); break;
			case AdapterView l: l.PerformItemClick (l.Items.ElementAt (position), position, position); break;
			case SeekBar b: b.Drag (position); break;
			default: throw new ArgumentException (target + " is not a list, spinner or seek bar");
			}
		}

		/// <summary>Picks an options menu item by its title or id name.</summary>
		public static void Menu (string item)
		{
			var a = Current;
			var menu = a.OptionsMenu;
			var found = Enumerable.Range (0, menu.Size ()).Select (menu.GetItem)
				.FirstOrDefault (i => string.Equals (i.TitleFormatted, item, StringComparison.OrdinalIgnoreCase) || AppResources.Name ("Id", i.ItemId) == item)
				?? throw new ArgumentException ("No menu item " + item);
			a.OnOptionsItemSelected (found);
		}
	}
}
