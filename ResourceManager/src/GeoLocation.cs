using System.Runtime.Serialization;

namespace ResourceManager
{
    /// <summary>
    /// The geolocation service's answer: the Nielsen DMA code of the caller's market.
    /// </summary>
    [DataContract]
    public class GeoLocation
    {
        [DataMember(Name = "dma")]
        public string Dma { get; set; }
    }
}
