/*
 * Loads live, upcoming and replay video streams and keeps each list in a public property. Each
 * Load method reads through CacheService under a fixed key with a five-minute expiry, and calls
 * the stream service only on a miss. Every stream's image value is turned into a full URL by
 * putting it into a template. The live list puts featured streams first, in the featured feed's
 * order, followed by the other live streams sorted by start date with filtered pids removed.
 * GetStream searches only the live and replay lists already loaded, so the matching Load calls
 * have to run first.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Fusillade;
using ValtaBex;
using CalvaVio.Forms.Data.Caching;
using CalvaVio.Forms.Data.Models;
using Xamarin.Forms;

namespace CalvaVio.Forms.Data.DataServices
{
    public class BrasaRixLiveStreamsCacheService
    {
        public IList<VideoStream> LiveStreams { get; set; }
        public IList<VideoStream> UpcomingStreams { get; set; }
        public IList<VideoStream> ReplayStreams { get; set; }
        private readonly BrasaRixLiveStreamService _videoService;
        private const string _application = "CalvaVio";
        private const string _sections = "calvavio";
        /// <summary>
        /// Lower-cased once at construction and sent as the platform argument on every stream
        /// request.
        /// </summary>
        private readonly string _platform = Device.RuntimePlatform.ToLower();
        private const string _format = "v1";
        private const string _compat = "true";
        private List<string> _filterPids;
        /// <summary>
        /// Template whose "{image}" placeholder is replaced by each stream's image value; the
        /// constructor swaps in imageUrl only when it is non-empty.
        /// </summary>
        private string akamaiUrl = "https://media.example/mobile/{image}_m61.jpg";

        public BrasaRixLiveStreamsCacheService(string baseUrl, List<string> filter, string imageUrl = "", bool stage = false)
        {
            _videoService = new BrasaRixLiveStreamService(baseUrl, stage);
            if (!string.IsNullOrEmpty(imageUrl)) {
                akamaiUrl = imageUrl;
            }
            // Stored as given; LoadLiveStreams and LoadReplays call Contains on it, so it has to
            // be non-null before they run.
            _filterPids = filter;
        }

        public async Task LoadLiveStreams(bool bypassCache = false, Priority priority = Priority.UserInitiated)
        {
            // Both keys are cleared together because the featured pids decide the order of the
            // live list.
            if (bypassCache)
            {
                // Invalidate the cache
                await CacheService.InvalidateObject<object>("WatchFeaturedKey", Location.LocalMachine);
                await CacheService.InvalidateObject<object>("WatchLiveKey", Location.LocalMachine);
            }

            // The featured feed is used only for its pids, whose order becomes the order of the
            // featured part of LiveStreams.
            var featured = await CacheService.GetOrFetchObject("WatchFeaturedKey", Location.LocalMachine, async () => await _videoService.GetStreams(
                                                             "featured", _application, _sections, _platform, _format, _compat, priority),
                                                             System.DateTimeOffset.Now.AddMinutes(5));
            List<string> featuredPids = featured.Select(f => f.Pid).ToList();

            var liveStreams = await CacheService.GetOrFetchObject("WatchLiveKey", Location.LocalMachine, async () =>
                await _videoService.GetStreams("live", _application, _sections, _platform, _format, _compat, priority),
                System.DateTimeOffset.Now.AddMinutes(5));
            LiveStreams = new List<VideoStream>();

            List<VideoStream> filteredStreams = new List<VideoStream>();
            Dictionary<string, VideoStream> featuredDictionary = new Dictionary<string, VideoStream>();
            foreach (var stream in liveStreams)
            {
                stream.Image = akamaiUrl.Replace("{image}", stream.Image);
                // Only live streams are kept. Every other type is dropped before ordering.
                if (stream.Type == StreamType.Live)
                {
                    // Dictionary.Add throws on a repeated key, so each featured pid can appear
                    // only once among the live streams.
                    if (featuredPids.Contains(stream.Pid))
                    {
                        featuredDictionary.Add(stream.Pid, new VideoStream(stream));
                    }
                    else
                    {
                        filteredStreams.Add(new VideoStream(stream));
                    }
                }
            }
            //Filter for the main id's
            if (featuredDictionary.Count > 0 && featuredPids.Count > 0)
            {
                // The loop walks featuredPids rather than the dictionary, so the feed's order is
                // kept; for featured [B, A] with both live, LiveStreams starts B, A, and a
                // featured pid with no live stream is skipped.
                foreach (var id in featuredPids)
                {
                    if (!string.IsNullOrEmpty(id) && featuredDictionary.ContainsKey(id)) {
                        LiveStreams.Add(featuredDictionary[id]);
                    }
                }
            }

            // Earliest start date comes first.
            filteredStreams.Sort((x, y) => System.DateTime.Compare(x.Stream.StartDate, y.Stream.StartDate));
            foreach(var video in filteredStreams)
            {
                //filter out specific pid's
                if (!_filterPids.Contains(video.Stream.Pid))
                {
                    LiveStreams.Add(video);
                }
            }
        }

        public async Task LoadUpcoming(bool bypassCache = false, Priority priority = Priority.UserInitiated)
        {

            if (bypassCache)
            {
               // Invalidate the cache
               await CacheService.InvalidateObject<object>("WatchUpcomingKey", Location.LocalMachine);
            }
            var upcoming = await CacheService.GetOrFetchObject("WatchUpcomingKey", Location.LocalMachine, async () => await _videoService.GetStreams(
                                                              "upcoming", _application, _sections, _platform, _format,
                                                              _compat, priority), System.DateTimeOffset.Now.AddMinutes(5));
            // The list is built before it is assigned, so UpcomingStreams changes in one step.
            // Unlike the live and replay lists, no type, league or pid filter is applied here.
            var updatedList = new List<VideoStream>();
            foreach (var stream in upcoming)
            {
                stream.Image = akamaiUrl.Replace("{image}", stream.Image);
                updatedList.Add(new VideoStream(stream));
            }

            updatedList.Sort((x, y) => System.DateTime.Compare(x.Stream.StartDate, y.Stream.StartDate));
            UpcomingStreams = updatedList;
        }

        public async Task LoadReplays(bool bypassCache = false, Priority priority = Priority.UserInitiated)
        {
            if (bypassCache)
            {
                // Invalidate the cache
                await CacheService.InvalidateObject<object>("WatchReplaysKey", Location.LocalMachine);
            }
            // The list is reset before the fetch, so during the await GetStream finds no replays.
            ReplayStreams = new List<VideoStream>();

            var replays = await CacheService.GetOrFetchObject("WatchReplaysKey", Location.LocalMachine, async () =>
                          await _videoService.GetStreams("replay", _application, _sections, _platform, _format, _compat, priority),
                          System.DateTimeOffset.Now.AddMinutes(5));

           foreach(var stream in replays)
           {
                // The league is lower-cased before comparing, so any casing of "PGA Tour Live" is
                // excluded.
                if (stream.League.ToLower().CompareTo("pga tour live") != 0)
                {
                    //Filter league pga tour to remove on course stream from appearing with replays
                    //filter out specific pid's to remove some streams
                    if (!_filterPids.Contains(stream.Pid))
                    {
                        stream.Image = akamaiUrl.Replace("{image}", stream.Image);
                        ReplayStreams.Add(new VideoStream(stream));
                    }
                }
            }
        }

        //Assuming the maximum number of streams to equivalent a LINQ
        //search would exceed iterating over each respective loop
        public VideoStream GetStream(string pid)
        {
            // LiveStreams is searched first, so a pid present in both lists returns the live
            // entry. Unlike ReplayStreams, it has no empty fallback and must already be loaded.
            foreach(var stream in LiveStreams)
            {
                if(stream.Stream.Pid.CompareTo(pid) == 0)
                {
                    return stream;
                }
            }

            foreach (var stream in ReplayStreams ?? Enumerable.Empty<VideoStream>())
            {
                if (stream.Stream.Pid.CompareTo(pid) == 0)
                {
                    return stream;
                }
            }

            // Null means the pid is in neither loaded list.
            return null;
        }
    }
}
