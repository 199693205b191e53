/*
 * Query values for a tagboard request, sent as count and post_type.
 */
namespace TagboardApi
{
    using Refit;
    using Newtonsoft.Json;

    public class GetTagboardParameters
    {
        [AliasAs("count")]
        public int Count { get; set; }

        [AliasAs("post_type")]
        public string PostType { get; set; }
    }
}
