/*
 * Plain data classes that Newtonsoft.Json fills from a product JSON payload and can write back
 * out. Product is the root object. It holds four nested image objects, each with links at several
 * pixel sizes, and a list of CompProduct entries that each carry their own image set. The classes
 * have no logic. Their property names and JsonProperty attributes alone decide which JSON keys
 * they bind to.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace TheTakeAPI.Models
{
    public class Product
    { 
        public long ProductId { get; set; } 
        public Uri PurchaseLink { get; set; } 
        public string ProductBrand { get; set; } 
        public string ProductName { get; set; } 
        /// <summary>
        /// The price is kept as text, so its formatting passes through untouched, and any numeric
        /// comparison must parse it first.
        /// </summary>
        public string ProductPrice { get; set; } 
        public double TrendingScore { get; set; } 
        public long Verified { get; set; } 
        public long Unavailable { get; set; } 
        public long SoldOut { get; set; } 
        public long PrimaryCategoryId { get; set; } 
        public long SecondaryCategoryId { get; set; } 
        public long TertiaryCategoryId { get; set; } 
        public string PrimaryCategoryName { get; set; } 
        public string SecondaryCategoryName { get; set; } 
        public string TertiaryCategoryName { get; set; } 
        public long OutfitRank { get; set; } 
        public long ProductRank { get; set; } 
        public long FrameTime { get; set; } 
        public string MediaName { get; set; } 
        public long MediaId { get; set; } 
        public long CharacterId { get; set; } 
        public string CharacterName { get; set; } 
        public ProductImage ProductImage { get; set; } 
        public CropImage CropImage { get; set; } 
        public FrameImage FrameImage { get; set; } 
        public CharacterImage CharacterImage { get; set; } 
        public string CharacterGender { get; set; } 
        /// <summary>
        /// If the key is absent from the JSON, Json.NET leaves this list null rather than empty, so
        /// callers should null-check before iterating.
        /// </summary>
        public List<CompProduct> CompProducts { get; set; }
    }
    public class CropImage
    {
        /// <summary>
        /// These JSON keys begin with a digit, which a C# identifier cannot. The attribute maps
        /// each key to a property whose name gains a "The" prefix.
        /// </summary>
        [JsonProperty(PropertyName = "50PxCropLink")]
        public Uri The50PxCropLink { get; set; }

        [JsonProperty(PropertyName = "125PxCropLink")]
        public Uri The125PxCropLink { get; set; }

        [JsonProperty(PropertyName = "250PxCropLink")]
        public Uri The250PxCropLink { get; set; }

        [JsonProperty(PropertyName = "500PxCropLink")]
        public Uri The500PxCropLink { get; set; }

        [JsonProperty(PropertyName = "1000PxCropLink")]
        public Uri The1000PxCropLink { get; set; }
    }

    public class FrameImage
    {
        /// <summary>
        /// With no attribute, this property binds by its own name. Json.NET matches names
        /// case-insensitively when reading.
        /// </summary>
        public Uri FullSizeFrameLink { get; set; }

        [JsonProperty(PropertyName = "1000PxFrameLink")]
        public Uri The1000PxFrameLink { get; set; }

        [JsonProperty(PropertyName = "500PxFrameLink")]
        public Uri The500PxFrameLink { get; set; }

        [JsonProperty(PropertyName = "250PxFrameLink")]
        public Uri The250PxFrameLink { get; set; }

        [JsonProperty(PropertyName = "125PxFrameLink")]
        public Uri The125PxFrameLink { get; set; }

        [JsonProperty(PropertyName = "50PxFrameLink")]
        public Uri The50PxFrameLink { get; set; }
    }

    public class ProductImage
    {
        /// <summary>
        /// These keys use lowercase "px", while CropImage and FrameImage use "Px". Reading ignores
        /// the difference, but serialization writes exactly these strings, so changing them alters
        /// the output.
        /// </summary>
        [JsonProperty(PropertyName = "50pxLink")]
        public Uri The50PxLink { get; set; }

        [JsonProperty(PropertyName = "125pxLink")]
        public Uri The125PxLink { get; set; }

        [JsonProperty(PropertyName = "250pxLink")]
        public Uri The250PxLink { get; set; }

        [JsonProperty(PropertyName = "500pxLink")]
        public Uri The500PxLink { get; set; }

        public Uri FullSizeLink { get; set; }
    }

    public class CompProduct
    {
        public long CompProductId { get; set; }

        public string CompName { get; set; }

        public string CompBrand { get; set; }

        public Uri CompPurchaseLink { get; set; }

        public string CompPrice { get; set; }

        public CompProductImage CompProductImage { get; set; }
    }

    /// <summary>
    /// Only four sizes are declared here. Any other size key in the input is ignored under
    /// Json.NET's default settings.
    /// </summary>
    public class CompProductImage
    {
        [JsonProperty(PropertyName = "50pxCompLink")]
        public Uri The50PxCompLink { get; set; }

        [JsonProperty(PropertyName = "125pxCompLink")]
        public Uri The125PxCompLink { get; set; }

        [JsonProperty(PropertyName = "250pxCompLink")]
        public Uri The250PxCompLink { get; set; }

        [JsonProperty(PropertyName = "500pxCompLink")]
        public Uri The500PxCompLink { get; set; }
    }
}
