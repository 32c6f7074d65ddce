/*
 * Wraps each request the game client makes to its web service in a static method that blocks until
 * the reply arrives and returns it as a string. Every method follows one path: build the form
 * fields or query string, open a new HttpClient on a NativeMessageHandler, wait on the task's
 * Result, and read the reply. Twenty-eight methods return the response body; CreatePayment and
 * CreatePaymentPredictionPass return the request address instead. The only shared state is Host,
 * which is read once when the class is first used. Any exception is printed to the console and
 * becomes an empty string, so callers see failure only as empty text.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;

using ModernHttpClient;


namespace FootballBettingSimulatorEnAndroid
{
	/// <summary>
	/// Host is the only state the class holds, so nothing here forces an order between calls. Any
	/// sequencing, such as registering before logging in, is left to the callers. Host is static
	/// readonly, so it is fixed at type initialization; changing SIM_BACKEND_URL after the first
	/// call has no effect until the process restarts.
	/// </summary>
	public static class Database
	{
        // Host of the game's web service; SIM_BACKEND_URL points runs at another server.
        static readonly string Host = Environment.GetEnvironmentVariable("SIM_BACKEND_URL") ?? "https://www.sim-backend.example";

        /// <summary>
        /// Sends a single password field and no uid, and returns the reply body unparsed. Any
        /// account details the caller needs have to be read out of that text.
        /// </summary>
        public static string Register(string password)
        {
            // The try also covers building the form content, so a failure at any step, not only on
            // the network, ends in the catch below.
            try
            {
                // FormUrlEncodedContent percent-encodes keys and values into an
                // application/x-www-form-urlencoded body. For example, the password "a b&c" is
                // sent as password=a+b%26c, so spaces and ampersands in the value cannot split the
                // field.
                FormUrlEncodedContent param = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string>("password", password)
                });

                // Each call creates its own client and native handler, and the using disposes them
                // when the call ends. HttpClient built with a handler also disposes that handler.
                // .Result blocks the calling thread for the whole round trip, so on a UI thread
                // the interface waits until the reply or an error arrives.
                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.PostAsync(
                  Host + "/FootballEn/create_user.php",
                  param
                  ).Result)
                using (HttpContent content = response.Content)
                {
                    // The status code is never checked. PostAsync does not throw on 4xx or 5xx, so
                    // an error page's text comes back here as if it were a normal reply.
                    var result = content.ReadAsStringAsync().Result;
                    return result;
                }
            }
            catch (Exception e)
            {
                // Exceptions raised through .Result arrive wrapped in AggregateException, so the
                // message printed here is the wrapper's message and not the inner error's detail.
                Console.WriteLine(e.Message);
                // An empty string is the only failure signal, and callers cannot tell it apart
                // from a reply whose body is empty.
                return string.Empty;
            }
        }

        /// <summary>
        /// A parameterless GET; the reply text passes through untouched, and parsing it is left to
        /// the caller.
        /// </summary>
        public static string SelectMatchesBetting()
        {
            try
            {
                // A GET carries no form body, so the script path alone selects what the service
                // returns.
                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.GetAsync(Host + "/FootballEn/select_matches_betting_new_new.php").Result)
                using (HttpContent content = response.Content)
                {
                    var result = content.ReadAsStringAsync().Result;
                    return result;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Fetches a static .txt file from the /Football directory. This is the only request in the
        /// class that does not go to a script under /FootballEn. Despite the method name, the text
        /// is not checked or parsed as JSON before it is returned.
        /// </summary>
        public static string GetMatchesJson()
        {
            try
            {
                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.GetAsync(Host + "/Football/matches_json.txt").Result)
                using (HttpContent content = response.Content)
                {
                    var result = content.ReadAsStringAsync().Result;
                    return result;
                }
            }
            catch (Exception e)
            {
                // If the file is missing, the server's not-found body is returned as text rather
                // than an empty string, because the status is not examined. An empty string
                // therefore means the request itself failed.
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// All seven arguments are sent exactly as given, with no numeric checks or reformatting
        /// here. For example, odds "1.85" and betsize "100" go up as odds=1.85&amp;betsize=100.
        /// Decimal separators and number formats must already be what the service expects when the
        /// caller builds these strings.
        /// </summary>
        public static string Bet(string uid, string password, string matchid, string bettype, string condition, string odds, string betsize)
        {
            try
            {
                // The keys are lowercase (matchid, bettype, betsize), and the service reads fields
                // by these names, so renaming a key changes what the request carries.
                FormUrlEncodedContent param = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string>("uid", uid),
                    new KeyValuePair<string, string>("password", password),
                    new KeyValuePair<string, string>("matchid", matchid),
                    new KeyValuePair<string, string>("bettype", bettype),
                    new KeyValuePair<string, string>("condition", condition),
                    new KeyValuePair<string, string>("odds", odds),
                    new KeyValuePair<string, string>("betsize", betsize)
                });

                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.PostAsync(
                  Host + "/FootballEn/bet_new.php",
                  param
                  ).Result)
                using (HttpContent content = response.Content)
                {
                    // Writes the reply to the console for every bet placed, in addition to
                    // returning it below.
                    Console.WriteLine(content.ReadAsStringAsync().Result);

                    var result = content.ReadAsStringAsync().Result;
                    return result;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Posts a single matchid field and returns the service's reply for that match as raw text.
        /// </summary>
        public static string SelectBetsMatchTopBetSize(string matchId)
        {
            try
            {
                // The argument is named matchId, but the form key is lowercase matchid, the same
                // spelling used by Bet, Report and SelectUserBetsMatch.
                FormUrlEncodedContent param = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string>("matchid", matchId)
                });

                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.PostAsync(
                  Host + "/FootballEn/select_bets_match_top_betsize.php",
                  param
                  ).Result)
                using (HttpContent content = response.Content)
                {
                    var result = content.ReadAsStringAsync().Result;
                    return result;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Posts only the uid, with no password, and returns the reply unparsed.
        /// </summary>
        public static string SelectUserBetsRecord(string uid)
        {
            try
            {
                FormUrlEncodedContent param = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string>("uid", uid)
                });

                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.PostAsync(
                  Host + "/FootballEn/select_user_bets_new.php",
                  param
                  ).Result)
                using (HttpContent content = response.Content)
                {
                    var result = content.ReadAsStringAsync().Result;
                    return result;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Sends only a uid field to the payout script and returns whatever text comes back. Any
        /// change to account state depends on the service, and the client learns the outcome only
        /// from that text.
        /// </summary>
        public static string PayoutBets(string uid)
        {
            try
            {
                FormUrlEncodedContent param = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string>("uid", uid)
                });

                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.PostAsync(
                  Host + "/FootballEn/payout_bets.php",
                  param
                  ).Result)
                using (HttpContent content = response.Content)
                {
                    var result = content.ReadAsStringAsync().Result;
                    return result;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Uses GET with the uid concatenated straight onto the query string with no escaping, so
        /// the uid must contain only query-safe characters. For example, uid "42" requests
        /// /FootballEn/select_users_uid.php?uid=42.
        /// </summary>
        public static string SelectUserByUid(string uid)
        {
            try
            {
                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.GetAsync(Host + "/FootballEn/select_users_uid.php?uid=" + uid).Result)
                using (HttpContent content = response.Content)
                {
                    var result = content.ReadAsStringAsync().Result;
                    return result;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// The whole list travels as one form field named uidarray. The caller chooses how the ids
        /// are joined, and the service receives that string after form decoding.
        /// </summary>
        public static string SelectUsersByUidArray(string uidarray)
        {
            try
            {
                FormUrlEncodedContent param = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string>("uidarray", uidarray)
                });

                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.PostAsync(
                  Host + "/FootballEn/select_users_uidarray.php",
                  param
                  ).Result)
                using (HttpContent content = response.Content)
                {
                    var result = content.ReadAsStringAsync().Result;
                    return result;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Sends the column name and its new value as two separate fields alongside the
        /// credentials. For example, column "name" with parameter "Bob" posts
        /// uid=…&amp;password=…&amp;column=name&amp;parameter=Bob. Which columns are accepted is
        /// decided by the service.
        /// </summary>
        public static string UpdateUserInfo(string uid, string password, string column, string parameter)
        {
            try
            {
                // The four fields are encoded in the order listed; the body is form-encoded, so
                // values containing & or = do not leak into neighbouring fields.
                FormUrlEncodedContent param = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string>("uid", uid),
                    new KeyValuePair<string, string>("password", password),
                    new KeyValuePair<string, string>("column", column),
                    new KeyValuePair<string, string>("parameter", parameter)
                });

                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.PostAsync(
                  Host + "/FootballEn/update_user_info.php",
                  param
                  ).Result)
                using (HttpContent content = response.Content)
                {
                    var result = content.ReadAsStringAsync().Result;
                    return result;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// A parameterless GET to a fixed script. It differs from SelectUsersBottom20 only in the
        /// path requested.
        /// </summary>
        public static string SelectUsersTop20()
        {
            try
            {
                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.GetAsync(Host + "/FootballEn/select_users_top20_new.php").Result)
                using (HttpContent content = response.Content)
                {
                    var result = content.ReadAsStringAsync().Result;
                    return result;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// The counterpart of SelectUsersTop20, built the same way but pointing at the bottom20
        /// script.
        /// </summary>
        public static string SelectUsersBottom20()
        {
            try
            {
                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.GetAsync(Host + "/FootballEn/select_users_bottom20.php").Result)
                using (HttpContent content = response.Content)
                {
                    var result = content.ReadAsStringAsync().Result;
                    return result;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Posts the follower id, the followed id and the password. UnFollow sends the same three
        /// keys to a different script, so a renamed key should be changed in both methods.
        /// </summary>
        public static string Follow(string followerId, string followedId, string password)
        {
            try
            {
                // The keys here are camelCase (followerId, followedId), unlike the all-lowercase
                // keys used by most other methods in this class.
                FormUrlEncodedContent param = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string>("followerId", followerId),
                    new KeyValuePair<string, string>("followedId", followedId),
                    new KeyValuePair<string, string>("password", password)
                });

                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.PostAsync(
                  Host + "/FootballEn/follow_user.php",
                  param
                  ).Result)
                using (HttpContent content = response.Content)
                {
                    var result = content.ReadAsStringAsync().Result;
                    return result;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Identical to Follow except for the script path; the reply text alone tells the caller
        /// whether the undo took effect.
        /// </summary>
        public static string UnFollow(string followerId, string followedId, string password)
        {
            try
            {
                FormUrlEncodedContent param = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string>("followerId", followerId),
                    new KeyValuePair<string, string>("followedId", followedId),
                    new KeyValuePair<string, string>("password", password)
                });

                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.PostAsync(
                  Host + "/FootballEn/follow_user_undo.php",
                  param
                  ).Result)
                using (HttpContent content = response.Content)
                {
                    var result = content.ReadAsStringAsync().Result;
                    return result;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Uses GET with the uid appended unescaped to the query string, like SelectUserByUid, so
        /// the same query-safe precondition applies to the uid.
        /// </summary>
        public static string SelectUserFollowTableFollowing(string uid)
        {
            try
            {
                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.GetAsync(Host + "/FootballEn/select_user_follow_table_following.php?uid=" + uid).Result)
                using (HttpContent content = response.Content)
                {
                    var result = content.ReadAsStringAsync().Result;
                    return result;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Posts the uid and password to the reclaim script; the reply is returned unchanged for
        /// the caller to interpret.
        /// </summary>
        public static string ReclaimCapital(string uid, string password)
        {
            try
            {
                FormUrlEncodedContent param = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string>("uid", uid),
                    new KeyValuePair<string, string>("password", password)
                });

                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.PostAsync(
                  Host + "/FootballEn/reclaim_capital.php",
                  param
                  ).Result)
                using (HttpContent content = response.Content)
                {
                    var result = content.ReadAsStringAsync().Result;
                    return result;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Success or failure of the login has to be read from the reply text, because the status
        /// code is ignored. A network failure yields an empty string instead.
        /// </summary>
        public static string Login(string uid, string password)
        {
            try
            {
                FormUrlEncodedContent param = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string>("uid", uid),
                    new KeyValuePair<string, string>("password", password)
                });

                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.PostAsync(
                  Host + "/FootballEn/login.php",
                  param
                  ).Result)
                using (HttpContent content = response.Content)
                {
                    var result = content.ReadAsStringAsync().Result;
                    return result;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Posts one matchid field to the report script and returns the reply body.
        /// </summary>
        public static string Report(string matchId)
        {
            try
            {
                FormUrlEncodedContent param = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string>("matchid", matchId)
                });

                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.PostAsync(
                  Host + "/FootballEn/report.php",
                  param
                  ).Result)
                using (HttpContent content = response.Content)
                {
                    var result = content.ReadAsStringAsync().Result;
                    return result;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// The search term is form-encoded, so spaces or symbols such as &amp; in a name reach the
        /// service as typed rather than breaking the body.
        /// </summary>
        public static string SearchUsers(string name)
        {
            try
            {
                FormUrlEncodedContent param = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string>("name", name)
                });

                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.PostAsync(
                  Host + "/FootballEn/search_users_new.php",
                  param
                  ).Result)
                using (HttpContent content = response.Content)
                {
                    var result = content.ReadAsStringAsync().Result;
                    return result;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Sends the same single matchid field as SelectBetsMatchTopBetSize but to a different
        /// script, so only the path decides which view of the match's bets comes back.
        /// </summary>
        public static string SelectUserBetsMatch(string matchId)
        {
            try
            {
                FormUrlEncodedContent param = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string>("matchid", matchId)
                });

                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.PostAsync(
                  Host + "/FootballEn/select_userbets_match.php",
                  param
                  ).Result)
                using (HttpContent content = response.Content)
                {
                    var result = content.ReadAsStringAsync().Result;
                    return result;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Posts the uid and password and returns the reply about the user's dividend scheme status
        /// as raw text.
        /// </summary>
        public static string SelectUserDividendSchemeByUid(string uid, string password)
        {
            try
            {
                FormUrlEncodedContent param = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string>("uid", uid),
                    new KeyValuePair<string, string>("password", password)
                });

                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.PostAsync(
                  Host + "/FootballEn/select_users_uid_dividend_scheme.php",
                  param
                  ).Result)
                using (HttpContent content = response.Content)
                {
                    var result = content.ReadAsStringAsync().Result;
                    return result;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Built the same way as SelectUserDividendSchemeByUid; only the script path differs.
        /// </summary>
        public static string SelectUserPredictionPassByUid(string uid, string password)
        {
            try
            {
                FormUrlEncodedContent param = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string>("uid", uid),
                    new KeyValuePair<string, string>("password", password)
                });

                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.PostAsync(
                  Host + "/FootballEn/select_users_uid_prediction_pass.php",
                  param
                  ).Result)
                using (HttpContent content = response.Content)
                {
                    var result = content.ReadAsStringAsync().Result;
                    return result;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// The email address is sent under the all-lowercase key paypalemail. Form encoding turns
        /// the @ into %40 on the wire, and the service sees the plain address after decoding.
        /// </summary>
        public static string JoinDividendScheme(string uid, string password, string paypalEmail)
        {
            try
            {
                FormUrlEncodedContent param = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string>("uid", uid),
                    new KeyValuePair<string, string>("password", password),
                    new KeyValuePair<string, string>("paypalemail", paypalEmail)
                });

                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.PostAsync(
                  Host + "/FootballEn/join_dividend_scheme.php",
                  param
                  ).Result)
                using (HttpContent content = response.Content)
                {
                    var result = content.ReadAsStringAsync().Result;
                    return result;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Posts the uid, bet id, predictor id and fee to the payment-creation script. Unlike most
        /// other methods, it returns the URI stored on the response's request message instead of
        /// reading the body.
        /// </summary>
        public static string CreatePayment(string uid, string betId, string predictorId, string fee)
        {
            try
            {
                // The fee is sent as the string it arrives as, so its format, for example "2.50",
                // is fixed by the caller.
                FormUrlEncodedContent param = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string>("uid", uid),
                    new KeyValuePair<string, string>("betid", betId),
                    new KeyValuePair<string, string>("predictorid", predictorId),
                    new KeyValuePair<string, string>("fee", fee)
                });

                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.PostAsync(
                  Host + "/FootballEn/PayPal-PHP-SDK/paypal/rest-api-sdk-php/api/payments/CreatePaymentUsingPayPal.php",
                  param
                  ).Result)
                using (HttpContent content = response.Content)
                {
                    // The body is never read. The result is the address recorded on the request
                    // message that produced this response, so callers receive a URI string rather
                    // than the service's reply text.
                    var result = response.RequestMessage.RequestUri.ToString();
                    return result;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Posts to the same payment script as CreatePayment but with only uid and passAmount
        /// (camelCase, no betid or predictorid). The two requests differ only in which fields they
        /// send.
        /// </summary>
        public static string CreatePaymentPredictionPass(string uid, string amount)
        {
            try
            {
                FormUrlEncodedContent param = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string>("uid", uid),
                    new KeyValuePair<string, string>("passAmount", amount)
                });

                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.PostAsync(
                  Host + "/FootballEn/PayPal-PHP-SDK/paypal/rest-api-sdk-php/api/payments/CreatePaymentUsingPayPal.php",
                  param
                  ).Result)
                using (HttpContent content = response.Content)
                {
                    // Like CreatePayment, this returns the request message's URI as the result;
                    // the body of the reply is ignored.
                    var result = response.RequestMessage.RequestUri.ToString();
                    return result;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Posts the uid and predictor id and returns the reply body describing any payments made
        /// between them.
        /// </summary>
        public static string SelectPaymentsPaid(string uid, string predictorid)
        {
            try
            {
                // The trailing comma after the last pair is legal in a C# array initializer and
                // adds no extra field.
                FormUrlEncodedContent param = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string>("uid", uid),
                    new KeyValuePair<string, string>("predictorid", predictorid),
                });

                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.PostAsync(
                  Host + "/FootballEn/select_payments_paid.php",
                  param
                  ).Result)
                using (HttpContent content = response.Content)
                {
                    var result = content.ReadAsStringAsync().Result;
                    return result;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Posts a betid and predictorid pair and returns the reply body for that prediction's
        /// payments.
        /// </summary>
        public static string SelectPaymentsPrediction(string betid, string predictorid)
        {
            try
            {
                FormUrlEncodedContent param = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string>("betid", betid),
                    new KeyValuePair<string, string>("predictorid", predictorid)
                });

                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.PostAsync(
                  Host + "/FootballEn/select_payments_prediction.php",
                  param
                  ).Result)
                using (HttpContent content = response.Content)
                {
                    var result = content.ReadAsStringAsync().Result;
                    return result;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Sends the credentials together with the bet and predictor ids; the outcome of the
        /// purchase is known only from the returned text.
        /// </summary>
        public static string BuyPrediction(string uid, string password, string betid, string predictorid)
        {
            try
            {
                FormUrlEncodedContent param = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string>("uid", uid),
                    new KeyValuePair<string, string>("password", password),
                    new KeyValuePair<string, string>("betid", betid),
                    new KeyValuePair<string, string>("predictorid", predictorid)
                });

                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.PostAsync(
                  Host + "/FootballEn/buy_prediction.php",
                  param
                  ).Result)
                using (HttpContent content = response.Content)
                {
                    var result = content.ReadAsStringAsync().Result;
                    return result;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// Uses GET with the match id appended to the query string without escaping, so a match id
        /// containing &amp; or spaces would change the query; callers should pass plain ids.
        /// </summary>
        public static string SelectDiscussionMatch(string matchId)
        {
            try
            {
                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.GetAsync(Host + "/FootballEn/select_discussion_match.php?matchid=" + matchId).Result)
                using (HttpContent content = response.Content)
                {
                    var result = content.ReadAsStringAsync().Result;
                    return result;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

        /// <summary>
        /// The comment text travels as a form field, so newlines and &amp; in it are encoded and
        /// survive. The key here is matchId in camelCase, unlike the lowercase matchid used by the
        /// other match-based methods.
        /// </summary>
        public static string CommentMatch(string uid, string password, string matchId, string content)
        {
            try
            {
                FormUrlEncodedContent param = new FormUrlEncodedContent(new[]
                {
                    new KeyValuePair<string, string>("uid", uid),
                    new KeyValuePair<string, string>("password", password),
                    new KeyValuePair<string, string>("matchId", matchId),
                    new KeyValuePair<string, string>("content", content)
                });

                using (var httpClient = new HttpClient(new NativeMessageHandler()))
                using (HttpResponseMessage response = httpClient.PostAsync(
                  Host + "/FootballEn/comment_match.php",
                  param
                  ).Result)
                using (HttpContent content2 = response.Content)
                {
                    // The reply to the posted comment is returned as text; an empty string means
                    // the request failed rather than confirming that nothing was posted.
                    var result = content2.ReadAsStringAsync().Result;
                    return result;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return string.Empty;
            }
        }

    }
}
