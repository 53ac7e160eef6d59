/*
 * Describes one store account and keeps a single shared list of accounts. GetListInstance creates
 * that list on first use and returns the same list object to every caller, who then add or remove
 * shops on it directly. Login and authorization states are stored as integer codes and turned into
 * display text, and setting a code raises PropertyChanged for its text property so bound views
 * refresh. shop_id and orderSyncStr also raise notifications; the other properties don't.
 */
using System;
using System.Collections.Generic;

namespace Models
{
    /// <summary>
    /// 店铺账号
    /// </summary>
    public class Shop : System.ComponentModel.INotifyPropertyChanged
    {
        private long _shop_id;
        private static List<Shop> instance = null;
        private static readonly object locker = new object();
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The lock only guards creating the list; adding and removing shops happens on the
        /// returned list itself.
        /// </summary>
        public static List<Shop> GetListInstance()
        {
            lock (locker)
            {
                if (instance == null)
                {
                    instance = new List<Shop>();
                }
            }
            return instance;
        }

        public Shop() { }
        public int id { get; set; }
        public int userid { get; set; }
        public string site_name { get; set; }
        public long shop_id
        {
            get
            {
                return _shop_id;
            }
            set
            {
                _shop_id = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("shop_id"));
                }
            }
        }
        public string shop_name { get; set; }


        public int shop_state { get; set; }

        public string shop_user_name { get; set; }

        public string shop_user_pwd { get; set; }

        public string shop_cookie { get; set; }


        public DateTime syncOrdersTime { get; set; }

        private int _loginStatus;
        public int loginStatus
        {
            get { return _loginStatus; }
            // The notification names loginStatusStr, not loginStatus, since the text is what the
            // view binds to.
            set
            {
                _loginStatus = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("loginStatusStr"));
                }
            }
        }

        private string _loginStatusStr;
        /// <summary>
        /// Codes 3 and 4 map to the same text. Code 100 returns the custom text stored through this
        /// setter, and any unlisted code returns "". This setter raises no notification, so custom
        /// text should be stored before loginStatus is set to 100 for a bound view to show it.
        /// </summary>
        public string loginStatusStr
        {
            get
            {
                if (loginStatus == 0)
                    return "已登录";
                else if (loginStatus == 1)
                    return "未登录";
                else if (loginStatus == 2)
                    return "密码错误";
                else if (loginStatus == 3)
                    return "需身份验证";
                else if (loginStatus == 4)
                    return "需身份验证";
                else if (loginStatus == 5)
                    return "登录失败";
                else if (loginStatus == 6)
                    return "官方拒绝登录";
                else if (loginStatus == 7)
                    return "正在登录...";
                else if (loginStatus == 100)
                    return _loginStatusStr;
                return "";
            }
            set
            {
                _loginStatusStr = value;
            }
        }



        /// <summary>
        /// Each code maps to its text in authStatusStr below.
        /// </summary>
        private int _authStatus;  //0已授权，1未授权，2授权失败, 3正在授权, 4未登录
        public int authStatus
        {
            get { return _authStatus; }
            set
            {
                _authStatus = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("authStatusStr"));
                }
            }
        }
        /// <summary>
        /// Any code outside 0 to 4 returns an empty string.
        /// </summary>
        public string authStatusStr
        {
            get
            {
                if (authStatus == 0)
                    return "已授权";
                else if (authStatus == 1)
                    return "未授权";
                else if (authStatus == 2)
                    return "授权失败";
                else if (authStatus == 3)
                    return "正在授权...";
                else if (authStatus == 4)
                    return "请先登录后，再授权";
                return "";
            }
        }


        private int _orderSync;
        

        private string _orderSyncStr;
        public string orderSyncStr
        {
            get
            {
                // Assigning null or "" falls back to the default label here, and the setter still
                // raises a notification, so the view shows the default again.
                if (string.IsNullOrEmpty(_orderSyncStr))
                    return "订单同步";
                return _orderSyncStr;
            }
            set
            {
                _orderSyncStr = value;
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs("orderSyncStr"));
                }
            }
        }



        public bool isChange { get; set; }

        public DateTime addtime { get; set; }
    }
}
