/*
 * Models a character's outfit as a ranked list of product ids. Its properties rely on Newtonsoft's
 * default case-insensitive name matching.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace TheTakeAPI.Models
{
    public class Outfit
    { 
        public long OutfitId { get; set; } 
        public long CharacterId { get; set; } 
        public long OutfitRank { get; set; } 
        public List<ProductRanking> Products { get; set; } 
    } 

    public class ProductRanking
    {
        public long ProductId { get; set; } 
        public long ProductRank { get; set; } 
    } 
}
