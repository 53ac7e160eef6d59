/*
 * A notice with its title, content, a state code, the admin who created it, a creation time and an
 * optional topping time.
 */
using System;

namespace Models
{
    public class Notice
    {
        public int id { get; set; }
        public string title { get; set; }
        public string content { get; set; }
        public int state { get; set; }
        public DateTime creation_time { get; set; }
        /// <summary>
        /// Nullable, unlike creation_time, so a notice may have no topping time.
        /// </summary>
        public DateTime? topping_time { get; set; }
        public int admin_id { get; set; }
        public string admin_name { get; set; }
    }
}
