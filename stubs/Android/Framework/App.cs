// Stand-in for the Android framework's app layer (Mono.Android's Android.App): activities and their
// lifecycle, fragments and their managers, dialogs, the action bar with tabs, services. Not the real
// platform: ActivityThread is the host side that starts activities, runs the UI queue on the host's
// thread and keeps toasts, as Android's system process would.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	/// <summary>The host side of the stand-in: the activity stack, the UI thread's queue and the toasts.</summary>
	public static partial class ActivityThread
	{
		static readonly BlockingCollection<Action> queue = new BlockingCollection<Action> ();
		static int uiThread = -1;

		public static readonly List<Activity> Activities = new List<Activity> ();
		public static readonly List<string> Toasts = new List<string> ();
		/// <summary>Intents that no activity of the app handles (links opened in a browser).</summary>
		public static readonly List<Intent> Opened = new List<Intent> ();

		public static Activity Current => Activities.LastOrDefault ();

		static bool OnUiThread => Thread.CurrentThread.ManagedThreadId == uiThread;

		/// <summary>Runs the action on the UI thread: at once if called there, else queued.</summary>
		public static void RunOnUiThread (Action action)
		{
			if (OnUiThread) action (); else queue.Add (action);
		}

		public static void Post (Action action) => queue.Add (action);

		/// <summary>Makes the calling thread the UI thread and runs queued work until none comes for
		/// <paramref name="quietMs"/> or <paramref name="timeoutMs"/> has passed.</summary>
		public static void Settle (int quietMs = 400, int timeoutMs = 15000)
		{
			uiThread = Thread.CurrentThread.ManagedThreadId;
			var end = DateTime.UtcNow.AddMilliseconds (timeoutMs);
			while (DateTime.UtcNow < end && queue.TryTake (out var action, quietMs))
				action ();
		}

		/// <summary>Starts the activity the intent names and runs its lifecycle up to resumed.</summary>
		public static Activity Launch (Intent intent)
		{
			if (uiThread < 0) uiThread = Thread.CurrentThread.ManagedThreadId;
			var activity = (Activity) Activator.CreateInstance (intent.Component);
			activity.Intent = intent;
			// The covered activity is only paused here. Android stops an activity that is fully
			// covered and later restarts it; this stub never calls OnStart again.
			Current?.PerformPause ();
			Activities.Add (activity);
			activity.OnCreate (null);
			activity.OnStart ();
			activity.PerformResume ();
			activity.OnCreateOptionsMenu (activity.OptionsMenu);
			return activity;
		}

		internal static void Finish (Activity activity)
		{
			bool top = activity == Current;
			if (!Activities.Remove (activity))
				return;
			activity.PerformPause ();
			activity.OnStop ();
			activity.PerformDestroy ();
			// Android resumes the activity below before the finished one is stopped and destroyed;
			// this stub resumes it only after OnDestroy.
			if (top)
				Current?.PerformResume ();
		}

		/// <summary>The back key: closes the top dialog if one shows, else the top activity.</summary>
		public static void Back ()
		{
			var activity = Current;
			var dialog = activity?.Fragments.OfType<DialogFragment> ().LastOrDefault (d => d.Dialog != null);
			if (dialog != null) dialog.Dismiss ();
			else activity?.OnBackPressed ();
		}

		internal static void Toast (string text)
		{
			lock (Toasts) Toasts.Add (text);
		}

		/// <summary>Closes every activity and clears the queue and the toasts (a new start of the app).</summary>
		public static void Reset ()
		{
			while (Current != null)
				Finish (Current);
			while (queue.TryTake (out _)) { }
			lock (Toasts) Toasts.Clear ();
			Opened.Clear ();
			Application.Preferences.Clear ();
		}
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ServiceAttribute : Attribute
	{
		public bool Exported { get; set; }
	}

	public enum Result { }

	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public partial class Application : ContextWrapper
	{
		internal static readonly Dictionary<string, SharedPreferences> Preferences = new Dictionary<string, SharedPreferences> ();

		/// <summary>Where the app's files live: $ANDROID_DATA, else android-data in the temp folder.</summary>
		public static string DataDir = Environment.GetEnvironmentVariable ("ANDROID_DATA")
			?? System.IO.Path.Combine (System.IO.Path.GetTempPath (), "android-data");

		public static Context Context { get; } = new Application ();
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public partial class Activity : ContextWrapper
	{
		internal readonly List<FragmentManager> Managers = new List<FragmentManager> ();
		/// <summary>The fragments of all this activity's fragment managers, oldest first.</summary>
		internal IEnumerable<Fragment> Fragments => Managers.SelectMany (m => m.Fragments);
		internal readonly IMenu OptionsMenu = new Menu ();
		View content;
		FragmentManager fragmentManager;
		ActionBar actionBar;

		public Activity ()
		{
			fragmentManager = new FragmentManager (this);
		}

		public Intent Intent { get; set; }
		public bool IsResumed { get; private set; }
		public override Context ApplicationContext => Application.Context;
		public Application Application => (Application) Application.Context;
		public FragmentManager FragmentManager => fragmentManager;
		public ActionBar ActionBar => actionBar ??= new ActionBar (this);
		public MenuInflater MenuInflater => new MenuInflater ();
		public LayoutInflater LayoutInflater => new LayoutInflater (this);
		/// <summary>The content view set by SetContentView.</summary>
		public View ContentView => content;

		public void SetContentView (int layoutResID) => content = LayoutInflater.Inflate (layoutResID, null);

		/// <summary>
		/// Falls back to views inside dialog fragments' dialogs. Android's FindViewById searches
		/// only the activity's own window, so it gives null for a dialog's views.
		/// </summary>
		public T FindViewById<T> (int id) where T : View => content?.FindViewById<T> (id) ?? Fragments.Select (f => f.Dialog?.Content?.FindViewById<T> (id)).FirstOrDefault (v => v != null);

		public void RunOnUiThread (Action action) => ActivityThread.RunOnUiThread (action);

		public void Finish () => ActivityThread.Finish (this);

		/// <summary>
		/// Empty here. On Android this makes the options menu be created again; here
		/// OnCreateOptionsMenu is not called again.
		/// </summary>
		public void InvalidateOptionsMenu () { }

		/// <summary>
		/// The request code is ignored and OnActivityResult is never called, unlike Android, which
		/// delivers the started activity's result.
		/// </summary>
		public override void StartActivityForResult (Intent intent, int requestCode) => StartActivity (intent);

		protected internal virtual void OnCreate (Bundle savedInstanceState) { }
		protected internal virtual void OnStart () { }
		protected internal virtual void OnResume () { }
		protected internal virtual void OnPause () { }
		protected internal virtual void OnStop () { }
		protected internal virtual void OnDestroy () { }
		protected virtual void OnSaveInstanceState (Bundle outState) { }
		protected virtual void OnActivityResult (int requestCode, [GeneratedEnum] Result resultCode, Intent data) { }
		public virtual void OnBackPressed () => Finish ();
		public virtual bool OnCreateOptionsMenu (IMenu menu) => true;
		public virtual bool OnOptionsItemSelected (IMenuItem item) => false;

		internal void PerformResume ()
		{
			if (IsResumed) return;
			IsResumed = true;
			OnResume ();
			foreach (var f in Fragments.ToList ())
				f.PerformResume ();
		}

		internal void PerformPause ()
		{
			if (!IsResumed) return;
			foreach (var f in Fragments.ToList ())
				f.PerformPause ();
			IsResumed = false;
			OnPause ();
		}

		internal void PerformDestroy ()
		{
			foreach (var m in Managers.ToList ())
				foreach (var f in m.Fragments.ToList ())
					m.Remove (f);
			OnDestroy ();
		}
	}

	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract partial class Service : ContextWrapper
	{
		public virtual void OnCreate () { }
		internal virtual void Start (Intent intent) => OnCreate ();
	}

	[Register ("android/app/IntentService", DoNotGenerateAcw = true)]
	public abstract partial class IntentService : Service
	{
		protected IntentService (string name) { }
		protected abstract void OnHandleIntent (Intent intent);

		/// <summary>Handles the intent on a worker thread, as the service's own thread would.</summary>
		internal override void Start (Intent intent)
		{
			OnCreate ();
			// Each intent gets its own thread, and OnCreate runs on every start. Android's
			// IntentService is created once and handles queued intents one at a time on a single
			// worker thread.
			new Thread (() => OnHandleIntent (intent)) { IsBackground = true }.Start ();
		}
	}

	public enum ActionBarNavigationMode { Tabs = 2 }

	[Register ("android/app/ActionBar", DoNotGenerateAcw = true)]
	public partial class ActionBar : Java.Lang.Object
	{
		readonly Activity activity;
		readonly List<Tab> tabs = new List<Tab> ();
		Tab selected;

		internal ActionBar (Activity activity) { this.activity = activity; }

		public ActionBarNavigationMode NavigationMode { get; set; }
		public int SelectedNavigationIndex => selected?.Position ?? -1;
		public int TabCount => tabs.Count;
		public IEnumerable<Tab> Tabs => tabs;
		public Tab SelectedTab => selected;

		public Tab NewTab () => new Tab ();
		public Tab GetTabAt (int index) => tabs [index];
		public void SetHomeButtonEnabled (bool enabled) { }
		public void SetDisplayShowTitleEnabled (bool showTitle) { }

		/// <summary>Adds the tab; the first tab added is selected.</summary>
		public void AddTab (Tab tab)
		{
			tab.Position = tabs.Count;
			tabs.Add (tab);
			if (selected == null)
				SelectTab (tab);
		}

		public void SetSelectedNavigationItem (int position) => SelectTab (tabs [position]);

		public void SelectTab (Tab tab)
		{
			var transaction = activity.FragmentManager.BeginTransaction ();
			var args = new TabEventArgs (transaction);
			// Selecting the current tab again does nothing here, and no unselect event exists.
			// Android raises TabReselected for the same tab and TabUnselected on the old one.
			if (tab != selected) {
				selected = tab;
				tab.Selected (args);
			}
			transaction.Commit ();
		}

		public class TabEventArgs : EventArgs
		{
			public TabEventArgs (FragmentTransaction fragmentTransaction) { FragmentTransaction = fragmentTransaction; }
			public FragmentTransaction FragmentTransaction { get; }
		}

		[Register ("android/app/ActionBar$Tab", DoNotGenerateAcw = true)]
		public partial class Tab : Java.Lang.Object
		{
			public int Position { get; internal set; } = -1;
			public string Text { get; set; }
			public Tab SetText (string text) { Text = text; return this; }
			public event EventHandler<TabEventArgs> TabSelected;
			internal void Selected (TabEventArgs e) => TabSelected?.Invoke (this, e);
		}
	}

	[Register ("android/app/Fragment", DoNotGenerateAcw = true)]
	public partial class Fragment : Java.Lang.Object
	{
		public Activity Activity { get; internal set; }
		internal int ContainerId;
		public FragmentManager FragmentManager { get; internal set; }
		public View View { get; internal set; }
		public bool IsAdded => FragmentManager != null;
		public bool IsResumed { get; private set; }
		public Android.Content.Res.Resources Resources => Activity.Resources;
		/// <summary>The dialog of a dialog fragment, null for other fragments.</summary>
		public virtual Dialog Dialog => null;

		public virtual void OnAttach (Context context) { if (context is Activity a) OnAttach (a); }
		public virtual void OnAttach (Activity activity) { }
		public virtual void OnCreate (Bundle savedInstanceState) { }
		public virtual View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;
		public virtual void OnActivityCreated (Bundle savedInstanceState) { }
		public virtual void OnStart () { }
		public virtual void OnResume () { }
		public virtual void OnPause () { }
		public virtual void OnStop () { }
		public virtual void OnDestroyView () { }
		public virtual void OnDestroy () { }
		public virtual void OnDetach () { }
		public virtual void OnSaveInstanceState (Bundle outState) { }

		public void StartActivity (Intent intent) => Activity.StartActivity (intent);

		internal void PerformResume ()
		{
			if (IsResumed || !IsAdded) return;
			IsResumed = true;
			OnResume ();
		}

		internal void PerformPause ()
		{
			if (!IsResumed) return;
			IsResumed = false;
			OnPause ();
		}
	}

	[Register ("android/app/DialogFragment", DoNotGenerateAcw = true)]
	public partial class DialogFragment : Fragment
	{
		Dialog dialog;
		public override Dialog Dialog => dialog;

		public virtual Dialog OnCreateDialog (Bundle savedInstanceState) => new Dialog (Activity);

		internal void CreateDialog () => dialog = OnCreateDialog (null);

		public virtual void Show (FragmentTransaction transaction, string tag)
		{
			transaction.Add (this, tag);
			transaction.Commit ();
		}

		/// <summary>Closes the dialog and removes the fragment; a second call does nothing.</summary>
		public virtual void Dismiss ()
		{
			if (dialog == null) return;
			var d = dialog;
			dialog = null;
			OnDismiss (d);
			FragmentManager?.Remove (this);
		}

		public virtual void OnDismiss (IDialogInterface dialog) { }
	}

	[Register ("android/app/Dialog", DoNotGenerateAcw = true)]
	public partial class Dialog : Java.Lang.Object, IDialogInterface
	{
		public Dialog (Context context) { }
		public Window Window { get; } = new Window ();
		public View Content { get; private set; }
		public void SetContentView (View view) => Content = view;
	}

	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public partial class Window : Java.Lang.Object
	{
		/// <summary>
		/// Does nothing and always returns true. Android's RequestFeature reports whether the
		/// feature is supported and throws once content is set.
		/// </summary>
		public bool RequestFeature (WindowFeatures featureId) => true;
	}

	/// <summary>Keeps an activity's fragments; transactions apply at once when committed.</summary>
	[Register ("android/app/FragmentManager", DoNotGenerateAcw = true)]
	public partial class FragmentManager : Java.Lang.Object
	{
		internal readonly Activity Host;
		internal readonly List<Fragment> Fragments = new List<Fragment> ();

		protected internal FragmentManager (Activity host)
		{
			Host = host;
			host.Managers.Add (this);
		}

		public virtual FragmentTransaction BeginTransaction () => new FragmentTransaction (this);

		internal void Add (Fragment f, int containerId, string tag)
		{
			if (f.IsAdded) return;
			f.Activity = Host;
			f.FragmentManager = this;
			f.ContainerId = containerId;
			Fragments.Add (f);
			f.OnAttach ((Context) Host);
			f.OnCreate (null);
			(f as DialogFragment)?.CreateDialog ();
			var container = containerId == 0 ? null : Host.FindViewById<ViewGroup> (containerId);
			f.View = f.OnCreateView (new LayoutInflater (Host), container, null);
			if (f.View != null) {
				if (f.Dialog != null) f.Dialog.SetContentView (f.View);
				else container?.AddView (f.View);
			}
			f.OnActivityCreated (null);
			f.OnStart ();
			if (Host.IsResumed)
				f.PerformResume ();
		}

		internal void Remove (Fragment f)
		{
			if (!Fragments.Contains (f)) return;
			f.PerformPause ();
			f.OnStop ();
			if (f.View != null) {
				(f.View.Parent as ViewGroup)?.RemoveView (f.View);
				f.OnDestroyView ();
			}
			f.OnDestroy ();
			f.OnDetach ();
			Fragments.Remove (f);
			f.FragmentManager = null;
			f.View = null;
		}
	}

	[Register ("android/app/FragmentTransaction", DoNotGenerateAcw = true)]
	public partial class FragmentTransaction : Java.Lang.Object
	{
		readonly FragmentManager manager;
		readonly List<Action> steps = new List<Action> ();

		protected internal FragmentTransaction (FragmentManager manager) { this.manager = manager; }

		public FragmentTransaction Add (Fragment fragment, string tag) { steps.Add (() => manager.Add (fragment, 0, tag)); return this; }
		public FragmentTransaction Add (int containerViewId, Fragment fragment) => Add (containerViewId, fragment, null);
		public FragmentTransaction Add (int containerViewId, Fragment fragment, string tag) { steps.Add (() => manager.Add (fragment, containerViewId, tag)); return this; }

		/// <summary>
		/// Steps run at once on the calling thread. Android's Commit only schedules the transaction
		/// to run later on the main thread.
		/// </summary>
		public int Commit ()
		{
			var todo = steps.ToList ();
			steps.Clear ();
			foreach (var step in todo)
				step ();
			return 0;
		}
	}
}

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed partial class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		public void PutInt (string key, int value) => values [key] = value;
		public int GetInt (string key, int defaultValue = 0) => values.TryGetValue (key, out var v) && v is int i ? i : defaultValue;
		/// <summary>
		/// Any stored value is turned into text here. Android's GetString gives null when the key
		/// holds a non-string value.
		/// </summary>
		public string GetString (string key) => values.TryGetValue (key, out var v) ? v?.ToString () : null;
		internal void Set (string key, object value) => values [key] = value;
	}
}
