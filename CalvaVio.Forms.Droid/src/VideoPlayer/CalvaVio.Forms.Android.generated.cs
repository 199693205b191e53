/*
 * Supplies the Android pieces of a Xamarin.Forms video app. It reports playback quality to an
 * Adobe media heartbeat and turns HLS cue tags found in timed metadata into ad placement
 * opportunities. It also sets up Google Cast, renders banner ads with Moat viewability tracking,
 * and reads the app's version details. The assembly attributes register the renderers and the
 * version service so that shared Forms code can resolve them. The player drives the opportunity
 * generator: Configure seeds its state, then repeated Update calls pass sorted batches of metadata
 * to ProcessMetadata, which resolves each qualifying cue through the client. The banner renderer
 * and its listener share the AdRequested and AdLoaded flags to gate ad loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Ads;
using Android.Gms.Ads.Mediation.Admob;
using Android.Gms.Cast.Framework;
using Android.Gms.Cast.Framework.Media;
using Android.Gms.Cast.Framework.Media.Widget;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.MediaRouter.App;
using Com.Adobe.Mediacore;
using Com.Adobe.Mediacore.Metadata;
using Com.Adobe.Mediacore.Qos;
using Com.Adobe.Mediacore.Timeline;
using Com.Adobe.Mediacore.Timeline.Generators;
using Com.Adobe.Mediacore.Utils;
using Com.Adobe.Primetime.VA.Simple;
using Com.Moat.Analytics.Mobile.Nby;
using CalvaVio.Forms.Controls;
using CalvaVio.Forms.Data.Ads;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(CalvaVio.Forms.Controls.PlayerCastButton), typeof(CalvaVio.Forms.Droid.VideoPlayer.PlayerCastButton_Android))]
[assembly: Xamarin.Forms.ExportRenderer(typeof(CalvaVio.Forms.Data.Ads.GCBannerAd), typeof(CalvaVio.Forms.Droid.Ads.GCBannerAdRenderer))]
[assembly: Xamarin.Forms.Dependency(typeof(CalvaVio.Forms.Droid.DependencyServices.AppVersionService))]

namespace CalvaVio.Forms.Droid.VideoPlayer
{
	/// <summary>
	/// Feeds heartbeat delegate values: the playhead in seconds and a QoS object built from the
	/// QOSProvider's current playback information.
	/// </summary>
	public class VideoAnalyticsProvider : Java.Lang.Object, MediaHeartbeat.IMediaHeartbeatDelegate
	{
		private MediaPlayer Player;
		private QOSProvider QOSProvider;

		/// <summary>
		/// Each metric falls back to -1 when the provider or its playback information is null, so
		/// an unknown value can be told apart from a real zero.
		/// </summary>
		public double Bitrate => QOSProvider?.PlaybackInformation?.BitRate ?? -1L;

		public double FPS => QOSProvider?.PlaybackInformation?.FrameRate ?? -1f;

		public double DroppedFrames => QOSProvider?.PlaybackInformation?.DroppedFrameCount ?? -1L;

		public double StartUpTime => QOSProvider?.PlaybackInformation?.TimeToStart ?? -1L;

		public double EncodedFramerate => QOSProvider?.PlaybackInformation?.EncodedFrameRate ?? -1f;

		public double BufferLength => QOSProvider?.PlaybackInformation?.BufferLength ?? -1L;

		public VideoAnalyticsProvider(MediaPlayer player, Context context)
		{
			Player = player;
			QOSProvider = new QOSProvider(context);
			// The provider reports playback information only for the player attached here.
			QOSProvider.AttachMediaPlayer(Player);
		}

		public Java.Lang.Double CurrentPlaybackTime
		{
			get
			{
				long currentTime = 0L;
				try
				{
					// Player time is in milliseconds, and the integer division gives whole
					// seconds, e.g. 12345 ms becomes 12.
					currentTime = Player == null ? 0L : Player.CurrentTime / 1000L;
				}
				catch (MediaPlayerException)
				{
					// The retry is only queued on the main thread; the getter does not wait for it
					// before returning.
					Xamarin.Essentials.MainThread.BeginInvokeOnMainThread(() =>
					{
						try
						{
							currentTime = Player == null ? 0L : Player.CurrentTime / 1000L;
						}
						catch (Exception)
						{
						}
					});
				}
				catch (ObjectDisposedException)
				{
				}
				catch (Exception)
				{
				}
				// When a read fails, currentTime stays 0, so the delegate gets 0 rather than an
				// exception.
				return new Java.Lang.Double(currentTime);
			}
		}

		/// <summary>
		/// Bitrate and dropped frames pass through their string form to the Java Long constructor,
		/// so the -1 fallback becomes "-1".
		/// </summary>
		public MediaObject QoSObject =>
			MediaHeartbeat.CreateQoSObject(
				new Java.Lang.Long(Bitrate.ToString()),
				new Java.Lang.Double(StartUpTime),
				new Java.Lang.Double(FPS),
				new Java.Lang.Long(DroppedFrames.ToString()));
	}

	/// <summary>
	/// Watches the item's timed metadata for supported cue tags and resolves ad placements with the
	/// client. It acts only in ManifestCues signaling mode.
	/// </summary>
	public class GCSpliceOutOpportunityGenerator : Java.Lang.Object, IOpportunityGenerator
	{
		private string AffCode;
		private Context Context;
		private IMediaPlayerItem _item;
		private IOpportunityGeneratorClient _client;
		private AdvertisingMetadata _advertisingMetadata;
		private AdSignalingMode _adSignalingMode;
		private readonly string SSID;
		/// <summary>
		/// These three fields are static, so every generator instance shares them, and Cleanup
		/// resets them for all instances.
		/// </summary>
		private static string[] _adTags;
		/// <summary>
		/// Holds the playhead from the last Update that had metadata to process; a smaller p0 in a
		/// later Update counts as a backward seek.
		/// </summary>
		private static long _playbackTime;
		/// <summary>
		/// Holds the highest cue time processed so far. Cues earlier than it are parked in the
		/// skipped list instead of being resolved.
		/// </summary>
		private static long _processingTime;
		/// <summary>
		/// Each cue is handled at most once, because processing checks this list with Contains,
		/// which relies on TimedMetadata equality.
		/// </summary>
		private List<TimedMetadata> _processedTimedMetadatas = new List<TimedMetadata>();
		/// <summary>
		/// Holds cues that fell behind the processing time; they are replayed when playback seeks
		/// backward past them.
		/// </summary>
		private List<TimedMetadata> _skippedTimedMetadatas = new List<TimedMetadata>();
		private readonly Comparison<TimedMetadata> TimedMetadataComparison = (t1, t2) => t1.CompareTo(t2);

		public GCSpliceOutOpportunityGenerator(Context context, string affiliateCode, string siteSection)
		{
			AffCode = affiliateCode;
			Context = context;
			SSID = siteSection;
		}

		/// <summary>
		/// Clears the shared state and both lists so that a later Configure starts fresh.
		/// </summary>
		public void Cleanup()
		{
			_adTags = null;
			_item = null;
			_playbackTime = -1L;
			_processingTime = -1L;
			_skippedTimedMetadatas.Clear();
			_processedTimedMetadatas.Clear();
		}

		/// <summary>
		/// Returns early, before reading ad tags or times, when the item or client is missing or
		/// the mode is not ManifestCues. p4 is the starting time and seeds both time fields, so
		/// cues already on the item before p4 go to the skipped list.
		/// </summary>
		public void Configure(IMediaPlayerItem p0, Context p1, IOpportunityGeneratorClient p2, AdSignalingMode p3, long p4, TimeRange p5)
		{
			if (p0 == null || p2 == null)
				return;

			_item = p0;
			_client = p2;
			_adSignalingMode = p3;
			if (_adSignalingMode != AdSignalingMode.ManifestCues)
				return;

			MediaPlayerItemConfig config = p0.Config;
			if (config == null)
				return;

			_adTags = config.GetAdTags();
			_advertisingMetadata = config.AdvertisingMetadata;
			_processingTime = p4;
			_playbackTime = p4;
			if (_item.HasTimedMetadata)
				ProcessMetadata(_item.TimedMetadata);
		}

		/// <summary>
		/// p0 is the current time and p1 the playable range. Cues before the range start are first
		/// dropped from both lists, so the lists shrink as content leaves the window.
		/// </summary>
		public void Update(long p0, TimeRange p1)
		{
			if (_adSignalingMode != AdSignalingMode.ManifestCues)
				return;

			RemoveObsoleteMetadata(_skippedTimedMetadatas, p1);
			RemoveObsoleteMetadata(_processedTimedMetadatas, p1);

			var timedMetadatas = new List<TimedMetadata>();
			// On a backward seek, skipped cues are queued again and the threshold drops to p0.
			// Example: a cue at 30000 was skipped, the last playback time was 60000, and p0 is
			// 20000; the threshold becomes 20000, so that cue is processed.
			if (p0 < _playbackTime)
			{
				timedMetadatas.AddRange(_skippedTimedMetadatas);
				_skippedTimedMetadatas.Clear();
				_processingTime = p0;
			}

			List<TimedMetadata> newTimedMetadatas = RetrieveNewTimedMetadata(_item);
			if (newTimedMetadatas != null && newTimedMetadatas.Count > 0)
				timedMetadatas.AddRange(newTimedMetadatas);

			if (timedMetadatas.Count > 0)
			{
				// Sorting first lets the threshold advance in time order through the batch, so a
				// later cue does not push an earlier cue in the same batch into the skipped list.
				timedMetadatas.Sort(TimedMetadataComparison);
				_playbackTime = p0;
				ProcessMetadata(timedMetadatas);
			}

			void RemoveObsoleteMetadata(List<TimedMetadata> metadatas, TimeRange range)
			{
				metadatas.RemoveAll(time => time.Time < range.Begin);
			}
		}

		/// <summary>
		/// A cue at or after the threshold is marked processed and moves the threshold up to its
		/// time, even when it does not qualify, so it is never examined again.
		/// </summary>
		private void ProcessMetadata(IList<TimedMetadata> timedMetadata)
		{
			foreach (TimedMetadata metadata in timedMetadata)
			{
				if (_processedTimedMetadatas.Contains(metadata))
					continue;

				if (metadata.Time < _processingTime)
				{
					_skippedTimedMetadatas.Add(metadata);
					continue;
				}

				_processedTimedMetadatas.Add(metadata);
				if (_processingTime < metadata.Time)
					_processingTime = metadata.Time;

				if (IsPlacementOpportunity(metadata))
				{
					Opportunity opportunity = CreatePlacementOpportunity(metadata, _advertisingMetadata);
					if (opportunity != null)
						_client.Resolve(opportunity);
				}
			}

			// Keeps both lists in time order for later merges.
			_skippedTimedMetadatas.Sort(TimedMetadataComparison);
			_processedTimedMetadatas.Sort(TimedMetadataComparison);
		}

		/// <summary>
		/// The tag name picks the builder. A placement is made only when the duration is positive,
		/// and a time of 0 or less becomes a PreRoll. Example: a cue at 0 lasting 30000 gives
		/// PreRoll, time 0, duration 30000.
		/// </summary>
		private Opportunity CreatePlacementOpportunity(TimedMetadata timedMetadata, AdvertisingMetadata advertisingMetadata)
		{
			Midroll midroll = null;

			if (timedMetadata.Name == "#EXT-X-SCTE35")
				midroll = CreateSCTEMidroll(timedMetadata);
			else if (timedMetadata.Name == "#EXT-X-CUE")
				midroll = CreateAdobeAdMidroll(timedMetadata);

			if (midroll != null)
			{
				long time = midroll.Time;
				long duration = midroll.Duration;
				Placement.Type type = time <= 0L ? Placement.Type.PreRoll : Placement.Type.MidRoll;
				Placement.Mode mode = Placement.Mode.Replace;
				if (duration > 0L)
				{
					// Targeting is written onto the shared advertising metadata before the
					// Opportunity is built, so the opportunity carries these values.
					UpdateTargetingParams();
					var placement = new Placement(type, time, duration, mode);
					return new Opportunity(midroll.ID, placement, advertisingMetadata, null);
				}
			}
			return null;

			void UpdateTargetingParams()
			{
				// Only AuditudeSettings get targeting and custom parameters; any other metadata
				// passes through unchanged.
				if (advertisingMetadata is AuditudeSettings settings)
				{
					var targeting = new Metadata();
					string device = Xamarin.Forms.Device.Idiom == Xamarin.Forms.TargetIdiom.Phone ? "android" : "androidtab";
					targeting.SetValue("AD_OPPORTUNITY_ID", "midroll");
					targeting.SetValue("device", device);
					settings.TargetingInfo = targeting;
					UpdateFreewheelParams(settings.CustomParameters);
				}
			}

			void UpdateFreewheelParams(Metadata custom)
			{
				// Duration is sent in whole seconds, e.g. 30000 ms gives "30".
				custom.SetValue("PSDK_AVAIL_DURATION", (midroll.Duration / 1000L).ToString());
				custom.SetValue("AD_OPPORTUNITY_ID", "midroll");
				string keyValues = "";
				string siteSection = SSID;
				string location = GetLocationParam();
				try
				{
					// The affiliate code is appended only for affiliate cue types, e.g. "news"
					// with code "abc" gives "news_abc". An exception here keeps whatever values
					// were already built.
					if (!string.IsNullOrEmpty(AffCode) && CalvaVio.Forms.Resources.Constants.IsAffiliate(midroll.CueType))
						siteSection = siteSection + "_" + AffCode;
					if (!string.IsNullOrEmpty(midroll.Key) && !string.IsNullOrEmpty(midroll.Value))
						keyValues = keyValues + midroll.Key + "=" + midroll.Value;
				}
				catch (Exception)
				{
				}
				// The key-value pair and the location are joined with "&" only when both are
				// present, e.g. "k=v" and "ltlg=1.5,2.5" give "k=v&ltlg=1.5,2.5".
				if (!string.IsNullOrEmpty(keyValues) && !string.IsNullOrEmpty(location))
					keyValues += "&";
				string freewheelParams = keyValues + location;
				custom.SetValue("FW_PARAMS", freewheelParams);
				custom.SetValue("SITE_SECTION_ID", siteSection);
			}
		}

		/// <summary>
		/// A cue qualifies when its tag is supported, it has metadata, it matches the Adobe or SCTE
		/// shape, and it has a non-empty ID and a parseable DURATION.
		/// </summary>
		private bool IsPlacementOpportunity(TimedMetadata timedMetadata)
		{
			string name = timedMetadata.Name;
			if (!IsTagSupported(name))
				return false;

			Metadata metadata = timedMetadata.Metadata;
			if (metadata == null)
				return false;

			if (IsAdobePlacementOpportunity(timedMetadata) || IsSCTEPlacementOpportunity(timedMetadata))
			{
				long duration = -1L;
				// DURATION is read in seconds using the invariant culture and converted to
				// milliseconds, e.g. "30.5" gives 30500. An unparseable value leaves -1 and
				// rejects the cue.
				if (metadata.ContainsKey("DURATION") && double.TryParse(metadata.GetValue("DURATION"), NumberStyles.Float, CultureInfo.InvariantCulture, out double parsedDuration))
					duration = (long)(parsedDuration * 1000d);
				string id = metadata.ContainsKey("ID") ? metadata.GetValue("ID") : "";
				if (string.IsNullOrEmpty(id) || duration == -1L)
					return false;
				return true;
			}
			return false;

			bool IsTagSupported(string tagName)
			{
				List<string> contentTags = REPlayerXamarin.ContentTags;
				// An empty ad-tag array rejects every tag. A null array skips the ad-tag check and
				// falls through to the content tag list.
				if (_adTags?.Length == 0 || string.IsNullOrEmpty(tagName))
					return false;
				List<string> adTags = _adTags?.ToList();
				if (adTags?.Contains(tagName) == true)
					return true;
				return contentTags?.Contains(tagName) ?? false;
			}
		}

		/// <summary>
		/// The Adobe shape needs a CAID and either an #EXT-X-CUE splice-out or an #EXT-X-CUE-OUT
		/// tag.
		/// </summary>
		private bool IsAdobePlacementOpportunity(TimedMetadata timedMetadata)
		{
			string name = timedMetadata.Name;
			Metadata metadata = timedMetadata.Metadata;
			bool hasCaid = metadata.ContainsKey("CAID");
			return hasCaid && (name == "#EXT-X-CUE" && IsSpliceOut() || name == "#EXT-X-CUE-OUT");

			bool IsSpliceOut()
			{
				if (metadata == null)
					return false;
				// A TYPE of SpliceOut, compared case-insensitively, counts only when no ELAPSED
				// key is present.
				bool hasElapsed = metadata.ContainsKey("ELAPSED");
				if (metadata.ContainsKey("TYPE") && !hasElapsed)
				{
					string type = metadata.GetValue("TYPE");
					if (type.ToLower().Equals("SpliceOut".ToLower()))
						return true;
				}
				return false;
			}
		}

		/// <summary>
		/// The cue needs a non-empty ID and a CAID that decodes to cueType, key and value. A
		/// missing DURATION stays -1, which passes the non-zero check here but fails the
		/// positive-duration check in CreatePlacementOpportunity.
		/// </summary>
		private Midroll CreateAdobeAdMidroll(TimedMetadata timedMetadata)
		{
			Metadata metadata = timedMetadata.Metadata;
			if (!metadata.ContainsKey("ID"))
				return null;

			string id = metadata.GetValue("ID");
			if (string.IsNullOrEmpty(id))
				return null;

			long time = timedMetadata.Time;
			long duration = -1L;
			if (metadata.ContainsKey("DURATION") && double.TryParse(metadata.GetValue("DURATION"), NumberStyles.Float, CultureInfo.InvariantCulture, out double parsedDuration))
				duration = (long)(parsedDuration * 1000d);

			if (duration != 0L && metadata.ContainsKey("CAID"))
			{
				string caid = timedMetadata.Metadata.GetValue("CAID");
				Dictionary<string, string> values = REPlayerXamarin.DecodeCAIDString(caid);
				if (values?.Count > 0 && values.ContainsKey("cueType") && values.ContainsKey("key") && values.ContainsKey("value"))
				{
					return new Midroll
					{
						CueType = values["cueType"],
						Key = values["key"],
						Value = values["value"],
						Time = time,
						Duration = duration,
						ID = id
					};
				}
			}
			return null;
		}

		/// <summary>
		/// The SCTE shape needs the #EXT-X-SCTE35 name, a UPID, a CUE-OUT of exactly "YES" and a
		/// TYPE that IsValidSCTEType accepts. A missing CUE-OUT becomes "N/A" and fails the check.
		/// </summary>
		private bool IsSCTEPlacementOpportunity(TimedMetadata timedMetadata)
		{
			string cueOutKey = "CUE-OUT";
			string name = timedMetadata.Name;
			Metadata metadata = timedMetadata.Metadata;
			bool hasUpid = metadata.ContainsKey("UPID");
			string cueOut = metadata.ContainsKey(cueOutKey) ? metadata.GetValue(cueOutKey) : "N/A";
			string type = metadata.ContainsKey("TYPE") ? metadata.GetValue("TYPE") : "";
			return name == "#EXT-X-SCTE35" & hasUpid && cueOut == "YES" && REPlayerXamarin.IsValidSCTEType(type);
		}

		private Midroll CreateSCTEMidroll(TimedMetadata timedMetadata)
		{
			Metadata metadata = timedMetadata.Metadata;
			if (metadata != null && metadata.ContainsKey("UPID") && metadata.ContainsKey("ID") && metadata.ContainsKey("DURATION"))
			{
				string id = metadata.GetValue("ID");
				string durationValue = metadata.GetValue("DURATION");
				// An unparseable duration becomes 0, which the next check rejects; otherwise
				// seconds become milliseconds.
				double duration = double.TryParse(durationValue, NumberStyles.Float, CultureInfo.InvariantCulture, out double parsed) ? parsed * 1000d : 0d;
				if (!string.IsNullOrEmpty(id) && duration != 0d)
				{
					UPID upid = REPlayerXamarin.ParseUPIDString(metadata.GetValue("UPID"));
					long time = timedMetadata.Time;
					if (upid != null)
					{
						// Missing cue data fields become empty strings instead of null.
						return new Midroll
						{
							ID = id,
							CueType = upid?.CueData?.CueType ?? "",
							Key = upid?.CueData?.Key ?? "",
							Value = upid?.CueData?.Value ?? "",
							Time = time,
							Duration = (long)duration
						};
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Collects cues at or after the threshold that are not yet processed. It returns null, not
		/// an empty list, when none are found, and Update checks for both.
		/// </summary>
		private List<TimedMetadata> RetrieveNewTimedMetadata(IMediaPlayerItem item)
		{
			var newTimedMetadatas = new List<TimedMetadata>();
			if (item.HasTimedMetadata && item.TimedMetadata?.Count > 0)
			{
				foreach (TimedMetadata metadata in item.TimedMetadata)
				{
					if (metadata.Time >= _processingTime && !_processedTimedMetadatas.Contains(metadata))
						newTimedMetadatas.Add(metadata);
				}
			}
			if (newTimedMetadatas.Count > 0)
				return newTimedMetadatas;
			return null;
		}

		/// <summary>
		/// Gives "ltlg=latitude,longitude" from the last known network location when either
		/// location permission is granted. It gives an empty string otherwise, when no location is
		/// known, or when the lookup throws.
		/// </summary>
		private string GetLocationParam()
		{
			if (ContextCompat.CheckSelfPermission(Context, "android.permission.ACCESS_FINE_LOCATION") == Permission.Granted
				|| ContextCompat.CheckSelfPermission(Context, "android.permission.ACCESS_COARSE_LOCATION") == Permission.Granted)
			{
				if (Context.GetSystemService("location") is LocationManager locationManager)
				{
					Location location;
					try
					{
						location = locationManager.GetLastKnownLocation("network");
					}
					catch (Exception)
					{
						return "";
					}
					if (location != null)
						return "ltlg=" + location.Latitude.ToString() + "," + location.Longitude.ToString();
				}
			}
			return "";
		}
	}

	/// <summary>
	/// Holds one cue's ad data; Duration is in milliseconds.
	/// </summary>
	public class Midroll
	{
		public string ID { get; set; }

		public string Key { get; set; }

		public string Value { get; set; }

		public string CueType { get; set; }

		public long Time { get; set; }

		public long Duration { get; set; }
	}

	/// <summary>
	/// Creates a MediaRouteButton and hands it to the Cast framework, which manages its state.
	/// </summary>
	public class PlayerCastButton_Android : ViewRenderer<PlayerCastButton, MediaRouteButton>
	{
		private Context _context;
		private MediaRouteButton castButton;

		public PlayerCastButton_Android(Context context) : base(context)
		{
			_context = context;
		}

		protected override void OnElementChanged(ElementChangedEventArgs<PlayerCastButton> e)
		{
			base.OnElementChanged(e);
			// The Control check keeps a single native button when the element changes.
			if (Control == null)
			{
				castButton = new MediaRouteButton(_context);
				SetNativeControl(castButton);
				CastButtonFactory.SetUpMediaRouteButton(_context, castButton);
			}
		}
	}

	/// <summary>
	/// The Register attribute fixes the Java class name, so the Cast framework can find this
	/// provider by name.
	/// </summary>
	[Register("calvavio.forms.droid.videoplayer.GoogleCastOptionsProvider")]
	public class GoogleCastOptionsProvider : Java.Lang.Object, IOptionsProvider
	{
		public IList<SessionProvider> GetAdditionalSessionProviders(Context appContext)
		{
			return null;
		}

		public CastOptions GetCastOptions(Context appContext)
		{
			// When the config has no receiver ID, a fixed fallback string is used.
			string appId = App.Config?.Vod?.ChromecastAppId;
			if (string.IsNullOrEmpty(appId))
				appId = "CHROMECAST_APP_ID";

			NotificationOptions notificationOptions = new NotificationOptions.Builder().Build();
			CastMediaOptions mediaOptions = new CastMediaOptions.Builder().SetNotificationOptions(notificationOptions).Build();
			return new CastOptions.Builder().SetReceiverApplicationId(appId).SetCastMediaOptions(mediaOptions).Build();
		}
	}

	public class CastActivity : ExpandedControllerActivity
	{
		public override bool OnCreateOptionsMenu(IMenu menu)
		{
			// The base result is returned after the cast menu is inflated and the route button is
			// attached to its item.
			bool result = base.OnCreateOptionsMenu(menu);
			MenuInflater.Inflate(Resource.Menu.cast_menu, menu);
			CastButtonFactory.SetUpMediaRouteButton(this, menu, Resource.Id.media_route_menu_item);
			return result;
		}
	}
}

namespace CalvaVio.Forms.Droid.Ads
{
	/// <summary>
	/// Shows a GCBannerAd as an AdView. On Amazon builds nothing is created, so Control stays null.
	/// </summary>
	public class GCBannerAdRenderer : ViewRenderer<GCBannerAd, AdView>
	{
		private MoatAdListener MoatListener;

		public GCBannerAdRenderer(Context context) : base(context)
		{
		}

		public bool AdLoaded { get; set; }

		public bool AdRequested { get; set; }

		protected override void OnElementChanged(ElementChangedEventArgs<GCBannerAd> e)
		{
			base.OnElementChanged(e);
			if (App.IsAmazonBuild)
				return;

			// Unsubscribing keeps a reused renderer from loading ads for an element it no longer
			// shows.
			if (e.OldElement != null)
				e.OldElement.LoadRequestEvent -= LoadRequestEvent;

			if (e.NewElement != null && Control == null)
			{
				SetNativeControl(CreateAdView(e.NewElement.IsLarge));
				e.NewElement.LoadRequestEvent += LoadRequestEvent;
			}
		}

		private void LoadRequestEvent()
		{
			// Blocks a new load while one is pending or after one has succeeded. The listener
			// clears AdRequested on success or failure, but AdLoaded stays true, so each renderer
			// loads at most one ad successfully.
			if (AdRequested || AdLoaded)
				return;

			AdRequested = true;
			// A new listener is made for each request, and only the latest is kept for Dispose to
			// stop.
			MoatListener = new MoatAdListener(Control, this);
			Control.AdListener = MoatListener;

			AdRequest.Builder builder = new AdRequest.Builder()
				.AddTestDevice("TEST_DEVICE_ID_1")
				.AddTestDevice("TEST_DEVICE_ID_2");

			var extras = new Bundle();
			extras.PutString("app", "calvavio");
			extras.PutString("type", Xamarin.Forms.Device.Idiom == Xamarin.Forms.TargetIdiom.Phone ? "android" : "androidtab");
			if (!string.IsNullOrEmpty(Element.ArticleId))
				extras.PutString("articleid", Element.ArticleId);

			builder.AddNetworkExtras(new AdMobExtras(extras));
			Control.LoadAd(builder.Build());
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			// Copies the ad unit ID only while the native view has none, so an ID already set is
			// never overwritten.
			if (e.PropertyName == "AdUnitId" && Control != null && string.IsNullOrEmpty(Control.AdUnitId))
				Control.AdUnitId = Element.AdUnitId;
		}

		private AdView CreateAdView(bool IsLarge)
		{
			// A large ad uses a medium rectangle. Otherwise phones get a banner and other idioms a
			// leaderboard.
			var adView = new AdView(Context)
			{
				AdSize = IsLarge
					? AdSize.MediumRectangle
					: Xamarin.Forms.Device.Idiom == Xamarin.Forms.TargetIdiom.Phone ? AdSize.Banner : AdSize.Leaderboard,
				AdUnitId = Element.AdUnitId
			};
			// A value of -1 means MATCH_PARENT for both width and height.
			adView.LayoutParameters = new LinearLayout.LayoutParams(-1, -1);
			return adView;
		}

		/// <summary>
		/// Stops Moat tracking before base disposal; any exception during disposal is swallowed.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing)
				{
					MoatListener?.StopTracking();
					base.Dispose(disposing);
				}
			}
			catch (Exception)
			{
			}
		}
	}

	/// <summary>
	/// Updates the renderer's load flags and starts or stops a Moat web ad tracker for the loaded
	/// view.
	/// </summary>
	public class MoatAdListener : AdListener
	{
		private IWebAdTracker Tracker;
		private readonly AdView AdView;
		private readonly GCBannerAdRenderer xamarinAd;

		public MoatAdListener(AdView ad, GCBannerAdRenderer XamarinAd)
		{
			AdView = ad;
			xamarinAd = XamarinAd;
		}

		public override void OnAdLoaded()
		{
			xamarinAd.AdRequested = false;
			xamarinAd.AdLoaded = true;
			try
			{
				Tracker = MoatFactory.Create().CreateWebAdTracker(AdView);
				// Calls startTracking through JNI by name; "()V" is the signature for no arguments
				// and a void return.
				IntPtr trackerClass = JNIEnv.FindClass("com/moat/analytics/mobile/nby/WebAdTracker");
				IntPtr startTracking = JNIEnv.GetMethodID(trackerClass, "startTracking", "()V");
				JNIEnv.CallVoidMethod(Tracker.Handle, startTracking);
			}
			catch (Exception)
			{
			}
		}

		public override void OnAdFailedToLoad(int errorCode)
		{
			// Clearing only AdRequested lets the next load request try again.
			xamarinAd.AdRequested = false;
		}

		public void StopTracking()
		{
			// Does nothing when no tracker was ever created, e.g. when the ad never loaded.
			if (Tracker == null)
				return;
			IntPtr trackerClass = JNIEnv.FindClass("com/moat/analytics/mobile/nby/WebAdTracker");
			IntPtr stopTracking = JNIEnv.GetMethodID(trackerClass, "stopTracking", "()V");
			JNIEnv.CallVoidMethod(Tracker.Handle, stopTracking);
		}
	}
}

namespace CalvaVio.Forms.Droid.DependencyServices
{
	/// <summary>
	/// Reads package details once, at construction, from the application context.
	/// </summary>
	public class AppVersionService : CalvaVio.Forms.DependencyServices.IAppVersionService
	{
		private readonly ApplicationInfo _applicationInfo;
		private readonly PackageInfo _packageInfo;
		private readonly PackageManager _packageManager;

		public AppVersionService()
		{
			Context context = Android.App.Application.Context;
			_packageManager = context.PackageManager;
			// Flags of 0 request the default package info with no extra sections.
			_packageInfo = _packageManager.GetPackageInfo(context.PackageName, 0);
			_applicationInfo = context.ApplicationInfo;
		}

		public string GetApplicationName()
		{
			return _applicationInfo.LoadLabel(_packageManager);
		}

		public string GetVersionNumber()
		{
			return _packageInfo.VersionName;
		}

		public string GetBuildNumber()
		{
			int versionCode = _packageInfo.VersionCode;
			// Returns the remainder after dividing by 1700000000, e.g. 1700000042 gives "42",
			// while smaller codes such as 123 come back unchanged as "123".
			return (versionCode % 1700000000).ToString();
		}

		public void ForceCrashApp()
		{
			// Throws on every call, and nothing here catches it.
			throw new InvalidOperationException("Forced crash.");
		}
	}
}
