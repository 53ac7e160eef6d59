/*
 * Pairs an item id with a site name, stieName, and a keyword.
 */
namespace Models
{
    public class SalesResearchModel
    {
        public long itemId { get; set; }
        public string stieName { get; set; }
        public string keyword { get; set; }
    }
}
