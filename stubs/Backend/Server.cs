// Stand-in for the game's web server (not the real server): HttpListener front end and one handler per path.
using System.Collections.Specialized;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Web;

namespace Backend;

public sealed class Server
{
    const string Pay = "/FootballEn/PayPal-PHP-SDK/paypal/rest-api-sdk-php/api/payments/CreatePaymentUsingPayPal.php";
    const string Pending = "/FootballEn/payment_pending.php";
    static readonly JsonSerializerOptions Opt = new() { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

    readonly HttpListener listener = new();
    readonly State st = new();
    readonly Dictionary<string, Func<NameValueCollection, string>> routes;
    public string Url { get; }

    Server(int port)
    {
        Url = $"http://127.0.0.1:{port}";
        listener.Prefixes.Add(Url + "/");
        routes = Routes();
    }

    /// <summary>Starts listening on 127.0.0.1:port (port 0 picks a free port).</summary>
    public static Server Start(int port)
    {
        if (port == 0)
        {
            var t = new TcpListener(IPAddress.Loopback, 0);
            t.Start(); port = ((IPEndPoint)t.LocalEndpoint).Port; t.Stop();
        }
        var s = new Server(port);
        s.listener.Start();
        _ = s.Loop();
        return s;
    }

    public void Stop() { try { listener.Stop(); listener.Close(); } catch { } }

    async Task Loop()
    {
        while (listener.IsListening)
        {
            HttpListenerContext ctx;
            try { ctx = await listener.GetContextAsync(); } catch { return; }
            _ = Task.Run(() => Serve(ctx));
        }
    }

    void Serve(HttpListenerContext ctx)
    {
        var res = ctx.Response;
        try
        {
            var p = HttpUtility.ParseQueryString(ctx.Request.Url.Query);
            if (ctx.Request.HasEntityBody)
                using (var r = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                    p.Add(HttpUtility.ParseQueryString(r.ReadToEnd()));
            string path = ctx.Request.Url.AbsolutePath, body;
            lock (st)
            {
                if (path == Pay)
                {
                    body = CreatePayment(p, out var location);
                    if (location != null) { res.Redirect(location); res.Close(); return; }
                }
                else if (routes.TryGetValue(path, out var h)) body = h(p);
                else { res.StatusCode = 404; body = Err("unknown path"); }
            }
            var bytes = Encoding.UTF8.GetBytes(body);
            res.ContentType = path.EndsWith(".txt") ? "text/plain; charset=utf-8" : "application/json; charset=utf-8";
            res.ContentLength64 = bytes.Length;
            res.OutputStream.Write(bytes);
            res.Close();
        }
        catch { try { res.Abort(); } catch { } }
    }

    // ---- reply helpers: every reply except matches_json.txt is {"success","errorMsg","data"}, data always a string ----
    static string J(object o) => JsonSerializer.Serialize(o, Opt);
    static string Ok(object data) => J(new { success = true, errorMsg = "", data = data as string ?? J(data) });
    static string Err(string msg, string data = "") => J(new { success = false, errorMsg = msg, data });
    static string G(NameValueCollection p, string k) => p[k] ?? "";
    static int Id(string s) => int.TryParse(s.StartsWith('U') ? s[1..] : s, out var i) ? i : -1;   // "U5" and "5" are the same user
    static string S(long v) => v.ToString(CultureInfo.InvariantCulture);
    static bool Dec(string s, out decimal d) => decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d);

    User U(string id) => st.Users.Find(u => u.Id == Id(id));
    Match M(string id) => st.Matches.Find(m => m.Id == id);

    User Auth(NameValueCollection p, string key, out string err)
    {
        var u = U(G(p, key));
        err = u == null ? "no such user" : u.Password != G(p, "password") ? "wrong password" : null;
        return err == null ? u : null;
    }

    long NetCapital(User u) => u.Capital + st.Bets.Where(b => b.Uid == u.Id && !b.Settled).Sum(b => b.Size) - u.Given;

    object UserJson(User u) => new
    {
        Id = S(u.Id), u.Name, u.Description, Capital = S(u.Capital), NetCapital = S(NetCapital(u)),
        FollowersAmount = S(st.Follows.Count(f => f.Followed == "U" + u.Id)),
        FollowingAmount = S(st.Follows.Count(f => f.Follower == "U" + u.Id)),
        BetsAmount = S(st.Bets.Count(b => b.Uid == u.Id)), UpgradeInfo = u.Upgrade,
        DividendScheme = u.DividendSince != null ? "yes" : "no",
    };

    object BetJson(Bet b)
    {
        var m = M(b.MatchId);
        return new
        {
            Id = S(b.Id), b.MatchId, m.League, m.Home, m.Away, BetType = b.Type, BetCondition = b.Cond, b.Odds,
            BetSize = S(b.Size), HalfResult = b.Settled ? m.Half : "", Result = b.Settled ? m.Result : "",
            CornersAmount = b.Settled ? S(m.Corners) : "0", PnL = S(b.PnL), MatchDateTime = State.Fmt(m.Time),
            DateTime = State.Fmt(b.Time), uId = "U" + b.Uid, Name = U(b.Uid.ToString())?.Name ?? "",
        };
    }

    object MatchJson(Match m) => new
    {
        m.Id, m.League, m.Home, m.Away, MatchDateTime = State.Fmt(m.Time), HalfResult = m.Half, m.Result,
        CornersAmount = S(m.Corners), Odds = m.Offers.Select(o => new { BetType = o.Type, BetCondition = o.Cond, o.Odds }),
    };

    object PaymentJson(Payment x) => new
    {
        Id = S(x.Id), uId = S(x.Uid), x.BetId, x.PredictorId, x.Fee, x.PassAmount, x.State, DateTime = State.Fmt(x.Time),
    };

    List<object> Discussion(string matchId) => st.Comments.Where(c => c.MatchId == matchId).OrderBy(c => c.Id).Select(c => (object)new
    {
        Id = S(c.Id), c.MatchId, Uid = S(c.Uid), Name = U(c.Uid.ToString())?.Name ?? "", c.Content, DateTime = State.Fmt(c.Time),
    }).ToList();

    List<object> Ranked(bool top) => (top ? st.Users.OrderByDescending(NetCapital) : st.Users.OrderBy(NetCapital))
        .ThenBy(u => u.Id).Take(20).Select(UserJson).ToList();

    // ---- settlement ----
    /// <summary>Payout multiplier for a finished match: odds if won, 1 if the line is hit exactly (stake back), 0 if lost.</summary>
    static decimal Multiplier(Bet b, Match m)
    {
        int[] ft = m.Result.Split(':').Select(int.Parse).ToArray(), ht = m.Half.Split(':').Select(int.Parse).ToArray();
        int h = ft[0], a = ft[1];
        Dec(b.Odds, out var odds);
        decimal Line(int v, bool over) => !Dec(b.Cond, out var line) ? 0 : v == line ? 1 : (v > line) == over ? odds : 0;
        bool Listed() => m.Offers.Any(o => o.Type == "CS" && o.Cond == h + ":" + a);
        bool win = b.Type switch
        {
            "H" => h > a, "D" => h == a, "A" => h < a,
            "HTH" => ht[0] > ht[1], "HTD" => ht[0] == ht[1], "HTA" => ht[0] < ht[1],
            "CS" => b.Cond switch { "HO" => h > a && !Listed(), "DO" => h == a && !Listed(), "AO" => h < a && !Listed(), _ => b.Cond == h + ":" + a },
            _ => false,
        };
        return b.Type switch
        {
            "O" => Line(h + a, true), "U" => Line(h + a, false),
            "CO" => Line(m.Corners, true), "CU" => Line(m.Corners, false),
            _ => win ? odds : 0,
        };
    }

    // ---- PayPal: records an unpaid payment and redirects to a page that shows it; nothing ever marks it paid ----
    string CreatePayment(NameValueCollection p, out string location)
    {
        location = null;
        var u = U(G(p, "uid"));
        if (u == null) return Err("no such user");
        var x = new Payment
        {
            Id = st.Payments.Count + 1, Uid = u.Id, BetId = G(p, "betid"), Fee = G(p, "fee"), PassAmount = G(p, "passAmount"),
            PredictorId = G(p, "predictorid") == "" ? "" : "U" + Id(G(p, "predictorid")), Time = State.Now,
        };
        st.Payments.Add(x);
        location = $"{Url}{Pending}?paymentid={x.Id}";
        return "";
    }

    Dictionary<string, Func<NameValueCollection, string>> Routes() => new()
    {
        ["/FootballEn/create_user.php"] = p =>
            G(p, "password") == "" ? Err("empty password") : Ok(S(st.AddUser(G(p, "password")).Id)),

        ["/FootballEn/login.php"] = p => Auth(p, "uid", out var e) is { } u ? Ok(S(u.Id)) : Err(e),

        ["/FootballEn/select_matches_betting_new_new.php"] = p =>
            Ok(st.Matches.Where(m => m.Result == "" && m.Time > State.Now).OrderBy(m => m.Time).Select(MatchJson).ToList()),

        ["/Football/matches_json.txt"] = p => J(st.Matches.OrderBy(m => m.Time).Select(MatchJson).ToList()),

        ["/FootballEn/bet_new.php"] = p =>
        {
            if (Auth(p, "uid", out var e) is not { } u) return Err(e);
            var m = M(G(p, "matchid"));
            if (m == null) return Err("no such match");
            if (m.Result != "" || m.Time <= State.Now) return Err("match ended");
            var o = m.Offers.Find(o => o.Type == G(p, "bettype") && o.Cond == G(p, "condition"));
            if (o == null) return Err("wrong odds");
            if (!Dec(G(p, "odds"), out var sent) || !Dec(o.Odds, out var cur) || sent != cur) return Err("wrong odds", o.Odds);
            if (!long.TryParse(G(p, "betsize"), out var size) || size <= 0) return Err("wrong betsize");
            if (size > State.MaxBet) return Err("betsize too big", S(State.MaxBet));
            if (size > u.Capital) return Err("not enough money");
            u.Capital -= size;
            return Ok(S(st.AddBet(u.Id, m.Id, o.Type, o.Cond, o.Odds, size).Id));
        },

        ["/FootballEn/select_bets_match_top_betsize.php"] = p =>
            Ok(st.Bets.Where(b => b.MatchId == G(p, "matchid")).OrderByDescending(b => b.Size).ThenBy(b => b.Id).Take(20).Select(BetJson).ToList()),

        ["/FootballEn/select_userbets_match.php"] = p =>
            Ok(st.Bets.Where(b => b.MatchId == G(p, "matchid")).OrderByDescending(b => b.Id).Select(BetJson).ToList()),

        ["/FootballEn/select_user_bets_new.php"] = p =>
            Ok(st.Bets.Where(b => b.Uid == Id(G(p, "uid"))).OrderByDescending(b => b.Id).Select(BetJson).ToList()),

        ["/FootballEn/payout_bets.php"] = p =>
        {
            var u = U(G(p, "uid"));
            if (u == null) return Err("no such user");
            int n = 0;
            foreach (var b in st.Bets.Where(b => b.Uid == u.Id && !b.Settled))
            {
                var m = M(b.MatchId);
                if (m.Result == "") continue;
                b.PnL = (long)Math.Floor(b.Size * Multiplier(b, m));
                b.Settled = true;
                u.Capital += b.PnL;
                n++;
            }
            return Ok(S(n));
        },

        ["/FootballEn/select_users_uid.php"] = p => Ok(U(G(p, "uid")) is { } u ? new List<object> { UserJson(u) } : new()),

        ["/FootballEn/select_users_uidarray.php"] = p =>
            Ok(G(p, "uidarray").Split(new[] { ',', ';', '[', ']', '"', ' ', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(U).Where(u => u != null).Distinct().Select(UserJson).ToList()),

        ["/FootballEn/update_user_info.php"] = p =>
        {
            if (Auth(p, "uid", out var e) is not { } u) return Err(e);
            string v = G(p, "parameter");
            switch (G(p, "column"))
            {
                case "Name":
                    if (v != "" && st.Users.Any(x => x != u && string.Equals(x.Name, v, StringComparison.OrdinalIgnoreCase))) return Err("name used");
                    u.Name = v; break;
                case "Description": u.Description = v; break;
                case "Hash":
                    if (v == "") return Err("empty password");
                    u.Password = v; break;
                default: return Err("wrong column");
            }
            return Ok("");
        },

        ["/FootballEn/select_users_top20_new.php"] = p => Ok(Ranked(true)),
        ["/FootballEn/select_users_bottom20.php"] = p => Ok(Ranked(false)),

        ["/FootballEn/search_users_new.php"] = p =>
            Ok(G(p, "name").Trim() is var q && q == "" ? new List<object>() :
                st.Users.Where(u => u.Name.Contains(q, StringComparison.OrdinalIgnoreCase)).Take(20).Select(UserJson).ToList()),

        ["/FootballEn/follow_user.php"] = p =>
        {
            if (Auth(p, "followerId", out var e) is not { } u) return Err(e);
            var t = U(G(p, "followedId"));
            if (t == null) return Err("no such user");
            if (t == u) return Err("cannot follow yourself");
            if (st.Follows.Any(f => f.Follower == "U" + u.Id && f.Followed == "U" + t.Id)) return Err("already following");
            st.Follows.Add(new("U" + u.Id, "U" + t.Id, State.Now));
            return Ok("");
        },

        ["/FootballEn/follow_user_undo.php"] = p =>
        {
            if (Auth(p, "followerId", out var e) is not { } u) return Err(e);
            return st.Follows.RemoveAll(f => f.Follower == "U" + u.Id && f.Followed == "U" + Id(G(p, "followedId"))) > 0 ? Ok("") : Err("not following");
        },

        ["/FootballEn/select_user_follow_table_following.php"] = p =>
            Ok(st.Follows.Where(f => f.Follower == "U" + Id(G(p, "uid")))
                .Select(f => new { FollowerId = f.Follower, uId = f.Followed, DateTime = State.Fmt(f.Time) }).ToList()),

        ["/FootballEn/reclaim_capital.php"] = p =>
        {
            if (Auth(p, "uid", out var e) is not { } u) return Err(e);
            if (u.Capital >= 10) return Err("not broke");
            if (u.ReclaimedOn == State.Now.Date) return Err("reclaimed today");
            u.Capital += State.StartCapital; u.Given += State.StartCapital; u.ReclaimedOn = State.Now.Date;
            return Ok(S(u.Capital));
        },

        ["/FootballEn/report.php"] = p => M(G(p, "matchid")) is { } m ? Ok(S(++m.Reports)) : Err("no such match"),

        ["/FootballEn/select_users_uid_dividend_scheme.php"] = p =>
        {
            if (Auth(p, "uid", out var e) is not { } u) return Err(e);
            return Ok(u.DividendSince is { } d
                ? new List<object> { new { uId = "U" + u.Id, u.PaypalEmail, DateTime = State.Fmt(d) } } : new());
        },

        ["/FootballEn/select_users_uid_prediction_pass.php"] = p =>
        {
            if (Auth(p, "uid", out var e) is not { } u) return Err(e);
            return Ok(u.PassUntil is { } d && d > State.Now
                ? new List<object> { new { uId = "U" + u.Id, ExpiryDateTime = State.Fmt(d) } } : new());
        },

        ["/FootballEn/join_dividend_scheme.php"] = p =>
        {
            if (Auth(p, "uid", out var e) is not { } u) return Err(e);
            if (G(p, "paypalemail").Trim() == "") return Err("empty email");
            if (u.DividendSince != null) return Err("already joined");
            u.DividendSince = State.Now; u.PaypalEmail = G(p, "paypalemail").Trim();
            return Ok("");
        },

        [Pending] = p => st.Payments.Find(x => S(x.Id) == G(p, "paymentid")) is { } x ? Ok(PaymentJson(x)) : Err("no such payment"),

        ["/FootballEn/select_payments_paid.php"] = p =>
            Ok(st.Payments.Where(x => x.State == "paid" && x.Uid == Id(G(p, "uid")) && x.PredictorId == "U" + Id(G(p, "predictorid")))
                .Select(PaymentJson).ToList()),

        ["/FootballEn/select_payments_prediction.php"] = p =>
            Ok(st.Payments.Where(x => x.State == "paid" && x.BetId == G(p, "betid") && x.PredictorId == "U" + Id(G(p, "predictorid")))
                .Select(PaymentJson).ToList()),

        ["/FootballEn/buy_prediction.php"] = p =>
        {
            if (Auth(p, "uid", out var e) is not { } u) return Err(e);
            var b = st.Bets.Find(b => S(b.Id) == G(p, "betid") && b.Uid == Id(G(p, "predictorid")));
            if (b == null) return Err("no such bet");
            if (st.Payments.Find(x => x.State == "paid" && x.Uid == u.Id && x.BetId == S(b.Id)) is { } paid) return Ok(PaymentJson(paid));
            if (!(u.PassUntil > State.Now)) return Err("not paid");
            var x = new Payment { Id = st.Payments.Count + 1, Uid = u.Id, BetId = S(b.Id), PredictorId = "U" + b.Uid, Fee = "0", PassAmount = "pass", State = "paid", Time = State.Now };
            st.Payments.Add(x);
            return Ok(PaymentJson(x));
        },

        ["/FootballEn/select_discussion_match.php"] = p => Ok(Discussion(G(p, "matchid"))),

        ["/FootballEn/comment_match.php"] = p =>
        {
            if (Auth(p, "uid", out var e) is not { } u) return Err(e);
            if (M(G(p, "matchId")) is not { } m) return Err("no such match");
            if (G(p, "content").Trim() == "") return Err("empty comment");
            st.Comments.Add(new(st.Comments.Count + 1, m.Id, u.Id, G(p, "content"), State.Now));
            return Ok(Discussion(m.Id));
        },
    };
}
