/*
 * Paging input that defaults to page 1, size 200 and sortOrder asc, with Sort left null.
 */
namespace Models
{
    public class QueryPaginInput
    {
        public int Page { get; set; } = 1; //Page
        public int Size { get; set; } = 200;
        public string Sort { get; set; }
        public string SortOrder { get; set; } = "asc";
    }
}
