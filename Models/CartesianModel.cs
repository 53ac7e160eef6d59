/*
 * Holds a gmv figure and a sales count with a text timestamp.
 */
namespace Models
{
    public class CartesianModel
    {
        public double gmv { get; set; }
        public string timest { get; set; }
        public int sales { get; set; }
    }
}
