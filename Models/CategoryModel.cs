/*
 * CategoryR pairs a category id with an optional ranking, and Category pairs an id with a name.
 */
namespace Models
{
    public class CategoryR
    {
        public int catId { get; set; }
        public int? ranking { get; set; }
    }
    public class Category
    {
        public int catId { get; set; }
        public string catName { get; set; }

    }
}
