/*
 * A keyword with searchVal, an item count and recPrice held as a decimal.
 */
namespace Models
{
    public class LongTailWordModel
    {
        public string keywordName { get; set; }
        public int searchVal { get; set; }
        public decimal recPrice { get; set; }
        public int itemCount { get; set; }
        
    }
}
