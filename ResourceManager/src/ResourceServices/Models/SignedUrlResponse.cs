using System.Collections.Generic;



namespace ResourceServices.Models
{
    /// <summary>
    /// Signed URL response handling
    /// </summary>
    public class SignedUrlResponse
    {
        /// <summary>
        /// Only the first entry is read by GetEncodedURL; a null or empty list yields an empty
        /// string there.
        /// </summary>
        public List<SignedUrl> Akamai { get; set; }
        /// <summary>
        /// A non-empty value makes GetEncodedURL throw with this text.
        /// </summary>
        public string Error { get; set; }
    }

    /// <summary>
    /// Signed URL response detail handling
    /// </summary>
    public class SignedUrl
    {
        public string TokenizedUrl { get; set; }
        public string Token { get; set; }
        public string SourceUrl { get; set; }
    }
}
