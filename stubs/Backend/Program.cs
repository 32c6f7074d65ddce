// Stand-in for the game's web server (not the real server): runs the fake on a port until Ctrl-C or kill.
namespace Backend;

public static class Program
{
    public static void Main(string[] args)
    {
        int port = args.Length > 0 && int.TryParse(args[0], out var p) ? p : 8080;
        var server = Server.Start(port);
        Console.WriteLine(server.Url);
        var done = new ManualResetEventSlim();
        Console.CancelKeyPress += (_, e) => { e.Cancel = true; done.Set(); };
        AppDomain.CurrentDomain.ProcessExit += (_, _) => done.Set();
        done.Wait();
        server.Stop();
    }
}
