/*
 * Holds an item id with its ranking and page number.
 */
using System;

namespace Models.zenbefen
{
    public class RankingModel
    {
        public int ranking { get; set; }
        public int pageNum { get; set; }
        public Int64 itemId { get; set; }
    }
}
