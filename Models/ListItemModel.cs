/*
 * A list row with an int Id, an int Title and ShowTime held as text.
 */
namespace Models
{
    public class ListItemModel
    {
        public int Id { get; set; }
        public int Title { get; set; }
        public string ShowTime { get; set; }
    }
}
