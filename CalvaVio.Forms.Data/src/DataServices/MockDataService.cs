/*
 * Serves fixed sample data from constants in place of live responses, covering the splash advert,
 * the app menu and per-type content details. Each public method stands alone: it picks its own
 * constant or field, turns it into a model with Newtonsoft.Json or a constructor, and returns that
 * model. No method writes to shared state, so they can be called in any order and any number of
 * times, and each call builds its result from scratch. The three methods that deserialize catch
 * every exception and return null instead, so a parse failure reaches callers as a null value and
 * never as a thrown error. CreateConfigApiUrls reads no JSON and only constructs a model with its
 * own defaults.
 */
using System;
using CalvaVio.Forms.Data.Models;
using VelviVel.Models.Responses.Common;
using GarvaNix;
using Newtonsoft.Json;



namespace CalvaVio.Forms.Data.DataServices
{
    /// <summary>
    /// Fixed sample data for the splash advert, the menu and content. Every method builds a new
    /// object on each call, so callers may change what they get without affecting later calls.
    /// </summary>
    public static class MockDataService
    {
        #region Sample Data
        /// <summary>
        /// Empty until sample article JSON is supplied. CreateContent reads this for
        /// ContentType.Article.
        /// </summary>
        private static string ArticleJson = "";
        /// <summary>
        /// Empty until sample gallery JSON is supplied. CreateContent reads this for
        /// ContentType.Gallery.
        /// </summary>
        private static string GalleryJson = "";
        /// <summary>
        /// Empty until sample video JSON is supplied. CreateContent reads this for
        /// ContentType.Video.
        /// </summary>
        private static string VideoJson = "";

		/// <summary>
		/// Sponsor is an array, so more than one sponsor image can be listed, and the code reading
		/// it must handle any count including zero. PlayerUrl and PlayerName sit beside Sponsor
		/// under StartupAdvertisement. The key names must match the Advertisement model for
		/// JsonConvert to fill it, or the fields stay at their defaults.
		/// </summary>
		private const string SplashPageLinksJson = @"
{
    ""StartupAdvertisement"": {
        ""Sponsor"": [
            {
                ""Image"": ""https://static.sportsmedia.example/MobileApps/configs/SportsApp/images/taylormade.png""
            }
        ],
        ""PlayerUrl"": ""https://static.sportsmedia.example/MobileApps/configs/SportsApp/images/TigerWoods.png"",
        ""PlayerName"": ""Tiger Woods""
    }
}";

		/// <summary>
		/// Menu data in two groups. Feeds are in-app content lists, and Other is a mix of in-app
		/// lists and outside links. Order in each array is display order, while Id is a separate
		/// key. Ids are not in array order: Fantasy News is 8 and Photos is 6. Ids 0 to 12 each
		/// appear once, so new entries need an unused Id. Deeplinks use three schemes. A gcmobile
		/// scheme opens an in-app list, http opens a web page, and itms-apps opens an App Store
		/// page. Whatever handles the link must accept all three.
		/// </summary>
		private const string MenuItemsJson = @"
{
    ""Feeds"": [
      {
        ""Label"": ""Today in Golf"",
        ""Deeplink"": ""gcmobile://contentlist/today-in-golf-app"",
        ""Id"": 0
      },
      {
        ""Label"": ""Opinion"",
        ""Deeplink"": ""gcmobile://contentlist/opinion-and-analysis-app"",
        ""Id"": 1
      },
      {
        ""Label"": ""Grill Room"",
        ""Deeplink"": ""gcmobile://contentlist/grill-room-app"",
        ""Id"": 2
      },
      {
        ""Label"": ""News Videos"",
        ""Deeplink"": ""gcmobile://contentlist/news-videos-app"",
        ""Id"": 3
      },
      {
        ""Label"": ""Instruction Videos"",
        ""Deeplink"": ""gcmobile://contentlist/instruction-video-app"",
        ""Id"": 4
      },
      {
        ""Label"": ""Original Videos"",
        ""Deeplink"": ""gcmobile://contentlist/originals-videos-app"",
        ""Id"": 5
      },
      {
        ""Label"": ""Fantasy News"",
        ""Deeplink"": ""gcmobile://contentlist/fantasy-central-app"",
        ""Id"": 8
      }
    ],
    ""Other"": [
      {
        ""Label"": ""Fantasy Golf"",
        ""Deeplink"": ""http://fantasy.sportsmedia.example/"",
        ""Id"": 9
      },
      {
        ""Label"": ""Photos"",
        ""Deeplink"": ""gcmobile://contentlist/galleries-app"",
        ""Id"": 6
      },
      {
        ""Label"": ""Tee Shots"",
        ""Deeplink"": ""gcmobile://contentlist/teeshots"",
        ""Id"": 7
      },
      {
        ""Label"": ""Equipment"",
        ""Deeplink"": ""gcmobile://contentlist/equipment-insider-app"",
        ""Id"": 10
      },
      {
        ""Label"": ""Book Tee Times"",
        ""Deeplink"": ""itms-apps://itunes.apple.com/us/app/golfnow-book-teetimes-golf-gps/id411930498?mt=8"",
        ""Id"": 11
      },
      {
        ""Label"": ""World Golf Tour"",
        ""Deeplink"": ""itms-apps://itunes.apple.com/us/app/wgt-golf-game-by-topgolf/id672828590?mt=8"",
        ""Id"": 12
      }
    ]
}";

		/// <summary>
		/// A sample feed page. Page 1 with limit 10 out of a total of 7838 means 784 pages, since
		/// 7838 / 10 rounds up to 784. Dates are Unix epoch seconds held as strings. Width and
		/// height are strings or null, so a model reading them must accept both. Only article
		/// entries carry sectionLeadStory and a thumbnail id.
		/// </summary>
		private const string FeedJson = @"
{
    ""title"": ""Today in Golf - App"",
    ""description"": """",
    ""page"": 1,
    ""limit"": 10,
    ""total"": 7838,
    ""entries"": [
        {
            ""id"": ""1022256"",
            ""type"": ""article"",
            ""title"": ""OR_New Vid in Lede "",
            ""date"": ""1531928520"",
            ""sectionLeadStory"": ""0"",
            ""thumbnail"": {
                ""id"": ""2076016"",
                ""image"": {
                    ""width"": ""1920"",
                    ""height"": ""1080"",
                    ""uri"": ""https://www.sportsmedia.example/sites/default/files/2018/06/26/park_1920_number1_caddie_bib_0.jpg""
                }
            }
        },
        {
            ""id"": ""1022221"",
            ""type"": ""article"",
            ""title"": ""OR_video 3rd try "",
            ""date"": ""1531855680"",
            ""sectionLeadStory"": ""0"",
            ""thumbnail"": {
                ""id"": ""2076211"",
                ""image"": {
                    ""width"": ""1280"",
                    ""height"": ""720"",
                    ""uri"": ""https://www.sportsmedia.example/sites/default/files/video/thumbnail/2018/06/26/2018-06-26t22-30-00.333z--1280x720.jpg""
                }
            }
        },
        {
            ""id"": ""1022211"",
            ""type"": ""article"",
            ""title"": ""OR_2nd video test "",
            ""date"": ""1531848660"",
            ""sectionLeadStory"": ""0"",
            ""thumbnail"": {
                ""id"": ""479511"",
                ""image"": {
                    ""width"": ""990"",
                    ""height"": ""732"",
                    ""uri"": ""https://www.sportsmedia.example/sites/default/files/491509673_10.jpg""
                }
            }
        },
        {
            ""id"": ""1022206"",
            ""type"": ""article"",
            ""title"": ""OR_New Video "",
            ""date"": ""1531771980"",
            ""sectionLeadStory"": ""1"",
            ""thumbnail"": {
                ""id"": ""2076366"",
                ""image"": {
                    ""width"": null,
                    ""height"": null,
                    ""uri"": ""https://www.sportsmedia.example/sites/default/files/2018/07/16/lego-star-wars_1.jpg""
                }
            }
        },
        {
            ""id"": ""990846"",
            ""type"": ""video"",
            ""title"": ""Golfing World Top 10: 2007 Open Championship moments"",
            ""date"": ""1531742400"",
            ""thumbnail"": {
                ""image"": {
                    ""width"": null,
                    ""height"": null,
                    ""uri"": ""https://www.sportsmedia.example/sites/default/files/video/thumbnail/2018/06/21/rory-McIlroy-2007-open-golfing-world.jpg""
                }
            }
        },
        {
            ""id"": ""1011401"",
            ""type"": ""video"",
            ""title"": ""Golfing World: Carnoustie's hardest holes"",
            ""date"": ""1531735200"",
            ""thumbnail"": {
                ""image"": {
                    ""width"": null,
                    ""height"": null,
                    ""uri"": ""https://www.sportsmedia.example/sites/default/files/video/thumbnail/2018/05/23/180517_gw_oc_hardestholesatcarnoustie_2018.jpg""
                }
            }
        },
        {
            ""id"": ""1013396"",
            ""type"": ""video"",
            ""title"": ""Golfing World: Caddie memories of Seve Ballesteros"",
            ""date"": ""1531659600"",
            ""thumbnail"": {
                ""image"": {
                    ""width"": null,
                    ""height"": null,
                    ""uri"": ""https://www.sportsmedia.example/sites/default/files/video/thumbnail/2018/06/21/gw_p_ianwrightonseve_2018.jpg""
                }
            }
        },
        {
            ""id"": ""988981"",
            ""type"": ""video"",
            ""title"": ""Golfing World Top 5: Open Championship silver medalists"",
            ""date"": ""1531652400"",
            ""thumbnail"": {
                ""image"": {
                    ""width"": null,
                    ""height"": null,
                    ""uri"": ""https://www.sportsmedia.example/sites/default/files/video/thumbnail/2018/06/21/rory-McIlroy-golfing-world-silver-medals.jpg""
                }
            }
        },
        {
            ""id"": ""1020551"",
            ""type"": ""video"",
            ""title"": ""Golfing World: Sir Nick Faldo's last Open"",
            ""date"": ""1531573200"",
            ""thumbnail"": {
                ""image"": {
                    ""width"": null,
                    ""height"": null,
                    ""uri"": ""https://www.sportsmedia.example/sites/default/files/video/thumbnail/2018/06/21/180620_gw_bi_nickfaldo-lastopen_2018_0.jpg""
                }
            }
        },
        {
            ""id"": ""1020546"",
            ""type"": ""video"",
            ""title"": ""Golfing World: Romero's heroic charge at Carnoustie"",
            ""date"": ""1531562400"",
            ""thumbnail"": {
                ""image"": {
                    ""width"": null,
                    ""height"": null,
                    ""uri"": ""https://www.sportsmedia.example/sites/default/files/video/thumbnail/2018/06/21/180620_gw_pp_andreasromero_2018_carnoustie_2007_0.jpg""
                }
            }
        }
    ]
}";

		/// <summary>
		/// ScoreboardUpdateIntervalSeconds of 240 means a refresh every 4 minutes. The URL
		/// templates hold placeholders in braces, such as {type}, {eventId} and {TourID}, that must
		/// be replaced before the URL is joined to BaseURL. TourIDs order may set display order, so
		/// keep it as listed.
		/// </summary>
		private const string ScoringConfigJson = @"
{
""ScoreboardUpdateIntervalSeconds"": 240,
""BaseURL"": ""http://scoringapi.sportsmedia.example"",
""APIUser"": ""YOUR_API_USER"",
""TourIDs"": [
1,
5,
4,
2,
3
],
""ScoreboardUrlTemplate"": ""api/{type}?id={eventId}"",
""TourInfoFeed"": ""api/briefscores?full=true"",
""LeaderboardShortFeed"": ""http://dev.sportsmedia.example/t/leaderboard/"",
""TourInfoTemplate"": ""api/YearlyTourLeaderBoard?tour={TourID}""
}";

		/// <summary>
		/// A sample home page. It has one lede item and a list of sections, each with a contentLead
		/// and a contentGroup. moreLink may be null, a full URL or a site-relative path, so its
		/// consumer must handle all three. nid and mid values repeat across sections, so they
		/// cannot serve as unique keys within this page. created is Unix epoch seconds as a string.
		/// </summary>
		private const string HomePageJson = @"{
    ""title"": ""Homepage"",
    ""description"": """",
    ""entries"": {
        ""lede"": {
            ""title"": ""Time for a change "",
            ""content"": {
                ""nid"": ""1030446"",
                ""type"": ""article"",
                ""title"": ""OR_ Sponsored: Callaway's 'Insta Tips'"",
                ""created"": ""1510067794"",
                ""thumbnail"": {
                    ""image"": {
                        ""mid"": ""1875596"",
                        ""uri"": ""https://www.sportsmedia.example/2018-08/107731_1.jpg""
                    }
                }
            }
        },
        ""sections"": [
            {
                ""title"": ""Welcome to the Jungle "",
                ""moreLink"": null,
                ""content"": {
                    ""contentLead"": {
                        ""nid"": ""1125301"",
                        ""type"": ""article"",
                        ""title"": ""OR_ Sponsored: Callaway Create, Limited Artist Headcover Auction "",
                        ""created"": ""1531402730"",
                        ""thumbnail"": {
                            ""image"": {
                                ""mid"": ""2085876"",
                                ""uri"": ""https://www.sportsmedia.example/2018-08/372310_0.jpg""
                            }
                        }
                    },
                    ""contentGroup"": [
                        {
                            ""nid"": ""774616"",
                            ""type"": ""video"",
                            ""title"": ""OR_Speith: Depth may make Masters hardest to win"",
                            ""created"": ""1459366501"",
                            ""thumbnail"": {
                                ""image"": {
                                    ""mid"": ""1369391"",
                                    ""uri"": ""https://www.sportsmedia.example/video/thumbnail/2016/03/30/2016-03-30t18-38-38.066z--1280x720_0.jpg""
                                }
                            }
                        },
                        {
                            ""nid"": ""1142286"",
                            ""type"": ""article"",
                            ""title"": ""OR_ Video Lede "",
                            ""created"": ""1534881060"",
                            ""thumbnail"": {
                                ""image"": {
                                    ""mid"": ""2124131"",
                                    ""uri"": ""https://www.sportsmedia.example/2018-08/338875-star-wars-hd-wallpaper-1920x1080-for-full-hd338875-star-wars-hd-wallpaper-1920x1080-for-full-hd338875-star-wars-hd-wallpaper-1920x1080-for-full-hd - Copy.jpg""
                                }
                            }
                        },
                        {
                            ""nid"": ""1141666"",
                            ""type"": ""article"",
                            ""title"": ""OR_Bhatia loses U.S. Am match after caddie-cart incident"",
                            ""created"": ""1534386216"",
                            ""thumbnail"": {
                                ""image"": {
                                    ""mid"": ""2122581"",
                                    ""uri"": ""https://www.sportsmedia.example/bhatia_1920_usam18_mon.jpg""
                                }
                            }
                        },
                        {
                            ""nid"": ""974176"",
                            ""type"": ""gallery"",
                            ""title"": ""OR_gallery"",
                            ""created"": ""1497958186"",
                            ""thumbnail"": {
                                ""image"": {
                                    ""mid"": ""1751131"",
                                    ""uri"": ""https://www.sportsmedia.example/2017/06/19/lobb.jpg""
                                }
                            }
                        },
                        {
                            ""nid"": ""850541"",
                            ""type"": ""gallery"",
                            ""title"": ""OR_Hello, Rio! Team USA looks ahead to the Games"",
                            ""created"": ""1470809049"",
                            ""thumbnail"": {
                                ""image"": {
                                    ""mid"": ""1090341"",
                                    ""uri"": ""https://www.sportsmedia.example/qw_tigerplayers.jpg""
                                }
                            }
                        },
                        {
                            ""nid"": ""847256"",
                            ""type"": ""gallery"",
                            ""title"": ""OR_media"",
                            ""created"": ""1470199687"",
                            ""thumbnail"": {
                                ""image"": {
                                    ""mid"": ""1505371"",
                                    ""uri"": ""https://www.sportsmedia.example/video/thumbnail/2016/08/02/new_central_logo.jpg""
                                }
                            }
                        }
                    ]
                }
            },
            {
                ""title"": ""New Layout options "",
                ""moreLink"": ""https://www.google.com"",
                ""content"": {
                    ""contentLead"": {
                        ""nid"": ""1141236"",
                        ""type"": ""video"",
                        ""title"": ""OR_ The Koepka brand: Lack of emotion, personality affect endorsements"",
                        ""created"": ""1534342076"",
                        ""thumbnail"": {
                            ""image"": {
                                ""mid"": ""2122041"",
                                ""uri"": ""https://www.sportsmedia.example/video/thumbnail/2018/08/15/2018-08-15t12-26-56.633z--1280x720.jpg""
                            }
                        }
                    },
                    ""contentGroup"": [
                        {
                            ""nid"": ""994501"",
                            ""type"": ""article"",
                            ""title"": ""NBC Sports Group Acquires Revolution Golf, Bolsters Digital Portfolio"",
                            ""created"": ""1502114045"",
                            ""thumbnail"": {
                                ""image"": {
                                    ""mid"": ""1794876"",
                                    ""uri"": ""https://www.sportsmedia.example/2017/08/07/newlogo304_176.jpg""
                                }
                            }
                        },
                        {
                            ""nid"": ""1091936"",
                            ""type"": ""video"",
                            ""title"": ""Daly still has pain from accident in Augusta"",
                            ""created"": ""1525361129"",
                            ""thumbnail"": {
                                ""image"": {
                                    ""mid"": ""2025346"",
                                    ""uri"": ""https://www.sportsmedia.example/video/thumbnail/2018/05/03/2018-05-03t13-24-58.733z--1280x720_0.jpg""
                                }
                            }
                        },
                        {
                            ""nid"": ""1119906"",
                            ""type"": ""video"",
                            ""title"": ""Daly says goodbye to USGA events"",
                            ""created"": ""1530132533"",
                            ""thumbnail"": {
                                ""image"": {
                                    ""mid"": ""2076736"",
                                    ""uri"": ""https://www.sportsmedia.example/video/thumbnail/2018/06/27/gettyimages-926523808_mpx.jpg""
                                }
                            }
                        },
                        {
                            ""nid"": ""1109851"",
                            ""type"": ""article"",
                            ""title"": ""Whee!: Kim so, so happy to play with 'super hero' Tiger"",
                            ""created"": ""1528297037"",
                            ""thumbnail"": {
                                ""image"": {
                                    ""mid"": ""2056226"",
                                    ""uri"": ""https://www.sportsmedia.example/2018/06/06/woods_1920_memorial18_d4_kim.jpg""
                                }
                            }
                        },
                        {
                            ""nid"": ""1119946"",
                            ""type"": ""video"",
                            ""title"": ""Grill Room: The Ho-sung Choi experience"",
                            ""created"": ""1530135086"",
                            ""thumbnail"": {
                                ""image"": {
                                    ""mid"": ""2077211"",
                                    ""uri"": ""https://www.sportsmedia.example/video/thumbnail/2018/06/28/gr_1806271530132973698_7000k_1920x1080_1265503299594_0.jpg""
                                }
                            }
                        },
                        {
                            ""nid"": ""1133601"",
                            ""type"": ""video"",
                            ""title"": ""Golf Central: Monday, July 30, 2018"",
                            ""created"": ""1532993421"",
                            ""thumbnail"": {
                                ""image"": {
                                    ""mid"": ""2106566"",
                                    ""uri"": ""https://www.sportsmedia.example/video/thumbnail/2018/07/31/00000_gc_taylormade_show_logo.jpg""
                                }
                            }
                        },
                        {
                            ""nid"": ""784946"",
                            ""type"": ""video"",
                            ""title"": ""College Central: McCoy, Georgia win SEC title"",
                            ""created"": ""1461179101"",
                            ""thumbnail"": {
                                ""image"": {
                                    ""mid"": ""1391306"",
                                    ""uri"": ""https://www.sportsmedia.example/video/thumbnail/2016/04/20/cc_2016_show_12_georgia_men_0.jpg""
                                }
                            }
                        }
                    ]
                }
            },
            {
                ""title"": ""Live from the US Open"",
                ""moreLink"": ""/news/golftalkblog"",
                ""content"": {
                    ""contentLead"": {
                        ""nid"": ""3"",
                        ""type"": ""article"",
                        ""title"": ""Whee!: Kim so, so happy to play with 'super hero' Tiger"",
                        ""created"": ""1526051003"",
                        ""thumbnail"": {
                            ""image"": {
                                ""mid"": ""99527"",
                                ""uri"": ""https://www.sportsmedia.example/test_0.jpg""
                            }
                        }
                    },
                    ""contentGroup"": [
                        {
                            ""nid"": ""11"",
                            ""type"": ""article"",
                            ""title"": ""OR_Sam Porter has done it"",
                            ""created"": ""1529007365"",
                            ""thumbnail"": {
                                ""image"": {
                                    ""mid"": ""2124156"",
                                    ""uri"": ""https://www.sportsmedia.example/2018-08/693f9ef5307a286b0903e70e86575334_0.jpg""
                                }
                            }
                        },
                        {
                            ""nid"": ""774616"",
                            ""type"": ""video"",
                            ""title"": ""OR_Speith: Depth may make Masters hardest to win"",
                            ""created"": ""1459366501"",
                            ""thumbnail"": {
                                ""image"": {
                                    ""mid"": ""1369391"",
                                    ""uri"": ""https://www.sportsmedia.example/video/thumbnail/2016/03/30/2016-03-30t18-38-38.066z--1280x720_0.jpg""
                                }
                            }
                        },
                        {
                            ""nid"": ""1092726"",
                            ""type"": ""video"",
                            ""title"": ""What's in Jason Day's bag?"",
                            ""created"": ""1525635112"",
                            ""thumbnail"": {
                                ""image"": {
                                    ""mid"": ""2027526"",
                                    ""uri"": ""https://www.sportsmedia.example/video/thumbnail/2018/05/06/2018-05-06t18-48-18.466z--1280x720.jpg""
                                }
                            }
                        }
                    ]
                }
            },
            {
                ""title"": ""TaylorMade On Tour"",
                ""moreLink"": ""/news/golftalkblog"",
                ""content"": {
                    ""contentLead"": {
                        ""nid"": ""3"",
                        ""type"": ""video"",
                        ""title"": ""TaylorMade On Tour: Twist Face"",
                        ""created"": ""1521936000"",
                        ""thumbnail"": {
                            ""image"": {
                                ""mid"": ""99527"",
                                ""uri"": ""https://www.sportsmedia.example/sites/default/files/video/thumbnail/2018/08/20/pst180324_pst696_airmaster_twist_face_feature_4digital.jpg""
                            }
                        }
                    },
                    ""contentGroup"": [
                        {
                            ""nid"": ""11"",
                            ""type"": ""video"",
                            ""title"": ""TaylorMade On Tour: P-Series"",
                            ""created"": ""1522540800"",
                            ""thumbnail"": {
                                ""image"": {
                                    ""mid"": ""2124156"",
                                    ""uri"": ""https://www.sportsmedia.example/sites/default/files/video/thumbnail/2018/08/20/pst180331_pst495_airmaster_taylormade_on_tour_4digital_w_euro.jpg""
                                }
                            }
                        },
                        {
                            ""nid"": ""774616"",
                            ""type"": ""video"",
                            ""title"": ""TaylorMade On Tour: TP5x"",
                            ""created"": ""1523750400"",
                            ""thumbnail"": {
                                ""image"": {
                                    ""mid"": ""1369391"",
                                    ""uri"": ""https://www.sportsmedia.example/sites/default/files/video/thumbnail/2018/08/20/pst180413_pst500__airmaster_taylormade_tp5x_4digital.jpg""
                                }
                            }
                        }
                    ]
                }
            },
            {
                ""title"": ""Other Section"",
                ""moreLink"": null,
                ""content"": {
                    ""contentLead"": {
                        ""nid"": ""3"",
                        ""type"": ""article"",
                        ""title"": ""Whee!: Kim so, so happy to play with 'super hero' Tiger"",
                        ""created"": ""1526051003"",
                        ""thumbnail"": {
                            ""image"": {
                                ""mid"": ""99527"",
                                ""uri"": ""https://www.sportsmedia.example/test_0.jpg""
                            }
                        }
                    },
                    ""contentGroup"": [
                        {
                            ""nid"": ""1119906"",
                            ""type"": ""video"",
                            ""title"": ""Daly says goodbye to USGA events"",
                            ""created"": ""1530132533"",
                            ""thumbnail"": {
                                ""image"": {
                                    ""mid"": ""2076736"",
                                    ""uri"": ""https://www.sportsmedia.example/video/thumbnail/2018/06/27/gettyimages-926523808_mpx.jpg""
                                }
                            }
                        },
                        {
                            ""nid"": ""1131546"",
                            ""type"": ""video"",
                            ""title"": ""Daly: St. Andrews 'is just a great test of golf'"",
                            ""created"": ""1532473210"",
                            ""thumbnail"": {
                                ""image"": {
                                    ""mid"": ""2101506"",
                                    ""uri"": ""https://www.sportsmedia.example/video/thumbnail/2018/07/25/2018-07-24t22-22-29.9z--1280x720.jpg""
                                }
                            }
                        },
                        {
                            ""nid"": ""1127361"",
                            ""type"": ""video"",
                            ""title"": ""Daly replaced by Bradley in Open field"",
                            ""created"": ""1531758944"",
                            ""thumbnail"": {
                                ""image"": {
                                    ""mid"": ""2089846"",
                                    ""uri"": ""https://www.sportsmedia.example/video/thumbnail/2018/07/16/765153d3d676481393525f643432c6d71531758403105_7000k_1920x1080_1278481475637.jpg""
                                }
                            }
                        },
                        {
                            ""nid"": ""1109841"",
                            ""type"": ""video"",
                            ""title"": ""Daly supports Boys & Girls Club, makes hometown proud"",
                            ""created"": ""1528296558"",
                            ""thumbnail"": {
                                ""image"": {
                                    ""mid"": ""2056251"",
                                    ""uri"": ""https://www.sportsmedia.example/video/thumbnail/2018/06/06/180605_ict18020_daly_hometown_proud_wed_7pm_0.jpg""
                                }
                            }
                        },
                        {
                            ""nid"": ""1091386"",
                            ""type"": ""video"",
                            ""title"": ""John Daly sings on the course"",
                            ""created"": ""1525203030"",
                            ""thumbnail"": {
                                ""image"": {
                                    ""mid"": ""2023596"",
                                    ""uri"": ""https://www.sportsmedia.example/video/thumbnail/2018/05/01/ict18015_daly_sings_pod_050118.jpg""
                                }
                            }
                        }
                    ]
                }
            }
        ]
    }
}";
        #endregion Sample JSon


        /// <summary>
        /// Returns null when deserialization throws, because the exception is swallowed. Callers
        /// must check for null before reading the sponsor image, player picture or player name.
        /// </summary>
        public static Advertisement CreateConfigAdvertisement()
        {
            // Starting at null sets the value returned when deserialization throws. C# also
            // requires the local to be definitely assigned before the return after the try block,
            // and the assignment inside the try does not count for that on its own, so leaving out
            // this initializer would not compile.
            Advertisement splashPageLinks = null;
            // The try covers only the deserialization. Malformed JSON, or a value whose JSON type
            // cannot convert to the matching property type (for example an object where the model
            // expects a string), raises a Json.NET exception that the empty catch below turns into
            // a null return, with no log or other trace.
            try
            {
				// Json.NET matches keys to property names without regard to case by default, and
				// by default it ignores keys that have no matching property. A renamed model
				// property therefore produces no error. It just leaves that member at its default,
				// so a typo in the model shows up as an empty image or name rather than as an
				// exception.
				splashPageLinks = JsonConvert.DeserializeObject<Advertisement>(SplashPageLinksJson);

            }
            catch (Exception)
            {
            }

            // A successful parse cannot give null here, because the constant holds a JSON object
            // and not the literal null. A null result therefore always means the deserialization
            // threw. Callers that need to tell failure from success can rely on that, since the
            // object itself is never half-built: either all of DeserializeObject completes or
            // nothing is assigned.
            return splashPageLinks;
        }

        /// <summary>
        /// Returns a new ApiUrls with whatever defaults its constructor sets. No JSON is read here,
        /// so this call never returns null.
        /// </summary>
        public static ApiUrls CreateConfigApiUrls()
        {
            // Every property value comes from ApiUrls's own constructor and initializers, since
            // nothing in this class sets any of them afterward. Changing the returned URLs means
            // changing that model, not any JSON string here.
            var apiUrls = new ApiUrls();
            // A new instance on each call means one caller's edits to the returned object cannot
            // reach another caller, matching the per-call rule that the other factory methods
            // keep.
            return apiUrls;
        }

        /// <summary>
        /// Returns null if MenuItemsJson fails to deserialize, because the exception is swallowed.
        /// Callers must treat a null menu as possible, not as an empty list.
        /// </summary>
        public static MenuItems CreateConfigMenuItems()
        {

            // Null is both the failure value and what the language needs before the return that
            // follows the try block. A caller cannot tell a parse failure from any other cause of
            // a null menu, so it should treat null as "no menu available".
            MenuItems menuItems = null;
            // As with the advert, the try wraps only deserialization, and the empty catch keeps
            // any Json.NET exception, from bad syntax to a failed type conversion, from escaping
            // this method.
            try
            {
				// For list or array properties, Json.NET keeps the JSON array order, so the order
				// of entries within Feeds and within Other carries through to the model as display
				// order. Id values are copied exactly as written and are not renumbered, so an
				// entry whose Id is out of sequence stays that way after loading.
				menuItems = JsonConvert.DeserializeObject<MenuItems>(MenuItemsJson);
            }
            catch (Exception)
            {
            }

            // Returns a freshly built menu on success, so a caller may sort, filter or add entries
            // without changing what the next call returns. On failure it returns null, never a
            // partly filled MenuItems, because the assignment happens only after deserialization
            // finishes.
            return menuItems;
		}

        /// <summary>
        /// Builds a sample content detail for the given kind, tagged with the caller's id. Returns
        /// null if the kind is not handled or the JSON cannot be read.
        /// </summary>
        public static ContentDetail CreateContent(ContentType contentType, int id)
        {
            // returns content associated with type

            ContentDetail result = null;

            // Every failure inside this block, including an unknown content type, is swallowed.
            // The method never throws and returns either a ContentDetail or null.
            try
            {
                // Declared without a value because each case below either assigns it or throws.
                // Definite assignment then holds on every path that reaches the deserialization
                // after the switch, which lets the compiler accept its use there without a
                // placeholder value.
                string json;
                // Chooses which static string to parse. For example, a call with the video member
                // and id 42 reads VideoJson, parses it as a ContentEntry, wraps it in a
                // ContentDetail and sets Id to 42. The same call with id 7 parses the same string
                // and differs only in Id.
                switch (contentType)
                {
                    // The article case reads ArticleJson at call time instead of copying it when
                    // the class loads. Because the field is static and not readonly, any code in
                    // this class that assigns a new string to it changes what every later article
                    // call returns.
                    case ContentType.article:
                        // Nothing here checks whether the string is empty or whitespace. That case
                        // goes straight to JsonConvert and the ContentDetail constructor, and
                        // together they decide whether the caller gets an object or null.
                        json = ArticleJson;
                        break;
                    // The gallery case works like the article case. GalleryJson is read on each
                    // call, so content assigned to the field later in the process is picked up
                    // without any restart or cache reset.
                    case ContentType.gallery:
                        // As with the other cases, the break leaves json assigned. Control then
                        // drops to the single deserialization line shared by all three content
                        // kinds, so parsing and wrapping are written only once.
                        json = GalleryJson;
                        break;
                    // The video case follows the same pattern with VideoJson. Adding a new kind of
                    // content means adding a case and a field of its own here. Otherwise that kind
                    // falls into the default case and yields null.
                    case ContentType.video:
                        // Assigns the video sample before leaving the switch. Like the other two
                        // fields, it is private and can change only through code in this class.
                        json = VideoJson;
                        break;
                    // Besides any other named member of ContentType, this also catches values made
                    // by casting an integer outside the enum's declared members, since a C# enum
                    // variable can hold any value of its underlying type. All of these take the
                    // throw path and end in a null return.
                    default:
                        // Any ContentType other than Article, Gallery or Video throws here. The
                        // catch below turns that into a null return, so the caller sees null
                        // rather than an exception.
                        throw new ArgumentOutOfRangeException(nameof(ContentType), contentType, null);
                }

                // The id passed in is set on the result, so any id gives the same sample body.
                // With an empty string as input, what JsonConvert returns and what the
                // ContentDetail constructor does with it decide the result. Any exception leaves
                // result null.
                result = new ContentDetail(JsonConvert.DeserializeObject<ContentEntry>(json)) { Id = id };
            }
            catch (Exception)
            {
            }

            // Either the ContentDetail built from the chosen sample with the caller's id, or null
            // when the type is unhandled or any step of parsing or construction throws. Each
            // successful call builds a separate object, so two results with the same id share no
            // mutable state.
            return result;
        }
    }
}
