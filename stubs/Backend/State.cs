// Stand-in for the game's web server (not the real server): in-memory records and the seed data.
using System.Globalization;

namespace Backend;

/// <summary>
/// Keeps the backend's records in in-memory lists, and the State constructor seeds them with six
/// matches, four users, bets, follows, comments and payments. Every seeded time is an offset from
/// Now, so the three matches with negative hour offsets are in the past and are the only ones given
/// results. AddUser gives each new user one past the highest existing id, and AddBet numbers bets
/// by list count. Every match gets the same offer set from Odds: full-time and half-time results,
/// over/under 2.5 goals, corners at 9.5 and eleven correct-score entries.
/// </summary>
public class User
{
    public int Id;
    public string Password = "", Name = "", Description = "", Upgrade = "no", PaypalEmail = "";
    public long Capital, Given;          // Given = all capital ever handed out (start + reclaims)
    public DateTime? DividendSince, PassUntil, ReclaimedOn;
}

public record Offer(string Type, string Cond, string Odds);

public class Match
{
    public string Id = "", League = "", Home = "", Away = "", Half = "", Result = "";
    public DateTime Time;
    public int Corners, Reports;
    public List<Offer> Offers = new();
}

public class Bet
{
    public int Id, Uid;
    public string MatchId = "", Type = "", Cond = "", Odds = "";
    public long Size, PnL;
    public DateTime Time;
    public bool Settled;
}

public record Follow(string Follower, string Followed, DateTime Time);   // ids carry the "U" prefix
public record Comment(int Id, string MatchId, int Uid, string Content, DateTime Time);

public class Payment
{
    public int Id, Uid;
    public string BetId = "", PredictorId = "", Fee = "", PassAmount = "", State = "unpaid";
    public DateTime Time;
}

public class State
{
    public const long StartCapital = 1000000, MaxBet = 100000;
    public readonly List<User> Users = new();
    public readonly List<Match> Matches = new();
    public readonly List<Bet> Bets = new();
    public readonly List<Follow> Follows = new();
    public readonly List<Comment> Comments = new();
    public readonly List<Payment> Payments = new();

    /// <summary>Server clock: UTC+8, the zone the app assumes for every stored time.</summary>
    public static DateTime Now => DateTime.UtcNow.AddHours(8);
    public static string Fmt(DateTime t) => t.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

    public User AddUser(string password, string name = "", long capital = StartCapital)
    {
        var u = new User { Id = Users.Count == 0 ? 1 : Users.Max(x => x.Id) + 1, Password = password, Name = name, Capital = capital, Given = StartCapital };
        Users.Add(u);
        return u;
    }

    static List<Offer> Odds(string h, string d, string a, string over, string under)
    {
        var l = new List<Offer> { new("H", "", h), new("D", "", d), new("A", "", a),
            new("HTH", "", "2.60"), new("HTD", "", "2.05"), new("HTA", "", "3.40"),
            new("O", "2.5", over), new("U", "2.5", under), new("CO", "9.5", "1.85"), new("CU", "9.5", "1.95") };
        string[] cs = { "1:0", "2:0", "2:1", "0:0", "1:1", "0:1", "0:2", "1:2" };
        string[] co = { "6.50", "9.00", "8.50", "9.50", "6.00", "8.00", "12.00", "11.00" };
        for (int i = 0; i < cs.Length; i++) l.Add(new("CS", cs[i], co[i]));
        l.AddRange(new Offer[] { new("CS", "HO", "5.50"), new("CS", "DO", "15.00"), new("CS", "AO", "9.00") });
        return l;
    }

    Match AddMatch(string id, string league, string home, string away, double hours, string h, string d, string a, string half = "", string result = "", int corners = 0)
    {
        var m = new Match { Id = id, League = league, Home = home, Away = away, Time = Now.AddHours(hours), Half = half, Result = result, Corners = corners, Offers = Odds(h, d, a, "1.90", "1.90") };
        Matches.Add(m);
        return m;
    }

    public Bet AddBet(int uid, string matchId, string type, string cond, string odds, long size, double hoursAgo = 0)
    {
        var b = new Bet { Id = Bets.Count + 1, Uid = uid, MatchId = matchId, Type = type, Cond = cond, Odds = odds, Size = size, Time = Now.AddHours(-hoursAgo) };
        Bets.Add(b);
        return b;
    }

    public State()
    {
        const string pl = "English Premier League", ll = "Spanish La Liga", bl = "German Bundesliga";
        AddMatch("1001", pl, "Northbridge FC", "Eastport United", 24, "1.95", "3.40", "3.80");
        AddMatch("1002", pl, "Riverside Rovers", "Kingsford City", 48, "2.40", "3.20", "2.90");
        AddMatch("1003", ll, "Real Costa", "Atletico Sierra", 5, "1.70", "3.60", "4.80");
        AddMatch("1004", ll, "Valle CF", "Puerto Deportivo", -26, "2.10", "3.30", "3.40", "1:0", "2:1", 9);
        AddMatch("1005", bl, "FC Nordstadt", "Borussia Talheim", -50, "2.20", "3.30", "3.10", "0:0", "1:1", 11);
        AddMatch("1006", bl, "SV Bergdorf", "Eintracht Seeburg", -30, "2.50", "3.25", "2.70", "0:1", "0:2", 7);

        var alice = AddUser("alicepw", "Alice Striker", 1250000);
        alice.Description = "Backs the underdog"; alice.Upgrade = "yes";
        alice.DividendSince = Now.AddDays(-10); alice.PaypalEmail = "alice@example.com";
        var bob = AddUser("bobpw", "Bob Keeper", 930000);
        var carol = AddUser("carolpw", "Carol Winger", 1010000);
        carol.PassUntil = Now.AddDays(30);
        AddUser("davepw", "", 4);

        // settled history on 1005 (1:1)
        var s1 = AddBet(1, "1005", "D", "", "3.30", 50000, 52); s1.Settled = true; s1.PnL = 165000;
        var s2 = AddBet(2, "1005", "H", "", "2.20", 40000, 51); s2.Settled = true; s2.PnL = 0;
        // unsettled bets on finished matches: payout_bets settles these
        AddBet(1, "1004", "H", "", "2.10", 50000, 27);
        AddBet(2, "1004", "O", "2.5", "1.90", 20000, 27);
        AddBet(3, "1006", "CS", "0:2", "12.00", 10000, 31);
        AddBet(2, "1006", "CO", "9.5", "1.85", 30000, 31);
        // pending bets on upcoming matches
        AddBet(1, "1001", "A", "", "3.80", 30000, 2);
        AddBet(3, "1002", "U", "2.5", "1.90", 20000, 1);

        Follows.Add(new("U2", "U1", Now.AddDays(-5)));
        Follows.Add(new("U3", "U1", Now.AddDays(-4)));
        Follows.Add(new("U1", "U3", Now.AddDays(-3)));

        Comments.Add(new(1, "1001", 1, "Eastport look sharp this season", Now.AddHours(-3)));
        Comments.Add(new(2, "1001", 2, "Home side wins, easy", Now.AddHours(-2)));
        Comments.Add(new(3, "1004", 3, "What a finish", Now.AddHours(-24)));

        Payments.Add(new Payment { Id = 1, Uid = 3, BetId = "7", PredictorId = "U1", Fee = "0.99", State = "paid", Time = Now.AddHours(-1) });
        Payments.Add(new Payment { Id = 2, Uid = 2, BetId = "7", PredictorId = "U1", Fee = "0.99", State = "unpaid", Time = Now.AddMinutes(-30) });
    }
}
