/*
 * Two property-only classes describe a response. DataOverviewResponseModel carries a code, a msg
 * and a Result, and Result holds one property per metric, each with its own type. There is no
 * logic here: values are only stored and read back through the property accessors.
 */
namespace Models.DataOverview
{
    /// <summary>
    /// None of these properties has an initializer, so each one keeps its type's default value
    /// until it is set.
    /// </summary>
    public class Result
    {
        public Product_pv product_pv { get; set; }
        public Product_uv product_uv { get; set; }
        public Paid_gmv paid_gmv { get; set; }
        public Place_gmv place_gmv { get; set; }
        public Paid_orders paid_orders { get; set; }
        public Place_orders place_orders { get; set; }
        public Paid_sales_per_order paid_sales_per_order { get; set; }
        public Place_sales_per_order place_sales_per_order { get; set; }
        public Uv_to_paid_order_rate uv_to_paid_order_rate { get; set; }
        public Uv_to_place_order_rate uv_to_place_order_rate { get; set; }
        public Uv_to_confirmed_order_rate uv_to_confirmed_order_rate { get; set; }
        public Uv_to_paid_buyers_rate uv_to_paid_buyers_rate { get; set; }
        public Uv_to_placed_buyers_rate uv_to_placed_buyers_rate { get; set; }
        public Paid_buyers paid_buyers { get; set; }
        public Placed_buyers placed_buyers { get; set; }
        public Confirmed_buyers confirmed_buyers { get; set; }

        public Confirmed_gmv confirmed_gmv { get; set; }
        public Confirmed_orders confirmed_orders { get; set; }
        public Confirmed_sales_per_order confirmed_sales_per_order { get; set; }

        public Uv_to_confirmed_buyers_rate uv_to_confirmed_buyers_rate { get; set; }
    }
    public class DataOverviewResponseModel
    {
        /// <summary>
        /// The status code is a string, not a number, so any check against it compares text.
        /// </summary>
        public string code { get; set; }
        public string msg { get; set; }
        /// <summary>
        /// This stays null until it is assigned, so read it only after checking it.
        /// </summary>
        public Result result { get; set; }
    }
}
