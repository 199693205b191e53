using System.Collections.Generic;
using System.Runtime.Serialization;

namespace GarvaNix
{
	/// <summary>
	/// Class GCConfig.
	/// </summary>
	[System.Runtime.Serialization.DataContract()]
	public class GCConfig
	{
		/// <summary>
		/// Gets or sets the value of the GCPageHeader height override value.
		/// </summary>
		/// <value>The GCPageHeader height override.</value>
		[System.Runtime.Serialization.DataMember()]
		public long GCPageHeaderHeightOverride { get; set; }
		/// <summary>
		/// Gets or sets the value of the SpeedTestInterval value.
		/// </summary>
		/// <value>The Speedtest Interval.</value>
		[System.Runtime.Serialization.DataMember()]
		public long SpeedTestInterval { get; set; }
		/// <summary>
		/// Gets or sets the value of the SpeedTestThreshold value.
		/// </summary>
		/// <value>The Speedtest threshold.</value>
		[System.Runtime.Serialization.DataMember()]
		public long SpeedTestThreshold { get; set; }
		/// <summary>
		/// Gets or sets the value of the SpeedTest URL value.
		/// </summary>
		/// <value>The Speedtest URL.</value>
		[System.Runtime.Serialization.DataMember()]
		public string SpeedTestURL { get; set; }

		/// <summary>
		/// Gets or sets the value of the GC logo override value.
		/// </summary>
		/// <value>The GC logo override.</value>
		[System.Runtime.Serialization.DataMember()]
		public string GCLogoOverride { get; set; }

		/// <summary>
		/// Gets or sets the advertisement.
		/// </summary>
		/// <value>The advertisement.</value>
		[System.Runtime.Serialization.DataMember()]
		public Advertisement Advertisement { get; set; }

		/// <summary>
		/// Gets or sets the application version info.
		/// </summary>
		/// <value>The application version info.</value>
		[System.Runtime.Serialization.DataMember()]
		public AppVersionInfo AppVersionInfo { get; set; }

		/// <summary>
		/// Gets or sets the menu items.
		/// </summary>
		/// <value>The menu items.</value>
		[System.Runtime.Serialization.DataMember()]
		public MenuItems MenuItems { get; set; }

		/// <summary>
		/// Gets or sets the watch live.
		/// </summary>
		/// <value>The watch live.</value>
		[System.Runtime.Serialization.DataMember()]
		public WatchLive WatchLive { get; set; }

		/// <summary>
		/// Gets or sets the vod.
		/// </summary>
		/// <value>The vod.</value>
		[System.Runtime.Serialization.DataMember()]
		public Vod Vod { get; set; }

		/// <summary>
		/// Gets or sets the API urls.
		/// </summary>
		/// <value>The API urls.</value>
		[System.Runtime.Serialization.DataMember()]
		public ApiUrls ApiUrls { get; set; }

		/// <summary>
		/// Gets or sets the tee shots.
		/// </summary>
		/// <value>The tee shots.</value>
		[System.Runtime.Serialization.DataMember()]
		public TeeShots TeeShots { get; set; }

		/// <summary>
		/// Gets or sets the feedback.
		/// </summary>
		/// <value>The feedback.</value>
		[System.Runtime.Serialization.DataMember()]
		public Feedback Feedback { get; set; }

		/// <summary>
		/// Gets or sets the analytics.
		/// </summary>
		/// <value>The analytics.</value>
		[System.Runtime.Serialization.DataMember()]
		public Analytics Analytics { get; set; }
	}

	/// <summary>
	/// Class Advertisement.
	/// </summary>
	[System.Runtime.Serialization.DataContract()]
	public class Advertisement
	{
		/// <summary>
		/// Gets or sets the base ad tag template.
		/// </summary>
		/// <value>The base ad tag template.</value>
		[System.Runtime.Serialization.DataMember()]
		public string BaseAdTagTemplate { get; set; }

		/// <summary>
		/// Not renamed, so the wire field is AppTrackingTransparencyEnabled. When the field is
		/// absent the value stays false.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public bool AppTrackingTransparencyEnabled { get; set; }

		/// <summary>
		/// Gets or sets the startup advertisement.
		/// </summary>
		/// <value>The startup advertisement.</value>
		[System.Runtime.Serialization.DataMember()]
		public StartupAdvertisement StartupAdvertisement { get; set; }

		/// <summary>
		/// Gets or sets the keys.
		/// </summary>
		/// <value>The keys.</value>
		[System.Runtime.Serialization.DataMember()]
		public Keys Keys { get; set; }
	}

	/// <summary>
	/// This is Advertisement.Keys. It is unrelated to Feeds.Keys, which is a list of Key. Only
	/// members marked DataMember belong to the contract, so a property added here without that
	/// attribute is never filled.
	/// </summary>
	[DataContract]
	public class Keys
	{
		/// <summary>
		/// Each key below takes its wire name from its property name and stays null when the config
		/// leaves it out.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public string Gallery { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string Photos { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string Article { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string LiveBlog { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string Leaderboard { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string Playercard { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string FantasyNews { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string Home { get; set; }

		[System.Runtime.Serialization.DataMember()]
		public string Watch { get; set; }
	}

	/// <summary>
	/// Class StartupAdvertisement.
	/// </summary>
	[System.Runtime.Serialization.DataContract()]
	public class StartupAdvertisement
	{
		/// <summary>
		/// Gets or sets the sponsor.
		/// </summary>
		/// <value>The sponsor.</value>
		[System.Runtime.Serialization.DataMember()]
		public List<Sponsor> Sponsor { get; set; }
		/// <summary>
		/// Gets or sets the player key.
		/// </summary>
		/// <value>The player key.</value>
		[System.Runtime.Serialization.DataMember()]
		public int PlayerKey { get; set; }
		/// <summary>
		/// Gets or sets the player description.
		/// </summary>
		/// <value>The player description.</value>
		[System.Runtime.Serialization.DataMember()]
		public string PlayerDescription { get; set; }
		/// <summary>
		/// Gets or sets the name of the player.
		/// </summary>
		/// <value>The name of the player.</value>
		[System.Runtime.Serialization.DataMember()]
		public string PlayerName { get; set; }

		/// <summary>
		/// Gets or sets the Startup Ad - Player override.
		/// </summary>
		/// <value>The override name of the player.</value>
		[System.Runtime.Serialization.DataMember()]
		public string PlayerOverride { get; set; }

		/// <summary>
		/// Gets or sets the show golf pass.
		/// </summary>
		/// <value>The show golf pass.</value>
		[System.Runtime.Serialization.DataMember()]
		public bool ShowGolfPass { get; set; }
	}

	/// <summary>
	/// Class Sponsor.
	/// </summary>
	[System.Runtime.Serialization.DataContract()]
	public class Sponsor
	{
		/// <summary>
		/// Gets or sets the dart track.
		/// </summary>
		/// <value>The dart track.</value>
		[System.Runtime.Serialization.DataMember()]
		public string DartTrack { get; set; }
		/// <summary>
		/// Gets or sets the image.
		/// </summary>
		/// <value>The image.</value>
		[System.Runtime.Serialization.DataMember()]
		public string Image { get; set; }
		/// <summary>
		/// Gets or sets the click URL.
		/// </summary>
		/// <value>The click URL.</value>
		[System.Runtime.Serialization.DataMember()]
		public string ClickURL { get; set; }
	}

	/// <summary>
	/// Class Analytics.
	/// </summary>
	[System.Runtime.Serialization.DataContract()]
	public class Analytics
	{
		/// <summary>
		/// Gets or sets the moat partner code.
		/// </summary>
		/// <value>The moat partner code.</value>
		[System.Runtime.Serialization.DataMember()]
		public string MoatPartnerCode { get; set; }

	}

	/// <summary>
	/// Class ApiUrls.
	/// </summary>
	[System.Runtime.Serialization.DataContract()]
	public class ApiUrls
	{
		/// <summary>
		/// Gets or sets the scoring.
		/// </summary>
		/// <value>The scoring.</value>
		[System.Runtime.Serialization.DataMember()]
		public Scoring Scoring { get; set; }

		/// <summary>
		/// Gets or sets the feeds.
		/// </summary>
		/// <value>The feeds.</value>
		[System.Runtime.Serialization.DataMember()]
		public Feeds Feeds { get; set; }

		/// <summary>
		/// Gets or sets the image resizer URL template.
		/// </summary>
		/// <value>The image resizer URL template.</value>
		[System.Runtime.Serialization.DataMember()]
		public string ImageResizerUrlTemplate { get; set; }

		/// <summary>
		/// Gets or sets the base url for the Take API
		/// </summary>
		/// <value>The TheTakeBaseUrl</value>
		[System.Runtime.Serialization.DataMember()]
		public string TheTakeBaseUrl { get; set; }

		/// <summary>
		/// Gets or sets the gidlogin user.
		/// </summary>
		/// <value>The GIDUser.</value>
		[System.Runtime.Serialization.DataMember()]
		public string GIDUser { get; set; }
		/// <summary>
		/// Gets or sets the gidlogin hash.
		/// </summary>
		/// <value>The gidHash.</value>
		[System.Runtime.Serialization.DataMember()]
		public string GIDHash { get; set; }
		/// <summary>
		/// Gets or sets the gidlogin base url.
		/// </summary>
		/// <value>The GID base url.</value>
		[System.Runtime.Serialization.DataMember()]
		public string GIDBase { get; set; }
		/// <summary>
		/// Gets or sets the mygolf login URL.
		/// </summary>
		/// <value>The my golf login URL.</value>
		[System.Runtime.Serialization.DataMember()]
		public string MyGolfLoginUrl { get; set; }
		/// <summary>
		/// Gets or sets the mygolf register URL.
		/// </summary>
		/// <value>The my golf register URL.</value>
		[System.Runtime.Serialization.DataMember()]
		public string MyGolfRegisterUrl { get; set; }
		/// <summary>
		/// Gets or sets the mygolf logout URL.
		/// </summary>
		/// <value>The my golf logout URL.</value>
		[System.Runtime.Serialization.DataMember()]
		public string MyGolfLogoutUrl { get; set; }
	}

	/// <summary>
	/// Class Feeds.
	/// </summary>
	[System.Runtime.Serialization.DataContract()]
	public class Feeds
	{
		/// <summary>
		/// Gets or sets the base url.
		/// </summary>
		/// <value>The base url.</value>
		[System.Runtime.Serialization.DataMember()]
		public string BaseUrl { get; set; }

		/// <summary>
		/// Gets or sets the keys.
		/// </summary>
		/// <value>The keys.</value>
		[System.Runtime.Serialization.DataMember()]
		public List<Key> Keys { get; set; }
	}

	/// <summary>
	/// Class Key.
	/// </summary>
	[System.Runtime.Serialization.DataContract()]
	public class Key
	{
		/// <summary>
		/// Gets or sets the title.
		/// </summary>
		/// <value>The title.</value>
		[System.Runtime.Serialization.DataMember()]
		public string Title { get; set; }
		/// <summary>
		/// Gets or sets the key key.
		/// </summary>
		/// <value>The key key.</value>
		[System.Runtime.Serialization.DataMember(Name = "key")]
		public string KeyKey { get; set; }
		/// <summary>
		/// Gets or sets the identifier.
		/// </summary>
		/// <value>The identifier.</value>
		[System.Runtime.Serialization.DataMember()]
		public long Id { get; set; }

		/// <summary>
		/// Gets or sets the ad id.
		/// </summary>
		/// <value>The ad id.</value>
		[System.Runtime.Serialization.DataMember()]
		public string AdId { get; set; }

		/// <summary>
		/// Gets or sets the video ad id.
		/// </summary>
		/// <value>The video ad id.</value>
		[System.Runtime.Serialization.DataMember()]
		public string VideoAdId { get; set; }

	}

	/// <summary>
	/// Class Scoring.
	/// </summary>
	[System.Runtime.Serialization.DataContract()]
	public class Scoring
	{
		/// <summary>
		/// Gets or sets the scoreboard update interval seconds.
		/// </summary>
		/// <value>The scoreboard update interval seconds.</value>
		[System.Runtime.Serialization.DataMember()]
		public long ScoreboardUpdateIntervalSeconds { get; set; }

		/// <summary>
		/// Reads as 0 when the field is missing. Nothing here checks its range.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public long FavoriteMaxValue { get; set; }

		/// <summary>
		/// Read separately from FavoriteMaxValue. Neither one falls back to the other when it is
		/// missing.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public long FavoriteMaxValueGP { get; set; }

		/// <summary>
		/// Gets or sets the base URL.
		/// </summary>
		/// <value>The base URL.</value>
		[System.Runtime.Serialization.DataMember()]
		public string BaseUrl { get; set; }

		/// <summary>
		/// Null when the field is missing.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public string APIUser { get; set; }

		/// <summary>
		/// Null, not empty, when the field is missing, so callers must test for null before they
		/// enumerate it.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public List<long> TourIDs { get; set; }

		/// <summary>
		/// Follows the same null rule as TourIDs.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public List<int> ProfileRankingTypes { get; set; }

		// string version of the app ID for golf pass on iOS
		[System.Runtime.Serialization.DataMember()]
		public string GolfPass_iOS { get; set; }

		// string version of the app ID for golf pass on Android
		[System.Runtime.Serialization.DataMember()]
		public string GolfPass_Android { get; set; }

		// URL used to redirect to the PGA Tour App on web
		[System.Runtime.Serialization.DataMember()]
		public string PGATourLiveUrl { get; set; }

		/// <summary>
		/// Each dictionary maps an event id, written as decimal text, to a redirect URL.
		/// CheckForRedirectForEvent scans the dictionaries in list order, so a key repeated in a
		/// later dictionary is never reached.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public List<Dictionary<string, string>> RedirectToWeb { get; set; }

		/// <summary>
		/// Has the same shape as RedirectToWeb, but is keyed by tour id and read by
		/// CheckForTourRedirect.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public List<Dictionary<string, string>> RedirectTour { get; set; }

		/// <summary>
		/// Checks if a redirect exists for a given event.  If an event is found for the event ID, a URL will be returned.  If 1 isn't available, an empty string will be returned.
		/// </summary>
		/// <param name="EventId">EventId of the event we're looking for a redirect for.</param>
		/// <returns>Empty string for no redirect for passed in event ID, URL if redirect exists.</returns>
		public string CheckForRedirectForEvent(int EventId)
		{
			// A null or empty list means no event has a redirect, so the method returns the empty
			// string without building a key.
			if (RedirectToWeb != null && RedirectToWeb.Count > 0)
			{
				// Keys are compared exactly and case-sensitively against this text. Event 42
				// matches "42" but never "042" or " 42".
				var key = EventId.ToString();

				if (!string.IsNullOrEmpty(key))
				{
					foreach (var curItem in RedirectToWeb)
					{
						// The first match wins. With [{"7":"a"},{"7":"b"}], event 7 yields "a".
						if (curItem.ContainsKey(key))
						{
							// A found key returns its stored value unchanged, even an empty one.
							// Callers then cannot tell that case from "no redirect".
							return curItem[key];
						}
					}
				}
			}

			// An empty string, not null, means no redirect. Callers test the result with
			// string.IsNullOrEmpty or compare it to "".
			return "";
		}

		/// <summary>
		/// Does the same first-match lookup as CheckForRedirectForEvent, but over RedirectTour
		/// keyed by tour id.
		/// </summary>
		public string CheckForTourRedirect(int tourId)
		{
			// The tour id is written as decimal text, so tour 3 matches the key "3" only.
			var key = tourId.ToString();

			if (RedirectTour != null && RedirectTour.Count > 0)
			{
				if (!string.IsNullOrEmpty(key))
				{
					foreach (var curItem in RedirectTour)
					{
						if (curItem.ContainsKey(key))
						{
							return curItem[key];
						}
					}
				}
			}

			// Returns the empty string when RedirectTour is null or empty, or has no entry for
			// this tour.
			return "";
		}
	}

	/// <summary>
	/// Class AppVersionInfo.
	/// </summary>
	[System.Runtime.Serialization.DataContract()]
	public class AppVersionInfo
	{
		/// <summary>
		/// Gets or sets the iOS platform info.
		/// </summary>
		/// <value>The iOS platform info.</value>
		[System.Runtime.Serialization.DataMember()]
		public PlatformInfo IOs { get; set; }

		/// <summary>
		/// Gets or sets the Android platform info.
		/// </summary>
		/// <value>The Android platform info.</value>
		[System.Runtime.Serialization.DataMember()]
		public PlatformInfo Android { get; set; }

		/// <summary>
		/// Gets or sets the force upgrade.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public bool ForceUpgrade { get; set; }

		/// <summary>
		/// Gets or sets the forced upgrade message.
		/// </summary>
		/// <value>The forced upgrade message.</value>
		[System.Runtime.Serialization.DataMember()]
		public string ForcedUpgradeMessage { get; set; }

		/// <summary>
		/// Gets or sets the privacy policy URL.
		/// </summary>
		/// <value>The privacy policy URL.</value>
		[System.Runtime.Serialization.DataMember()]
		public string PrivacyPolicyUrl { get; set; }

		/// <summary>
		/// Passed through as raw text. Null when the field is missing.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public string DoNotSellInfoUrl { get; set; }

		/// <summary>
		/// Follows the same rule as DoNotSellInfoUrl.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public string CANoticeUrl { get; set; }

		/// <summary>
		/// Gets or sets the terms of use URL.
		/// </summary>
		/// <value>The terms of use URL.</value>
		[System.Runtime.Serialization.DataMember()]
		public string TermsOfUseUrl { get; set; }

		/// <summary>
		/// Gets or sets the version upgrade message.
		/// </summary>
		/// <value>The version upgrade message.</value>
		[System.Runtime.Serialization.DataMember()]
		public string VersionUpgradeMessage { get; set; }

		/// <summary>
		/// Gets or sets the reminder time.
		/// </summary>
		/// <value>The reminder time.</value>
		[System.Runtime.Serialization.DataMember()]
		public long ReminderTime { get; set; }
	}

	/// <summary>
	/// Class PlatformInfo.
	/// </summary>
	[System.Runtime.Serialization.DataContract()]
	public class PlatformInfo
	{
		/// <summary>
		/// Gets or sets the app store URL.
		/// </summary>
		/// <value>The app store URL.</value>
		[System.Runtime.Serialization.DataMember()]
		public string AppStoreUrl { get; set; }
		/// <summary>
		/// Gets or sets the current version.
		/// </summary>
		/// <value>The current version.</value>
		[System.Runtime.Serialization.DataMember()]
		public string CurrentVersion { get; set; }

		/// <summary>
		/// Gets or sets the direct app store URL.
		/// </summary>
		/// <value>The direct app store URL.</value>
		[System.Runtime.Serialization.DataMember()]
		public string DirectAppStoreUrl { get; set; }
	}

	/// <summary>
	/// Class Feedback.
	/// </summary>
	[System.Runtime.Serialization.DataContract()]
	public class Feedback
	{
		/// <summary>
		/// Gets or sets the support email address.
		/// </summary>
		/// <value>The support email address.</value>
		[System.Runtime.Serialization.DataMember()]
		public string SupportEmailAddress { get; set; }
		/// <summary>
		/// Gets or sets the support email body template.
		/// </summary>
		/// <value>The support email body template.</value>
		[System.Runtime.Serialization.DataMember()]
		public string SupportEmailBodyTemplate { get; set; }
		/// <summary>
		/// Gets or sets the support email subject template.
		/// </summary>
		/// <value>The support email subject template.</value>
		[System.Runtime.Serialization.DataMember()]
		public string SupportEmailSubjectTemplate { get; set; }
	}

	/// <summary>
	/// Class MenuItems.
	/// </summary>
	[System.Runtime.Serialization.DataContract()]
	public class MenuItems
	{
		/// <summary>
		/// Gets or sets the feeds.
		/// </summary>
		/// <value>The feeds.</value>
		[System.Runtime.Serialization.DataMember()]
		public List<MenuItem> Feeds { get; set; }

		/// <summary>
		/// Gets or sets the other.
		/// </summary>
		/// <value>The other.</value>
		[System.Runtime.Serialization.DataMember()]
		public List<MenuItem> Other { get; set; }

		/// <summary>
		/// Gets or sets the peacock banner.
		/// </summary>
		/// <value>The peacock banner.</value>
		[System.Runtime.Serialization.DataMember()]
		public PeacockBanner PeacockBanner { get; set; }
	}

	/// <summary>
	/// Class PeacockBanner.
	/// </summary>
	[System.Runtime.Serialization.DataContract()]
	public class PeacockBanner : Deeplinks
	{
		/// <summary>
		/// Gets or sets the image2x.
		/// </summary>
		/// <value>The image2x.</value>
		[System.Runtime.Serialization.DataMember()]
		public string Image2x { get; set; }

		/// <summary>
		/// Gets or sets the image3x.
		/// </summary>
		/// <value>The image3x.</value>
		[System.Runtime.Serialization.DataMember()]
		public string Image3x { get; set; }

		/// <summary>
		/// Gets the enabled.
		/// </summary>
		/// <value>The enabled.</value>
		public bool Enabled
		{
			// Computed only. It has no DataMember, so it is never read from or written to the
			// config.
			get
			{
				// All five fields must be non-empty. A single missing value, such as a null
				// Image3x, turns the banner off even when the other four are set.
				return !string.IsNullOrEmpty(this.Image2x) && !string.IsNullOrEmpty(this.Image3x)
					&& !string.IsNullOrEmpty(this.Deeplink) && !string.IsNullOrEmpty(this.Deeplink_iOS) && !string.IsNullOrEmpty(this.Deeplink_Android);
			}
		}
	}

	/// <summary>
	/// Class MenuItem.
	/// </summary>
	[System.Runtime.Serialization.DataContract()]
	public class MenuItem : Deeplinks
	{
		/// <summary>
		/// Gets or sets the label.
		/// </summary>
		/// <value>The label.</value>
		[System.Runtime.Serialization.DataMember()]
		public string Label { get; set; }

		/// <summary>
		/// Gets or sets the identifier.
		/// </summary>
		/// <value>The identifier.</value>
		[System.Runtime.Serialization.DataMember()]
		public long Id { get; set; }
	}

	/// <summary>
	/// Base class for MenuItem and PeacockBanner. It is itself a data contract, so its three
	/// members become part of both derived contracts.
	/// </summary>
	[System.Runtime.Serialization.DataContract()]
	public class Deeplinks
	{
		/// <summary>
		/// Gets or sets the deeplink.
		/// </summary>
		/// <value>The deeplink.</value>
		[System.Runtime.Serialization.DataMember()]
		public string Deeplink { get; set; }

		/// <summary>
		/// Gets or sets the deeplink iOS.
		/// </summary>
		/// <value>The deeplink iOS.</value>
		[System.Runtime.Serialization.DataMember()]
		public string Deeplink_iOS { get; set; }

		/// <summary>
		/// Gets or sets the deeplink Android.
		/// </summary>
		/// <value>The deeplink Android.</value>
		[System.Runtime.Serialization.DataMember()]
		public string Deeplink_Android { get; set; }
	}

	/// <summary>
	/// Class TeeShots.
	/// </summary>
	[System.Runtime.Serialization.DataContract()]
	public class TeeShots
	{
		/// <summary>
		/// Gets or sets the base address.
		/// </summary>
		/// <value>The base address.</value>
		[System.Runtime.Serialization.DataMember()]
		public string BaseAddress { get; set; }
		/// <summary>
		/// Gets or sets the API key.
		/// </summary>
		/// <value>The API key.</value>
		[System.Runtime.Serialization.DataMember()]
		public string ApiKey { get; set; }
		/// <summary>
		/// Gets or sets the user key.
		/// </summary>
		/// <value>The user key.</value>
		[System.Runtime.Serialization.DataMember()]
		public string UserKey { get; set; }

		/// <summary>
		/// Gets or sets the teeshots feed list.
		/// </summary>
		/// <value>The teeshots feed list.</value>
		[System.Runtime.Serialization.DataMember()]
		public List<FeedList> FeedList { get; set; }
	}

	/// <summary>
	/// Class FeedList.
	/// </summary>
	[System.Runtime.Serialization.DataContract()]
	public class FeedList
	{
		/// <summary>
		/// Gets or sets the name.
		/// </summary>
		/// <value>The name.</value>
		[System.Runtime.Serialization.DataMember()]
		public string Name { get; set; }
		/// <summary>
		/// Gets or sets the identifier.
		/// </summary>
		/// <value>The identifier.</value>
		[System.Runtime.Serialization.DataMember()]
		public string Id { get; set; }
	}
	/// <summary>
	/// Class Vod.
	/// </summary>
	[System.Runtime.Serialization.DataContract()]
	public class Vod
	{
		/// <summary>
		/// Gets or sets the network identifier.
		/// </summary>
		/// <value>The network identifier.</value>
		[System.Runtime.Serialization.DataMember()]
		public string NetworkId { get; set; }
		/// <summary>
		/// Gets or sets the csid.
		/// </summary>
		/// <value>The csid.</value>
		[System.Runtime.Serialization.DataMember()]
		public string Csid { get; set; }
		/// <summary>
		/// Name fixes the wire field as CSID_Linear. Renaming the property does not change what is
		/// read, but editing Name does.
		/// </summary>
		[System.Runtime.Serialization.DataMember(Name = "CSID_Linear")]
		public string CsidLinear { get; set; }
		/// <summary>
		/// Gets or sets the SFID_ANDROID.
		/// </summary>
		/// <value>The SFID_ANDROID.</value>
		[System.Runtime.Serialization.DataMember(Name = "SFID_ANDROID")]
		public string SfidAndroid { get; set; }
		/// <summary>
		/// Gets or sets the SFID_IOS.
		/// </summary>
		/// <value>The SFID_IOS.</value>
		[System.Runtime.Serialization.DataMember(Name = "SFID_IOS")]
		public string SfidIos { get; set; }
		/// <summary>
		/// Gets or sets the SFID_ANDROID_VOD.
		/// </summary>
		/// <value>The SFID_ANDROID_VOD.</value>
		[System.Runtime.Serialization.DataMember(Name = "SFID_ANDROID_VOD")]
		public string SfidAndroidVOD { get; set; }
		/// <summary>
		/// Gets or sets the SFID_IOS_VOD.
		/// </summary>
		/// <value>The SFID_IOS_VOD.</value>
		[System.Runtime.Serialization.DataMember(Name = "SFID_IOS_VOD")]
		public string SfidIosVOD { get; set; }
		/// <summary>
		/// These Chromecast properties have no Name, so each property name is its wire field.
		/// Renaming one stops it being filled. Each stays null when missing.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public string Chromecast_VOD { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string Chromecast_Live { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string ChromecastLeapConfigUrl { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string ChromecastAppId { get; set; }
		[System.Runtime.Serialization.DataMember()]
		public string ChromecastSplashUrl { get; set; }
		/// <summary>
		/// Kept as text. No colour parsing happens here.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public string ChromecastSplashColor { get; set; }
	}

	/// <summary>
	/// Class WatchLive.
	/// </summary>
	[System.Runtime.Serialization.DataContract()]
	public class WatchLive
	{
		/// <summary>
		/// Gets or sets the base address.
		/// </summary>
		/// <value>The base address.</value>
		[System.Runtime.Serialization.DataMember()]
		public string BaseAddress { get; set; }
		/// <summary>
		/// Gets or sets the token URL.
		/// </summary>
		/// <value>The token URL.</value>
		[System.Runtime.Serialization.DataMember()]
		public string TokenURL { get; set; }
		/// <summary>
		/// Gets or sets the name of the freewheel file.
		/// </summary>
		/// <value>The name of the freewheel file.</value>
		[System.Runtime.Serialization.DataMember()]
		public string FreewheelFileName { get; set; }
		/// <summary>
		/// Gets or sets the name of the logo file.
		/// </summary>
		/// <value>The name of the logo file.</value>
		[System.Runtime.Serialization.DataMember()]
		public string LogoFileName { get; set; }
		/// <summary>
		/// Gets or sets the name of the resource identifier file.
		/// </summary>
		/// <value>The name of the resource identifier file.</value>
		[System.Runtime.Serialization.DataMember()]
		public string ResourceIdFileName { get; set; }
		/// <summary>
		/// Gets or sets the native SDK services.
		/// </summary>
		/// <value>The native SDK services.</value>
		[System.Runtime.Serialization.DataMember(Name = "nativeSDK_services")]
		public List<string> NativeSdkServices { get; set; }
		/// <summary>
		/// Gets or sets the content images.
		/// </summary>
		/// <value>The content images.</value>
		[System.Runtime.Serialization.DataMember(Name = "content_images")]
		public string ContentImages { get; set; }
		/// <summary>
		/// Gets or sets the content base.
		/// </summary>
		/// <value>The content base.</value>
		[System.Runtime.Serialization.DataMember(Name = "content_base")]
		public string ContentBase { get; set; }
		/// <summary>
		/// Gets or sets the content base2.
		/// </summary>
		/// <value>The content base2.</value>
		[System.Runtime.Serialization.DataMember(Name = "content_base2")]
		public string ContentBase2 { get; set; }
		/// <summary>
		/// Gets or sets the software statement.
		/// </summary>
		/// <value>The software statement.</value>
		[System.Runtime.Serialization.DataMember()]
		public string SoftwareStatement { get; set; }
		/// <summary>
		/// Gets or sets the FAQ URL.
		/// </summary>
		/// <value>The FAQ URL.</value>
		[System.Runtime.Serialization.DataMember()]
		public string FAQUrl { get; set; }
		/// <summary>
		/// Gets or sets the text.
		/// </summary>
		/// <value>The text.</value>
		[System.Runtime.Serialization.DataMember()]
		public Text Text { get; set; }

		/// <summary>
		/// Gets or sets the URL of the header to use in case or redirect.
		/// </summary>
		/// <value>The redirect URL.</value>
		[System.Runtime.Serialization.DataMember(Name = "redirect")]
		public string RedirectUrl { get; set; }
		/// <summary>
		/// Gets or sets the redirect message template.
		/// </summary>
		/// <value>The redirect message template.</value>
		[System.Runtime.Serialization.DataMember()]
		public string RedirectMessageTemplate { get; set; }
		/// <summary>
		/// Gets or sets the main stream PID.
		/// </summary>
		/// <value>The main stream PID.</value>
		[System.Runtime.Serialization.DataMember()]
		public string MainStreamPID { get; set; }
		/// <summary>
		/// Gets or sets the redirect time interval.
		/// </summary>
		/// <value>The redirect time interval.</value>
		[System.Runtime.Serialization.DataMember()]
		public long RedirectTimeInterval { get; set; }
		/// <summary>
		/// Gets or sets the redirect ask interval.
		/// </summary>
		/// <value>The redirect ask interval.</value>
		[System.Runtime.Serialization.DataMember()]
		public long RedirectAskInterval { get; set; }
		/// <summary>
		/// Gets or sets a value indicating whether [redirect enabled].
		/// </summary>
		/// <value><c>true</c> if [redirect enabled]; otherwise, <c>false</c>.</value>
		[System.Runtime.Serialization.DataMember()]
		public bool RedirectEnabled { get; set; }
		/// <summary>
		/// Gets or sets the value of the buffer min.
		/// </summary>
		/// <value>The buffer min.</value>
		[System.Runtime.Serialization.DataMember()]
		public long BufferMin { get; set; }
		/// <summary>
		/// Gets or sets the value of the buffer max.
		/// </summary>
		/// <value>The buffer max.</value>
		[System.Runtime.Serialization.DataMember()]
		public long BufferMax { get; set; }
		/// <summary>
		/// Gets or sets the affiliate URL.
		/// </summary>
		/// <value>The affiliate URL.</value>
		[System.Runtime.Serialization.DataMember()]
		public string AffiliateUrl { get; set; }
		/// <summary>
		/// Gets or sets the geo URL.
		/// </summary>
		/// <value>The geo URL.</value>
		[System.Runtime.Serialization.DataMember()]
		public string GeoUrl { get; set; }
		/// <summary>
		/// Gets or sets the content tags.
		/// </summary>
		/// <value>The content tags.</value>
		[System.Runtime.Serialization.DataMember()]
		public List<string> ContentTags { get; set; }

		/// <summary>
		/// Gets or sets the ad tags.
		/// </summary>
		/// <value>The ad tags.</value>
		[System.Runtime.Serialization.DataMember()]
		public List<string> AdTags { get; set; }

		/// <summary>
		/// Null when missing, like the other lists in this contract.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public List<string> PIDRemoveFilter { get; set; }

		/// <summary>
		/// Null when the config has no Concurrency object, so callers must check it before they
		/// reach its members.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public Concurrency Concurrency
		{
			get;
			set;
		}
	}

	/// <summary>
	/// Class Text.
	/// </summary>
	[System.Runtime.Serialization.DataContract()]
	public class Text
	{
		/// <summary>
		/// Gets or sets the value of the select provider1.
		/// </summary>
		/// <value>The select provider1.</value>
		[System.Runtime.Serialization.DataMember()]
		public string SelectProvider1 { get; set; }
		/// <summary>
		/// Gets or sets the value of the select provider2.
		/// </summary>
		/// <value>The select provider2.</value>
		[System.Runtime.Serialization.DataMember()]
		public string SelectProvider2 { get; set; }
	}

	/// <summary>
	/// Class Concurrency.
	/// </summary>
	[System.Runtime.Serialization.DataContract()]
	public class Concurrency
	{
		/// <summary>
		/// Gets or sets the base URL.
		/// </summary>
		/// <value>The base URL.</value>
		[System.Runtime.Serialization.DataMember()]
		public string BaseUrl { get; set; }

		/// <summary>
		/// Gets or sets the application iOS.
		/// </summary>
		/// <value>The application iOS.</value>
		[System.Runtime.Serialization.DataMember(Name = "AppId_iOS")]
		public string AppId_iOS { get; set; }

		/// <summary>
		/// Gets or sets the application android.
		/// </summary>
		/// <value>The application android.</value>
		[System.Runtime.Serialization.DataMember(Name = "AppId_Android")]
		public string AppId_Android { get; set; }

		/// <summary>
		/// Null when missing.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public string DefaultMessage
		{
			get;
			set;
		}

		/// <summary>
		/// Reads as 0 when missing. Its unit is not fixed here.
		/// </summary>
		[System.Runtime.Serialization.DataMember()]
		public long HBInterval
		{
			get;
			set;
		}
	}
}
