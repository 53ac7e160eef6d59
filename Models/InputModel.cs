/*
 * OrderCheckQueryInput adds a nullable time window and site and shop filters to the paging fields
 * of QueryPaginInput. ReturnStatus exposes each status string as a property whose default equals
 * its own name. SortModel keeps the current sort column and direction and changes them through
 * SetType.
 */
using System;

namespace Models
{
    /// <summary>
    /// Page, Size, Sort and SortOrder come from QueryPaginInput, along with its defaults.
    /// </summary>
    public class OrderCheckQueryInput:QueryPaginInput
    {
        /// <summary>
        /// Nullable, so either bound of the window may be absent.
        /// </summary>
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        public string SiteId { get; set; }

        public string SiteName { get; set; }
        public long ShopId { get; set; }
    }
    public class ReturnStatus
    {
        public string REQUESTED { get; set; } = "REQUESTED";
        public string ACCEPTED { get; set; } = "ACCEPTED";
        public string CANCELLED { get; set; } = "CANCELLED";
        public string JUDGING { get; set; } = "JUDGING";
        public string REFUND_PAID { get; set; } = "REFUND_PAID";
        public string CLOSED { get; set; } = "CLOSED";
        public string PROCESSING { get; set; } = "PROCESSING";
        public string SELLER_DISPUTE { get; set; } = "SELLER_DISPUTE";
    }
    public class SortModel
    {
        public int nowPage { get; set; } = 1;
        public string sortStr { get; set; }
        public string sortType { get; set; } = "";
        

        public bool IsDone { get; set; }=  true;
        

        /// <summary>
        /// When name is the current column, ASC and DESC swap, and any other sortType becomes ASC.
        /// When name is a new column, the direction resets to ASC. Example: with sortStr price and
        /// an empty sortType, SetType("price") gives ASC, a second call gives DESC, and
        /// SetType("sales") gives sales ASC. nowPage is not changed.
        /// </summary>
        public void SetType(string name)
        {
            if (name == sortStr)
            {
                if (sortType == "ASC")
                {
                    sortType = "DESC";
                }
                else if (sortType == "DESC")
                {
                    sortType = "ASC";
                }
                else
                {
                    sortType = "ASC";
                }
            }
            else
            {
                sortType = "ASC";
                sortStr = name;
            }
        }
    }
}
