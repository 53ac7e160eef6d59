/*
 * Holds application-wide settings such as update details, names, the upload address and the
 * partner id in one shared instance. GetInstance creates an empty instance under a lock on first
 * use, and SetInstance replaces it with a supplied object, so later GetInstance calls return that
 * object.
 */
namespace Models
    {
        public class GlobalConfig
        {
            private static GlobalConfig instance = null;
            private static readonly object locker = new object();

            public static GlobalConfig GetInstance()
            {
                lock (locker)
                {
                    if (instance == null)
                    {
                        instance = new GlobalConfig();
                    }
                }
                return instance;
            }

            // 设置新实例的方法
            public static GlobalConfig SetInstance(GlobalConfig config)
            {
                // Passing null here makes the next GetInstance call build a new empty instance.
                instance = config;
                return instance;
            }

            // 私有构造函数确保外部不能创建新实例
            private GlobalConfig() { }
            public string update { get; set; }
            public string newVersion { get; set; }
            public string newTime { get; set; }
            public string msg { get; set; }

            public string appName { get; set; }


            public string sofName { get; set; }
            public string uploadUrl { get; set; }

            public string link {get; set;}

            public int partner_id { get; set; }
        }
    
}
