namespace ZendeTec.Model
{
    /// <summary>
    /// Fields sent with every vendor API request; the one shared instance is filled by Login.
    /// </summary>
    public class HttpRequest
    {
        /// <summary>
        /// The one mutable static instance, read by every request, with no locking around it.
        /// </summary>
        public static HttpRequest httpRequest = new HttpRequest();
        public string product { get; set; }
        public string dev { get; set; }
        public string channel { get; set; }
        public string version { get; set; }
        public string mac { get; set; }
        /// <summary>
        /// Empty until login. The login test expects 32 characters here and the same value in
        /// UserLoginInfo.userLoginInfo.token.
        /// </summary>
        public string token { get; set; }
    }

    public class SendSmsRequest
    {
        public string phone { get; set; }
        public int type { get; set; }
    }

    public class PhoneLoginRequest
    {
        public string phone { get; set; }
        public string code { get; set; }
    }

    public class WhiteRequest
    {
        public string ip { get; set; }
    }

    public class UserDataRequest
    {
        public int type { get; set; }
        public int ip_time { get; set; }
        public int only { get; set; }
        public string province { get; set; }
        public string city { get; set; }
    }
}
