using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
namespace ZendeTec.Helper
{
    /// <summary>
    /// Thin wrappers over Newtonsoft.Json with its default settings.
    /// </summary>
    public class JsonHelper
    {
        /// <summary>
        /// 转Json string
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string ToJSON(object t)
        {
            return JsonConvert.SerializeObject(t);
        }
        /// <summary>
        /// Json转T对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="jsonString"></param>
        /// <returns></returns>
        public static T ToObject<T>(string jsonString)
        {
            // An empty or null string gives the default of T; malformed JSON throws.
            return JsonConvert.DeserializeObject<T>(jsonString);
        }
        /// <summary>
        /// 合并 t1 t2
        /// </summary>
        /// <param name="t1"></param>
        /// <param name="t2"></param>
        /// <returns></returns>
        public static string MergedJson(object t1, object t2)
        {
            string json1 = ToJSON(t1);
            string json2 = ToJSON(t2);
            JObject jsonObject1 = JObject.Parse(json1);
            JObject jsonObject2 = JObject.Parse(json2);
            jsonObject1.Merge(jsonObject2);
            // Indented output. The server receives this text, after encryption, as the request
            // body.
            return jsonObject1.ToString();
        }
    }
}
