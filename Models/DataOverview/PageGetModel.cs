/*
 * Each metric is its own class for an overview page. Every metric class has the same three
 * members: a text value, a text chain_ratio and a list of PointsItem entries that form a time
 * series. The classes differ only in name, so code that fills or reads one metric can handle any
 * other the same way. All figures stay as strings, so parsing and formatting are left to whoever
 * reads them.
 */
using System.Collections.Generic;

namespace Models.DataOverview
{
    /// <summary>
    /// One point of a metric series; timestamp and value are both strings, so no date or number
    /// format is enforced here.
    /// </summary>
    public class PointsItem
    {
        public string timestamp { get; set; }
        public string value { get; set; }
    }
    public class Product_pv
    {
        /// <summary>
        /// The headline figure for the metric, held as text like every other field in these
        /// classes.
        /// </summary>
        public string value { get; set; }
        /// <summary>
        /// Stored as text next to value; nothing here derives it from points.
        /// </summary>
        public string chain_ratio { get; set; }
        /// <summary>
        /// Stays null until it is assigned, so readers must handle a missing series as well as an
        /// empty one.
        /// </summary>
        public List<PointsItem> points { get; set; }
    }
    public class Product_uv
    {
        public string value { get; set; }
        public string chain_ratio { get; set; }
        public List<PointsItem> points { get; set; }
    }
    public class Paid_gmv
    {
        public string value { get; set; }
        public string chain_ratio { get; set; }
        public List<PointsItem> points { get; set; }
    }
    public class Place_gmv
    {
        public string value { get; set; }
        public string chain_ratio { get; set; }
        public List<PointsItem> points { get; set; }
    }
    public class Paid_orders
    {
        public string value { get; set; }
        public string chain_ratio { get; set; }
        public List<PointsItem> points { get; set; }
    }
    public class Place_orders
    {
        public string value { get; set; }
        public string chain_ratio { get; set; }
        public List<PointsItem> points { get; set; }
    }
    public class Paid_sales_per_order
    {
        public string value { get; set; }
        public string chain_ratio { get; set; }
        public List<PointsItem> points { get; set; }
    }
    public class Place_sales_per_order
    {
        public string value { get; set; }
        public string chain_ratio { get; set; }
        public List<PointsItem> points { get; set; }
    }
    /// <summary>
    /// The rate metrics share the count metrics' shape, so nothing here checks that their values
    /// fall in a range such as 0 to 1 or 0 to 100.
    /// </summary>
    public class Uv_to_paid_order_rate
    {
        public string value { get; set; }
        public string chain_ratio { get; set; }
        public List<PointsItem> points { get; set; }
    }
    public class Uv_to_place_order_rate
    {
        public string value { get; set; }
        public string chain_ratio { get; set; }
        public List<PointsItem> points { get; set; }
    }
    public class Uv_to_confirmed_order_rate
    {
        public string value { get; set; }
        public string chain_ratio { get; set; }
        public List<PointsItem> points { get; set; }
    }
    public class Uv_to_paid_buyers_rate
    {
        public string value { get; set; }
        public string chain_ratio { get; set; }
        public List<PointsItem> points { get; set; }
    }
    public class Uv_to_placed_buyers_rate
    {
        public string value { get; set; }
        public string chain_ratio { get; set; }
        public List<PointsItem> points { get; set; }
    }
    public class Paid_buyers
    {
        public string value { get; set; }
        public string chain_ratio { get; set; }
        public List<PointsItem> points { get; set; }
    }
    public class Placed_buyers
    {
        public string value { get; set; }
        public string chain_ratio { get; set; }
        public List<PointsItem> points { get; set; }
    }
    public class Confirmed_buyers
    {
        public string value { get; set; }
        public string chain_ratio { get; set; }
        public List<PointsItem> points { get; set; }
    }
    public class Confirmed_gmv
    {
        public string value { get; set; }
        public string chain_ratio { get; set; }
        public List<PointsItem> points { get; set; }
    }
    public class Confirmed_orders
    {
        public string value { get; set; }
        public string chain_ratio { get; set; }
        public List<PointsItem> points { get; set; }
    }
    public class Confirmed_sales_per_order
    {
        public string value { get; set; }
        public string chain_ratio { get; set; }
        public List<PointsItem> points { get; set; }
    }

    /// <summary>
    /// Same shape as the other metrics; adding a metric means adding another class of this form.
    /// </summary>
    public class Uv_to_confirmed_buyers_rate
    {
        public string value { get; set; }
        public string chain_ratio { get; set; }
        public List<PointsItem> points { get; set; }
    }




}
