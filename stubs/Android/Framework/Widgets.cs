// Stand-in for the Android framework's widgets and graphics (Mono.Android's Android.Widget and
// Android.Graphics): text views, buttons, switches, seek bars, layouts, list and spinner adapter views,
// adapters, toasts, colours and drawables. Not the real platform: nothing is drawn; the host reads
// the widgets' state and acts on them as a user would.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public enum ToastLength { Short = 0, Long = 1 }

	[Register ("android/widget/Toast", DoNotGenerateAcw = true)]
	public partial class Toast : Java.Lang.Object
	{
		readonly string text;
		Toast (string text) { this.text = text; }
		/// <summary>
		/// Context and duration are ignored in this stub, and Show only hands the text to
		/// ActivityThread.Toast. Android draws the toast on screen for a short or long time.
		/// </summary>
		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (text);
		public void Show () => ActivityThread.Toast (text);
	}

	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public partial class TextView : View
	{
		string text = "";

		public TextView (Context context) : base (context) { }
		public TextView (Context context, IAttributeSet attrs) : base (context) { }

		public string Text
		{
			get => text;
			set => text = value ?? "";
		}

		public string Hint { get; set; }
		public GravityFlags Gravity { get; set; }
		/// <summary>The error shown beside the field; null when none.</summary>
		public string Error { get; set; }
		/// <summary>
		/// Empty in this stub, so the colour is dropped. Android changes the colour of the text it
		/// draws.
		/// </summary>
		public void SetTextColor (Android.Graphics.Color color) { }
	}

	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public partial class EditText : TextView
	{
		public EditText (Context context, IAttributeSet attrs) : base (context) { }
		/// <summary>
		/// Empty in this stub, so nothing is selected. Android moves the cursor in the edit field
		/// to the index.
		/// </summary>
		public void SetSelection (int index) { }
	}

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public partial class Button : TextView
	{
		public Button (Context context) : base (context) { }
		public Button (Context context, IAttributeSet attrs) : base (context) { }
	}

	[Register ("android/widget/CompoundButton", DoNotGenerateAcw = true)]
	public abstract partial class CompoundButton : Button
	{
		bool isChecked;

		protected CompoundButton (Context context) : base (context) { }

		public bool Checked
		{
			get => isChecked;
			set {
				if (isChecked == value) return;
				isChecked = value;
				CheckedChange?.Invoke (this, new CheckedChangeEventArgs (value));
			}
		}

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		/// <summary>A tap toggles the button.</summary>
		public override bool PerformClick ()
		{
			// Here a click returns true whenever the button is enabled. In Android the result says
			// whether a click listener handled the click.
			if (!Enabled) return false;
			Checked = !Checked;
			base.PerformClick ();
			return true;
		}

		public class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (bool isChecked) { IsChecked = isChecked; }
			public bool IsChecked { get; }
		}
	}

	[Register ("android/widget/Switch", DoNotGenerateAcw = true)]
	public partial class Switch : CompoundButton
	{
		public Switch (Context context, IAttributeSet attrs) : base (context) { }
	}

	[Register ("android/widget/ProgressBar", DoNotGenerateAcw = true)]
	public partial class ProgressBar : View
	{
		public ProgressBar (Context context) : base (context) { }
		public ProgressBar (Context context, IAttributeSet attrs) : base (context) { }
		public int Max { get; set; } = 100;
		/// <summary>
		/// Progress is stored here as given, with no clamping. Android keeps a bar's progress
		/// within its range up to Max. Only Drag clamps in this stub.
		/// </summary>
		public virtual int Progress { get; set; }
	}

	[Register ("android/widget/SeekBar", DoNotGenerateAcw = true)]
	public partial class SeekBar : ProgressBar
	{
		public SeekBar (Context context, IAttributeSet attrs) : base (context) { }

		public event EventHandler<ProgressChangedEventArgs> ProgressChanged;

		/// <summary>The user drags the bar to <paramref name="progress"/>.</summary>
		public void Drag (int progress)
		{
			Progress = Math.Clamp (progress, 0, Max);
			ProgressChanged?.Invoke (this, new ProgressChangedEventArgs (this, Progress, true));
		}

		public class ProgressChangedEventArgs : EventArgs
		{
			public ProgressChangedEventArgs (SeekBar seekBar, int progress, bool fromUser) { SeekBar = seekBar; Progress = progress; FromUser = fromUser; }
			public SeekBar SeekBar { get; }
			public int Progress { get; }
			public bool FromUser { get; }
		}
	}

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public partial class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context, IAttributeSet attrs) : base (context) { }
	}

	[Register ("android/widget/ScrollView", DoNotGenerateAcw = true)]
	public partial class ScrollView : FrameLayout
	{
		public ScrollView (Context context, IAttributeSet attrs) : base (context) { }
	}

	public partial class FrameLayout
	{
		public FrameLayout (Context context, IAttributeSet attrs) : base (context) { }
	}

	public interface IAdapter : IJavaObject
	{
		int Count { get; }
		View GetView (int position, View convertView, ViewGroup parent);
	}

	public interface IListAdapter : IAdapter { }
	public interface ISpinnerAdapter : IAdapter { }

	[Register ("android/widget/BaseAdapter", DoNotGenerateAcw = true)]
	public abstract partial class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
	{
		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem (int position);
		public abstract long GetItemId (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);
		public virtual View GetDropDownView (int position, View convertView, ViewGroup parent) => GetView (position, convertView, parent);
		/// <summary>
		/// Empty in this stub, so nothing is told of the change. Android tells the attached views
		/// to rebuild their items.
		/// </summary>
		public void NotifyDataSetChanged () { }
	}

	public abstract class BaseAdapter<T> : BaseAdapter
	{
		public abstract T this [int position] { get; }
		public override Java.Lang.Object GetItem (int position) => null;
	}

	[Register ("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
	public partial class ArrayAdapter<T> : BaseAdapter<T>
	{
		readonly Context context;
		readonly IList<T> items;

		public ArrayAdapter (Context context, int textViewResourceId, IList<T> objects) { this.context = context; items = objects; }

		public override int Count => items.Count;
		public override T this [int position] => items [position];
		public override long GetItemId (int position) => position;
		/// <summary>
		/// The layout id passed to the constructor and any convertView are ignored here, and each
		/// call builds a new TextView. Android inflates that layout and reuses convertView when one
		/// is given.
		/// </summary>
		public override View GetView (int position, View convertView, ViewGroup parent) => new TextView (context) { Text = items [position]?.ToString () };
	}

	[Register ("android/widget/AdapterView", DoNotGenerateAcw = true)]
	public abstract partial class AdapterView : ViewGroup
	{
		IAdapter adapter;

		protected AdapterView (Context context) : base (context) { }

		public IAdapter RawAdapter
		{
			get => adapter;
			set { adapter = value; AdapterChanged (); }
		}

		internal virtual void AdapterChanged () { }

		public event EventHandler<ItemClickEventArgs> ItemClick;
		public event EventHandler<ItemSelectedEventArgs> ItemSelected;
		public event EventHandler<ItemLongClickEventArgs> ItemLongClick;

		/// <summary>The item views as a user sees them, built by the adapter.</summary>
		public IEnumerable<View> Items => Enumerable.Range (0, adapter?.Count ?? 0).Select (i => adapter.GetView (i, null, this));

		public bool PerformItemClick (View view, int position, long id)
		{
			if (ItemClick == null) return false;
			ItemClick (this, new ItemClickEventArgs (this, view, position, id));
			return true;
		}

		/// <summary>
		/// The selected view is passed as null here, and the position is also used as the id.
		/// Android passes the item's view and the adapter's item id.
		/// </summary>
		protected void Select (int position) =>
			ItemSelected?.Invoke (this, new ItemSelectedEventArgs (this, null, position, position));

		public class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs (AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
			public AdapterView Parent { get; }
			public View View { get; }
			public int Position { get; }
			public long Id { get; }
		}

		public class ItemLongClickEventArgs : ItemClickEventArgs
		{
			public ItemLongClickEventArgs (bool handled, AdapterView parent, View view, int position, long id) : base (parent, view, position, id) { Handled = handled; }
			public bool Handled { get; set; }
		}

		public class ItemSelectedEventArgs : EventArgs
		{
			public ItemSelectedEventArgs (AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
			public AdapterView Parent { get; }
			public View View { get; }
			public int Position { get; }
			public long Id { get; }
		}
	}

	[Register ("android/widget/ListView", DoNotGenerateAcw = true)]
	public partial class ListView : AdapterView
	{
		public ListView (Context context, IAttributeSet attrs) : base (context) { }

		public IListAdapter Adapter
		{
			get => (IListAdapter) RawAdapter;
			set => RawAdapter = value;
		}
	}

	[Register ("android/widget/Spinner", DoNotGenerateAcw = true)]
	public partial class Spinner : AdapterView
	{
		public Spinner (Context context, IAttributeSet attrs) : base (context) { }

		public int SelectedItemPosition { get; private set; } = -1;

		public ISpinnerAdapter Adapter
		{
			get => (ISpinnerAdapter) RawAdapter;
			set => RawAdapter = value;
		}

		/// <summary>As on a device, a spinner given items selects the first once laid out.</summary>
		internal override void AdapterChanged ()
		{
			SelectedItemPosition = -1;
			if (RawAdapter?.Count > 0)
				ActivityThread.Post (() => { if (SelectedItemPosition < 0) SetSelection (0); });
		}

		public void SetSelection (int position)
		{
			if (position == SelectedItemPosition) return;
			SelectedItemPosition = position;
			Select (position);
		}
	}
}

namespace Android.Graphics
{
	public struct Color
	{
		public Color (int argb) { ToArgb = argb; }
		public int ToArgb { get; }
		public static Color Purple => new Color (unchecked ((int) 0xFF800080));
		public static Color Red => new Color (unchecked ((int) 0xFFFF0000));
		public static Color Green => new Color (unchecked ((int) 0xFF008000));
		public static Color White => new Color (unchecked ((int) 0xFFFFFFFF));
		public static Color Gold => new Color (unchecked ((int) 0xFFFFD700));
		public static Color LightGray => new Color (unchecked ((int) 0xFFD3D3D3));
		public static Color Yellow => new Color (unchecked ((int) 0xFFFFFF00));
		public static Color AntiqueWhite => new Color (unchecked ((int) 0xFFFAEBD7));
	}

	public static class PorterDuff
	{
		public enum Mode { SrcAtop = 9 }
	}
}

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public abstract partial class Drawable : Java.Lang.Object
	{
		/// <summary>
		/// Empty in this stub, so no tint is applied. Android filters the drawable's colours with
		/// the given mode.
		/// </summary>
		public void SetColorFilter (Color color, PorterDuff.Mode mode) { }
	}

	[Register ("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
	public partial class ColorDrawable : Drawable
	{
		public ColorDrawable () { }
	}
}
