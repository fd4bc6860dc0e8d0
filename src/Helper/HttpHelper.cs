/*
 * Wraps the program's HTTP traffic: a raw GET for page text, an image download, and a set of POST
 * calls to endpoints under one host. Every request goes through one lazily built static
 * HttpClient, except a GetHtmlCode call with a proxy, which builds its own client. Apart from the
 * update check, each API method serializes its arguments to JSON, AES-encrypts it, posts it, then
 * decrypts the reply, passes it through StringHelper.UniCode2Chinese and deserializes it into an
 * HttpResult. Any failure is swallowed: GetHtmlCode returns an empty string and the other methods
 * return null, so callers must check for these.
 */
using AntdUI;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using ZendeTec.Model;

namespace ZendeTec.Helper
{
    public class HttpHelper
    {

        /// <summary>
        /// Shared by every HttpHelper instance and created on first use through Client. Reusing one
        /// client reuses its pooled connections instead of opening new sockets for each request.
        /// </summary>
        private static HttpClient _client;

        private static readonly object _clientLock = new object();

        private string BaseUrl = "api.vendor.example";

        public HttpHelper(string baseUrl = "")
        {
            // A null, empty or whitespace argument keeps the default host, so new HttpHelper() and
            // new HttpHelper("  ") behave the same.
            if (!string.IsNullOrWhiteSpace(baseUrl)) BaseUrl = baseUrl;
        }

        public static HttpClient Client
        {
            get
            {
                // The check and the creation are locked, so two threads arriving together get the
                // same client.
                lock (_clientLock)
                {
                    if (_client == null)
                    {
                        _client = new HttpClient();
                        // The 10,000 ms timeout covers every request on the shared client. When it
                        // expires the request throws, and each method's catch turns that into an
                        // empty string or null.
                        _client.Timeout = TimeSpan.FromMilliseconds(10000);
                    }
                    return _client;
                }
            }
        }
        /// <summary>
        /// When this callback runs, it disposes the shared client and clears the field, so the next
        /// read of Client creates a fresh one with the same timeout.
        /// </summary>
        private static readonly System.Threading.Timer _timer = new System.Threading.Timer(obj =>
        {
            _client?.Dispose();
            _client = null;
        });

        /// <summary>
        /// 获取网页源代码
        /// </summary>
        /// <param name="url"></param>
        /// <param name="ipProxy"></param>
        /// <returns></returns>
        public async Task<string> GetHtmlCode(string url, string ipProxy = "")
        {
            try
            {
                // A proxy is a setting of the handler, and the shared client was built without
                // one. The proxied path therefore needs its own handler and client.
                if (string.IsNullOrWhiteSpace(ipProxy))
                {
                    var response = await Client.GetAsync(url).ConfigureAwait(false);
                   // The body is read whatever the status code, so a non-success reply still
                   // returns its text.
                   return  await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                }
                // An address that WebProxy cannot parse throws here, and the catch turns that into
                // an empty string.
                WebProxy webproxy= new WebProxy(ipProxy);
                HttpClientHandler clientHandler = new HttpClientHandler();
                clientHandler.Proxy = webproxy;
                clientHandler.UseProxy= true;
                // Disposing this client at the end of the block also disposes its handler, so each
                // proxied call opens new connections.
                using (HttpClient client = new HttpClient(clientHandler))
                {
                    client.Timeout = TimeSpan.FromMilliseconds(10000);
                    var response = await client.GetAsync(url).ConfigureAwait(false);
                    return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                }
            }
            catch (Exception e)
            {
                // An empty string stands for every failure here: a bad proxy, a timeout, or a DNS
                // or connection error.
                return "";
            }
        }


        /// <summary>
        /// 获取图片
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public async Task<Bitmap> GetImage(string url)
        {
            try
            {
                // Unlike the other methods, these awaits have no ConfigureAwait(false), so the
                // rest of the method resumes on the caller's context.
                var response = await Client.GetAsync(url);
                if (response.IsSuccessStatusCode)
                {
                    // Data that is not an image makes the Bitmap constructor throw, so it ends in
                    // null, the same as a non-success status.
                    return new Bitmap(await response.Content.ReadAsStreamAsync());
                }
            }
            catch(Exception ex)
            { 
            }
            return null;
        }


        /// <summary>
        /// 更新检测
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<HttpResult<UpdateVersionInfo>> UpdateVersion(HttpRequest request)
        {
            try
            {
                string url = "https://" + BaseUrl + "/windows-api/update-version.html";
                // This endpoint receives plain JSON, and its reply is parsed without AES_Decrypt;
                // every other API method here encrypts both ways.
                HttpContent content = new StringContent(JsonHelper.ToJSON(request));
                var response = await Client.PostAsync(url, content).ConfigureAwait(false);
                var result = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                // A reply that is not valid JSON for HttpResult<UpdateVersionInfo> throws inside
                // ToObject, and the method then returns null.
                return JsonHelper.ToObject<HttpResult<UpdateVersionInfo>>(StringHelper.UniCode2Chinese(result));
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// 基础数据
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<HttpResult<BaseData>> BaseData(HttpRequest request)
        {
            try
            {
                string url = "https://" + BaseUrl + "/windows-api/base-data.html";
                // The order is fixed: serialize, then encrypt, and on the way back decrypt before
                // UniCode2Chinese and deserialization, because the reply is only JSON once
                // decrypted. StringContent sends the ciphertext as UTF-8 text/plain.
                HttpContent content = new StringContent(EncryptHelper.AES_Encrypt(JsonHelper.ToJSON(request)));
                var response = await Client.PostAsync(url, content).ConfigureAwait(false);
                var result = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                // A transport error, a timeout, or a reply that fails to decrypt or parse all end
                // in the catch, which yields null.
                return JsonHelper.ToObject<HttpResult<BaseData>>(StringHelper.UniCode2Chinese(EncryptHelper.AES_Decrypt(result))); 
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// 发送验证码
        /// </summary>
        /// <param name="request"></param>
        /// <param name="sendSmsRequest"></param>
        /// <returns></returns>
        public async Task<HttpResult<string>> SendSMS(HttpRequest request,SendSmsRequest sendSmsRequest)
        {
            try
            {
                string url = "https://" + BaseUrl + "/windows-api/send-sms.html";
                // MergedJson serializes both objects and merges the second into the first, so the
                // server gets one flat JSON object instead of two nested ones. For a scalar
                // property present in both, the second object's value wins.
                HttpContent content = new StringContent(EncryptHelper.AES_Encrypt(JsonHelper.MergedJson(request,sendSmsRequest)));
                var response = await Client.PostAsync(url, content).ConfigureAwait(false);
                var result = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                return JsonHelper.ToObject<HttpResult<string>>(StringHelper.UniCode2Chinese(EncryptHelper.AES_Decrypt(result)));
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// 登录
        /// </summary>
        /// <param name="request"></param>
        /// <param name="phoneLoginRequest"></param>
        /// <returns></returns>
        public async Task<HttpResult<LoginResponse>> PhoneLogin(HttpRequest request,PhoneLoginRequest phoneLoginRequest)
        {
            try
            {
                string url = "https://" + BaseUrl + "/windows-api/phone-login.html";
                // Same envelope as SendSMS, with the login fields merged into the shared request
                // object.
                HttpContent content = new StringContent(EncryptHelper.AES_Encrypt(JsonHelper.MergedJson(request,phoneLoginRequest)));
                var response = await Client.PostAsync(url, content).ConfigureAwait(false);
                var result = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                return JsonHelper.ToObject<HttpResult<LoginResponse>>(StringHelper.UniCode2Chinese(EncryptHelper.AES_Decrypt(result)));
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// 退出登录
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<HttpResult<string>> Logout(HttpRequest request)
        {
            try
            {
                string url = "https://" + BaseUrl + "/windows-api/logout.html";
                // Only the shared request fields are sent, because no second object is merged for
                // this endpoint.
                HttpContent content = new StringContent(EncryptHelper.AES_Encrypt(JsonHelper.ToJSON(request)));
                var response = await Client.PostAsync(url, content).ConfigureAwait(false);
                var result = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                return JsonHelper.ToObject<HttpResult<string>>(StringHelper.UniCode2Chinese(EncryptHelper.AES_Decrypt(result)));
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// 用户信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<HttpResult<UserInfo>> UserData(HttpRequest request)
        {
            try
            {
                string url = "https://" + BaseUrl + "/windows-api/user-data.html";
                HttpContent content = new StringContent(EncryptHelper.AES_Encrypt(JsonHelper.ToJSON(request)));
                var response = await Client.PostAsync(url, content).ConfigureAwait(false);
                var result = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                // The decrypted reply must match HttpResult<UserInfo>; if it does not, ToObject
                // throws and the caller gets null.
                return JsonHelper.ToObject<HttpResult<UserInfo>>(StringHelper.UniCode2Chinese(EncryptHelper.AES_Decrypt(result)));
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// 客户端IP互用时间列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<HttpResult<List<IPTimeInfo>>> IPTime(HttpRequest request)
        {
            try
            {
                string url = "https://" + BaseUrl + "/windows-api/ip-time.html";
                HttpContent content = new StringContent(EncryptHelper.AES_Encrypt(JsonHelper.ToJSON(request)));
                var response = await Client.PostAsync(url, content).ConfigureAwait(false);
                var result = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                // The data part is deserialized as a JSON array of IPTimeInfo, so any other shape
                // throws and the method returns null.
                return JsonHelper.ToObject<HttpResult<List<IPTimeInfo>>>(StringHelper.UniCode2Chinese(EncryptHelper.AES_Decrypt(result)));
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// IP地区列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<HttpResult<List<RegionInfo>>> Region(HttpRequest request)
        {
            try
            {
                string url = "https://" + BaseUrl + "/windows-api/region.html";
                HttpContent content = new StringContent(EncryptHelper.AES_Encrypt(JsonHelper.ToJSON(request)));
                var response = await Client.PostAsync(url, content).ConfigureAwait(false);
                var result = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                // Same request body as IPTime; only the path and the element type of the returned
                // list differ.
                return JsonHelper.ToObject<HttpResult<List<RegionInfo>>>(StringHelper.UniCode2Chinese(EncryptHelper.AES_Decrypt(result)));
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// 获取账密白名单列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<HttpResult<List<string>>> GetWhiteList(HttpRequest request)
        {
            try
            {
                string url = "https://" + BaseUrl + "/windows-api/get-white-list.html";
                // Sends only the shared request; the reply's data is a list of strings.
                HttpContent content = new StringContent(EncryptHelper.AES_Encrypt(JsonHelper.ToJSON(request)));
                var response = await Client.PostAsync(url, content).ConfigureAwait(false);
                var result = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                return JsonHelper.ToObject<HttpResult<List<string>>>(StringHelper.UniCode2Chinese(EncryptHelper.AES_Decrypt(result)));
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// 添加账密白名单
        /// </summary>
        /// <param name="request"></param>
        /// <param name="ips"></param>
        /// <returns></returns>
        public async Task<HttpResult<List<string>>> AddWhiteList(HttpRequest request, string ips)
        {
            try
            {
                string url = "https://" + BaseUrl + "/windows-api/add-white-list.html";
                // The ips argument is sent unchanged as the single ip field; no splitting or
                // validation happens here.
                WhiteRequest whiteRequest = new WhiteRequest();
                whiteRequest.ip = ips;
                HttpContent content = new StringContent(EncryptHelper.AES_Encrypt(JsonHelper.MergedJson(request,whiteRequest)));
                var response = await Client.PostAsync(url, content).ConfigureAwait(false);
                var result = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                return JsonHelper.ToObject<HttpResult<List<string>>>(StringHelper.UniCode2Chinese(EncryptHelper.AES_Decrypt(result)));
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// 删除账密白名单
        /// </summary>
        /// <param name="request"></param>
        /// <param name="ips"></param>
        /// <returns></returns>
        public async Task<HttpResult<List<string>>> DeleteWhiteList(HttpRequest request, string ips)
        {
            try
            {
                string url = "https://" + BaseUrl + "/windows-api/delete-white-list.html";
                // Built exactly like AddWhiteList; only the endpoint path makes the server remove
                // entries instead of adding them.
                WhiteRequest whiteRequest = new WhiteRequest();
                whiteRequest.ip = ips;
                HttpContent content = new StringContent(EncryptHelper.AES_Encrypt(JsonHelper.MergedJson(request, whiteRequest)));
                var response = await Client.PostAsync(url, content).ConfigureAwait(false);
                var result = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                return JsonHelper.ToObject<HttpResult<List<string>>>(StringHelper.UniCode2Chinese(EncryptHelper.AES_Decrypt(result)));
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// 获取流量白名单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<HttpResult<List<string>>> GetFlowWhiteList(HttpRequest request)
        {
            try
            {
                // Counterpart of GetWhiteList for the flow whitelist, with the same body and reply
                // type but a different endpoint.
                string url = "https://" + BaseUrl + "/windows-api/get-flow-white-list.html";
                HttpContent content = new StringContent(EncryptHelper.AES_Encrypt(JsonHelper.ToJSON(request)));
                var response = await Client.PostAsync(url, content).ConfigureAwait(false);
                var result = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                return JsonHelper.ToObject<HttpResult<List<string>>>(StringHelper.UniCode2Chinese(EncryptHelper.AES_Decrypt(result)));
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// 添加流量白名单
        /// </summary>
        /// <param name="request"></param>
        /// <param name="ips"></param>
        /// <returns></returns>
        public async Task<HttpResult<List<string>>> AddFlowWhiteList(HttpRequest request, string ips)
        {
            try
            {
                string url = "https://" + BaseUrl + "/windows-api/add-flow-white-list.html";
                WhiteRequest whiteRequest = new WhiteRequest();
                // As in AddWhiteList, the whole ips string goes into the single ip field.
                whiteRequest.ip = ips;
                HttpContent content = new StringContent(EncryptHelper.AES_Encrypt(JsonHelper.MergedJson(request, whiteRequest)));
                var response = await Client.PostAsync(url, content).ConfigureAwait(false);
                var result = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                return JsonHelper.ToObject<HttpResult<List<string>>>(StringHelper.UniCode2Chinese(EncryptHelper.AES_Decrypt(result)));
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// 删除流量白名单
        /// </summary>
        /// <param name="request"></param>
        /// <param name="ips"></param>
        /// <returns></returns>
        public async Task<HttpResult<List<string>>> DeleteFlowWhiteList(HttpRequest request, string ips)
        {
            try
            {
                string url = "https://" + BaseUrl + "/windows-api/delete-flow-white-list.html";
                WhiteRequest whiteRequest = new WhiteRequest();
                // Same body as AddFlowWhiteList; only the delete path differs.
                whiteRequest.ip = ips;
                HttpContent content = new StringContent(EncryptHelper.AES_Encrypt(JsonHelper.MergedJson(request, whiteRequest)));
                var response = await Client.PostAsync(url, content).ConfigureAwait(false);
                var result = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                return JsonHelper.ToObject<HttpResult<List<string>>>(StringHelper.UniCode2Chinese(EncryptHelper.AES_Decrypt(result)));
            }
            catch (Exception e)
            {
                return null;
            }
        }
        /// <summary>
        /// 获取IP
        /// </summary>
        /// <param name="request"></param>
        /// <param name="userDataRequest"></param>
        /// <returns></returns>
        public async Task<HttpResult<IpData>> GetIp(HttpRequest request, UserDataRequest userDataRequest)
        {
            try
            {
                string url = "https://" + BaseUrl + "/windows-api/get-ip.html";
                // The properties of userDataRequest are merged into the shared request before
                // encryption, as in SendSMS.
                HttpContent content = new StringContent(EncryptHelper.AES_Encrypt(JsonHelper.MergedJson(request, userDataRequest)));
                var response = await Client.PostAsync(url, content).ConfigureAwait(false);
                var result = await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                return JsonHelper.ToObject<HttpResult<IpData>>(StringHelper.UniCode2Chinese(EncryptHelper.AES_Decrypt(result)));
            }
            catch (Exception e)
            {
                // A null result here means either the request failed or the reply could not be
                // decrypted or parsed; the two cases cannot be told apart.
                return null;
            }
        }
    }
   
}
