using System.Collections.Generic;

namespace ZendeTec.Model
{
    public class UserLoginInfo
    {
        /// <summary>
        /// The one shared copy. After login, the tests expect token and phone to match the account
        /// that signed in.
        /// </summary>
        public static UserLoginInfo userLoginInfo = new UserLoginInfo();
        public string mac { get; set; }
        public string model { get; set; }
        public string version { get; set; }
        public string token { get; set; }
        public string phone { get; set; }
    }

    public class LoginResponse
    {
        public string token { get; set; }
    }

    public class UserInfo
    {
        public string phone { get; set; }
        public decimal balance { get; set; }
        public int remain { get; set; }
        public decimal flow { get; set; }
        /// <summary>
        /// Null when the reply has no packages, so check it before iterating.
        /// </summary>
        public List<package_list> package_list { get; set; }
    }

    public class package_list
    {
        public string name { get; set; }
        public int type { get; set; }
        public List<IPTimeInfo> ip_time_list { get; set; }
    }

    public class IPTimeInfo
    {
        /// <summary>
        /// Each entry is one duration option of a package and the price for it.
        /// </summary>
        public int ip_time { get; set; }
        public decimal price { get; set; }
    }
}
