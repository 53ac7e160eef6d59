/*
 * Holds a title, a content and a time kept as text rather than as a DateTime.
 */
namespace Models
{
    public class NoticeMapping
    {
        public string title { get; set; }
        public string time { get; set; }
        public string content { get; set; }
    }
}
