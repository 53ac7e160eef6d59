/*
 * One item row tied to keywordName and hotWordId on a site, with its page number, ranking, isAd
 * flag, shop, price and sales.
 */
namespace Models
{
    public class KeywordInfoModel
    {
        public string keywordName { get; set; }
        public string timest { get; set; }
        public string siteName { get; set; }
        public string shopName { get; set; }
        /// <summary>
        /// 总销量
        /// </summary>
        public int totalSales { get; set; }

        public int pageNum { get; set; }
        public int sales { get; set; }

        public string imgUrl { get; set; }
        public long itemId { get; set; }
        public string itemName { get; set; }
        /// <summary>
        /// decimal here while KeyWordModel uses double for price, so converting between the two can
        /// change rounding.
        /// </summary>
        public decimal price { get; set; }

        public int siteId { get; set; }
        public int ranking { get; set; }
        public int hotWordId { get; set; }
        public int shopId { get; set; }
        public int isAd { get; set; }
    }
}
