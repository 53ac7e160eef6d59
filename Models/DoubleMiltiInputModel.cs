/*
 * Input naming a site by name and id, plus arrays of item ids and keywords.
 */
namespace Models
{
    public class DoubleMiltiInputModel
    {
        public string siteName { get; set; }
        public int siteId { get; set; }
        public long[] itemIds { get; set; }
        public string[] keywords { get; set; }
    }
}
