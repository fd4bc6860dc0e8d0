/*
 * Exercises the login window: the phone and SMS-code checks, the send-code countdown, the token
 * kept after a successful login, the remembered-phone checkbox carried across openings, the
 * upgrade check, and the promo line and local address loaded when the window opens. Each test
 * builds a fresh window through Open and drives its controls by field name. Results are read back
 * from shared static objects (HttpRequest.httpRequest, UserLoginInfo.userLoginInfo,
 * NodeAreaModel.nodeArea) and from the sms.txt log under the session root.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZendeTec.Model;

namespace ZendeTec.Tests
{
    public class LoginWindowTests
    {
        /// <summary>
        /// A login window whose client counts as up to date, so no upgrade dialog comes up.
        /// </summary>
        private static Login Open() => Ui.Show(() =>
        {
            Login login = new Login();
            // The version is set after the constructor returns and before the window is handed to
            // the test; NoUpgradeDialogWhenTheClientIsUpToDate depends on this value, since it
            // checks that no dialog naming 9.9.9 appears.
            HttpRequest.httpRequest.version = "9.9.9";
            return login;
        });

        private static void Type(Login login, string field, string text) => Ui.Do(() => Ui.Field<AntdUI.Input>(login, field).Text = text);

        /// <summary>
        /// The phone must have a space on each side, so a number that is a prefix of another isn't
        /// counted: " 1380013800 " does not match a line holding 13800138001.
        /// </summary>
        private static string[] SmsTo(string phone) =>
            File.ReadAllLines(Path.Combine(Session.Root, "stubs", ".run", "sms.txt")).Where(l => l.Contains(" " + phone + " ")).ToArray();

        /// <summary>
        /// Full SMS login: the code typed is whatever Session.SmsCode returns for the phone after
        /// btncode is clicked, and the helper ends by requiring DialogResult.OK.
        /// </summary>
        private static void LogIn(Login login, string phone)
        {
            Type(login, "username", phone);
            Ui.Click(login, "btncode");
            Type(login, "code", Session.SmsCode(phone));
            Ui.Click(login, "btnlogin");
            Ui.Until(() => login.DialogResult == DialogResult.OK, "login");
        }

        [Fact]
        public void SendCodeChecksThePhoneThenCountsDownAndTheGatewayGetsOneCode()
        {
            Login login = Open();
            // This number has ten digits, so it is rejected before any code is sent.
            Type(login, "username", "1380013800");
            Ui.Click(login, "btncode");
            Ui.Answer("输入手机号码无效", "关闭");

            string phone = Session.NewPhone();
            Type(login, "username", phone);
            Ui.Click(login, "btncode");
            Ui.Shown("验证码已发送");
            // The button caption must be the fixed prefix plus a parenthesised count, and the code
            // the gateway produced must be exactly six digits.
            Assert.Matches(@"^已发送\(\d+\)$", Ui.Get(() => Ui.Field<AntdUI.Button>(login, "btncode").Text));
            Assert.Matches(@"^\d{6}$", Session.SmsCode(phone));
            // the countdown holds the button: another click sends nothing
            Ui.Click(login, "btncode");
            // The pause gives any send from the second click time to reach sms.txt, so that
            // Assert.Single proves only the first click sent a code.
            Thread.Sleep(1500);
            Assert.Single(SmsTo(phone));
            Ui.Close(login);
        }

        [Fact]
        public void LogInChecksPhoneAndCodeThenKeepsTheToken()
        {
            Login login = Open();
            Ui.Click(login, "btnlogin");
            Ui.Shown("手机号码不能为空");
            // This number has eleven digits and is still rejected, so the phone check looks at
            // more than length.
            Type(login, "username", "12345678901");
            Ui.Click(login, "btnlogin");
            Ui.Shown("输入手机号码无效");
            string phone = Session.NewPhone();
            Type(login, "username", phone);
            Ui.Click(login, "btnlogin");
            Ui.Shown("验证码不能为空");
            Ui.Click(login, "btncode");
            string code = Session.SmsCode(phone);
            // The wrong code is always different from the real one: 000000, unless the real code
            // is 000000, in which case 111111.
            Type(login, "code", code == "000000" ? "111111" : "000000");
            Ui.Click(login, "btnlogin");
            Ui.Shown("验证码错误或已过期");
            // After the failed attempt, the login button must show its normal caption again.
            Assert.Equal("登录", Ui.Get(() => Ui.Field<AntdUI.Button>(login, "btnlogin").Text));

            Type(login, "code", code);
            Ui.Click(login, "btnlogin");
            Ui.Until(() => login.DialogResult == DialogResult.OK, "login");
            // The 32-character token must be the same in HttpRequest and UserLoginInfo, and the
            // phone that logged in must be stored with it.
            Assert.Equal(32, HttpRequest.httpRequest.token.Length);
            Assert.Equal(HttpRequest.httpRequest.token, UserLoginInfo.userLoginInfo.token);
            Assert.Equal(phone, UserLoginInfo.userLoginInfo.phone);
            Ui.Close(login);
        }

        [Fact]
        public void RememberedPhoneIsFilledInAtTheNextStartAndUntickingClearsIt()
        {
            Login login = Open();
            string phone = Session.NewPhone();
            // Ticking chkusername before logging in is what stores the phone for the next Open.
            Ui.Do(() => Ui.Field<AntdUI.Checkbox>(login, "chkusername").Checked = true);
            LogIn(login, phone);
            Ui.Close(login);

            login = Open();
            Assert.Equal(phone, Ui.Get(() => Ui.Field<AntdUI.Input>(login, "username").Text));
            Assert.True(Ui.Get(() => Ui.Field<AntdUI.Checkbox>(login, "chkusername").Checked));
            Ui.Do(() => Ui.Field<AntdUI.Checkbox>(login, "chkusername").Checked = false);
            // The box is unticked before logging in with a different phone, and the third opening
            // checks which of the two outcomes was kept.
            LogIn(login, Session.NewPhone());
            Ui.Close(login);

            login = Open();
            // An empty field and an unticked box show that unticking cleared the stored phone
            // instead of saving the second one.
            Assert.Equal("", Ui.Get(() => Ui.Field<AntdUI.Input>(login, "username").Text));
            Assert.False(Ui.Get(() => Ui.Field<AntdUI.Checkbox>(login, "chkusername").Checked));
            Ui.Close(login);
        }

        [Fact]
        public void NoUpgradeDialogWhenTheClientIsUpToDate()
        {
            Login login = Open();
            // The 2.5-second pause gives an upgrade dialog room to appear before the test checks
            // that none did.
            Thread.Sleep(2500);
            Assert.False(Ui.IsShown("发现新版本：9.9.9"));
            Ui.Close(login);
        }

        [Fact]
        public void PromoLineAndThisMachinesAddressComeFromTheServers()
        {
            ZendeTec.Model.NodeInfo.NodeAreaModel.nodeArea.ip = null;
            Login login = Open();
            Ui.Until(() => Ui.Field<AntdUI.Button>(login, "btnad").Visible, "promo line");
            // Trim makes the comparison ignore any spaces around the button text.
            Assert.Equal("新人注册送体验金", Ui.Get(() => Ui.Field<AntdUI.Button>(login, "btnad").Text).Trim());
            Ui.Until(() => ZendeTec.Model.NodeInfo.NodeAreaModel.nodeArea.ip == "127.0.0.1", "public ip");
            Assert.Equal("局域网 本机", ZendeTec.Model.NodeInfo.NodeAreaModel.nodeArea.area);
            Ui.Close(login);
        }
    }
}
