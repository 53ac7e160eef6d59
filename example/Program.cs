using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Models;

// Reads a category-ranking reply (a JSON file) and prints one line a row.
var reply = JsonSerializer.Deserialize<JavaResultModel<List<CategoryRank>>>(File.ReadAllText(args[0]));
foreach (CategoryRank row in reply.data)
{
    Console.WriteLine($"{row.itemId}\t{row.shopName}\t{row.priceStr}\t{row.categoresNames}\t{row.firstRank}/{row.secondRank}/{row.thirdRank}\t{row.create_time}");
}
