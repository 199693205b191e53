// Part of the stand-in server (see StandInServer.cs): the media the streams and videos of the data
// name, as HLS media playlists (the player stand-in reads them; no media segments are served).
// A stream's playlist (GET {server}/static/streams/{pid}/master.m3u8) is live (no #EXT-X-ENDLIST,
// a window of 2-second segments) while the stream is on (status 3) and a finished recording
// (status 0 highlights and 5 replays), and missing otherwise; a stream that needs a signed URL
// (CdnToken) is refused without a valid, unexpired signature of this URL from the token service
// (POST {server}/resources/token). Streams carry English closed captions. An article's video
// (GET {server}/static/video/{mediaId}) is a short clip.
using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json.Linq;

namespace StandIn
{
    static class MediaRoutes
    {
        const string Mpegurl = "application/vnd.apple.mpegurl";

        public static void Map(WebApplication app, Data data)
        {
            var streams = data.Load("streams")["assets"];
            var articles = data.Load("articles");
            var secret = (string)data.Load("resources")["token"]["secret"];

            app.MapGet("/static/streams/{pid}/master.m3u8", (string pid, HttpRequest r) =>
            {
                var stream = streams.FirstOrDefault(s => (string)s["Pid"] == pid);
                var status = (long?)stream?["Status"];
                if (status != 3 && status != 5 && status != 0)
                    return Results.NotFound();
                if ((bool?)stream["CdnToken"] == true && !Signed(r, pid, secret))
                    return Results.StatusCode(403);
                return Results.Text(Playlist(status == 3 ? 6 : 30, 2, live: status == 3, captions: true), Mpegurl);
            });

            app.MapGet("/static/video/{mediaId}", (string mediaId, HttpRequest r) =>
                articles.Descendants().OfType<JObject>().Any(o => (string)o["mediaId"] == mediaId)
                    ? Results.Text(Playlist(3, 1, live: false, captions: false), Mpegurl)
                    : Results.NotFound());
        }

        /// <summary>hdnts=exp={unix}~acl=/*~hmac={hex}, as the token service signs "{exp}|{pid}|{url}".</summary>
        static bool Signed(HttpRequest r, string pid, string secret)
        {
            var token = Http.Query(r, "hdnts");
            if (string.IsNullOrEmpty(token))
                return false;
            var parts = token.Split('~').Select(p => p.Split('=', 2)).Where(p => p.Length == 2).ToDictionary(p => p[0], p => p[1]);
            if (!parts.TryGetValue("exp", out var exp) || !parts.TryGetValue("hmac", out var hmac)
                || !long.TryParse(exp, NumberStyles.None, CultureInfo.InvariantCulture, out var expires) || expires < DateTimeOffset.UtcNow.ToUnixTimeSeconds())
                return false;
            var url = Http.BaseUrl(r) + r.Path;
            using var sha = new HMACSHA256(Encoding.UTF8.GetBytes(secret));
            var expected = Convert.ToHexString(sha.ComputeHash(Encoding.UTF8.GetBytes($"{exp}|{pid}|{url}"))).ToLowerInvariant();
            return hmac == expected;
        }

        /// <summary>A media playlist of count segments of seconds each; a live one starts where the live window stands now.</summary>
        static string Playlist(int count, int seconds, bool live, bool captions)
        {
            var text = new StringBuilder("#EXTM3U\n#EXT-X-VERSION:3\n#EXT-X-TARGETDURATION:" + seconds + "\n");
            var sequence = live ? DateTimeOffset.UtcNow.ToUnixTimeSeconds() / seconds : 0;
            text.Append("#EXT-X-MEDIA-SEQUENCE:" + sequence + "\n");
            if (!live)
                text.Append("#EXT-X-PLAYLIST-TYPE:VOD\n");
            if (captions)
                text.Append("#EXT-X-MEDIA:TYPE=CLOSED-CAPTIONS,GROUP-ID=\"cc\",NAME=\"English\",LANGUAGE=\"en\",DEFAULT=YES,INSTREAM-ID=\"CC1\"\n");
            for (var i = 0; i < count; i++)
                text.Append("#EXTINF:" + seconds + ".000,\nsegment" + (sequence + i) + ".ts\n");
            if (!live)
                text.Append("#EXT-X-ENDLIST\n");
            return text.ToString();
        }
    }
}
