/*
 * KeyWordModel is one item's record: site, shop, price, creation times, total sales, 7-day and
 * 30-day sales, and growth in likes and ratings. Its categories are a list of catInfo. catInfo has
 * the same members as Category but is a separate type, so a value of one cannot be used as the
 * other without copying.
 */
using System;
using System.Collections.Generic;

namespace Models
{
    public class KeyWordModel
    {
        public DateTime cTime { get; set; }
        public int sales7Day { get; set; }
        public int sales30Day { get; set; }
        public int preSales30Day { get; set; }
        public int sold { get; set; }
        public int likeCountAdd { get; set; }
        public int ratingNumAdd { get; set; }
        public int ranking { get; set; }
        public int siteId { get; set; }
        public string siteName { get; set; }
        public string imgUrl { get; set; }
        public int shopId { get; set; }
        public string shopName { get; set; }
        /// <summary>
        /// Int64 here while shopId is int.
        /// </summary>
        public Int64 itemId { get; set; }
        public string itemName { get; set; }
        public DateTime createTime { get; set; }
        public Double price { get; set; }
        public int sales { get; set; }
        /// <summary>
        /// Null until it is assigned.
        /// </summary>
        public List<catInfo> categores { get; set; }
    }
    public class catInfo
    {
        public int catId { get; set; }
        public string catName { get; set; }
        
    }
}
