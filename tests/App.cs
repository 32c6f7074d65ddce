using Android.App;
using Xunit;

// Each test drives the app as the device host does, against the backend stand-in, so the tests run
// one at a time: the Android stand-in's activity stack and JNI log are one per process.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Tests;

/// <summary>The backend stand-in on a free port, with the app pointed at it.</summary>
public sealed class Backend : IDisposable
{
	public global::Backend.Server Server;

	public Backend ()
	{
		var probe = new System.Net.Sockets.TcpListener (System.Net.IPAddress.Loopback, 0);
		probe.Start ();
		int port = ((System.Net.IPEndPoint) probe.LocalEndpoint).Port;
		probe.Stop ();
		Server = global::Backend.Server.Start (port);
		Environment.SetEnvironmentVariable ("SIM_BACKEND_URL", Server.Url);
	}

	public void Dispose () => Server.Stop ();
}

[CollectionDefinition ("app")]
public class AppCollection : ICollectionFixture<Backend> { }

/// <summary>A fresh install of the app, started from its launcher activity.</summary>
public abstract class AppTest : IDisposable
{
	protected AppTest ()
	{
		ActivityThread.Reset ();
		Application.DataDir = Path.Combine (Path.GetTempPath (), "app-test-" + Guid.NewGuid ().ToString ("N"));
		Program.Start (null);
	}

	protected static Android.Content.ISharedPreferences Prefs => Application.Context.GetSharedPreferences ("User", Android.Content.FileCreationMode.MultiProcess);
	protected static string Screen => ActivityThread.Screen ();
	protected static void Do (string command) => Assert.True (Program.Run (command));

	public void Dispose ()
	{
		ActivityThread.Reset ();
		try { Directory.Delete (Application.DataDir, true); } catch (IOException) { }
	}
}
