/*
 * Pairs a text timestamp with an integer ranking.
 */
namespace Models
{
    public class OldKeyKeywordRankingModel
    {
        public string timest { get; set; }
        public int ranking { get; set; }
    }
}
