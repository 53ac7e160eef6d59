/*
 * Holds the logged-in user's account, VIP and session details in one shared instance. GetInstance
 * creates it under a lock on first use, and the private constructor makes that the only way to get
 * one, so every caller reads and writes the same fields.
 */
using System;

namespace Models
{
    public class UserInfo
    {
        public static UserInfo GetInstance()
        {
            lock (locker)
            {
                if (instance == null)
                {
                    instance = new UserInfo();
                }
            }
            return instance;
        }

        private UserInfo() { }
        public int id { get; set; }
        public int agent { get; set; }
        public string agent_name { get; set; }
        public string user_name { get; set; }
        public string phone_num { get; set; }
        public string user_pwd { get; set; }
        public int user_state { get; set; }
        public int vip_type { get; set; }

        public string card_num { get; set; }

        public DateTime? vip_endtime { get; set; }

        public string customer_service { get; set; }

        public DateTime? addtime { get; set; }

        public string apiToken { get; set; }

        public string machineCode { get; set; }

        public string phoneCode { get; set; }

        /// <summary>
        /// These static fields are initialized before any static member runs, so the lock object
        /// exists before GetInstance first uses it.
        /// </summary>
        private static UserInfo instance = null;
        private static readonly object locker = new object();
    }
}
