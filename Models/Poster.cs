/*
 * A poster entry with url, url_title, jump_url, a state code, a pos value, and the id and creation
 * time of its creator.
 */
using System;

namespace Models
{
    public class Poster
    {
        public int id { get; set; }
        public string url_title { get; set; }
        public string url { get; set; }
        public int state { get; set; }
        public DateTime create_time { get; set; }
        public int admin_id { get; set; }
        public string jump_url { get; set; }
        public int pos { get; set; }

    }
}
