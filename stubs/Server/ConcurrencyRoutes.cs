// Part of the stand-in server (see StandInServer.cs): concurrency monitoring as 004
// ConcurrencyService uses it, under {server}/concurrency/v2/sessions (config WatchLive.Concurrency.
// BaseUrl = {server}/concurrency/). Basic auth "appId:" names a known application (401 else).
// POST {mvpd}/{subject} creates a session (201, Location = session id, Expires) unless the
// subject already holds the provider's limit of live sessions (409 with associatedAdvice);
// POST .../{session} beats it (202, new Expires; 410 once unknown or expired); DELETE ends it
// (204); GET {mvpd}/{subject} lists the live ones. Limits and lifetimes: data/concurrency.json.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;

namespace StandIn
{
    static class ConcurrencyRoutes
    {
        sealed class Session
        {
            public string Id, Application, Mvpd, Subject;
            public bool HbaStatus;
            public DateTimeOffset Expires;
        }

        public static void Map(WebApplication app, Data data)
        {
            var policy = data.Load("concurrency");
            var sessions = new Dictionary<string, Session>();

            string Application(HttpRequest r)
            {
                var header = r.Headers.Authorization.ToString();
                if (!header.StartsWith("Basic ")) return null;
                string user;
                try { user = Encoding.ASCII.GetString(Convert.FromBase64String(header.Substring(6))); }
                catch (FormatException) { return null; }
                var appId = user.EndsWith(":") ? user.TrimEnd(':') : null;
                return appId != null && policy["applications"][appId] != null ? appId : null;
            }
            List<Session> Live(string mvpd, string subject)
            {
                var now = DateTimeOffset.UtcNow;
                foreach (var gone in sessions.Values.Where(s => s.Expires <= now).ToList()) sessions.Remove(gone.Id);
                return sessions.Values.Where(s => s.Mvpd == mvpd && s.Subject == subject).ToList();
            }
            DateTimeOffset Lifetime(string appId) => DateTimeOffset.UtcNow.AddSeconds((double)policy["applications"][appId]["ttlSeconds"]);

            var api = app.MapGroup("/concurrency/v2/sessions");

            api.MapPost("/{mvpd}/{subject}", async (string mvpd, string subject, HttpContext c) =>
            {
                var appId = Application(c.Request);
                if (appId == null) return Results.Unauthorized();
                var hba = await HbaStatus(c.Request);
                lock (sessions)
                {
                    var max = (int?)policy["mvpds"][mvpd]?["maxSessions"] ?? (int)policy["defaultMaxSessions"];
                    if (Live(mvpd, subject).Count >= max)
                    {
                        var message = ((string)policy["message"]).Replace("{max}", max.ToString()).Replace("{mvpd}", mvpd);
                        return Http.Json(c.Request, new JObject
                        {
                            ["evaluationResult"] = "deny",
                            ["associatedAdvice"] = new JArray(new JObject { ["type"] = "rule-violation", ["message"] = message }),
                        }, 409);
                    }
                    var session = new Session
                    {
                        Id = Guid.NewGuid().ToString("N"), Application = appId, Mvpd = mvpd, Subject = subject, HbaStatus = hba, Expires = Lifetime(appId),
                    };
                    sessions[session.Id] = session;
                    c.Response.Headers.Location = session.Id;
                    c.Response.Headers.Expires = session.Expires.ToString("R");
                    return Results.StatusCode(201);
                }
            });

            api.MapPost("/{mvpd}/{subject}/{id}", (string mvpd, string subject, string id, HttpContext c) =>
            {
                var appId = Application(c.Request);
                if (appId == null) return Results.Unauthorized();
                lock (sessions)
                {
                    var session = Live(mvpd, subject).FirstOrDefault(s => s.Id == id);
                    if (session == null) return Results.StatusCode(410);
                    session.Expires = Lifetime(session.Application);
                    c.Response.Headers.Expires = session.Expires.ToString("R");
                    return Results.StatusCode(202);
                }
            });

            api.MapDelete("/{mvpd}/{subject}/{id}", (string mvpd, string subject, string id, HttpRequest r) =>
            {
                if (Application(r) == null) return Results.Unauthorized();
                lock (sessions)
                {
                    var session = Live(mvpd, subject).FirstOrDefault(s => s.Id == id);
                    if (session == null) return Results.NotFound();
                    sessions.Remove(id);
                    return Results.NoContent();
                }
            });

            api.MapGet("/{mvpd}/{subject}", (string mvpd, string subject, HttpRequest r) =>
            {
                if (Application(r) == null) return Results.Unauthorized();
                lock (sessions)
                {
                    return Http.Json(r, new JArray(Live(mvpd, subject).Select(s => new JObject
                    {
                        ["sessionId"] = s.Id, ["applicationId"] = s.Application, ["hba_status"] = s.HbaStatus, ["expires"] = s.Expires.ToString("R"),
                    })));
                }
            });
        }

        static async System.Threading.Tasks.Task<bool> HbaStatus(HttpRequest r)
        {
            if (!r.HasFormContentType) return false;
            var form = await r.ReadFormAsync();
            return form["hba_status"] == "true";
        }
    }
}
