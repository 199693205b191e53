// Example for 020 TheTakeAPI: the shoppable media of a stream, its characters and what each one
// wears, the products on screen at a moment and one product's details. Runs against the stand-in
// server started here, or the one whose URL is given:
// dotnet run --project examples/TheTakeExample [-- http://127.0.0.1:PORT]
using System;
using System.Linq;
using StandIn;
using TheTakeAPI;

var server = args.Length == 0 ? StandInServer.Start() : null;
var url = server?.BaseUrl ?? args[0].TrimEnd('/');
Console.WriteLine($"Server: {url}");

var take = new TheTakeService("example-user", "example-device", "thetake-standin-key", url + "/thetake/v1");
var shoppable = await take.CheckShoppable("LIVE1");
Console.WriteLine($"LIVE1 shoppable: {shoppable.Success}, media {shoppable.MediaId} \"{shoppable.MediaName}\"");

var media = (int)shoppable.MediaId;
foreach (var character in await take.GetCharacters(media))
{
    Console.WriteLine($"Character {character.Id} {character.Name} (golfer {character.Details?.GolferId})");
    var products = await take.GetProducts(media, character: (int)character.Id);
    foreach (var product in products?.Values.SelectMany(p => p) ?? Enumerable.Empty<TheTakeAPI.Models.Product>())
    {
        Console.WriteLine($"  {product.ProductBrand} {product.ProductName} {product.ProductPrice} [{product.PrimaryCategoryName}/{product.SecondaryCategoryName}]");
    }
}

var onScreen = await take.GetFrameProducts(media, time: 130000);
Console.WriteLine("On screen at 2:10: " + string.Join(", ", onScreen.Values.SelectMany(p => p).Select(p => p.ProductName)));

var putter = await take.GetProductDetails("90003");
Console.WriteLine($"Product 90003: {putter.ProductName} by {putter.ProductBrand}, sold out: {putter.SoldOut == 1}, worn by {putter.CharacterName}");
Console.WriteLine("Categories: " + string.Join(", ", (await take.GetCategory(media)).Select(c => c.CategoryName)));
Console.WriteLine("Outfits: " + string.Join(", ", (await take.GetOutfits(media)).Select(o => $"{o.OutfitId} ({o.Products.Count} products)")));

server?.Dispose();
