// Stand-in for the Android framework's content layer (Mono.Android): Context and its wrappers, Intent,
// shared preferences (kept in a file per app under Application.DataDir), resources and the network
// state. Not the real platform.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract partial class Context : Java.Lang.Object
	{
		public const string ConnectivityService = "connectivity";

		protected Context () { }
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual Context ApplicationContext => Application.Context;
		/// <summary>
		/// The stub returns this fixed name. On Android it is the installed app's own package name.
		/// </summary>
		public virtual string PackageName => "footballbettingsimulatorenandroid.footballbettingsimulatorenandroid";
		public Res.Resources Resources { get; } = new Res.Resources ();

		/// <summary>
		/// The mode argument is ignored. The store is a tab-separated text file, unlike Android's
		/// XML file under shared_prefs, so the two formats cannot read each other.
		/// </summary>
		public ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode)
		{
			lock (Application.Preferences) {
				if (!Application.Preferences.TryGetValue (name, out var p))
					Application.Preferences [name] = p = new SharedPreferences (Path.Combine (Application.DataDir, PackageName, "shared_prefs", name + ".txt"));
				return p;
			}
		}

		/// <summary>
		/// Only the connectivity name gives a service here. Every other name gives null, where
		/// Android returns its service for many names.
		/// </summary>
		public Java.Lang.Object GetSystemService (string name) =>
			name == ConnectivityService ? new Android.Net.ConnectivityManager () : null;

		public void StartActivity (Type type) => StartActivity (new Intent (this, type));

		/// <summary>Starts the app's activity the intent names; a link with no such activity is opened in
		/// the browser when it is http(s), and nothing here handles any other scheme.</summary>
		public virtual void StartActivity (Intent intent)
		{
			if (intent.Component != null) {
				ActivityThread.RunOnUiThread (() => ActivityThread.Launch (intent));
				return;
			}
			var scheme = intent.Data?.Scheme;
			if (scheme != "http" && scheme != "https")
				throw new ActivityNotFoundException ("No Activity found to handle " + intent);
			ActivityThread.Opened.Add (intent);
			Console.WriteLine ("[browser] " + intent.Data);
		}

		/// <summary>
		/// The request code is dropped and no result is ever delivered back, unlike Android, which
		/// passes the started activity's result to the caller's result callback.
		/// </summary>
		public virtual void StartActivityForResult (Intent intent, int requestCode) => StartActivity (intent);

		public ComponentName StartService (Intent service)
		{
			// The service object is built and started at once on the calling thread. The returned
			// component name carries no class, unlike Android's, which names the started service.
			var s = (Android.App.Service) Activator.CreateInstance (service.Component);
			s.Start (service);
			return new ComponentName ();
		}
	}

	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public partial class ContextWrapper : Context
	{
	}

	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed partial class ComponentName : Java.Lang.Object { }

	public class ActivityNotFoundException : Java.Lang.Throwable
	{
		public ActivityNotFoundException (string message) : base (message) { }
	}

	public enum FileCreationMode { MultiProcess = 4 }

	public interface IDialogInterface : IJavaObject { }

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public partial class Intent : Java.Lang.Object
	{
		public const string ActionView = "android.intent.action.VIEW";

		public Intent (Context packageContext, Type type) { Component = type; }
		public Intent (string action, Android.Net.Uri uri) { Action = action; Data = uri; }

		public Type Component { get; }
		public string Action { get; }
		public Android.Net.Uri Data { get; }
		public Android.OS.Bundle Extras { get; } = new Android.OS.Bundle ();

		public Intent PutExtra (string name, string value) { Extras.Set (name, value); return this; }
		public string GetStringExtra (string name) => Extras.GetString (name);

		public override string ToString () => "Intent { " + (Component?.Name ?? Action + " " + Data) + " }";
	}

	public interface ISharedPreferences : IJavaObject
	{
		bool GetBoolean (string key, bool defValue);
		int GetInt (string key, int defValue);
		string GetString (string key, string defValue);
		ISharedPreferencesEditor Edit ();
	}

	public interface ISharedPreferencesEditor : IJavaObject
	{
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		ISharedPreferencesEditor PutInt (string key, int value);
		ISharedPreferencesEditor PutString (string key, string value);
		void Apply ();
		bool Commit ();
	}

	/// <summary>Preferences kept as "key&lt;tab&gt;type&lt;tab&gt;value" lines in one file; an edit is kept
	/// in memory at once and written to the file on Apply or Commit.</summary>
	sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences, ISharedPreferencesEditor
	{
		readonly string file;
		readonly Dictionary<string, object> values = new Dictionary<string, object> ();

		internal SharedPreferences (string file)
		{
			this.file = file;
			if (!File.Exists (file)) return;
			foreach (var line in File.ReadAllLines (file)) {
				var p = line.Split ('\t', 3);
				if (p.Length < 3) continue;
				values [p [0]] = p [1] switch {
					"bool" => bool.Parse (p [2]), "int" => int.Parse (p [2]),
					_ => (object) p [2].Replace ("\\n", "\n").Replace ("\\t", "\t").Replace ("\\\\", "\\"),
				};
			}
		}

		T Get<T> (string key, T defValue) { lock (values) return values.TryGetValue (key, out var v) && v is T t ? t : defValue; }

		public bool GetBoolean (string key, bool defValue) => Get (key, defValue);
		public int GetInt (string key, int defValue) => Get (key, defValue);
		public string GetString (string key, string defValue) => Get (key, defValue);
		/// <summary>
		/// Android's editor keeps changes apart until commit or apply. Here the editor is the store
		/// itself, so every put is visible to readers at once, even if never committed.
		/// </summary>
		public ISharedPreferencesEditor Edit () => this;

		ISharedPreferencesEditor Put (string key, object value) { lock (values) values [key] = value; return this; }
		public ISharedPreferencesEditor PutBoolean (string key, bool value) => Put (key, value);
		public ISharedPreferencesEditor PutInt (string key, int value) => Put (key, value);
		public ISharedPreferencesEditor PutString (string key, string value) => Put (key, value);
		/// <summary>
		/// Android's apply writes in the background. Here it writes synchronously, like commit.
		/// </summary>
		public void Apply () => Commit ();

		public bool Commit ()
		{
			lock (values) {
				Directory.CreateDirectory (Path.GetDirectoryName (file));
				File.WriteAllLines (file, values.Select (kv => kv.Key + "\t" + kv.Value switch {
					bool b => "bool\t" + b, int i => "int\t" + i,
					var s => "string\t" + s?.ToString ().Replace ("\\", "\\\\").Replace ("\n", "\\n").Replace ("\t", "\\t"),
				}));
			}
			// A failed write throws here instead of giving false, so true is the only result.
			return true;
		}
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation { Portrait = 1 }
}

namespace Android.Content.Res
{
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public partial class Resources : Java.Lang.Object
	{
		public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics ();
	}
}

namespace Android.Util
{
	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public partial class DisplayMetrics : Java.Lang.Object
	{
		/// <summary>
		/// Fixed at 1 here; on a device it depends on the screen's density.
		/// </summary>
		public float Density { get; } = 1f;
	}

	public interface IAttributeSet : Android.Runtime.IJavaObject { }
}

namespace Android.Net
{
	public abstract partial class Uri
	{
		/// <summary>
		/// A string with no colon gives the whole string as its scheme, where Android's getScheme
		/// gives null for a relative URI.
		/// </summary>
		public string Scheme => ToString ().Split (':') [0];
	}

	[Register ("android/net/ConnectivityManager", DoNotGenerateAcw = true)]
	public partial class ConnectivityManager : Java.Lang.Object
	{
		/// <summary>This machine is taken as online; whether the backend answers is Database's concern.</summary>
		public NetworkInfo ActiveNetworkInfo => new NetworkInfo ();
	}

	[Register ("android/net/NetworkInfo", DoNotGenerateAcw = true)]
	public partial class NetworkInfo : Java.Lang.Object
	{
		public bool IsConnected => true;
	}
}
