// Stand-in for an Android device (not a real one): starts the app's launcher activity on the Android
// stand-in against the backend given as the first argument, then reads commands and prints the screen
// after each: screen, tap <id|text>, type <id> <text>, select <id> <n>, menu <item>, back, wait, quit.
using System.Reflection;
using Android.App;
using Android.Content;

public static class Program
{
    /// <summary>Starts the app's MainLauncher activity and lets the UI settle.</summary>
    public static Activity Start(string backendUrl)
    {
        if (backendUrl != null)
            Environment.SetEnvironmentVariable("SIM_BACKEND_URL", backendUrl);
        var launcher = typeof(FootballBettingSimulatorEnAndroid.MainActivity).Assembly.GetTypes()
            .First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
        var activity = ActivityThread.Launch(new Intent(Application.Context, launcher));
        ActivityThread.Settle();
        return activity;
    }

    /// <summary>Runs one command line; false when it is quit.</summary>
    public static bool Run(string line)
    {
        var words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0) return true;
        string Rest(int from) => string.Join(' ', words.Skip(from));
        switch (words[0])
        {
            case "quit": return false;
            case "screen": break;
            case "wait": ActivityThread.Settle(1500); break;
            case "tap": ActivityThread.Tap(Rest(1)); break;
            case "type": ActivityThread.Type(words[1], words.Length > 2 ? words[2] : ""); break;
            case "select": ActivityThread.Select(words[1], int.Parse(words[2])); break;
            case "menu": ActivityThread.Menu(Rest(1)); break;
            case "back": ActivityThread.Back(); break;
            default: Console.WriteLine("commands: screen, tap <id|text>, type <id> <text>, select <id> <n>, menu <item>, back, wait, quit"); return true;
        }
        ActivityThread.Settle();
        return true;
    }

    public static void Main(string[] args)
    {
        Start(args.Length > 0 ? args[0] : null);
        Console.Write(ActivityThread.Screen());
        for (string line; (line = Console.ReadLine()) != null;)
        {
            try
            {
                if (!Run(line)) break;
            }
            catch (Exception e)
            {
                Console.WriteLine("! " + e.Message);
            }
            Console.Write(ActivityThread.Screen());
        }
        ActivityThread.Reset();
    }
}
