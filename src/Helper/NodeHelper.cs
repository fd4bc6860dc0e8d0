/*
 * Finds the public IP and a readable area name, optionally through a proxy, and wraps HttpHelper's
 * API calls as static methods that pass the shared HttpRequest.httpRequest. GetPublicIP first
 * tries a JSON geo service, then falls back to a plain-text IP service with GetArea for the
 * location, and finally trims region suffixes. The wrappers choose the account or flow whitelist
 * endpoints from whiteType. GetProxyData fetches a list of proxies as JSON.
 */
using AntdUI;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms.VisualStyles;
using ZendeTec.Model;
using ZendeTec.Model.NodeInfo;

namespace ZendeTec.Helper
{
    public class NodeHelper
    {
        /// <summary>
        /// 获取公网IP
        /// </summary>
        /// <returns></returns>
        public async static Task<NodeAreaModel> GetPublicIP(string ipProxy = "")
        {
            NodeAreaModel nodeArea = new NodeAreaModel();
            try
            {
                HttpHelper httpHelper = new HttpHelper();
                // If a proxy is given, this request goes through it, so the service sees the
                // proxy's address.
                var result = await httpHelper.GetHtmlCode("https://qifu.baidu.com/ip/local/geo/v1/district",ipProxy);
                // The reply counts as valid only if it contains "Success" somewhere; an empty
                // string from a failed request skips this block.
                if (!string.IsNullOrEmpty(result) && result.IndexOf("Success")!=-1)
                {
                    BaiduNodeArea ipModel = JsonHelper.ToObject<BaiduNodeArea>(result);
                    nodeArea.ip = ipModel.ip;
                    string prv = ipModel.data.prov;
                    // A city equal to the province is dropped so the name is not repeated. For
                    // example, prov "X", city "X", district "Y" and isp "Z" give "XY Z".
                    string city = ipModel.data.city == ipModel.data.prov ? "" : ipModel.data.city;
                    string district = ipModel.data.district;
                    string isp = "";
                    if (!string.IsNullOrEmpty(ipModel.data.isp))
                    {
                        isp = ipModel.data.isp.Replace("中国", "");
                    }

                    // The owner field is used only when the ISP field is missing or becomes empty
                    // once the listed text is removed.
                    if (string.IsNullOrEmpty(isp) && !string.IsNullOrEmpty(ipModel.data.owner))
                    {
                        isp = ipModel.data.owner.Replace("中国", "");
                    }
                    // Province, city and district run together, then a space and the ISP. With no
                    // ISP the area ends in a trailing space, so it is still non-empty.
                    nodeArea.area = $"{prv}{city}{district} {isp}";
                }
                if (string.IsNullOrEmpty(nodeArea.ip))
                {
                    // Fallback: the whole reply body becomes the IP and GetArea supplies the area.
                    // The early return skips the suffix stripping at the end, and if this request
                    // also fails, ip is an empty string.
                    result = await httpHelper.GetHtmlCode("http://static.gongju.aizhan.com/ip.php", ipProxy);
                    nodeArea.ip = result;
                    nodeArea.area = GetArea(nodeArea.ip);
                    return nodeArea;
                }
                if (string.IsNullOrEmpty(nodeArea.area))
                {
                    //提取
                    var pattern = @"(?s)来自：(?<value>.*?)</p>";
                    // (?s) lets the lazy group span newlines, so it captures everything after the
                    // label up to the first </p>. If nothing matches, the value is empty and
                    // GetArea is tried instead.
                    var match = Regex.Match(result, pattern);
                    //输出
                    nodeArea.area = match.Groups["value"].Value.Trim();
                    if (string.IsNullOrEmpty(nodeArea.area))
                    {
                        nodeArea.area = GetArea(nodeArea.ip);
                    }
                }
            }
            catch { }
            // Longer suffixes are removed before the generic one; removing the generic one first
            // would leave the rest of a longer suffix in the name.
            nodeArea.area = nodeArea.area.Replace("维吾尔自治区", "").Replace("壮族自治区", "").Replace("回族自治区", "").Replace("自治区", "").Replace("自治州", "");
            return nodeArea;
        }
        public static string GetArea(string ip)
        {
            string location = "";
            try
            {
                HttpHelper httpHelper = new HttpHelper();
                // The query carries the MD5 of this ip-and-token string as sign; the token itself
                // is not sent.
                var sign = EncryptHelper.MD5("ip="+ip+ "&token=YOUR_IP138_TOKEN");
                var result= httpHelper.GetHtmlCode("https://api.ip138.com/query/?ip=" + ip +"&oid=YOUR_OID&mid=YOUR_MID&sign="+sign,"");
                // Blocks until the request finishes. GetHtmlCode's awaits use
                // ConfigureAwait(false), so their continuations do not need the blocked thread's
                // context to resume.
                result.Wait();

                JToken jsonObject = JsonHelper.ToObject<JToken>(result.Result);
                // 遍历第一层子节点
                foreach (JProperty property in jsonObject.Children())
                {
                    if (property.Name == "data")
                    {
                        // Joins the first four entries of the data array; for example,
                        // ["A","B","C","D","E"] gives "ABCD". Fewer than four entries, a non-JSON
                        // reply or an empty body all throw, and location stays empty.
                        location = property.Value[0].ToString() + property.Value[1].ToString() + property.Value[2].ToString() + property.Value[3].ToString();
                    }
                }
            }
            catch { 
            }
            return location;
        }



        /// <summary>
        /// 客户端IP互用时间列表
        /// </summary>
        /// <returns></returns>
        public static async Task<HttpResult<List<IPTimeInfo>>> IPTime()
        {
            HttpResult<List<IPTimeInfo>> result = new HttpResult<List<IPTimeInfo>>();
            try
            {
                HttpHelper httpHelper = new HttpHelper();
                // HttpHelper.IPTime catches its own failures and returns null, which is passed
                // straight through. The empty result below is returned only if something in this
                // block throws.
                return await httpHelper.IPTime(HttpRequest.httpRequest);
            }
            catch (Exception ex)
            {
            }
            return result;
        }
        /// <summary>
        /// IP地区列表
        /// </summary>
        /// <returns></returns>
        public static async Task<HttpResult<List<RegionInfo>>> Region()
        {
            HttpResult<List<RegionInfo>> result = new HttpResult<List<RegionInfo>>();
            try
            {
                HttpHelper httpHelper = new HttpHelper();
                return await httpHelper.Region(HttpRequest.httpRequest);
            }
            catch (Exception ex)
            {
            }
            return result;
        }
        public static async Task<HttpResult<List<string>>> GetWhiteList(int whiteType = 1)
        {
            HttpResult<List<string>> result = new HttpResult<List<string>>();
            try
            {
                HttpHelper httpHelper = new HttpHelper();
                // whiteType 1 selects the account whitelist endpoints; any other value selects the
                // flow whitelist ones.
                if (whiteType == 1)
                {
                    return await httpHelper.GetWhiteList(HttpRequest.httpRequest);
                }
                else
                {
                    return await httpHelper.GetFlowWhiteList(HttpRequest.httpRequest);
                }
            }
            catch (Exception ex)
            {
            }
            return result;
        }
        public static async Task<HttpResult<List<string>>> AddWhiteList(string ips, int whiteType = 1)
        {
            HttpResult<List<string>> result = new HttpResult<List<string>>();
            try
            {
                HttpHelper httpHelper = new HttpHelper();
                // Same whiteType rule as GetWhiteList; ips is passed on unchanged.
                if (whiteType == 1)
                {
                    return await httpHelper.AddWhiteList(HttpRequest.httpRequest, ips);
                }
                else
                {
                    return await httpHelper.AddFlowWhiteList(HttpRequest.httpRequest, ips);
                }
            }
            catch (Exception ex)
            {
            }
            return result;
        }
        public static async Task<HttpResult<List<string>>> DeleteWhiteList(string ips, int whiteType = 1)
        {
            HttpResult<List<string>> result = new HttpResult<List<string>>();
            try
            {
                HttpHelper httpHelper = new HttpHelper();
                if (whiteType == 1)
                {
                    // As in the other wrappers, a failed request comes back as null from
                    // HttpHelper, not as the empty result.
                    return await httpHelper.DeleteWhiteList(HttpRequest.httpRequest, ips);
                }
                else
                {
                    return await httpHelper.DeleteFlowWhiteList(HttpRequest.httpRequest, ips);
                }
            }
            catch (Exception ex)
            {
            }
            return result;
        }
        public static async Task<HttpResult<List<string>>> GetFlowWhiteList()
        {
            HttpResult<List<string>> result = new HttpResult<List<string>>();
            try
            {
                HttpHelper httpHelper = new HttpHelper();
                // Gives the same result as GetWhiteList with a whiteType other than 1.
                return await httpHelper.GetFlowWhiteList(HttpRequest.httpRequest);
            }
            catch (Exception ex)
            {
            }
            return result;
        }
        public static async Task<HttpResult<List<string>>> AddFlowWhiteList(string ips)
        {
            HttpResult<List<string>> result = new HttpResult<List<string>>();
            try
            {
                HttpHelper httpHelper = new HttpHelper();
                // Gives the same result as AddWhiteList with a whiteType other than 1.
                return await httpHelper.AddFlowWhiteList(HttpRequest.httpRequest, ips);
            }
            catch (Exception ex)
            {
            }
            return result;
        }
        public static async Task<HttpResult<List<string>>> DeleteFlowWhiteList(string ips)
        {
            HttpResult<List<string>> result = new HttpResult<List<string>>();
            try
            {
                HttpHelper httpHelper = new HttpHelper();
                // Gives the same result as DeleteWhiteList with a whiteType other than 1.
                return await httpHelper.DeleteFlowWhiteList(HttpRequest.httpRequest, ips);
            }
            catch (Exception ex)
            {
            }
            return result;
        }
        public static async Task<HttpResult<IpData>> GetIp(UserDataRequest userDataRequest)
        {
            HttpResult<IpData> result = new HttpResult<IpData>();
            try
            {
                HttpHelper httpHelper = new HttpHelper();
                // HttpHelper.GetIp merges userDataRequest into the shared request before sending.
                return await httpHelper.GetIp(HttpRequest.httpRequest, userDataRequest);
            }
            catch (Exception ex)
            {
            }
            return result;
        }

        public static async Task<List<ProxyData>> GetProxyData()
        {
            List<ProxyData> proxyDatas = new List<ProxyData>();
            try
            {
                HttpHelper httpHelper = new HttpHelper();
                // Reads a JSON array of ProxyData from a fixed address without a proxy; if parsing
                // throws, the empty list created above is returned.
                proxyDatas = JsonHelper.ToObject<List<ProxyData>>(await httpHelper.GetHtmlCode("http://203.0.113.10:18120/getip/10"));
            }
            catch { }
            return proxyDatas;
        }
    }
}
