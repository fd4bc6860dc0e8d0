using System;
using System.Threading.Tasks;
using ZendeTec.Model;

namespace ZendeTec.Helper
{
    /// <summary>
    /// Static entry points for the account endpoints. API failures come back as null or as an empty
    /// result, never as an exception.
    /// </summary>
    public class UserHelper
    {
        public static async Task<HttpResult<string>> SendSMS(string phone, int type)
        {
            // This empty result is returned only when the request throws. The exception is
            // dropped, so callers must tell failure from the result's contents. This holds for
            // every method below.
            HttpResult<string> result = new HttpResult<string>();
            try
            {
                HttpHelper httpHelper = new HttpHelper();
                // HttpRequest.httpRequest supplies the shared product, version and token fields,
                // so it must be filled before any of these calls.
                return await httpHelper.SendSMS(HttpRequest.httpRequest, new SendSmsRequest() { phone = phone, type = type });
            }
            catch (Exception ex)
            {
            }
            return result;
        }
        public static async Task<HttpResult<LoginResponse>> PhoneLogin(string phone, string code)
        {
            HttpResult<LoginResponse> result = new HttpResult<LoginResponse>();
            try
            {
                HttpHelper httpHelper = new HttpHelper();
                // The token in the reply is not stored here. Storing it is the caller's job.
                return await httpHelper.PhoneLogin(HttpRequest.httpRequest, new PhoneLoginRequest() { phone = phone, code = code });
            }
            catch (Exception ex)
            {
            }
            return result;
        }
        public static async Task<HttpResult<UpdateVersionInfo>> UpdateVersion()
        {
            HttpResult<UpdateVersionInfo> result = new HttpResult<UpdateVersionInfo>();
            try
            {
                HttpHelper httpHelper = new HttpHelper();
                // Only the shared request fields are sent. Whether an upgrade is offered depends
                // on the version set in them.
                return await httpHelper.UpdateVersion(HttpRequest.httpRequest);
            }
            catch (Exception ex)
            {
            }
            return result;
        }
        public static async Task<HttpResult<BaseData>> BaseData()
        {
            HttpResult<BaseData> result = new HttpResult<BaseData>();
            try
            {
                HttpHelper httpHelper = new HttpHelper();
                return await httpHelper.BaseData(HttpRequest.httpRequest);
            }
            catch (Exception ex)
            {
            }
            return result;
        }
        public static async Task<HttpResult<UserInfo>> UserData()
        {
            HttpResult<UserInfo> result = new HttpResult<UserInfo>();
            try
            {
                HttpHelper httpHelper = new HttpHelper();
                // The token in HttpRequest.httpRequest identifies the account, so this call is
                // meaningful only after login.
                return await httpHelper.UserData(HttpRequest.httpRequest);
            }
            catch (Exception ex)
            {
            }
            return result;
        }
    }
}
