/*
 * Ranking is one timestamped list of CategoryR entries and reads rankings out of it by position,
 * so the list's order decides which entry counts as first, second or third. HistoryRanking groups
 * such snapshots for one item on one site.
 */
using System;
using System.Collections.Generic;

namespace Models
{
    public class Ranking
    {
        /// <summary>
        /// Gives timest as two-digit month and day joined by a hyphen, or an empty string if
        /// formatting throws.
        /// </summary>
        public string timeStr
        {
            get
            {
                try
                {
                    return timest.ToString("MM-dd");
                }
                catch(Exception e)
                {
                    return "";
                }
                
            }
        }

        public DateTime timest { get; set; }

        /// <summary>
        /// Returns the ranking of data[0], or 0 when the list is empty or that ranking is null or
        /// 0, so 0 means no rank. Example: for rankings null and 5, firstRank is 0 and secondRank
        /// is 5.
        /// </summary>
        public int firstRank
        {
            get {
                if (data.Count > 0)
                {
                    if (data[0].ranking != null && data[0].ranking != 0)
                    {
                        return (int)data[0].ranking;
                    }
                }
                return 0;
               }
        }

        /// <summary>
        /// Same rule at index 1; the list needs at least two entries.
        /// </summary>
        public int secondRank
        {
            get
            {
                if (data.Count > 1)
                {
                    if (data[1].ranking != null&& data[1].ranking != 0)
                    {
                        return (int)data[1].ranking;
                    }
                }
                return 0;
            }
        }

        /// <summary>
        /// Same rule at index 2; the list needs at least three entries.
        /// </summary>
        public int thirdRank
        {
            get
            {
                if (data.Count > 2)
                {
                    if (data[2].ranking != null && data[2].ranking != 0)
                    {
                        return (int)data[2].ranking;
                    }
                }
                return 0;
            }
        }


        public List<CategoryR> data { get; set; }
    }

    public class HistoryRanking
    {
        public long itemId { get; set; }
        public int siteId { get; set; }
        public List<Ranking> ranking { get; set; }
    }
}
