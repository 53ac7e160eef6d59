/*
 * Holds keyword metrics in one flat record: total, 7-day and 30-day sales, 30-day gmv, search and
 * item counts, likes and ratings with their increases, and two rates. gmv30Day and recPrice are
 * decimal while threeRate and rate are double, so arithmetic that mixes them needs an explicit
 * conversion.
 */
namespace Models
{
    public class PopularWordsModel
    {
        #region orgin
        public string keywordName { get; set; }
        public int hotWordId { get; set; }
        public string word { get; set; }
        public int sales { get; set; }
        public int sales7Day { get; set; }
        public int sales30Day { get; set; }
        public decimal gmv30Day { get; set; }

        public int searchVal { get; set; }
        public decimal recPrice { get; set; }
        public int itemCount { get; set; }
        public int likeCount { get; set; }
        public int likeCountAdd { get; set; }
        public int ratingNum { get; set; }
        public int rankingNumAdd { get; set; }
        public double threeRate { get; set; }
        public double rate { get; set; }
        #endregion
    }
}
