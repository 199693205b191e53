/*
 * Data contracts for the affiliates JSON document: Affiliates wraps the "affiliates" array, and
 * each Affiliate maps to the JSON keys named in DataMember.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace ResourceManager
{
    [DataContract]
    public class Affiliates
    {
        [DataMember(Name = "affiliates")]
        public List<Affiliate> AffiliateList { get; set; }
    }

    [DataContract]
    public class Affiliate
    {
        [DataMember(Name = "id")]
        public string Id { get; set; }

        [DataMember(Name = "station")]
        public string Station { get; set; }

        [DataMember(Name = "station_es")]
        public string Station_es { get; set; }

        /// <summary>
        /// ResourceManager.LoadAffiliateCode compares this with the geolocation DMA and returns
        /// Station from the first affiliate that matches.
        /// </summary>
        [DataMember(Name = "dmaCode")]
        public string DmaCode { get; set; }
    }
}
