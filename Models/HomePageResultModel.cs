/*
 * Holds the lists of notices and posters for one home page result.
 */
using System.Collections.Generic;

namespace Models
{
    public class HomePageResultModel
    {
        public List<Notice> notices { get; set; }
        public List<Poster> posters { get; set; }

    }
}
