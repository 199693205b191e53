/*
 * Wraps a Character with the products attached to it, sorting each product into a gear list or an
 * outfit list. The constructor copies the base character's Id, Name, Image and Details, and starts
 * with empty lists and both frame times at -1. AddProducts is the only method that fills the
 * lists. It skips product ids it has already seen and tracks the latest frame time. The getters
 * expose the first product of each list, and an image URI that falls back to a bundled placeholder
 * when that list is empty.
 */
using System;
using System.Collections.Generic;
using TheTakeAPI.Models;

namespace CalvaVio.Forms.Data.Models
{
    public class CharactersWithProducts : Character
    {
        /// <summary>
        /// Every ProductId accepted so far. AddProducts checks it so that the same product is never
        /// stored twice.
        /// </summary>
        readonly List<long> CurrentIds;

        /// <summary>
        /// When there is no gear product, the ?. yields null and the bundled placeholder resource
        /// URI is returned instead.
        /// </summary>
        public Uri GetGearImage => GetGearProduct?.ProductImage.The250PxLink ?? new Uri("resource://CalvaVio.Forms.Assets.SVGs.Watch.gear_placeholder.svg");
        public Uri GetOutfitImage => GetOutfitProduct?.ProductImage.The250PxLink ?? new Uri("resource://CalvaVio.Forms.Assets.SVGs.Watch.outfit_placeholder.svg");

        /// <summary>
        /// The earliest-added gear product, or null when none has been added yet.
        /// </summary>
        public TheTakeAPI.Models.Product GetGearProduct
        {
            get
            {
                if (GearProducts != null && GearProducts.Count > 0)
                {
                    return GearProducts[0];
                }

                return null;
            }
        }
        public TheTakeAPI.Models.Product GetOutfitProduct
        {
            get
            {
                if (OutfitProducts != null && OutfitProducts.Count > 0)
                {
                    return OutfitProducts[0];
                }

                return null;
            }
        }

        public bool HasProducts => HasOutfit || HasGear;
        public bool HasOutfit => OutfitProducts != null && OutfitProducts.Count > 0;
        public bool HasGear => GearProducts != null && GearProducts.Count > 0;
        public List<TheTakeAPI.Models.Product> GearProducts { get; private set; }
        public List<TheTakeAPI.Models.Product> OutfitProducts { get; private set; }
        public long UpdatedFrameTime { get; private set; }
        public long OldFrameTime { get; private set; }

        public CharactersWithProducts(Character _base)
        {
            Id = _base.Id;
            Name = _base.Name;
            Image = _base.Image;
            Details = _base.Details;
            GearProducts = new List<TheTakeAPI.Models.Product>();
            OutfitProducts = new List<TheTakeAPI.Models.Product>();
            CurrentIds = new List<long>();
            UpdatedFrameTime = -1;
            OldFrameTime = -1;
        }

        /// <summary>
        /// Returns true only when at least one product with an unseen id was stored. A new product
        /// goes to GearProducts when its PrimaryCategoryId is 140, and to OutfitProducts otherwise.
        /// </summary>
        public bool AddProducts(List<TheTakeAPI.Models.Product> newProducts)
        {
            bool hasChange = false;
            if (newProducts != null && newProducts.Count > 0)
            {
                // OldFrameTime keeps the value from before this batch. A null or empty batch
                // leaves both frame times unchanged.
                OldFrameTime = UpdatedFrameTime;
                foreach (TheTakeAPI.Models.Product p in newProducts)
                {
                    if (!CurrentIds.Contains(p.ProductId))
                    {
                        hasChange = true;
                        CurrentIds.Add(p.ProductId);
                        if (p.PrimaryCategoryId == 140)
                        {
                            GearProducts.Add(p);
                        }
                        else
                        {
                            OutfitProducts.Add(p);
                        }
                    }

                    // This check runs for duplicate ids too, so UpdatedFrameTime is the largest
                    // FrameTime ever seen. Example: starting at -1, a batch with times 10 and 30
                    // gives Old -1 and Updated 30. A later batch with time 20 gives Old 30, and
                    // Updated stays 30.
                    if (p.FrameTime > UpdatedFrameTime)
                    {
                        UpdatedFrameTime = p.FrameTime;
                    }
                }
            }

            return hasChange;
        }

        public override string ToString()
        {
            string cids = "";
            foreach (long ci in CurrentIds)
            {
                cids += $"{ci}, ";
            }
            return $"Character with products: {Id} - {Name} - {Image.The50Px}\n" +
                   $"Products: G: {GearProducts.Count}, O: {OutfitProducts.Count} - Ids: {cids}";
        }
    }
}
