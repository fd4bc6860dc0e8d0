/*
 * Drives the main window and its dialogs (WhiteList, Setting) through a logged-in session. The
 * tests cover the base data and user info shown, the package and lease-time dropdowns, the region
 * tables, connecting through a proxy with auto switch, refusals and error dialogs, the timed-stop
 * settings, and the tray, exit, drag and logout paths. Open logs a phone in through Session and
 * returns only after lblusername shows that phone. Private event handlers are named as strings and
 * called with built senders and event arguments. Shared static settings and HttpHelper's private
 * _client are changed for some tests and put back in finally blocks. Connecting changes the
 * current user's Windows Internet Settings, which the tests read from the registry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using ZendeTec.Helper;
using ZendeTec.Model;

namespace ZendeTec.Tests
{
    public class MainWindowTests
    {
        private static Main Open(string phone = null)
        {
            // The phone that Session.LogIn returns is the one lblusername must show; passing null
            // leaves the choice of phone to Session.LogIn.
            phone = Session.LogIn(phone);
            Main main = Ui.Show(() => new Main());
            Ui.Until(() => Ui.Field<AntdUI.Label>(main, "lblusername").Text == phone, "user info");
            return main;
        }

        private static string Text(Main main, string control) => Ui.Get(() => Ui.Field<Control>(main, control).Text);

        /// <summary>
        /// The package handler runs first because the lease times offered depend on the package, as
        /// the lists asserted in the lease-time test show.
        /// </summary>
        private static void Choose(Main main, string package, string time = null)
        {
            Ui.Call(main, "dropdowntype_SelectedValueChanged", Ui.Field<AntdUI.Dropdown>(main, "dropdowntype"), package);
            if (time != null) Ui.Call(main, "dropdowntime_SelectedValueChanged", Ui.Field<AntdUI.Dropdown>(main, "dropdowntime"), time);
            Ui.Do(() => { });
        }

        /// <summary>
        /// Row numbers are positions in tableprovince and tablecity; ChooseRegion(main, 3, 2) in
        /// the connect test leads to the region 广东省深圳市 asserted there.
        /// </summary>
        private static void ChooseRegion(Main main, int province, int city)
        {
            Ui.Click(main, "dropdownarea");
            Ui.Until(() => Ui.Field<AntdUI.Panel>(main, "panelarea").Visible, "region panel");
            Ui.ClickCell(Ui.Field<AntdUI.Table>(main, "tableprovince"), province, 1);
            Ui.ClickCell(Ui.Field<AntdUI.Table>(main, "tablecity"), city, 1);
        }

        /// <summary>
        /// ProxyEnable and ProxyServer under this key hold the per-user Windows system proxy, which
        /// connecting and disconnecting change.
        /// </summary>
        private static object Proxy(string name) =>
            Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Internet Settings").GetValue(name);

        private static string[] Items(Main main, string dropdown) =>
            Ui.Get(() => Ui.Field<AntdUI.Dropdown>(main, dropdown).Items.Select(i => i.ToString()).ToArray());

        [Fact]
        public void BaseDataAndThisMachinesAddressReachTheMainWindow()
        {
            Main main = Open();
            Assert.Equal("限时特惠", Text(main, "btnbuyad"));
            Assert.Equal("800800800", Ui.Get(() => Ui.Field<AntdUI.Button>(main, "btnkefu").Tag));
            Ui.Until(() => Ui.Field<AntdUI.Avatar>(main, "avatarshow").Image != null, "mobile QR image");
            // The mouse-enter and mouse-leave handlers of btnmobile show and hide panelshow, the
            // panel that holds the QR image loaded into avatarshow.
            Ui.Call(main, "Btnmobile_MouseEnter", Ui.Field<AntdUI.Button>(main, "btnmobile"), EventArgs.Empty);
            Assert.True(Ui.Get(() => Ui.Field<AntdUI.Panel>(main, "panelshow").Visible));
            Ui.Call(main, "Btnmobile_MouseLeave", Ui.Field<AntdUI.Button>(main, "btnmobile"), EventArgs.Empty);
            Assert.False(Ui.Get(() => Ui.Field<AntdUI.Panel>(main, "panelshow").Visible));

            Assert.Equal("127.0.0.1", Text(main, "lblip"));
            Assert.Equal("局域网 本机", Text(main, "lblarea"));
            // A separate WhiteList window must show the same local address as the main window.
            WhiteList white = Ui.Show(() => new WhiteList());
            Assert.Equal("127.0.0.1", Ui.Get(() => Ui.Field<AntdUI.Label>(white, "lblip").Text));
            Ui.Close(white);
            Ui.Close(main);
        }

        [Fact]
        public void UserInfoShowsThePhoneRotatesTheThreeBalancesAndListsThePackages()
        {
            Main main = Open();
            Assert.Equal(new[] { "纯净IP套餐", "按时套餐", "无限量套餐" }, Items(main, "dropdowntype"));
            HashSet<string> seen = new HashSet<string>();
            // seen.Add is false for a text already seen, so the count is checked only when a new
            // text appears. The condition holds once four distinct texts have shown: the loading
            // text and the three balances, which the next line filters and sorts.
            Ui.Wait(() => seen.Add(Text(main, "lblpackage2") + " " + Text(main, "lblpackage")) && seen.Count == 4, "three balances", 20);
            Assert.Equal(new[] { "按时套餐余量 20个", "无限量套餐流量 2.0GB", "纯净IP套餐余额 10.0元" }, seen.Where(s => !s.StartsWith("数据加载中")).OrderBy(s => s));
            Ui.Close(main);
        }

        [Fact]
        public void PackageFillsItsLeaseTimesAndALeaseTimeFillsTheIntervalInSeconds()
        {
            // With the token set to "expired", the package dropdown offers only its placeholder.
            // Open then logs in again, so the rest of the test has a valid token.
            HttpRequest.httpRequest.token = "expired";
            Main empty = Ui.Show(() => new Main());
            Thread.Sleep(1500);
            Ui.Call(empty, "Dropdowntype_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "无套餐数据" }, Items(empty, "dropdowntype"));
            Ui.Close(empty);

            Main main = Open();
            // Before a package is chosen, the time dropdown has only its placeholder, and choosing
            // both placeholders leaves the time caption unset.
            Ui.Call(main, "Dropdowntime_Click", null, EventArgs.Empty);
            Assert.Equal(new[] { "无时长数据" }, Items(main, "dropdowntime"));
            Choose(main, "无套餐数据", "无时长数据");
            Assert.Equal("请选择时长", Text(main, "dropdowntime"));

            Choose(main, "按时套餐", "3分钟");
            Assert.Equal(new[] { "1分钟", "3分钟", "10分钟" }, Items(main, "dropdowntime"));
            // The interval is the lease time in seconds: 3 minutes gives 180, and 30 minutes gives
            // 1800.
            Assert.Equal("180", Text(main, "input"));
            // Changing the package replaces the lease-time list and resets its caption, so a time
            // from the old package doesn't carry over.
            Choose(main, "纯净IP套餐");
            Assert.Equal(new[] { "1分钟【0.05元/个】", "5分钟【0.2元/个】", "30分钟【1.0元/个】" }, Items(main, "dropdowntime"));
            Assert.Equal("请选择时长", Text(main, "dropdowntime"));
            Choose(main, "纯净IP套餐", "30分钟【1.0元/个】");
            Assert.Equal("1800", Text(main, "input"));
            Ui.Close(main);
        }

        [Fact]
        public void RegionChoiceChecksAProvinceAndItsFirstCityAndShowsTheChoice()
        {
            Main main = Open();
            // The region tables depend on regionInfos, so it must have entries before the panel is
            // opened.
            Ui.Until(() => Ui.Field<List<RegionInfo>>(main, "regionInfos").Count > 0, "regions");
            AntdUI.Table provinces = Ui.Field<AntdUI.Table>(main, "tableprovince");
            AntdUI.Table cities = Ui.Field<AntdUI.Table>(main, "tablecity");
            Ui.Click(main, "dropdownarea");
            Ui.Until(() => Ui.Field<AntdUI.Panel>(main, "panelarea").Visible, "region panel");
            Assert.DoesNotContain(Ui.Get(() => (List<TableProvince>)provinces.DataSource), p => p.check);

            // Clicking column 1 of province row 3 checks that province alone and ticks its first
            // city; clicking column 0 of city row 2 then picks that city, writes province/city
            // into the dropdown and hides the panel.
            Ui.ClickCell(provinces, 3, 1);
            Assert.Equal(new[] { "广东省" }, Ui.Get(() => ((List<TableProvince>)provinces.DataSource).Where(p => p.check).Select(p => p.province)));
            Assert.Equal(new[] { true, false, false }, Ui.Get(() => ((List<TableCity>)cities.DataSource).Select(c => c.check)));
            Ui.ClickCell(cities, 2, 0);
            Assert.Equal("广东省/深圳市", Text(main, "dropdownarea"));
            Assert.False(Ui.Get(() => Ui.Field<AntdUI.Panel>(main, "panelarea").Visible));

            // reopened, the choice is checked again; unchecking the province clears it
            Ui.Click(main, "dropdownarea");
            Ui.Until(() => Ui.Field<AntdUI.Panel>(main, "panelarea").Visible, "region panel");
            // On reopening, the chosen second city is ticked instead of the default first one.
            Assert.Equal(new[] { false, true, false }, Ui.Get(() => ((List<TableCity>)cities.DataSource).Select(c => c.check)));
            // Column 0 of the checked province unchecks it and empties the city table.
            Ui.ClickCell(provinces, 3, 0);
            Assert.Empty(Ui.Get(() => (List<TableCity>)cities.DataSource));
            // With the province unchecked, a left click on panellist at (5, 5) sets both parts to
            // random and hides the panel.
            Ui.Call(main, "Panellist_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal("省份随机/城市随机", Text(main, "dropdownarea"));
            Assert.False(Ui.Get(() => Ui.Field<AntdUI.Panel>(main, "panelarea").Visible));
            Ui.Close(main);
        }

        [Fact]
        public void ConnectSetsTheSystemProxyShowsTheExitAddressAndAutoSwitchRenewsIt()
        {
            Main main = Open();
            Assert.Equal(200000, NodeHelper.AddWhiteList("127.0.0.1").Result.Code);
            Choose(main, "纯净IP套餐", "1分钟【0.05元/个】");
            // Ten seconds is the shortest interval that passes without the caution prompt that an
            // interval of 5 gets in the next test.
            Ui.Do(() => Ui.Field<AntdUI.Input>(main, "input").Text = "10");
            ChooseRegion(main, 3, 2);
            Ui.Click(main, "btnconnect");
            Ui.Until(() => Ui.Field<AntdUI.Button>(main, "btnconnect").Tag as string == "断开", "connected");
            // The exit address is a loopback address other than the local 127.0.0.1.
            Ui.Until(() => Text(main, "lblip").StartsWith("127.0.0.") && Text(main, "lblip") != "127.0.0.1", "the proxy's address");
            string first = Text(main, "lblip");
            Ui.Until(() => Text(main, "lblarea") == "广东省深圳市 电信", "the proxy's region");
            Assert.Equal(1, Proxy("ProxyEnable"));
            // ProxyServer holds host:port, so it must begin with the shown exit address and a
            // colon.
            Assert.StartsWith(first + ":", (string)Proxy("ProxyServer"));
            Ui.Until(() => Text(main, "lblsecond") != "00", "the clock");
            // The worked balance is 10.0 yuan minus one 1-minute proxy at 0.05 yuan, giving 9.95.
            Ui.Until(() => Ui.Field<UserInfo>(main, "userInfo").balance == 9.95m, "the balance after the proxy");

            // With a 10-second interval, auto switch must bring a third address, distinct from
            // both the local address and the first exit address, and the system proxy must follow
            // it.
            Ui.Until(() => Text(main, "lblip").StartsWith("127.0.0.") && Text(main, "lblip") != "127.0.0.1" && Text(main, "lblip") != first, "the next proxy", 30);
            Assert.StartsWith(Text(main, "lblip") + ":", (string)Proxy("ProxyServer"));

            Ui.Click(main, "btnconnect");
            Ui.Until(() => Ui.Field<AntdUI.Button>(main, "btnconnect").Tag as string == "连接", "disconnected");
            // Disconnecting turns the system proxy off and puts the local address back in lblip.
            Assert.Equal(0, Proxy("ProxyEnable"));
            Assert.Equal("127.0.0.1", Text(main, "lblip"));
            Ui.Close(main);
        }

        [Fact]
        public void ConnectRefusesWithoutPackageLeaseTimeOrValidIntervalAndHonoursTheTimedStop()
        {
            Main main = Open();
            // The refusals come in this order: no package, no lease time, interval 0, then
            // interval 5, which is only a caution that the test cancels.
            Ui.Click(main, "btnconnect");
            Ui.Answer("请选择套餐类型", "关闭");
            Choose(main, "纯净IP套餐");
            Ui.Click(main, "btnconnect");
            Ui.Answer("请选择时长", "关闭");
            Choose(main, "纯净IP套餐", "1分钟【0.05元/个】");
            Ui.Do(() => Ui.Field<AntdUI.Input>(main, "input").Text = "0");
            Ui.Click(main, "btnconnect");
            Ui.Answer("切换时长必须大于0秒", "关闭");
            Ui.Do(() => Ui.Field<AntdUI.Input>(main, "input").Text = "5");
            Ui.Click(main, "btnconnect");
            Ui.Answer("切换时长小于10秒，谨慎操作", "取消");
            Ui.Do(() => Ui.Field<AntdUI.Input>(main, "input").Text = "60");
            try
            {
                // Price 10 makes the balance-limit check refuse the connect. It is set back to 0
                // before StopTime is moved into the past, so that only the stop time can trigger
                // the second refusal.
                SettingSet.settingset.Price = 10;
                Ui.Click(main, "btnconnect");
                Ui.Answer("纯净IP套餐金额触发到设置剩余金额", "关闭");
                SettingSet.settingset.Price = 0;
                SettingSet.settingset.StopTime = DateTime.Now.AddMinutes(-5);
                Ui.Click(main, "btnconnect");
                Ui.Answer("触发到设置定时停止时间", "关闭");
            }
            finally
            {
                // The defaults are restored whatever happens, because the timed-stop test compares
                // against Price 0 and StopTime DateTime.MinValue.
                SettingSet.settingset.Price = 0;
                SettingSet.settingset.StopTime = DateTime.MinValue;
            }
            // After every refusal, the button must still be in its connect state.
            Assert.Equal("连接", Ui.Get(() => Ui.Field<AntdUI.Button>(main, "btnconnect").Tag));
            Ui.Close(main);
        }

        [Fact]
        public void ErrorCodesOfferTheirFixesAndLeaveTheButtonReady()
        {
            Main main = Open();
            Choose(main, "纯净IP套餐", "1分钟【0.05元/个】");
            Ui.Click(main, "btnconnect");
            // No whitelist entry is added first here, so the connect is answered by the whitelist
            // offer, and pressing it opens the whitelist dialog.
            Ui.Press("添加普通白名单", "添加普通白名单");
            Form white = Ui.Shown("白名单设置");
            Ui.Do(() => white.Close());
            Ui.Until(() => Ui.Field<AntdUI.Button>(main, "btnconnect").Tag as string == "连接", "ready again");

            Choose(main, "无限量套餐", "5分钟");
            Ui.Click(main, "btnconnect");
            Ui.Press("添加无限量白名单", "添加无限量白名单");
            white = Ui.Shown("无限量白名单设置");
            Ui.Do(() => white.Close());
            Ui.Until(() => Ui.Field<AntdUI.Button>(main, "btnconnect").Tag as string == "连接", "ready again");

            // A phone made of 1390000 and four random digits, eleven digits in all, logs in as an
            // account that connect refuses with the real-name prompt; the same window carries on
            // with the new login.
            Session.LogIn("1390000" + new Random().Next(1000, 9999));
            Ui.Click(main, "btnconnect");
            Ui.Answer("账户未实名认证，请先完成实名认证", "去认证");
            Ui.Until(() => Ui.Field<AntdUI.Button>(main, "btnconnect").Tag as string == "连接", "ready again");

            // without auto-switch, a request that fails on the network
            Ui.Do(() => Ui.Field<AntdUI.Radio>(main, "radio4").Checked = true);
            FieldInfo client = typeof(HttpHelper).GetField("_client", BindingFlags.NonPublic | BindingFlags.Static);
            client.SetValue(null, new HttpClient(new HttpClientHandler { Proxy = new WebProxy("http://127.0.0.1:1") }));
            try
            {
                Ui.Click(main, "btnconnect");
                Ui.Until(() => Ui.Field<AntdUI.Button>(main, "btnconnect").Tag as string == "连接", "ready after the failure");
            }
            finally
            {
                client.SetValue(null, null);
            }
            Ui.Close(main);
        }

        [Fact]
        public void AutoSwitchRetriesATransientRefusal()
        {
            Main main = Open();
            Assert.Equal(200000, NodeHelper.AddWhiteList("127.0.0.1").Result.Code);
            Choose(main, "按时套餐", "1分钟");
            // a proxy taken just before makes the client's request come too soon: 111001
            Assert.Equal(200000, NodeHelper.GetIp(new UserDataRequest { type = 2, ip_time = 1 }).Result.Code);
            Ui.Click(main, "btnconnect");
            Ui.Until(() => Ui.Field<AntdUI.Button>(main, "btnconnect").Tag as string == "断开", "connected after the retry");
            // The retry is proven through the log file logs/yyyy-MM-dd.log for today under the
            // base directory, which must contain the too-frequent refusal text.
            string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs", DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            Assert.Contains("提取IP出错，提取过于频繁", File.ReadAllText(log));
            Ui.Click(main, "btnconnect");
            Ui.Until(() => Ui.Field<AntdUI.Button>(main, "btnconnect").Tag as string == "连接", "disconnected");
            Ui.Close(main);
        }

        [Fact]
        public void TimedStopSavesATimeOrABalanceAndCancelClearsBoth()
        {
            Setting setting = Ui.Show(() => new Setting());
            AntdUI.Input price = Ui.Field<AntdUI.Input>(setting, "inputprice");
            AntdUI.DatePicker date = Ui.Field<AntdUI.DatePicker>(setting, "datePicker");
            // radio2 selects the balance limit: the price field becomes enabled and the date
            // picker disabled.
            Ui.Do(() => Ui.Field<AntdUI.Radio>(setting, "radio2").Checked = true);
            Assert.True(Ui.Get(() => price.Enabled && !date.Enabled));
            Ui.Click(setting, "btnsave");
            Ui.Shown("金额不能为空");
            Ui.Do(() => price.Text = "0");
            Ui.Click(setting, "btnsave");
            Ui.Shown("金额不符合");
            // The text "1a5" is saved as 15, and saving a price leaves StopTime at
            // DateTime.MinValue.
            Ui.Do(() => price.Text = "1a5");
            Ui.Click(setting, "btnsave");
            Ui.Answer("保存成功", "关闭");
            Assert.Equal(15, SettingSet.settingset.Price);
            Assert.Equal(DateTime.MinValue, SettingSet.settingset.StopTime);

            Ui.Do(() => Ui.Field<AntdUI.Radio>(setting, "radio1").Checked = true);
            Assert.True(Ui.Get(() => date.Enabled && !price.Enabled));
            Ui.Do(() => date.Text = "");
            Ui.Click(setting, "btnsave");
            Ui.Shown("时间不能为空");
            // A time one hour in the past is rejected. A time two hours ahead is saved to the
            // second, and saving a time resets Price to 0.
            Ui.Do(() => date.Text = DateTime.Now.AddHours(-1).ToString("yyyy-MM-dd HH:mm:ss"));
            Ui.Click(setting, "btnsave");
            Ui.Shown("时间不符合");
            string stop = DateTime.Now.AddHours(2).ToString("yyyy-MM-dd HH:mm:ss");
            Ui.Do(() => date.Text = stop);
            Ui.Click(setting, "btnsave");
            Ui.Answer("保存成功", "关闭");
            Assert.Equal(stop, SettingSet.settingset.StopTime.ToString("yyyy-MM-dd HH:mm:ss"));
            Assert.Equal(0, SettingSet.settingset.Price);
            Ui.Close(setting);

            setting = Ui.Show(() => new Setting());
            // A reopened dialog shows the saved stop time, and btnclean closes the dialog and
            // clears both the time and the price.
            Assert.Equal(stop, Ui.Get(() => Ui.Field<AntdUI.DatePicker>(setting, "datePicker").Text));
            Ui.Click(setting, "btnclean");
            Ui.Until(() => !setting.Visible, "the dialog closing");
            Assert.Equal(DateTime.MinValue, SettingSet.settingset.StopTime);
            Assert.Equal(0, SettingSet.settingset.Price);
        }

        [Fact]
        public void SettingsMenuHandsItsLinksOnAndBottomTilesHighlightOnHover()
        {
            Main main = Open();
            Ui.Click(main, "btnsetting");
            Ui.Until(() => Ui.Field<AntdUI.Panel>(main, "panelsetting").Visible, "settings menu");
            // btngw closes the settings menu, and btnds opens the timed-stop dialog.
            Ui.Click(main, "btngw");
            Ui.Until(() => !Ui.Field<AntdUI.Panel>(main, "panelsetting").Visible, "settings menu closing");
            Ui.Click(main, "btnsetting");
            Ui.Click(main, "btnds");
            Form setting = Ui.Shown("定时停止设置");
            Ui.Do(() => setting.Close());

            // After Panelbottom_MouseLeave, panelapi has the highlight colour (242, 246, 252) and
            // lblapi text is (34, 34, 34), while paneladd stays transparent; entering panelbottom
            // makes panelapi transparent again.
            Ui.Call(main, "Panelbottom_MouseLeave", Ui.Field<AntdUI.Panel>(main, "panelapi"), EventArgs.Empty);
            Assert.Equal(Color.FromArgb(242, 246, 252), Ui.Get(() => Ui.Field<AntdUI.Panel>(main, "panelapi").BackColor));
            Assert.Equal(Color.FromArgb(34, 34, 34), Ui.Get(() => Ui.Field<AntdUI.Label>(main, "lblapi").ForeColor));
            Assert.Equal(Color.Transparent, Ui.Get(() => Ui.Field<AntdUI.Panel>(main, "paneladd").BackColor));
            Ui.Call(main, "Panelbottom_MouseEnter", Ui.Field<AntdUI.Panel>(main, "panelbottom"), EventArgs.Empty);
            Assert.Equal(Color.Transparent, Ui.Get(() => Ui.Field<AntdUI.Panel>(main, "panelapi").BackColor));
            Ui.Close(main);
        }

        [Fact]
        public void CloseMinimisesToTrayWhenSetOtherwiseExitAsksAndLogoutEndsTheToken()
        {
            Main main = Open();
            NotifyIcon tray = Ui.Field<NotifyIcon>(main, "notifyIcon");
            try
            {
                // With Minimize true, btnclose hides and minimises the window. The finally block
                // sets it back to false, so the later btnclose asks before exiting.
                SettingInfo.settingInfo.Minimize = true;
                Ui.Click(main, "btnclose");
                Ui.Until(() => !main.Visible && main.WindowState == FormWindowState.Minimized, "minimised to tray");
            }
            finally
            {
                SettingInfo.settingInfo.Minimize = false;
            }
            // Each tray double-click toggles the window: shown, hidden, then shown again.
            Ui.Call(main, "notifyIcon_MouseDoubleClick", tray, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Ui.Until(() => main.Visible && main.WindowState == FormWindowState.Normal, "shown from the tray");
            Ui.Call(main, "notifyIcon_MouseDoubleClick", tray, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Ui.Until(() => !main.Visible, "hidden to the tray");
            Ui.Call(main, "notifyIcon_MouseDoubleClick", tray, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Ui.Until(() => main.Visible, "shown from the tray");

            Ui.Click(main, "btnclose");
            // Both the close button and the tray exit item ask for confirmation, and cancelling
            // keeps the window visible.
            Ui.Answer("确认退出优质IP客户端？", "取消");
            Ui.Call(main, "退出ToolStripMenuItem_Click", null, EventArgs.Empty);
            Ui.Answer("确认退出优质IP客户端？", "取消");
            Assert.True(Ui.Get(() => main.Visible));

            // Pressing at (30, 10) and then moving puts the window at the cursor minus (30, 10),
            // keeping the grabbed point under the cursor.
            Ui.Call(main, "Paneltop_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 30, 10, 0));
            Ui.Call(main, "Paneltop_MouseMove", null, new MouseEventArgs(MouseButtons.None, 0, 0, 0, 0));
            Assert.Equal(new Point(Cursor.Position.X - 30, Cursor.Position.Y - 10), Ui.Get(() => main.Location));
            Ui.Call(main, "Paneltop_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 30, 10, 0));

            // Logout is private and returns Task<bool>, so it is reached by reflection. Afterwards
            // UserData answers 100001, meaning the server no longer accepts the token.
            Task<bool> logout = (Task<bool>)typeof(Main).GetMethod("Logout", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(main, null);
            Assert.True(logout.Result);
            Assert.Equal(100001, UserHelper.UserData().Result.Code);
            Ui.Close(main);
        }
    }
}
