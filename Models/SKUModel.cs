/*
 * Per-model SKU figures: price, stock, total sales and gmv, 7-day and 30-day sales and gmv, and a
 * text timestamp. price is decimal while the gmv fields are double.
 */
using System;

namespace Models
{
    public class SkuModel
    {
        public int sales30Day { get; set; }
        public string modelName { get; set; }
        public double gmv { get; set; }
        public string timest { get; set; }
        public Int64 modelId { get; set; }
        public decimal price { get; set; }
        public int siteId { get; set; }
        public int sales7Day { get; set; }
        public int stock { get; set; }
        public int sales { get; set; }
        public double gmv30Day { get; set; }
        public double gmv7Day { get; set; }
    }
}
