namespace ZendeTec.Model
{
    public class BaseData
    {
        /// <summary>
        /// The one shared copy. Until something fills it, every field is null.
        /// </summary>
        public static BaseData baseData = new BaseData();
        public string register_text { get; set; }
        public string buy_tag { get; set; }
        public string kefu_qq { get; set; }
        public string mobile_download_qr { get; set; }
    }

    public class UpdateVersionInfo
    {
        public string version_name { get; set; }
        public string update_content { get; set; }
        public string update_url { get; set; }
    }
}
