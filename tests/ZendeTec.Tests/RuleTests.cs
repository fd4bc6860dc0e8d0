/*
 * Checks three helper paths without opening a window: a base request and an SMS request merged
 * into one JSON object that survives an AES round trip, the settings cache written and read back
 * into the shared static instance, and the area text the public IP lookup gives for proxies from
 * two provinces.
 */
using System.Threading;
using Newtonsoft.Json.Linq;
using Xunit;
using ZendeTec.Helper;
using ZendeTec.Model;

namespace ZendeTec.Tests
{
    public class RuleTests
    {
        [Fact]
        public void RequestAndItsFieldsGoOutAsOneFlatObjectThatSurvivesAes()
        {
            HttpRequest request = new HttpRequest { product = "yz", version = "1.0.0", token = "t1" };
            // The merged JSON holds the request's fields and the SMS fields side by side, so after
            // decryption token, phone and type all parse at the top level of one object.
            string merged = JsonHelper.MergedJson(request, new SendSmsRequest { phone = "13800138000", type = 5 });
            string sent = EncryptHelper.AES_Encrypt(merged);
            Assert.DoesNotContain("13800138000", sent);
            JObject received = JObject.Parse(EncryptHelper.AES_Decrypt(sent));
            Assert.Equal("t1", (string)received["token"]);
            Assert.Equal("13800138000", (string)received["phone"]);
            Assert.Equal(5, (int)received["type"]);
        }

        [Fact]
        public void SettingsCacheLoadsWhatWasSaved()
        {
            SettingHelper.SaveSettingCache(new SettingInfo { UserName = "13800138000", Minimize = true });
            // Replacing the static instance with a blank one makes the values below come only from
            // the saved cache, and Assert.Same shows the loader fills and returns that static
            // object.
            SettingInfo.settingInfo = new SettingInfo();
            SettingInfo loaded = SettingHelper.GetSettingCache();
            Assert.Same(SettingInfo.settingInfo, loaded);
            Assert.Equal("13800138000", loaded.UserName);
            Assert.True(loaded.Minimize);
            // Saves a blank cache and resets the static instance so later tests do not start with
            // this user name.
            SettingHelper.SaveSettingCache(SettingInfo.settingInfo = new SettingInfo());
        }

        [Fact]
        public void PublicIpDropsACityNamedAsItsProvinceAndAutonomousRegionSuffixes()
        {
            // LogIn sets the token and the node area that the node calls below need.
            Session.LogIn();
            Assert.Equal(200000, NodeHelper.AddWhiteList("127.0.0.1").Result.Code);
            IpData beijing = NodeHelper.GetIp(new UserDataRequest { type = 2, ip_time = 1, province = "110000", city = "110100" }).Result.Data;
            Thread.Sleep(1100);
            IpData xinjiang = NodeHelper.GetIp(new UserDataRequest { type = 2, ip_time = 1, province = "650000", city = "650100" }).Result.Data;
            // The Beijing area reads "北京市 电信", with no province before the city; the Xinjiang one
            // reads "新疆乌鲁木齐市 电信", with the province shortened.
            Assert.Equal("北京市 电信", NodeHelper.GetPublicIP($"{beijing.ip}:{beijing.port}").Result.area);
            var node = NodeHelper.GetPublicIP($"{xinjiang.ip}:{xinjiang.port}").Result;
            Assert.Equal(xinjiang.ip, node.ip);
            Assert.Equal("新疆乌鲁木齐市 电信", node.area);
        }
    }
}
