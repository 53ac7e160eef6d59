/*
 * Website provides one shared list of site records, built on the first GetListInstance call and
 * returned again on every later call. Each site has an id, an area code, front and back URLs, a
 * name and a separate zxid.
 */
using System.Collections.Generic;

namespace Models
{
    public class Website
    {
        /// <summary>
        /// Null until the first GetListInstance call fills it.
        /// </summary>
        private static List<Website> instance = null;
        private static readonly object locker = new object();
        /// <summary>
        /// The null check and the fill both run under locker, so concurrent first calls build the
        /// list only once. Every call returns the same list object, so a change one caller makes to
        /// an entry is seen by all callers.
        /// </summary>
        public static List<Website> GetListInstance()
        {
            lock (locker)
            {
                if (instance == null)
                {
                    instance = new List<Website>() {
                        new Website(){ id=2,areaCode="886",zxid=1, siteName="台湾站", frontUrl= "https://shopee.tw", backUrl= "https://seller.xiapi.shopee.cn" },
                        new Website(){ id=1,areaCode="62",zxid=3, siteName= "印尼站", frontUrl= "https://shopee.co.id", backUrl="https://seller.id.shopee.cn" },
                        new Website(){ id=3,areaCode="55",zxid=8, siteName= "巴西站", frontUrl= "https://shopee.com.br", backUrl="https://seller.br.shopee.cn" },
                        new Website(){ id=4,areaCode="65",zxid=6, siteName= "新加坡站", frontUrl= "https://shopee.sg", backUrl= "https://seller.xiapi.shopee.cn" },
                        new Website(){ id=5,areaCode="66",zxid=4, siteName="泰国站", frontUrl= "https://shopee.co.th", backUrl= "https://seller.th.shopee.cn" },
                        new Website(){ id=6,areaCode="63",zxid=5, siteName="菲律宾站", frontUrl= "https://shopee.ph", backUrl="https://seller.ph.shopee.cn" },
                        new Website(){ id=7,areaCode="84",zxid=7, siteName="越南站", frontUrl= "https://shopee.vn", backUrl="https://seller.vn.shopee.cn" },
                        new Website(){ id=8,areaCode="60", zxid=2,siteName="马来站", frontUrl= "https://shopee.com.my", backUrl= "https://seller.my.shopee.cn" }
                    };

                }
            }
            return instance;
        }

        /// <summary>
        /// Private, so only code inside this class, such as GetListInstance, can create Website
        /// objects.
        /// </summary>
        private Website() { }
        public int id { get; set; }
        public string areaCode { get; set; }
        public string frontUrl { get; set; }
        public string backUrl { get; set; }
        public string siteName { get; set; }


        /// <summary>
        /// A second per-site number in a different order from id; for example, the entry with id 2
        /// has zxid 1.
        /// </summary>
        public int zxid { get; set; }

        /// <summary>
        /// GetListInstance never sets this, so it stays null unless a caller assigns it.
        /// </summary>
        public string zxSiteName { get; set; }
    }
}
