/*
 * Polls a JSON notifications document for one PID on a System.Timers.Timer and raises
 * HandlePIDRedirect from the first notification it finds. The URL is built by putting the PID in
 * place of the "[PID]" token in baseUrl. StartRedirectChecks begins polling, and TestNow runs a
 * single check at once on the caller's thread. Polling stops once a handler has been invoked. The
 * timer field stays non-null after that, so StartRedirectChecks returns without starting again.
 */
using Refit;
using Newtonsoft.Json;
using Timer = System.Timers.Timer;
using ElapsedEventArgs = System.Timers.ElapsedEventArgs;
using System.Net.Http.Headers;
using System.Net.Http;

namespace ResourceManager
{
    /// <summary>
    /// When a redirect is in effect, receive an event notification
    /// </summary>
    public class RedirectChecker : System.IDisposable
    {
        public event HandlePIDRedirect HandlePIDRedirect;

        private string baseUrl = "https://stream.sportsstream.example/data/lowttl/notifications_[PID].json";
        private int interval;
        private string pid; 

        private Timer timer; 

        /// <summary>
        /// A null or empty baseUrl keeps the default template; interval is in seconds.
        /// </summary>
        public RedirectChecker(string pid, string baseUrl=null, int interval = 15)
        {
            if(!string.IsNullOrEmpty(baseUrl))
            {
                this.baseUrl = baseUrl;
            }
            this.interval = interval;
            this.pid = pid;
        }

        public void StartRedirectChecks()
        {
            // Already Started, no need to restart
            if (timer != null)
            {
                return;
            }

            // Converts seconds to milliseconds, e.g. 15 becomes 15000 ms; AutoReset defaults to
            // true, so Elapsed repeats.
            timer = new Timer(interval * 1000);
            timer.Elapsed += Timer_Elapsed;
            timer.Start();
        }

		/// <summary>
		/// Used for debugging, this will look for a redirect right away
		/// </summary>
		public void TestNow()
		{
			Timer_Elapsed(null, null);
		}

        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            string url = baseUrl.Replace("[PID]", pid);
            HttpClient client = new HttpClient();
            client.DefaultRequestHeaders.CacheControl = new CacheControlHeaderValue() { NoCache = true };

            // Blocks on Result, so a failed request throws an AggregateException here.
            string result = client.GetStringAsync(url).Result;
            var redirectNotifs = JsonConvert.DeserializeObject<RedirectNotifications>(result);

            // A missing or empty list raises nothing and leaves the timer running.
            if (redirectNotifs == null || redirectNotifs.Notifications == null || redirectNotifs.Notifications.Count == 0)
            {
                return;
            }

            Notification notif = redirectNotifs.Notifications[0];
			int notifDuration = 0;
            // A missing or unparsable duration stays 0 and counts as forced: "abc" gives forced
            // true, "30" gives false.
            int.TryParse(notif.NotificationDuration, out notifDuration);

            // With no subscribers the notification is ignored and polling continues.
            if (HandlePIDRedirect != null)
            {
                HandlePIDRedirect(notif.PID, (notifDuration < 1));
				timer?.Stop();
				timer?.Dispose();
			}
        }

        public void Dispose()
        {
			if (timer != null)
			{
              timer?.Stop();
              timer?.Dispose();
			}
        }
    }
}
