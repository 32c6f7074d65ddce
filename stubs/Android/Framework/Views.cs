// Stand-in for the Android framework's view layer (Mono.Android's Android.Views): View and ViewGroup,
// the layout inflater that builds views from the app's own res/layout files (embedded in its
// assembly) by resource id, menus, gestures. Not the real platform: nothing is drawn.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;

namespace Android.Views
{
	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }
	public enum WindowFeatures { NoTitle = 1 }
	[Flags] public enum GravityFlags { Left = 3, Right = 5 }

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public partial class View : Java.Lang.Object
	{
		IOnTouchListener touchListener;

		public View (Context context) { Context = context; }
		/// <summary>
		/// The attribute set is ignored. LayoutInflater sets the few attributes this stub knows
		/// after construction instead.
		/// </summary>
		public View (Context context, Android.Util.IAttributeSet attrs) : this (context) { }
		protected View (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public Context Context { get; }
		public int Id { get; set; }
		public ViewStates Visibility { get; set; }
		public virtual bool Enabled { get; set; } = true;
		public ViewGroup Parent { get; internal set; }
		public Android.Graphics.Drawables.Drawable Background { get; } = new Android.Graphics.Drawables.ColorDrawable ();

		public event EventHandler Click;

		public void SetOnTouchListener (IOnTouchListener l) => touchListener = l;
		/// <summary>
		/// Does nothing here, where Android schedules a new layout pass.
		/// </summary>
		public void RequestLayout () { }

		/// <summary>A tap: touch listeners see it, then Click runs when the view is enabled.</summary>
		public virtual bool PerformClick ()
		{
			// On Android, performClick calls no touch listener and does not check whether the view
			// is enabled; that check happens in touch handling. Here the touch listener runs
			// first, and a disabled view refuses the click.
			touchListener?.OnTouch (this, new MotionEvent ());
			if (!Enabled || Click == null) return false;
			Click (this, EventArgs.Empty);
			return true;
		}

		public T FindViewById<T> (int id) where T : View => (T) FindViewById (id);

		public virtual View FindViewById (int id) => Id == id ? this : null;

		public interface IOnTouchListener : IJavaObject
		{
			bool OnTouch (View v, MotionEvent e);
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public partial class ViewGroup : View
	{
		readonly List<View> children = new List<View> ();

		public ViewGroup (Context context) : base (context) { }
		public ViewGroup (Context context, Android.Util.IAttributeSet attrs) : base (context) { }
		protected ViewGroup (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>The children a user sees now (a pager shows one page).</summary>
		public virtual IEnumerable<View> Shown => children;

		/// <summary>
		/// Android throws when the child already has a parent. Here the child is silently moved
		/// from its old parent.
		/// </summary>
		public virtual void AddView (View child)
		{
			(child.Parent)?.RemoveView (child);
			child.Parent = this;
			children.Add (child);
		}

		public void RemoveView (View view)
		{
			if (children.Remove (view)) view.Parent = null;
		}

		public void RemoveAllViews ()
		{
			foreach (var c in children) c.Parent = null;
			children.Clear ();
		}

		public override View FindViewById (int id) => base.FindViewById (id) ?? children.Select (c => c.FindViewById (id)).FirstOrDefault (v => v != null);
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed partial class MotionEvent : Java.Lang.Object
	{
		internal MotionEvent () { }
	}

	[Register ("android/view/GestureDetector", DoNotGenerateAcw = true)]
	public partial class GestureDetector : Java.Lang.Object
	{
		readonly IOnGestureListener listener;

		public GestureDetector (IOnGestureListener listener) { this.listener = listener; }

		/// <summary>A tap with no movement: reaches the listener as a down and a single tap up.</summary>
		public bool OnTouchEvent (MotionEvent e) => listener.OnDown (e) | listener.OnSingleTapUp (e);

		public interface IOnGestureListener : IJavaObject
		{
			bool OnDown (MotionEvent e);
			bool OnSingleTapUp (MotionEvent e);
		}
	}

	/// <summary>Builds views from the app's res/layout/&lt;Name&gt;.axml files.</summary>
	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public partial class LayoutInflater : Java.Lang.Object
	{
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";
		readonly Context context;

		public LayoutInflater (Context context) { this.context = context; }

		public View Inflate (int resource, ViewGroup root) => Inflate (resource, root, root != null);

		public View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var name = AppResources.Name ("Layout", resource) ?? throw new ArgumentException ("No layout 0x" + resource.ToString ("x"));
			var view = Create (AppResources.Xml ("layout", name).Root);
			if (attachToRoot && root != null) {
				root.AddView (view);
				return root;
			}
			return view;
		}

		View Create (XElement e)
		{
			var type = AppResources.ViewType (e.Name.LocalName);
			var attrs = new AttributeSet ();
			// The attribute set passed to a view's constructor is always empty, unlike Android,
			// which passes the tag's parsed attributes.
			var ctor = type.GetConstructor (new [] { typeof (Context), typeof (Android.Util.IAttributeSet) });
			var view = (View) (ctor != null ? ctor.Invoke (new object [] { context, attrs }) : Activator.CreateInstance (type, context));
			string a (string n) => (string) e.Attribute (android + n);
			if (a ("id") is string id) view.Id = AppResources.Id (id.Substring (id.IndexOf ('/') + 1));
			// Of a tag's attributes, only id, visibility, enabled, text, hint, checked and max are
			// applied. Layout sizes, styles and every other attribute are not read.
			if (a ("visibility") is string vis) view.Visibility = vis == "gone" ? ViewStates.Gone : vis == "invisible" ? ViewStates.Invisible : ViewStates.Visible;
			if (a ("enabled") == "false") view.Enabled = false;
			if (view is Android.Widget.TextView tv) {
				tv.Text = AppResources.Text (a ("text")) ?? "";
				tv.Hint = AppResources.Text (a ("hint"));
			}
			if (view is Android.Widget.CompoundButton cb && a ("checked") == "true") cb.Checked = true;
			if (view is Android.Widget.ProgressBar pb && a ("max") is string max) pb.Max = int.Parse (max);
			if (view is ViewGroup group)
				foreach (var child in e.Elements ())
					group.AddView (Create (child));
			return view;
		}

		sealed class AttributeSet : Java.Lang.Object, Android.Util.IAttributeSet { }
	}

	/// <summary>The app's resources: its generated Resource class (ids by name and back) and the res/
	/// files embedded in its assembly.</summary>
	public static class AppResources
	{
		static readonly Dictionary<string, Type> types = new Dictionary<string, Type> (StringComparer.OrdinalIgnoreCase);

		static readonly Dictionary<string, Type []> classes = new Dictionary<string, Type []> ();

		static Type [] Classes (string kind)
		{
			lock (classes) {
				if (classes.TryGetValue (kind, out var found)) return found;
				found = AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic).SelectMany (Types)
					.Where (t => t.Name == "Resource" && t.GetNestedType (kind) != null).Select (t => t.GetNestedType (kind)).ToArray ();
				if (found.Length > 0) classes [kind] = found;
				return found;
			}
		}

		static Type [] Types (Assembly a)
		{
			try { return a.GetTypes (); } catch (ReflectionTypeLoadException e) { return e.Types.Where (t => t != null).ToArray (); }
		}

		/// <summary>The name of the resource <paramref name="id"/> of a kind (Id, Layout, Menu, String).</summary>
		public static string Name (string kind, int id) =>
			Classes (kind).SelectMany (t => t.GetFields ()).FirstOrDefault (f => f.IsLiteral && (int) f.GetRawConstantValue () == id)?.Name;

		public static int Id (string name) =>
			(int) (Classes ("Id").Select (t => t.GetField (name)).FirstOrDefault (f => f != null)?.GetRawConstantValue ()
				?? throw new ArgumentException ("No id " + name));

		static readonly Dictionary<string, XDocument> files = new Dictionary<string, XDocument> ();

		/// <summary>The app's res/&lt;dir&gt;/&lt;name&gt; file, read once.</summary>
		public static XDocument Xml (string dir, string name)
		{
			lock (files)
				return files.TryGetValue (dir + "/" + name, out var doc) ? doc : files [dir + "/" + name] = Read (dir, name);
		}

		static XDocument Read (string dir, string name)
		{
			foreach (var asm in AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic))
				foreach (var ext in new [] { ".axml", ".xml" }) {
					using var s = asm.GetManifestResourceStream ("res/" + dir + "/" + name + ext);
					if (s != null) return XDocument.Load (s);
				}
			throw new FileNotFoundException ("res/" + dir + "/" + name);
		}

		/// <summary>A layout or menu attribute's text: "@string/x" is looked up, any other text is kept.</summary>
		public static string Text (string value) =>
			value != null && value.StartsWith ("@string/") ? String (value.Substring (8)) : value;

		public static string String (string name) =>
			Xml ("values", "strings").Root.Elements ("string").FirstOrDefault (s => (string) s.Attribute ("name") == name)?.Value;

		/// <summary>The view class of a layout tag: a short name is a framework widget or view, a
		/// qualified one names its class (case aside).</summary>
		public static Type ViewType (string tag)
		{
			lock (types) {
				if (types.TryGetValue (tag, out var t)) return t;
				var names = tag.Contains ('.') ? new [] { tag } : new [] { "Android.Widget." + tag, "Android.Views." + tag };
				t = AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic).SelectMany (Types)
					.FirstOrDefault (x => typeof (View).IsAssignableFrom (x) && names.Any (n => string.Equals (x.FullName, n, StringComparison.OrdinalIgnoreCase)))
					?? throw new TypeLoadException ("No view class for <" + tag + ">");
				return types [tag] = t;
			}
		}
	}

	public interface IMenu : IJavaObject
	{
		IMenuItem Add (int groupId, int itemId, int order, string title);
		int Size ();
		IMenuItem GetItem (int index);
	}

	public interface IMenuItem : IJavaObject
	{
		int ItemId { get; }
		string TitleFormatted { get; }
	}

	sealed class Menu : Java.Lang.Object, IMenu
	{
		readonly List<MenuItem> items = new List<MenuItem> ();
		/// <summary>
		/// The group and order are ignored, so items stay in the order they were added, where
		/// Android sorts them by order.
		/// </summary>
		public IMenuItem Add (int groupId, int itemId, int order, string title) { var i = new MenuItem (itemId, title); items.Add (i); return i; }
		public int Size () => items.Count;
		public IMenuItem GetItem (int index) => items [index];
	}

	sealed class MenuItem : Java.Lang.Object, IMenuItem
	{
		public MenuItem (int id, string title) { ItemId = id; TitleFormatted = title; }
		public int ItemId { get; }
		public string TitleFormatted { get; }
	}

	/// <summary>Fills a menu from the app's res/menu/&lt;Name&gt;.xml.</summary>
	[Register ("android/view/MenuInflater", DoNotGenerateAcw = true)]
	public partial class MenuInflater : Java.Lang.Object
	{
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

		/// <summary>
		/// Only top-level item elements are read, each needing an android:id and taking only its
		/// title. Groups, submenus, icons and other attributes are not read, unlike Android's
		/// inflater.
		/// </summary>
		public void Inflate (int menuRes, IMenu menu)
		{
			foreach (var item in AppResources.Xml ("menu", AppResources.Name ("Menu", menuRes)).Root.Elements ("item")) {
				var id = (string) item.Attribute (android + "id");
				menu.Add (0, AppResources.Id (id.Substring (id.IndexOf ('/') + 1)), menu.Size (), AppResources.Text ((string) item.Attribute (android + "title")));
			}
		}
	}
}
