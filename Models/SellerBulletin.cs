/*
 * Types for a bulletin response. The envelope holds msg, code and a BulletinData, and BulletinData
 * holds total_count and an article_list of ArticleData entries. ArticleDataMapping keeps only the
 * time, title, cat_id and article_id of an article, with time held as text.
 */
using System;
using System.Collections.Generic;

namespace Models
{
    public class ShopeeBulletin
    {
        public string msg { get; set; }
        public int code { get; set; }
        public BulletinData data { get; set; }

    }
    public class BulletinData
    {
        public int total_count { get; set; }
        public List<ArticleData> article_list { get; set; }
    }
    public class ArticleData
    {
        public Int32 status { get; set; }
        public long rtime { get; set; }
        /// <summary>
        /// Flag-like fields such as is_featured and is_top are Int32 rather than bool.
        /// </summary>
        public Int32 is_featured { get; set; }
        public string subtitle { get; set; }
        public string title { get; set; }
        public Int32 cat_id { get; set; }
        public string cover_keywords { get; set; }
        public string source { get; set; }
        public Int32 is_top { get; set; }
        public string cover_image { get; set; }
        public string top_image { get; set; }
        public Int32 article_id { get; set; }
        public string content_keywords { get; set; }
    }
    public class ArticleDataMapping
    {
        public string time { get; set; }
        public string title { get; set; }
        public Int32 cat_id { get; set; }
        public Int32 article_id { get; set; }
    }
}
