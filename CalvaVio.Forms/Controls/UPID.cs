namespace CalvaVio.Forms.Controls
{
    /// <summary>A SCTE-35 segmentation UPID, as the ad placement reads it.</summary>
    public class UPID
    {
        public CueData CueData { get; set; }
    }

    /// <summary>What an ad cue asks for: its type (an affiliate's break or the network's) and a key-value for the ad request.</summary>
    public class CueData
    {
        public string CueType { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
