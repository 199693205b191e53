/*
 * Checks how a character's products are split into gear and outfit lists, how a repeated product
 * id is refused, and how frame times and the gear image follow the added products. Before any gear
 * is added, the gear image is the placeholder resource.
 */
using System;
using System.Collections.Generic;
using CalvaVio.Forms.Data.Models;
using TheTakeAPI.Models;
using Product = TheTakeAPI.Models.Product;
using Xunit;

namespace CalvaVio.Tests.Data
{
    public class CharactersWithProductsTests
    {
        static Product Product(long id, long category, long frameTime) => new Product
        {
            ProductId = id,
            PrimaryCategoryId = category,
            FrameTime = frameTime,
            ProductImage = new ProductImage { The250PxLink = new Uri($"http://127.0.0.1/{id}.png") }
        };

        [Fact]
        public void Products_split_into_gear_and_outfit_once_per_id()
        {
            var golfer = new CharactersWithProducts(new Character { Id = 9, Name = "Ann Lee" });
            Assert.Equal(new Uri("resource://CalvaVio.Forms.Assets.SVGs.Watch.gear_placeholder.svg"), golfer.GetGearImage);

            Assert.True(golfer.AddProducts(new List<Product> { Product(1, 140, 100), Product(2, 12, 120), Product(3, 0, 90) }));
            // This batch only repeats id 2, so AddProducts reports that nothing new was added.
            Assert.False(golfer.AddProducts(new List<Product> { Product(2, 12, 150) }));

            // In this data category 140 counts as gear, while categories 12 and 0 count as outfit.
            Assert.Equal(new long[] { 1 }, golfer.GearProducts.ConvertAll(p => p.ProductId));
            Assert.Equal(new long[] { 2, 3 }, golfer.OutfitProducts.ConvertAll(p => p.ProductId));
            // The repeat's frame time of 150 still becomes the updated value, and 120 is expected
            // as the old one.
            Assert.Equal((150L, 120L), (golfer.UpdatedFrameTime, golfer.OldFrameTime));
            Assert.Equal(new Uri("http://127.0.0.1/1.png"), golfer.GetGearImage);
        }
    }
}
