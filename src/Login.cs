/*
 * Runs an SMS login window. On construction it fills the shared device and request objects, starts
 * background fetches for the public IP, update info and base data, and restores a remembered phone
 * number. Sending a code checks the phone number, starts a one-second countdown on the send button
 * and requests the SMS on a worker thread. Logging in checks both fields and calls the login
 * service. On the success code it stores the token in the shared objects, saves the remember-me
 * choice and sets the form's result to OK. Button captions double as state: a "sent" or "logging
 * in" caption blocks repeat clicks.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using RalteNo.Helper;
using static System.Net.Mime.MediaTypeNames;
using ZendeTec.Helper;
using ZendeTec.Model;
using ZendeTec.Utility;

namespace ZendeTec;


public partial class Login : AntdUI.BorderlessForm
{
    /// <summary>
    /// Seconds left on the send-code countdown. It is reset to 60 on each accepted send and
    /// decremented by timer_Tick.
    /// </summary>
    private int countdownTime = 60; 

    /// <summary>
    /// Matches 1, then a digit from 3 to 9, then nine more digits, 11 in all, which equals the
    /// input's MaxLength. For example 13812345678 passes, while 12812345678 fails on the second
    /// digit.
    /// </summary>
    private readonly string regPhone = @"^1[3456789]\d{9}$";



    public Login()
    {
        InitializeComponent();
        // Must run after InitializeComponent because it writes to lblversion, username and
        // chkusername.
        Init();
    }


    private void Init()
    {
        // The MAC is stored here first and copied into HttpRequest below, so this order must stay.
        UserLoginInfo.userLoginInfo.mac = MachineInfo.GetMac();
        UserLoginInfo.userLoginInfo.model = Environment.MachineName;
        UserLoginInfo.userLoginInfo.version = ProductVersion;

        HttpRequest.httpRequest.product = "yz";
        HttpRequest.httpRequest.dev = "windows";
        HttpRequest.httpRequest.channel = "yz_draredex";
        HttpRequest.httpRequest.version = ProductVersion;
        HttpRequest.httpRequest.mac = UserLoginInfo.userLoginInfo.mac;

        // Fire-and-forget: the public IP and area reach the shared node object whenever the lookup
        // finishes, with no waiting or error handling here.
        _ = Task.Run(async() => {
            var m = await NodeHelper.GetPublicIP("");
            NodeInfo.NodeAreaModel.nodeArea.ip = m.ip;
            NodeInfo.NodeAreaModel.nodeArea.area = m.area;
        });

        lblversion.Text = "v" + ProductVersion;

        UpdateVersion();

        SettingInfo sci = SettingHelper.GetSettingCache();
        // A number is restored only when the cache exists and holds a non-empty name. The box is
        // then checked, so SaveSetting keeps the number on the next login.
        if (sci!=null && !String.IsNullOrEmpty(sci.UserName)) { 

            username.Text = sci.UserName;
            chkusername.Checked = true;
        }
        
        BindBaseData();
      

    }
    private void btnclose_Click(object sender, EventArgs e)
    {
        // Ends the whole process, not just this form.
        Environment.Exit(0);
    }

    private void btncode_Click(object? sender, EventArgs e)
    {
        // While the countdown runs, the caption contains the sent marker, so clicks do nothing
        // until it changes to the resend caption.
        if (btncode.Text.Contains("已发送"))
        {
            return;
        }

        if (!Regex.IsMatch(username.Text.Trim(), regPhone))
        {
            ModalHelper.Warn(this, "优质IP提示", "输入手机号码无效");
            username.Focus();
            return;
        }

        // Each accepted click creates a new Timer. The caption guard above keeps a second one from
        // starting while one is counting.
        countdownTime = 60;
        btncode.Text = $"已发送({countdownTime})";
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer {
            Interval = 1000 
        };
        timer.Tick += timer_Tick;
        timer.Start();


        // The SMS request and its popovers run on a worker thread. A null result is reported as a
        // network error, and 200000 is treated as success.
        _ = Task.Run(async() => {
            HttpResult<string> httpresult = await UserHelper.SendSMS(username.Text.Trim(), 5);

            if (httpresult == null)
            {
                AntdUI.Popover.open(btnlogin, "网络异常出错，请联系客服", AntdUI.TAlign.Top);
                return;
            }


            if (httpresult.Code == 200000)
            {
                AntdUI.Popover.open(btnlogin, "验证码已发送", AntdUI.TAlign.Top);
            }
            else
            {
                AntdUI.Popover.open(btnlogin, httpresult.Msg, AntdUI.TAlign.Top);
            }
        });
    }

    private void timer_Tick(object? sender, EventArgs e)
    {
        // Counts down from 60: the first tick shows 59, and the sixtieth shows 0, stops its own
        // timer (the sender) and sets the resend caption.
        countdownTime--;
        btncode.Text = $"已发送({countdownTime})";

        if (countdownTime == 0)
        {
            ((System.Windows.Forms.Timer)sender).Stop();
            btncode.Text = "重新发送";
        }
    }

    private void btnlogin_Click(object sender, EventArgs e)
    {
        // The "logging in" caption set by LoginEvent blocks a second request while one is pending.
        if (btnlogin.Text == "登录中")
        {
            return;
        }
        LoginEvent();

    }

    /// <summary>
    /// The checks run in order (empty phone, phone format, empty code). Each one focuses the bad
    /// field and returns before any request is sent.
    /// </summary>
    private async void LoginEvent() {

        string phone = username.Text.Trim();
        string Msgcode = code.Text.Trim();
        if (String.IsNullOrEmpty(phone))
        {
            username.Focus();
            AntdUI.Popover.open(btnlogin, "手机号码不能为空", AntdUI.TAlign.Top);
            return;
        }

        if (!Regex.IsMatch(phone, regPhone))
        {

            username.Focus();
            AntdUI.Popover.open(btnlogin, "输入手机号码无效", AntdUI.TAlign.Top);
            return;
        }

        if (String.IsNullOrEmpty(Msgcode))
        {
            AntdUI.Popover.open(btnlogin, "验证码不能为空", AntdUI.TAlign.Top);
            code.Focus();
            return;
        }

        // Every failure path below resets this caption so the button works again. The success path
        // leaves it as is.
        btnlogin.Text = "登录中";
        HttpResult<LoginResponse> httpresult = await UserHelper.PhoneLogin(phone, Msgcode);

        if (httpresult == null)
        {
            btnlogin.Text = "登录";
            AntdUI.Popover.open(btnlogin, "网络异常出错，请联系客服", AntdUI.TAlign.Top);
            return;
        }

        if (httpresult.Code == 200000)
        {
            UserLoginInfo.userLoginInfo.token = httpresult.Data.token;
            HttpRequest.httpRequest.token = httpresult.Data.token;
            SaveSetting();
            // When the form is shown modally, setting DialogResult closes it and returns OK to the
            // caller.
            DialogResult = DialogResult.OK;
        }
        else {
            btnlogin.Text = "登录";
            AntdUI.Popover.open(btnlogin, httpresult.Msg, AntdUI.TAlign.Top);

        }

        return;

    }

    private void SaveSetting()
    {
        UserLoginInfo.userLoginInfo.phone = username.Text;
        // Cleared first, so unchecking the box removes a previously remembered number from the
        // cache.
        SettingInfo.settingInfo.UserName = "";
        if (chkusername.Checked) {
            SettingInfo.settingInfo.UserName = username.Text;

        }
        SettingHelper.SaveSettingCache(SettingInfo.settingInfo);
    }

    private async void UpdateVersion() {
        // Waits one second, then a success code opens the Upgrade dialog modally, which blocks
        // this form until it closes.
        await Task.Delay(1000);
        HttpResult<UpdateVersionInfo> httpresult = await UserHelper.UpdateVersion();

        if (httpresult != null && httpresult.Code == 200000)
        {
            Upgrade upgrade = new Upgrade();
            upgrade.SetParam( httpresult.Data);
            upgrade.ShowDialog();
        }

        return;
    }


    private async void BindBaseData() {

        HttpResult<BaseData> httpresult = await UserHelper.BaseData(); 

        // btnad is shown only for a non-empty register_text. The shared BaseData fields are copied
        // on every success code, even when that text is empty.
        this.BeginInvoke(new Action(async () => {

            if (httpresult != null && httpresult.Code == 200000)
            {
                if (!String.IsNullOrEmpty(httpresult.Data.register_text) )
                {
                    btnad.Visible = true;
                    btnad.Text = $"      " + httpresult.Data.register_text;
                }

                BaseData.baseData.register_text = httpresult.Data.register_text;
                BaseData.baseData.buy_tag = httpresult.Data.buy_tag;
                BaseData.baseData.kefu_qq = httpresult.Data.kefu_qq;
                BaseData.baseData.mobile_download_qr = httpresult.Data.mobile_download_qr;
            }
        }));
       
    }

    private void btnconnect_Click(object sender, EventArgs e)
    {
        // The hidden connect button changes the user agent and enables the proxy, using the phone
        // box's text as the address. The disconnect button turns the proxy off.
        ProxyHelper proxyHelper = new ProxyHelper();
        proxyHelper.changeUserAgent();
        proxyHelper.setProxy(true, username.Text);
         

    }

    private void btnexit_Click(object sender, EventArgs e)
    {
        ProxyHelper proxyHelper = new ProxyHelper();
        proxyHelper.setProxy(false," ");
    }



    /// <summary>
    /// Cycles proxies without end. It fetches the list and picks a random entry, then enables it.
    /// It holds the entry for at most 180 seconds, or until ten minutes after its CreateTime. Then
    /// it disables the entry, pauses five seconds, and refetches the list once that entry's window
    /// has passed.
    /// </summary>
    private async void test()
    {

        while (true)
        {
            var ProxyDataarr = await NodeHelper.GetProxyData();
            while (true)
            {
                Random random = new Random((int)DateTime.Now.Ticks);
                var index = random.Next(0, ProxyDataarr.Count);
                var ip = ProxyDataarr[index].IPProxy;

                ProxyHelper proxyHelper = new ProxyHelper();
                proxyHelper.changeUserAgent();
                var t = proxyHelper.setProxy(true,ip );
                LoggerHelper.Info($"设置 {ip} {t}");

                // Example: an entry created 8 minutes ago leaves 120 seconds, so the wait is 120.
                // One created 5 minutes ago leaves 300, which is capped at 180. An expired window
                // skips the wait.
                TimeSpan ts = ProxyDataarr[index].CreateTime.AddMinutes(10) - System.DateTime.Now;
                if (ts.TotalSeconds > 180)
                {
                    await Task.Delay(1000 * 180);
                }
                else if (ts.TotalSeconds > 0)
                {
                    await Task.Delay(1000 * System.Convert.ToUInt16(ts.TotalSeconds));
                }
                t = proxyHelper.setProxy(false, "");
                LoggerHelper.Info($"取消 {ip} {t}");

                await Task.Delay(1000 * 5);

                if (ProxyDataarr[index].CreateTime.AddMinutes(10) < System.DateTime.Now) {

                    ProxyDataarr = null;
                    break;
                }
                    
            }
        }

    }
}
