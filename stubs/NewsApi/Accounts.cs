// Stands in for the sign-in, paywall and metering services and the other hosts the app calls:
// the login page (setting LoginUrl), the identity and authorization calls (AuthenticationConfiguration
// GetIdentityUrl and AuthorizationUrl, reached as {base}/{their host}/...), the metering service
// (settings ServiceMetering, ServiceMeteringV2, PorousMeteringUrl), the paywall and other web pages
// the settings name, the CDN (images, style sheet), the article web pages, and the Glitr tracker and
// Cxense hosts. A known test user (data/accounts.json) can sign in and gets its ssotoken,
// amlbcookie and session-jwt cookies. No one ever has a subscription or paid access: the identity
// answers subscriptionStatus "0" and hasAccess false, authorization answers false, and the paywall
// sells nothing. Metering lets each account open the configured number of paid articles per period
// and then refuses.
using System;
using System.Linq;
using System.Net;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;

namespace NewsApi
{
    public static class Accounts
    {
        private static readonly string[] CookieNames = { "ssotoken", "amlbcookie", "session-jwt" };
        private static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR4nGOYtXQjAAPNAfGvAC+WAAAAAElFTkSuQmCC");

        private static string CookieValue(string name, string token) => name == "amlbcookie" ? "01" : token;

        private static void SetCookies(HttpResponse response, string token)
        {
            foreach (var name in CookieNames)
            {
                response.Headers.Append("Set-Cookie", $"{name}={CookieValue(name, token)}; path=/");
            }
        }

        private static IResult Html(string title, string body, int status = 200) =>
            Results.Content($"<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>{WebUtility.HtmlEncode(title)}</title></head><body><h1>{WebUtility.HtmlEncode(title)}</h1>{body}</body></html>", "text/html", null, status);

        private static IResult LoginPage(string returnUrl, string error, int status = 200) => Html("Sign in",
            (error == null ? "" : $"<p class=\"error\">{WebUtility.HtmlEncode(error)}</p>") +
            "<form method=\"post\" action=\"/account/login\">" +
            $"<input type=\"hidden\" name=\"returnUrl\" value=\"{WebUtility.HtmlEncode(returnUrl)}\">" +
            "<label>E-mail <input name=\"email\" type=\"email\"></label> <label>Password <input name=\"password\" type=\"password\"></label>" +
            "<button type=\"submit\">Sign in</button></form>", status);

        public static void Map(WebApplication app, Store store)
        {
            app.MapGet("/account/login", (HttpContext c) => LoginPage(c.Request.Query["returnUrl"].ToString(), null));

            // A good e-mail and password starts a session: the cookies are set, handed to those of
            // the app's SendSSOCookie and onConfirm bridges that the page has, and the page goes on
            // to returnUrl.
            app.MapPost("/account/login", async (HttpContext c) =>
            {
                var form = await c.Request.ReadFormAsync();
                var returnUrl = form["returnUrl"].ToString();
                var user = store.Users.FirstOrDefault(u => string.Equals(u.Email, form["email"].ToString(), StringComparison.OrdinalIgnoreCase) && u.Password == form["password"].ToString());
                if (user == null)
                {
                    return LoginPage(returnUrl, "Unknown e-mail address or wrong password.", 401);
                }

                var token = Guid.NewGuid().ToString("N");
                lock (store.Gate) store.Sessions[token] = user;
                SetCookies(c.Response, token);
                var sso = new { accountGuid = user.AccountId, cookies = CookieNames.Select(n => new { name = n, value = CookieValue(n, token), domain = "", path = "/" }).ToList() };
                var next = returnUrl.Length > 0 ? $"location.href = {JsonSerializer.Serialize(returnUrl)};" : "";
                return Html("Signed in", $"<p>Signed in as {WebUtility.HtmlEncode(user.Email)}.</p><script>if (window.App && App.SendSSOCookie) App.SendSSOCookie({JsonSerializer.Serialize(JsonSerializer.Serialize(sso))}); if (window.App && App.onConfirm) App.onConfirm(); {next}</script>");
            });

            // GetIdentityUrl: the account of the session the cookies carry, never subscribed.
            app.MapPost("/{host}/account/getappidentity", (HttpContext c) =>
            {
                var user = store.SignedIn(c.Request);
                if (user == null)
                {
                    return Results.Unauthorized();
                }

                SetCookies(c.Response, store.Session(c.Request));
                return Results.Json(new
                {
                    user.Email, user.AccountId, user.FirstName, user.LastName, ZipCode = user.PostalCode,
                    AccountState = "active", AccountType = "reader", SubscriptionType = "none", SubscriptionStatus = "0",
                    HasAccess = false, HasPreviewRight = false, IdentityHash = Store.IdOf("identity:" + user.AccountId).ToString("N")
                });
            });

            // AuthorizationUrl: no one has paid access or the preview right.
            app.MapPost("/{host}/account/authorize", () => Results.Text("false"));

            app.MapGet("/account/paywall", () => Html("Subscribe", "<p>Subscriptions are not sold in this stand-in. No account gets paid access here.</p>"));
            app.MapGet("/web/{**page}", (string page) => Html(page ?? "", "<p>A page of the stand-in web site.</p>"));

            app.MapGet("/cnt/{id}", (string id) => store.Article(id) is ArticleData a
                ? Html(a.Title, a.Free ? a.Body : a.Body.Substring(0, a.Body.IndexOf("</p>", StringComparison.Ordinal) + 4) + "<p>This is a paid article.</p>")
                : Results.NotFound());

            app.MapGet("/cdn/{**file}", (string file) =>
                file.EndsWith(".png") || file.EndsWith(".jpg") ? Results.Bytes(Png, "image/png")
                : file.EndsWith(".css") ? Results.Text("body { font-family: sans-serif; }", "text/css")
                : Results.NotFound());

            // Metering: each account opens up to the configured number of paid articles per period
            // (version 2 asks for a confirmation first); a granted article comes with a hash that
            // opens it whole (?articlehash= on the article). Without an account nothing is granted.
            app.MapPost("/metering/{version:regex(^v[12]$)}/unlock", async (string version, HttpContext c) =>
            {
                var body = await Json.Body(c.Request);
                var v2 = version == "v2";
                var article = store.Article(Json.Str(body, "ArticleId"));
                if (article == null)
                {
                    return Results.NotFound();
                }

                var account = Json.Str(body, v2 ? "AccountId" : "AccountGuid");
                var confirmed = !v2 || Json.Get(body, "IsConfirmed")?.ValueKind == JsonValueKind.True;
                var limit = store.Settings["Metering"]["FreePaidArticles"].GetValue<int>();
                var period = store.Settings["Metering"]["PeriodDays"].GetValue<int>();
                string status, hash = null;
                Meter meter;
                lock (store.Gate)
                {
                    var key = string.IsNullOrEmpty(account) ? "" : account;
                    if (!store.Meters.TryGetValue(key, out meter) || meter.Start.AddDays(period) <= DateTime.UtcNow)
                    {
                        store.Meters[key] = meter = new Meter { Start = DateTime.UtcNow };
                    }

                    if (key.Length == 0 || (!article.Free && !meter.Articles.Contains(article.ArticleId) && meter.Articles.Count >= limit))
                    {
                        status = "NotAllowed";
                    }
                    else if (!confirmed && !article.Free && !meter.Articles.Contains(article.ArticleId))
                    {
                        status = "NeedsConfirmation";
                    }
                    else
                    {
                        if (!article.Free) meter.Articles.Add(article.ArticleId);
                        status = "Allowed";
                        hash = Guid.NewGuid().ToString("N");
                        store.Grants[hash] = article.ArticleId;
                    }
                }

                var remainingDays = (int)Math.Ceiling((meter.Start.AddDays(period) - DateTime.UtcNow).TotalDays);
                return v2
                    ? Results.Json(new { RSA = hash, AllowedState = status })
                    : Results.Json(new { articlesRead = meter.Articles.Count, maxArticles = limit, remainingDays, hash, allowed = status });
            });

            // Trackers: the Glitr views, events and attention time, the TrackingUrl base, and Cxense
            // (sign-in, page events, segments: none, so no reader counts as a subscriber).
            app.MapPost("/{host}/{kind:regex(^app-[veh]$)}", () => Results.NoContent());
            app.MapMethods("/tracking/{**rest}", new[] { "GET", "POST" }, () => Results.NoContent());
            app.MapPost("/{host}/site", () => Results.Json(new { }));
            app.MapPost("/{host}/profile/user/segment", () => Results.Json(new { segments = new string[0] }));
            app.MapGet("/{host}/Repo/rep.html", () => Results.NoContent());
        }
    }
}
