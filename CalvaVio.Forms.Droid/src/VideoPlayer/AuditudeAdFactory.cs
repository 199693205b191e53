/*
 * Supplies TVSDK with the opportunity generators for each media item: an ad signaling mode
 * generator first, then a splice-out generator. The splice-out generator is built from the
 * context, affiliate code and site section given to the constructor.
 */
using Android.Content;
using Com.Adobe.Mediacore;
using Com.Adobe.Mediacore.Timeline.Generators;
using System;
using System.Collections.Generic;

namespace CalvaVio.Forms.Droid.VideoPlayer
{
    public class AuditudeAdFactory: DefaultContentFactory
    {

        readonly Context AppContext;
        readonly string AffCode;
        readonly string SSID;

        public AuditudeAdFactory(Context context, string affiliateCode, string siteSection)
        {
            AppContext = context;
            AffCode = affiliateCode;
            SSID = siteSection;
        }

        public override IList<IOpportunityGenerator> RetrieveGenerators(IMediaPlayerItem item)
        {
            var generators = new List<IOpportunityGenerator>();
            generators.Add(new AdSignalingModeOpportunityGenerator());
            generators.Add(new GCSpliceOutOpportunityGenerator(AppContext, AffCode, SSID));
            return generators;
        }



    }
}
