using System;
using System.Threading.Tasks;
using AccessEnablerXamarin;
using CalvaVio.Forms.Controls;
using CalvaVio.Forms.Data.Models;
using ResourceManager;
using Xamarin.Forms;

namespace CalvaVio.Forms.PageModels
{
    /// <summary>
    /// The page model of the video page: the page's part of playing on the player it shows. A
    /// stream (one of App's live streams or replays, by PID) gets the signed-in viewer's
    /// authorization token for its resource where it needs one (NorteZoManager), then the viewer's
    /// affiliate station and, where it needs one, its URL signed with the token (017); then it
    /// plays. A clip plays as it is. A refusal or failure on the way is sent as a "VideoLifecycle"
    /// message with its reason, which the player's renderer reports as a playback failure.
    /// </summary>
    public class VideoPageModel
    {
        /// <summary>The app's id at the URL-signing service.</summary>
        const string TokenApplication = "calvavio";

        public VideoPageModel(REPlayerXamarin player)
        {
            Player = player;
        }

        public REPlayerXamarin Player { get; }

        /// <summary>Plays the stream; false when it was refused or failed on the way.</summary>
        public async Task<bool> PlayStream(string pid)
        {
            try
            {
                var streams = App.LiveStreamsService;
                await streams.LoadLiveStreams();
                await streams.LoadReplays();
                var stream = streams.GetStream(pid);
                if (stream == null)
                {
                    return Refuse("No stream " + pid);
                }

                var manager = NorteZoManager.GetInstance();
                var requestor = string.IsNullOrEmpty(stream.Stream.RequestorId) ? manager.Config.defaultRequestor : stream.Stream.RequestorId;
                string token = null;
                if (stream.Stream.RequiresAuth)
                {
                    // GetAuthToken needs a signed-in session.
                    if (!manager.GetAuthStatus())
                    {
                        return Refuse("Not signed in with a TV provider");
                    }
                    var resource = ResourceManager.ResourceManager.ToRssString(stream.Stream.Channel, stream.Stream.Id, stream.Title, false);
                    var answer = await Authorize(manager, requestor, resource);
                    if (answer.IsError)
                    {
                        return Refuse((answer as TokenEventArgs)?.Token ?? answer.ErrorMessage);
                    }
                    token = ((TokenEventArgs)answer).Token;
                    stream.AdobeSerializedToken = token;
                    stream.ResourceRss = resource;
                }

                var watchLive = App.Config.WatchLive;
                var affiliate = await Task.Run(() => new ResourceManager.ResourceManager(watchLive.AffiliateUrl, watchLive.GeoUrl).LoadAffiliateCode(pid));
                var url = stream.Stream.RequiresUrlSign
                    ? await Task.Run(() => new SignUrlService(watchLive.TokenURL, TokenApplication, null, requestor, Device.RuntimePlatform.ToLower())
                        .GetEncodedURL(stream.Stream.Id, pid, stream.Title, stream.Stream.Channel, token, stream.Stream.StreamPath, stream.Stream.RequiresAuth))
                    : stream.Stream.StreamPath;

                await Device.InvokeOnMainThreadAsync(() =>
                {
                    Player.AffiliateCode = affiliate;
                    Player.PlayPID(stream, url);
                });
                return true;
            }
            catch (Exception ex)
            {
                return Refuse(ex.GetBaseException().Message);
            }
        }

        public Task PlayClip(ContentHeader content)
        {
            return Device.InvokeOnMainThreadAsync(() => Player.PlayClip(content));
        }

        /// <summary>The token for the resource, or the refusal: a token error or, past the provider's limit, a concurrency refusal.</summary>
        static async Task<AdobeEventArgs> Authorize(NorteZoManager manager, string requestor, string resource)
        {
            var answer = new TaskCompletionSource<AdobeEventArgs>(TaskCreationOptions.RunContinuationsAsynchronously);
            TokenReceivedHandler tokenReceived = e =>
            {
                if (e.IsError || e.Resource == resource)
                {
                    answer.TrySetResult(e);
                }
            };
            ConcurrencyEventHandler refused = e => answer.TrySetResult(e);
            manager.TokenEvent += tokenReceived;
            manager.ConcurrencyFailedEvent += refused;
            try
            {
                manager.GetAuthToken(requestor, resource);
                return await answer.Task;
            }
            finally
            {
                manager.TokenEvent -= tokenReceived;
                manager.ConcurrencyFailedEvent -= refused;
            }
        }

        bool Refuse(string reason)
        {
            MessagingCenter.Send(this, "VideoLifecycle", reason);
            return false;
        }
    }
}
