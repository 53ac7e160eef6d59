/*
 * ZenbeFenQueryModel is a query input with 1-based paging, an optional sort, and filters by site,
 * item and keyword, either single or as arrays. itemDataModel pairs an item id with its shop id.
 * The Get members turn the raw paging and sort fields into values a query can use.
 */
using System;

namespace Models
{
    public class ZenbeFenQueryModel
    {
        public int page { get; set; } = 1;
        public int size { get; set; } = 10;
        public string sort { get; set; }
        public string sortOrder { get; set; }
        /// <summary>
        /// Turns the 1-based page into a 0-based index and clamps it at 0: page 3 gives 2, and page
        /// 0 or -5 gives 0.
        /// </summary>
        public int GetPage {
            get
            {
                if (page > 0)
                {
                    return page - 1;
                }
                return 0;
            }
        }
        /// <summary>
        /// Returns sort only when sort is not blank and sortOrder is ASC or DESC in any case;
        /// otherwise it returns an empty string. Example: sort "sales" with sortOrder "up" gives
        /// "". GetSortOrder runs the same checks, so the two results are either both empty or both
        /// set.
        /// </summary>
        public string GetSortName()
        {
            if (String.IsNullOrWhiteSpace(sort))
            {
                return "";
            }
            else
            {
                if (String.IsNullOrWhiteSpace(sortOrder))
                {
                    return "";
                }
                else {
                    if (sortOrder.ToUpper() != "DESC" && sortOrder.ToUpper() != "ASC")
                    {
                        return "";
                    }
                }
            }
            return sort;

        }
        /// <summary>
        /// Returns sortOrder in its original case, so "desc" comes back lowercase.
        /// </summary>
        public string GetSortOrder()
        {
            if (String.IsNullOrWhiteSpace(sort))
            {
                return "";
            }
            else
            {
                if (String.IsNullOrWhiteSpace(sortOrder))
                {
                    return "";
                }
                else
                {
                    if (sortOrder.ToUpper() != "DESC" && sortOrder.ToUpper() != "ASC")
                    {
                        return "";
                    }
                }
            }
            return sortOrder;

        }

        public int siteId { get; set; }
        public long itemId { get; set; }
        public int keyWordId { get; set; }
        public string keyWordName { get; set; }
        public string[] keyWordNames { get; set; }

        public long[] itemIds { get; set; }
        public int[] siteIds { get; set; }

        public itemDataModel[] itemData { get; set; }
    }

    public class itemDataModel
    {
        public long itemId { get; set; }
        public long shopId { get; set; }
    }
}
