/*
 * Holds one ranked item's listing data for a data-bound view: price, shop, site, sales, categories
 * and a list of CategoryR ranking entries. Read-only string properties turn these values into
 * display text: the price with two decimals or "--", the creation time in a fixed pattern, the
 * category names joined by hyphens, and the first three rankings or a placeholder. Only the
 * ranking setter raises PropertyChanged, and it names the three rank strings so bound controls
 * refresh them.
 */
using LiveCharts;
using System;
using System.Collections.Generic;


namespace Models
{
    public class CategoryRank : System.ComponentModel.INotifyPropertyChanged
    {
        private string _create_time;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public string imgUrl { get; set; }

        public long itemId { get; set; }
        public string create_time
        {
            get
            {
               // The stored text is parsed again on every read, using the current culture, so a
               // null or unparseable value makes this getter throw.
               return DateTime.Parse(_create_time).ToString("yyyy-MM-dd HH:mm:ss");
            }
            set
            {
                _create_time = value;
            }
        }

        public decimal? price { get; set; }

        /// <summary>
        /// A price of zero or null both show "--"; a price of 1234.5 shows "1,234.50" under a
        /// culture that groups by commas.
        /// </summary>
        public string priceStr => price == 0m || price == null ?"--":($"{price:N2}");

        public int siteId { get; set; }
        public string siteName { get; set; }

        public string shopName { get; set; }
        public long totalSales { get; set; }

        
        private List<CategoryR> _ranking { get; set; }
        public List<CategoryR> ranking {

            get {
                return _ranking;
            }
            set 
            {
                _ranking = value;
                // The notifications name the derived rank strings rather than ranking itself,
                // because those are what the view displays.
                if (this.PropertyChanged != null)
                {
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("firstRank"));
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("secondRank"));
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("thirdRank"));
                }
            }
        }

        public long shopId { get; set; }
        public List<Category> categores { get; set; }

        public string categoresNames
        {
            get
            {
                string names = "";
                // Null and empty names are skipped; for names "A", "", "B" the loop builds "A-B-"
                // and the trailing hyphen is cut to give "A-B". An empty list gives "".
                foreach (Category cat in categores)
                {
                    if (cat.catName != null && cat.catName!="")
                    {
                        names += cat.catName + "-";
                    }
                   
                }
                if (names.EndsWith("-"))
                {
                    names = names.Substring(0, names.Length - 1);
                }
                return names;
            }
        }
        /// <summary>
        /// Reading these needs ranking to be set. An entry whose ranking is null or 0 shows the
        /// same placeholder as a missing entry at that index.
        /// </summary>
        public string firstRank => ranking.Count > 0 ?(ranking[0].ranking != null && ranking[0].ranking!=0? ranking[0].ranking.ToString():"暂无排名"): "暂无排名";
        public string secondRank => ranking.Count > 1 ? (ranking[1].ranking != null && ranking[1].ranking != 0 ? ranking[1].ranking.ToString() : "暂无排名") : "暂无排名";
        public string thirdRank => ranking.Count > 2 ? (ranking[2].ranking != null && ranking[2].ranking != 0 ? ranking[2].ranking.ToString() : "暂无排名") : "暂无排名";

        public long sales { get; set; }
    }
}
