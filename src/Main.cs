/*
 * Runs the main window of a proxy client. At start it loads the user, region and base data from
 * web calls, then refreshes the user every minute and shows a different package balance every five
 * seconds. The connect button's Tag holds the connection state, moving from 连接 to 连接中 to 断开 and
 * back; Connect, ReConnect, Exit and ChangeData each read or set it. A successful IP fetch hands
 * the address to ProxyHelper and starts two loops: a countdown and an elapsed-time clock. When the
 * countdown runs out the proxy is dropped, and with auto-switch on Connect runs again. A global
 * message filter closes the pop-ups on outside clicks, and every close goes through ExitMain,
 * which logs out before ending the process.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using AntdUI;
using ZendeTec.Helper;
using ZendeTec.Model;
using RalteNo.Helper;

namespace ZendeTec
{
    public partial class Main : AntdUI.Window, IMessageFilter
    {
        /// <summary>
        /// Replaced by each successful BindUser. ShowUserInfo waits on its phone, Connect checks
        /// its balance, and the package handler searches its package_list.
        /// </summary>
        private UserInfo userInfo = new UserInfo();

        /// <summary>
        /// Counts consecutive failed fetches while auto-switch is on. It is reset after a
        /// successful fetch and after the fifth-failure dialog.
        /// </summary>
        private int failCount = 0;

        /// <summary>
        /// Package type of the selected package. -1 means none is chosen yet, and btnconnect_Click
        /// refuses to connect while it stays below zero.
        /// </summary>
        private int type = -1;

        /// <summary>
        /// Filled by GetRegion once its call returns. Until then it is empty, so the province table
        /// has no rows.
        /// </summary>
        private List<RegionInfo> regionInfos = new List<RegionInfo>();

        /// <summary>
        /// Current province choice. Empty strings mean random and are sent as they are in the GetIp
        /// request.
        /// </summary>
        private string provinceName = "", provinceCode = "";

        /// <summary>
        /// Cities of the chosen province, rebuilt by each BindCity call. Dropdownarea_Click
        /// searches it to find the saved city's row.
        /// </summary>
        private List<CityList> cityLists = new List<CityList>();

        /// <summary>
        /// Current city choice. It is cleared together with the province whenever the province is
        /// unchecked.
        /// </summary>
        private string cityName = "", cityCode = "";

        /// <summary>
        /// Holds "ip:port" of the latest fetched proxy. ChangeData looks up the public IP through
        /// this address.
        /// </summary>
        private string ipProxy = "";

        /// <summary>
        /// Stop true ends the ReckonTime loop, and Start false ends the CountdownTime loop; Exit
        /// sets both.
        /// </summary>
        private bool Stop = false,Start=true;
        // Each CountdownTime and ReckonTime takes the next number; a loop whose number is no
        // longer the latest ends, so a reconnect within a second does not keep the old one.
        private int countdowns = 0, reckons = 0;

        /// <summary>
        /// Negative offset of the press point inside paneltop. While dragging it is added to the
        /// cursor's screen position.
        /// </summary>
        private Point mouseLocation;

        private bool isDragging = false;

        public Main()
        {
            InitializeComponent();
            Init();
            // Shrinks the window by 18 px in width and 40 px in height after InitializeComponent
            // has set the client size to 426 by 654.
            this.Size = new Size(this.Width - 18, this.Height - 40);

            // Lets PreFilterMessage see each message of this thread before it is dispatched.
            // ExitMain removes the filter before the process ends.
            Application.AddMessageFilter(this);
        }

        public bool PreFilterMessage(ref System.Windows.Forms.Message m)
        {
            // 0x201 is the Windows left-button-down message, so only mouse presses are inspected.
            if (m.Msg == 0x201)
            {
                // The Point(int) constructor splits LParam into X from the low word and Y from the
                // high word.
                Point pt = new Point((int)m.LParam);

                // A null result takes the else branch, which closes both pop-ups.
                Control? w = this.GetChildAtPoint(pt);
                if (w != null)
                {
                    // The cursor position in w's client coordinates is tested against the settings
                    // panel and the settings button.
                    Point pp = w.PointToClient(Cursor.Position);
                    //判断点击窗体范围是否在菜单范围内，不在则关闭菜单
                    Rectangle rectangle = new Rectangle(panelsetting.Location, panelsetting.Size);
                    Rectangle rectbtn = new Rectangle(btnsetting.Location, btnsetting.Size);
                    if (!rectangle.Contains(pp) && !rectbtn.Contains(pp))
                    {
                        panelsetting.Visible = false;
                    }
                    rectangle = new Rectangle(panelarea.Location, panelarea.Size);
                    rectbtn = new Rectangle(dropdownarea.Location, dropdownarea.Size);
                    if (!rectangle.Contains(pp))
                    {
                        // dropdownarea lies inside panellist, so subtracting panellist's Y of 197
                        // shifts the test into that panel's coordinates. For example, pp.Y 310
                        // becomes 113, which falls inside the dropdown's span from 105 to 133.
                        if (!rectbtn.Contains(pp.X, pp.Y - panellist.Location.Y))
                        {
                            if (panelarea.Visible)
                            {
                                // The area panel is closed through SetDropDownAreaData so the
                                // dropdown text also reflects the current province and city.
                                SetDropDownAreaData();
                            }
                        }
                    }
                }
                else
                {
                    if (panelarea.Visible) { SetDropDownAreaData(); }
                    if (panelsetting.Visible)
                    {
                        panelsetting.Visible = false;
                    }
                }
            }
            // Returning false lets each message reach its control; the filter only watches and
            // never swallows a click.
            return false;
        }

        private void Init()
        {
            //设置本机ip和所在地
            this.lblip.Text = NodeInfo.NodeAreaModel.nodeArea.ip;
            this.lblarea.Text = NodeInfo.NodeAreaModel.nodeArea.area;
            //设置图标上的提示
            this.notifyIcon.Text = "未连接";

            //用户信息
            BindUser(true);

            //地区信息
            GetRegion();

            // Shows the buy tag, stores the service contact and loads the mobile QR image, all
            // from BaseData.
            BindBaseData();

            // RefreshData loops forever, so it is started on the thread pool. BindUser marshals
            // its UI updates back with BeginInvoke.
            Task.Run(() => { RefreshData(); });

            // Started without await; it keeps running as a UI-thread loop between its delays.
            ShowUserInfo();
        }

        /// <summary>
        /// Only the initial call passes range true, so the package names are added to dropdowntype
        /// once and the minute refreshes do not duplicate them.
        /// </summary>
        private async void BindUser(bool range)
        {
            HttpResult<UserInfo> httpResult = await UserHelper.UserData();
            // BeginInvoke is used because BindUser may be running from RefreshData on a pool
            // thread.
            this.BeginInvoke(() =>
            {
                // A null result or any code other than 200000 leaves userInfo and the labels
                // unchanged.
                if (httpResult != null && httpResult.Code == 200000)
                {
                    userInfo = httpResult.Data;
                    this.lblusername.Text = httpResult.Data.phone;
                    if (httpResult.Data.package_list != null && range)
                    {
                        List<object> list = new List<object>();
                        foreach (package_list item in httpResult.Data.package_list)
                        {
                            list.Add(item.name);
                        }
                        this.dropdowntype.Items.AddRange(list);
                    }
                }
            });
        }

        private async void RefreshData()
        {
            while (true)
            {
                // The first refresh happens 60 s after start, then once a minute after each
                // previous refresh.
                await Task.Delay(1000 * 60);
                BindUser(false);
            }
        }

        private async void ShowUserInfo()
        {
            while (true)
            {
                // Until the first BindUser succeeds, phone is empty and the loop polls every 500
                // ms.
                if (!string.IsNullOrEmpty(userInfo.phone))
                {
                    List<string> strings = new List<string>();
                    strings.Add($"纯净IP套餐余额,{userInfo.balance}元");
                    strings.Add($"按时套餐余量,{userInfo.remain}个");
                    strings.Add($"无限量套餐流量,{userInfo.flow}GB");
                    foreach (var s in strings)
                    {
                        // Splits each entry at its comma; for example, "按时套餐余量,12个" gives "按时套餐余量"
                        // for lblpackage2 and "12个" for lblpackage.
                        string[] values = s.Split(',');
                        //纯净IP套餐余额
                        this.lblpackage2.Text = values[0];
                        //100元
                        this.lblpackage.Text = values[1];
                        // Queued after the text changes above so the positions use the widths of
                        // the new text.
                        this.BeginInvoke(() =>
                        {
                            int xe = this.lblpackage.Width + 10;
                            // Right-aligns the pair against the width of paneluser, 402, with
                            // a 10 px gap. For example, lblpackage width 50 gives xe 60 and x 342;
                            // with lblpackage2 width 100, it starts at 242.
                            int x = this.paneluser.Width - xe;
                            int xl = x - this.lblpackage2.Width;
                            this.lblpackage2.Location = new Point(xl, this.lblpackage.Location.Y);
                            this.lblpackage.Location = new Point(x, this.lblpackage.Location.Y);
                        });
                        // Each of the three balances stays visible for 5 s, so one full cycle
                        // takes 15 s.
                        await Task.Delay(5 * 1000);
                    }
                }
                else
                {
                    await Task.Delay(500);
                }
            }
        }

        private async void BindIPTime()
        {
            HttpResult<List<IPTimeInfo>> resultTime = await NodeHelper.IPTime();
            this.BeginInvoke(() =>
            {
                if (resultTime != null && resultTime.Code == 200000)
                {
                    List<object> list = new List<object>();
                    foreach (var item in resultTime.Data)
                    {
                        // Builds entries such as "30分钟【0.5元/个】". The leading number before 分钟 is
                        // what later code parses as minutes.
                        list.Add($"{item.ip_time}分钟【{item.price}元/个】");
                    }
                    this.dropdowntime.Items.AddRange(list);
                }
            });
        }

        private async void BindBaseData()
        {
            // btnbuyad starts hidden and is shown only when a buy tag is present.
            if (!string.IsNullOrEmpty(BaseData.baseData.buy_tag))
            {
                this.btnbuyad.Visible = true;
                this.btnbuyad.Text = BaseData.baseData.buy_tag;
            }
            if (!string.IsNullOrEmpty(BaseData.baseData.kefu_qq))
            {
                // btnkefu_Click opens this contact only when the Tag is set, so with no kefu_qq
                // the button does nothing.
                this.btnkefu.Tag = BaseData.baseData.kefu_qq;
            }
            if (!string.IsNullOrEmpty(BaseData.baseData.mobile_download_qr))
            {
                var httpHelper = new HttpHelper("");
                var img = await httpHelper.GetImage(BaseData.baseData.mobile_download_qr);
                // avatarshow sits in panelshow, which appears while the pointer is over btnmobile.
                avatarshow.Image = img;
            }
        }

        private async void GetRegion()
        {
            HttpResult<List<RegionInfo>> resultRegion = await NodeHelper.Region();
            this.BeginInvoke(() =>
            {
                // On failure regionInfos stays as it was, empty at start, and the province table
                // stays empty.
                if (resultRegion != null && resultRegion.Code == 200000)
                {
                    this.regionInfos = resultRegion.Data;
                }
            });
        }

        /// <summary>
        /// Positions are counted from 1. The row whose position equals checkindex becomes the
        /// chosen province when _check is true; for example, checkindex 3 picks the third region. A
        /// checkindex of 0 checks no row.
        /// </summary>
        private async void BindRegion(int checkindex = 1, bool _check = true)
        {
            int index = 1;
            bool check = false;
            List<TableProvince> tableProvinces = new List<TableProvince>();
            foreach (RegionInfo item in regionInfos)
            {
                if (index == checkindex && _check)
                {
                    provinceName = item.name;
                    provinceCode = item.code;
                    check = true;
                }
                else
                {
                    check = false;
                }
                tableProvinces.Add(new TableProvince(check, item.code, item.name));
                index++;
            }

            // The table is bound only the first time. Later calls update provinceName and
            // provinceCode only, while the click handler changes the check flags on the bound list
            // itself.
            if (this.tableprovince.DataSource == null)
            {
                TableprovinceBind(tableProvinces, checkindex);
            }
        }

        private void TableprovinceBind(List<TableProvince> tableProvinces, int provinceindex)
        {
            tableprovince.Columns = new ColumnCollection()
            {
                new AntdUI.ColumnCheck("check"){ Width="20" },
                new AntdUI.Column("province", "省份") { Align = ColumnAlign.Left },
            };
            this.tableprovince.DataSource = tableProvinces;
            if (tableProvinces.Count > 0)
            {
                // Scrolls to and highlights the row passed in, keeping the current choice visible
                // when the panel opens.
                this.tableprovince.ScrollLine(provinceindex);
                this.tableprovince.SelectedIndex = provinceindex;
                tableprovince.Invalidate();
            }
        }

        private void Tableprovince_CellClick(object sender, MouseEventArgs args, object record, int rowIndex, int columnIndex, Rectangle rect)
        {
            TableProvince province = (TableProvince)record;
            // Clicking the name column, index 1, toggles the row's check. On the check column,
            // index 0, the row's existing check value is used.
            if (columnIndex == 1) province.check = !province.check;
            if (!province.check)
            {
                // Unchecking clears both province and city, so the next request asks for a random
                // region.
                provinceCode = provinceName = cityName = cityCode = "";
            }
            if (this.tableprovince.DataSource != null)
            {
                // rowIndex is compared with a counter starting at 1, so only the clicked row keeps
                // its state and every other row is unchecked, giving a single choice.
                int index = 1;
                foreach (TableProvince item in (List<TableProvince>)this.tableprovince.DataSource)
                {
                    if (index == rowIndex)
                    {
                        item.check = province.check;
                    }
                    else
                    {
                        item.check = false;
                    }
                    index++;
                }
            }
            // Records the clicked province when it is checked, then rebuilds the city table with
            // its first city checked.
            BindRegion(rowIndex, province.check);
            BindCity(1);
        }

        private async void BindCity(int checkindex = 1, bool _check = true)
        {
            int index = 1;
            bool check = false;
            List<TableCity> tableCitys = new List<TableCity>();
            // With no province the city list is empty and nothing can be checked, so the city
            // stays unset.
            if (string.IsNullOrEmpty(provinceCode))
            {
                _check = false;
            }
            if (string.IsNullOrEmpty(provinceCode))
            {
                cityLists = new List<CityList>();
            }
            else
            {
                // The province code always comes from a regionInfos entry chosen in BindRegion,
                // which is what this lookup finds.
                cityLists = regionInfos.Find(x => x.code == provinceCode).city_list;
            }
            foreach (CityList item in cityLists)
            {
                if (index == checkindex && _check)
                {
                    cityName = item.name;
                    cityCode = item.code;
                    check = true;
                }
                else
                {
                    check = false;
                }
                tableCitys.Add(new TableCity(check, item.code, item.name));
                index++;
            }
            // Unlike the province table, the city table is rebound on every call so it always
            // shows the current province's cities.
            TablecityBind(tableCitys, checkindex);
        }

        private void TablecityBind(List<TableCity> tableCitys, int cityindex)
        {
            tablecity.Columns = new ColumnCollection()
            {
                new AntdUI.ColumnCheck("check"){ Width="20" },
                new AntdUI.Column("city", "城市") { Align = ColumnAlign.Left },
            };
            this.tablecity.DataSource = tableCitys;
            if (tableCitys.Count > 0)
            {
                this.tablecity.ScrollLine(cityindex);
                this.tablecity.SelectedIndex = cityindex;
                tablecity.Invalidate();
            }
        }

        private void Tablecity_CellClick(object sender, MouseEventArgs args, object record, int rowIndex, int columnIndex, Rectangle rect)
        {
            TableCity city = (TableCity)record;
            if (columnIndex == 1) city.check = !city.check;
            if (!city.check)
            {
                cityCode = cityName = "";
            }
            // Rebuilds the city table with only the clicked row checked, and records its name and
            // code when checked.
            BindCity(rowIndex, city.check);
            // A checked city completes the choice: the dropdown shows "province/city" in dark text
            // and the panel closes.
            if (city.check)
            {
                this.dropdownarea.Text = provinceName + "/" + cityName;
                this.dropdownarea.ForeColor = Color.FromArgb(34, 34, 34);
                this.panelarea.Visible = false;
            }
        }

        /// <summary>
        /// Returns true only for code 200000. A null result is logged as a network failure, and any
        /// other code logs the server message.
        /// </summary>
        private async Task<bool> Logout()
        {
            bool b = false;
            var httpHelper = new HttpHelper("");
            HttpResult<string?> rs = await httpHelper.Logout(HttpRequest.httpRequest);
            if (rs == null)
            {
                LoggerHelper.Info("退出登录，网络异常出错");
                b = false;
            }
            else
            {
                if (rs.Code != 200000)
                {
                    LoggerHelper.Info(rs.Msg);
                    b = false;
                }
                else
                {
                    b = true;
                }
            }
            return b;
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            // Passes true so the Minimize setting may send the window to the tray instead of
            // exiting.
            ExitMain(true);
        }

        private void ExitMain(bool isExit)
        {
            // Only the close button passes true. With the Minimize setting on, the window hides
            // and the tray icon's double-click brings it back.
            if (SettingInfo.settingInfo.Minimize && isExit)
            {
                this.WindowState = FormWindowState.Minimized;
                this.Hide(); return;
            }
            // Restores a minimized window so the confirmation dialog appears over a visible form.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.Show();
                this.WindowState = FormWindowState.Normal;
                this.ShowInTaskbar = true;
            }
            if (ModalHelper.Info(this, "优质IP提示", "确认退出优质IP客户端？") == DialogResult.OK)
            {
                // Runs off the UI thread. If still connected, it disconnects through Invoke, then
                // awaits logout and removes the filter. Finally it disposes the tray icon and ends
                // the process with Environment.Exit, the only way out since Main_FormClosing
                // cancels every close.
                Task.Run(async () =>
                {
                    if (btnconnect.Tag != "连接")
                    {
                        this.Invoke(() => Exit());
                    }
                    await Logout();
                    Application.RemoveMessageFilter(this);
                    notifyIcon.Dispose();
                    Environment.Exit(0);
                });
            }
        }

        private void ShowMain()
        {
            // Toggles the window: a minimized one is shown again, and a visible one is hidden and
            // removed from the taskbar.
            if (this.WindowState == FormWindowState.Minimized)
            {
                this.Show();
                this.WindowState = FormWindowState.Normal;
                this.ShowInTaskbar = true;
            }
            else
            {
                this.WindowState = FormWindowState.Minimized;
                this.ShowInTaskbar = false;
                this.Hide();
            }
        }

        private void btnMin_Click(object sender, EventArgs e)
        {
            // Minimizes to the taskbar only; the window stays there and is not hidden.
            this.WindowState = FormWindowState.Minimized;
        }

        private void btnconnect_Click(object sender, EventArgs e)
        {
            // The Tag acts as a state: 连接中 ignores clicks while a fetch runs, 断开 disconnects, and
            // 连接 goes on to validate and connect.
            if (this.btnconnect.Tag == "连接中")
            {
                return;
            }
            if (this.btnconnect.Tag == "断开")
            {
                Exit(); return;
            }
            if (type < 0)
            {
                ModalHelper.Warn(this, "提示", "请选择套餐类型"); return;
            }
            int time = 0;
            // Takes the minutes before 分钟. For example, "30分钟【0.5元/个】" becomes "30" after Remove
            // and parses to 30. The placeholder 请选择时长 has no 分钟, so time stays 0 and the warning
            // follows.
            int index = dropdowntime.Text.IndexOf("分钟");
            if (index != -1)
            {
                int.TryParse(dropdowntime.Text.Remove(index), out time);
            }
            if (time == 0)
            {
                ModalHelper.Warn(this, "提示", "请选择时长"); return;
            }
            Connect();
        }

        private async void Connect()
        {
            int time = 0;
            // With auto-switch on, the input holds the switch interval in seconds. Text "5" asks
            // for confirmation, while "" or "0" parses to 0 and is refused.
            if (this.radio3.Checked)
            {
                int.TryParse(this.input.Text, out time);
                if (time < 10)
                {
                    if (time <= 0)
                    {
                        ModalHelper.Warn(this, "提示", "切换时长必须大于0秒"); return;
                    }
                    else
                    {
                        if (ModalHelper.Info(this, "提示", "切换时长小于10秒，谨慎操作") != DialogResult.OK)
                        {
                            return;
                        }
                    }
                }
            }
            // For the 纯净IP套餐 package, a positive price setting blocks connecting once the balance
            // is at or below it. For example, with price 10 a balance of 10 is refused.
            if (SettingSet.settingset.Price > 0 && this.dropdowntype.Text == "纯净IP套餐" && userInfo.balance <= SettingSet.settingset.Price)
            {
                ModalHelper.Warn(this, "提示", $"纯净IP套餐金额触发到设置剩余金额"); return;
            }
            // Blocks connecting for one hour starting at the set stop time. For example, a stop
            // time of 14:00 refuses connects from 14:00 up to 15:00.
            if (SettingSet.settingset.StopTime.AddHours(1) >= DateTime.Now && SettingSet.settingset.StopTime <= DateTime.Now)
            {
                ModalHelper.Warn(this, "提示", $"触发到设置定时停止时间"); return;
            }
            // Marks the fetch as running so further clicks are ignored until ChangeData resets the
            // Tag.
            this.btnconnect.Tag = "连接中";
            this.btnconnect.BackgroundImage = Resource.connectbth;
            int time1 = 0;
            int index = dropdowntime.Text.IndexOf("分钟");
            if (index != -1)
            {
                int.TryParse(dropdowntime.Text.Remove(index), out time1);
            }
            // only is 0 when 不去重 is chosen and 1 for 当日去重. Empty province and city codes are sent
            // for a random region.
            HttpResult<IpData?> ipData = await NodeHelper.GetIp(new UserDataRequest()
            {
                type = type,
                ip_time = time1,
                only = this.radio1.Checked ? 0 : 1,
                province = provinceCode,
                city = cityCode,
            });
            // A null result is treated as a network failure and handed to ReConnect, which retries
            // or resets the button.
            if (ipData == null)
            {
                LoggerHelper.Info("提取IP，网络异常出错");
                ReConnect(); return;
            }
            if (ipData.Code != 200000)
            {
                // 111005, 111006 and 111010 each open a dialog offering the matching fix. For
                // 111006 it is the whitelist dialog with mode 1, and for 111010 mode 2. The
                // connect button is then reset, so a connect can follow the fix.
                if (ipData.Code == 111005)
                {
                    Modal.Config config = new Modal.Config(this, "提示", ipData.Msg, TType.Warn)
                    {
                        MaskClosable = false,
                        Width = 300,
                        CancelText = null,
                        OkText = "去认证",
                        OkType = TTypeMini.Warn,
                        Btns = new AntdUI.Modal.Btn[] { new AntdUI.Modal.Btn("关闭", "关闭", TTypeMini.Info) },
                        OnOk = config =>
                        {
                            UrlHelper.Nav2Url("https://www.ipservice.example/personal/idVerify/");
                            return true;
                        }
                    };
                    Modal.open(config);
                } 
                else if (ipData.Code == 111006)
                {
                    Modal.Config config = new Modal.Config(this, "提示", ipData.Msg, TType.Warn)
                    {
                        MaskClosable = false,
                        Width = 360,
                        CancelText = null,
                        OkText = "添加普通白名单",
                        OkType = TTypeMini.Warn,
                        Btns = new AntdUI.Modal.Btn[] { new AntdUI.Modal.Btn("关闭", "关闭", TTypeMini.Info) },
                        OnOk = config =>
                        {
                            WhiteList whiteList = new WhiteList();
                            whiteList.SetPram(1);
                            whiteList.ShowDialog();
                            return true;
                        }
                    };
                    Modal.open(config);
                }
                else if (ipData.Code == 111010)
                {
                    Modal.Config config = new Modal.Config(this, "提示", ipData.Msg, TType.Warn)
                    {
                        MaskClosable = false,
                        Width = 360,
                        CancelText = null,
                        OkText = "添加无限量白名单",
                        OkType = TTypeMini.Warn,
                        Btns = new AntdUI.Modal.Btn[] { new AntdUI.Modal.Btn("关闭", "关闭", TTypeMini.Info) },
                        OnOk = config =>
                        {
                            WhiteList whiteList = new WhiteList();
                            whiteList.SetPram(2);
                            whiteList.ShowDialog();
                            return true;
                        }
                    };
                    Modal.open(config);
                }
                else
                {
                    //切换时检测
                    if (this.radio3.Checked)
                    {
                        // With auto-switch on, only these three codes are logged and retried.
                        // Every other code shows the server message and disconnects.
                        if (ipData.Code == 111001 || ipData.Code == 111002 || ipData.Code == 111003)
                        {
                            LoggerHelper.Info("提取IP出错，" + ipData.Msg);
                            ReConnect(); return;
                        }
                    }
                    ModalHelper.Warn(this, "提示", ipData.Msg);
                    Exit(); return;
                }
                // Resets the button and labels after any of the three dialogs opens, without
                // starting the clock.
                ChangeData(true);
            }
            else
            {
                // A successful fetch ends the failure streak and refreshes the user so the balance
                // shown is current.
                failCount = 0;
                BindUser(false);
                ipProxy = $"{ipData.Data.ip}:{ipData.Data.port}";
                ProxyHelper proxyhelper = new ProxyHelper();
                // The user agent is changed before the proxy is switched on with the new
                // "ip:port".
                proxyhelper.changeUserAgent();
                proxyhelper.setProxy(true, ipProxy);
                ChangeData(false);
                // Without auto-switch, the countdown is the remainder from the server. With it,
                // the countdown is the input seconds; for example, 60 switches to a new IP after
                // 60 s.
                if (!this.radio3.Checked) { time = ipData.Data.remainder; }
                // Both loops take new numbers here, so the loops of any earlier connection stop at
                // their next check.
                CountdownTime(time);
                ReckonTime();
            }
        }

        /// <summary>
        /// Retries only while auto-switch is on, waiting 3 seconds between attempts. On the fifth
        /// consecutive failure it asks whether to keep going and resets the count either way.
        /// Without auto-switch the connect button is reset.
        /// </summary>
        private async void ReConnect()
        {
            //切换时才继续请求
            if (radio3.Checked)
            {
                await Task.Delay(3000);
                failCount++;
                // On the fifth consecutive failure the dialog asks whether to continue. Modal.open
                // waits for the answer, and the count restarts either way.
                if (failCount >= 5)
                {
                    Modal.Config config = new Modal.Config(this, "提示", $"自动切换[连接失败超过{failCount}次]", TType.Warn)
                    {
                        MaskClosable = false,
                        Width = 300,
                        CancelText = null,
                        OkText = "继续连接",
                        OkType = TTypeMini.Warn,
                        Btns = new AntdUI.Modal.Btn[] { new AntdUI.Modal.Btn("断开连接", "断开连接", TTypeMini.Info) }
                    };
                    var isOK = Modal.open(config);
                    failCount = 0;
                    if (isOK == DialogResult.OK)
                    {
                        Connect();
                    }
                    else
                    {
                        Exit();
                    }
                    return;
                }
                Connect();
            }
            else
            {
                // Without auto-switch no retry happens, and the button returns to 连接.
                ChangeData(true);
            }
        }

        private async void Exit()
        {
            // Setting Start false and Stop true ends both timer loops within a second.
            Start=false;
            Stop = true;
            ProxyHelper proxyhelper = new ProxyHelper();
            // Passes false to ProxyHelper to switch the proxy off before the display is reset.
            proxyhelper.setProxy(false, "");
            ChangeData(true);
            await Task.Delay(500);
        }

        private void ChangeData(bool stop)
        {
            if (stop)
            {
                this.btnconnect.Tag = "连接";
                this.btnconnect.BackgroundImage = Resource.connectbt;
                // Resets the clock display and the connection icon to the disconnected state.
                this.lblhour.Text = this.lblminute.Text = this.lblsecond.Text = "00";
                this.avatarconnect.BackgroundImage = Resource.unconnect;
                // Restores the local IP and area loaded at start, replacing the proxy exit
                // address.
                this.lblip.Text = NodeInfo.NodeAreaModel.nodeArea.ip;
                this.lblarea.Text = NodeInfo.NodeAreaModel.nodeArea.area;
                this.notifyIcon.Text = "未连接";
            }
            else
            {
                this.notifyIcon.Text = "已连接";
                this.btnconnect.Tag = "断开";
                this.btnconnect.BackgroundImage = Resource.connectbtc;
                this.avatarconnect.BackgroundImage = Resource.connect;
                // The public IP is looked up through the new proxy off the UI thread. The labels
                // then show the proxy's exit address instead of the local one, unless the proxy
                // has been disconnected meanwhile.
                Task.Run(async () =>
                {
                    NodeInfo.NodeAreaModel nodeModel = await NodeHelper.GetPublicIP(ipProxy);
                    this.BeginInvoke(() =>
                    {
                        if (nodeModel != null && btnconnect.Tag == "断开")
                        {
                            // An empty IP in the lookup result shows 获取ip失败 and clears the area.
                            if (string.IsNullOrEmpty(nodeModel.ip))
                            {
                                lblip.Text = "获取ip失败";
                                lblarea.Text = "";
                            }
                            else
                            {
                                lblip.Text = nodeModel.ip;
                                lblarea.Text = nodeModel.area;
                            }
                        }
                    });
                });
            }
        }

        private async void ReckonTime()
        {
            Stop = false;
            int reckon = ++reckons;
            DateTime dateTime = DateTime.Now;
            while (true)
            {
                if (Stop || reckon != reckons)
                {
                    break;
                }
                // TimeSpan.Hours runs from 0 to 23, so days are left out. For example, 1 h 5 min 9
                // s shows 01 05 09, and 25 h shows 01.
                TimeSpan dif = DateTime.Now - dateTime;
                lblhour.Text = string.Format("{0:D2}", dif.Hours);
                lblminute.Text = string.Format("{0:D2}", dif.Minutes);
                lblsecond.Text = string.Format("{0:D2}", dif.Seconds);
                // The display updates once a second, measured from the connect time rather than by
                // counting ticks.
                await Task.Delay(1000);
            }
        }

        private async void CountdownTime(int time)
        {
            Start = true;
            int countdown = ++countdowns;
            // A time of 0 or less skips the loop, and the expiry path runs at once, so a remainder
            // of 0 disconnects straight away.
            while (time > 0)
            {
                if (!Start || countdown != countdowns)
                {
                    break;
                }
                await Task.Delay(1000);
                // Counts down one second per tick; for example, 60 reaches 0 after about 60 s
                // unless Exit or a newer connect stops it first.
                time--;
            }

            // Start false means Exit already ran from somewhere else, and a newer number means a
            // newer connect runs its own countdown. In either case the expiry must not disconnect
            // or reconnect again.
            if (!Start || countdown != countdowns)
            {
                return;
            }

            Exit();
            // Waits 1.5 s after disconnecting before auto-switch fetches the next IP.
            await Task.Delay(1500);
            if (radio3.Checked)
            {
                Connect();
            }

        }

        private void avatarapi_Click(object sender, EventArgs e)
        {
            UrlHelper.Nav2Url("https://www.ipservice.example/getip/");
        }

        private void avataradd_Click(object sender, EventArgs e)
        {
            WhiteList whiteList = new WhiteList();
            // Opens the whitelist dialog in mode 1, the same mode the 111006 dialog uses.
            whiteList.SetPram(1);
            whiteList.ShowDialog();
        }

        private void avatarhelp_Click(object sender, EventArgs e)
        {
            UrlHelper.Nav2Url("https://www.ipservice.example/help/");
        }

        private void avatarbuy_Click(object sender, EventArgs e)
        {
            UrlHelper.Nav2Url("https://www.ipservice.example/buy/");
        }

        private void Paneltop_MouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                Point p = Control.MousePosition;
                // Moves the window by the stored press offset. For example, a press at (50,20)
                // stores (-50,-20), and a cursor at (600,300) places the window at (550,280).
                p.Offset(this.mouseLocation.X, this.mouseLocation.Y);
                Location = p;
            }
        }

        private void Paneltop_MouseUp(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                isDragging = false;
            }
        }

        private void Paneltop_MouseDown(object sender, MouseEventArgs e)
        {
            //当点击的为鼠标左键时
            if (e.Button == MouseButtons.Left)
            {
                // The negated press point lets MouseMove place the window so the grabbed spot
                // stays under the cursor.
                mouseLocation = new Point(-e.X, -e.Y);
                isDragging = true;
            }
        }

        private void dropdowntype_SelectedValueChanged(object sender, object value)
        {
            // Ignores the placeholder added by Dropdowntype_Click when there are no packages.
            if (value.ToString() == "无套餐数据")
            {
                return;
            }
            this.dropdowntype.Text = value.ToString();
            this.dropdowntype.ForeColor = Color.FromArgb(34, 34, 34);
            // The package is found by name, so the first package with that name supplies the type
            // and durations.
            type = userInfo.package_list.Find(x => x.name == value.ToString()).type;
            List<object> list = new List<object>();
            // The old durations are cleared before refilling, so entries from a previously chosen
            // package do not remain.
            dropdowntime.Items.Clear();
            foreach (var item in userInfo.package_list.Find(x => x.name == value.ToString()).ip_time_list)
            {
                if (item.price == 0)
                {
                    // A price of 0 gives entries such as "30分钟" with no price part; either form
                    // starts with the minutes that later code parses.
                    list.Add($"{item.ip_time}分钟"); continue;
                }
                list.Add($"{item.ip_time}分钟【{item.price}元/个】");
            }
            this.dropdowntime.Items.AddRange(list);
            // Resets the duration to the placeholder so a choice made under the previous package
            // cannot carry over.
            this.dropdowntime.Text = "请选择时长";
            this.dropdowntime.ForeColor = Color.FromArgb(194, 198, 204);
        }

        private void Dropdowntype_Click(object sender, EventArgs e)
        {
            // Adds a placeholder so the dropdown opens with something; the change handler ignores
            // it.
            if (dropdowntype.Items.Count == 0)
            {
                dropdowntype.Items.Add("无套餐数据");
            }
        }

        private void dropdowntime_SelectedValueChanged(object sender, object value)
        {
            if (value.ToString() == "无时长数据")
            {
                return;
            }
            this.dropdowntime.Text = value.ToString();
            this.dropdowntime.ForeColor = Color.FromArgb(34, 34, 34);
            if (dropdowntime.Text != "请选择时长")
            {
                int time = 0;
                int index = dropdowntime.Text.IndexOf("分钟");
                if (index != -1)
                {
                    int.TryParse(dropdowntime.Text.Remove(index), out time);
                }
                // Sets the switch interval to the full duration; for example, "30分钟" gives 1800
                // seconds.
                input.Text = (time * 60).ToString();
            }
        }

        private void Dropdowntime_Click(object sender, EventArgs e)
        {
            if (dropdowntime.Items.Count == 0)
            {
                dropdowntime.Items.Add("无时长数据");
            }
        }

        private void Input_TextChanged(object sender, EventArgs e)
        {
            // Strips every non-digit; for example, "6a0" becomes "60". Setting the Text may raise
            // this handler again, but the second pass finds nothing left to strip.
            input.Text = Regex.Replace(input.Text, "[^0-9]", "");
        }

        private void Dropdownarea_Click(object sender, EventArgs e)
        {
            // A second click on the dropdown closes the panel and updates its text.
            if (this.panelarea.Visible)
            {
                SetDropDownAreaData(); return;
            }
            this.panelarea.Visible = true;
            // The counter ends at the 1-based position of the saved province, or at the count plus
            // one when the name is not found.
            int provinceindex = 1;
            if (!string.IsNullOrEmpty(provinceName))
            {
                foreach (RegionInfo item in regionInfos)
                {
                    if (item.name == provinceName)
                    {
                        break;
                    }
                    provinceindex++;
                }
            }
            else
            {
                // With no province chosen, index 0 matches no row, so BindRegion checks nothing.
                provinceindex = 0;
            }
            BindRegion(provinceindex, true);
            // Searches the city list left by the last BindCity for the saved city's 1-based
            // position.
            int cityindex = 1;
            if (!string.IsNullOrEmpty(cityName))
            {
                foreach (CityList item in cityLists)
                {
                    if (item.name == cityName)
                    {
                        break;
                    }
                    cityindex++;
                }
            }
            BindCity(cityindex, true);
        }

        private void Panellist_MouseClick(object sender, MouseEventArgs e)
        {
            // A click on empty space in panellist closes the area panel the same way an outside
            // click does.
            SetDropDownAreaData();
        }

        private void SetDropDownAreaData()
        {
            // With neither province nor city chosen, the dropdown shows the random-region text in
            // grey.
            if (string.IsNullOrEmpty(provinceName) && string.IsNullOrEmpty(cityName))
            {
                this.dropdownarea.Text = "省份随机/城市随机";
                this.dropdownarea.ForeColor = Color.FromArgb(194, 198, 204);
            }
            else
            {
                this.dropdownarea.Text = provinceName + "/" + cityName;
                this.dropdownarea.ForeColor = Color.FromArgb(34, 34, 34);
            }
            this.panelarea.Visible = false;
        }

        private void btnsetting_Click(object sender, EventArgs e)
        {
            // Toggles the menu; PreFilterMessage closes it on clicks outside the menu and the
            // button.
            panelsetting.Visible = !panelsetting.Visible;
        }

        private void btnsz_Click(object sender, EventArgs e)
        {
            this.panelsetting.Visible = false;
            AntdUI.Button button = (AntdUI.Button)sender;
            string url = "";
            // The button's Tag selects the action. Tags 1, 3 and 4 set a URL that is opened below;
            // 2 opens the Setting dialog, and 7 goes to exit.
            switch (button.Tag as string)
            {
                case "1"://访问官网
                    url = "https://www.ipservice.example/"; break;
                case "2"://定时停止
                    new Setting().ShowDialog();
                    break;
                case "3"://实名认证
                    url = "https://www.ipservice.example/personal/idVerify/"; break;
                case "4"://我的订单
                    url = "https://www.ipservice.example/personal/order/"; break;
                case "7"://退出登录
                    // Passes false so logout always asks to exit rather than hiding to the tray.
                    ExitMain(false);break;
            }
            if (!string.IsNullOrEmpty(url))
            {
                UrlHelper.Nav2Url(url);
            }
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ExitMain(false);
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels every close request and routes it to the confirmation; the process ends only
            // through ExitMain's Environment.Exit.
            e.Cancel = true;
            ExitMain(false);
        }

        private void notifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ShowMain();
        }

        private void btnkefu_Click(object sender, EventArgs e)
        {
            // The Tag is set only when base data gave a contact, so an empty or null Tag does
            // nothing.
            if (!string.IsNullOrEmpty(btnkefu.Tag?.ToString() ?? ""))
            {
                UrlHelper.OpenQQ(btnkefu.Tag?.ToString() ?? "");
            }
        }

        private void Btnmobile_MouseEnter(object sender, EventArgs e)
        {
            // Shows the QR panel for as long as the pointer stays over btnmobile.
            panelshow.Visible = true;
        }

        private void Btnmobile_MouseLeave(object sender, EventArgs e)
        {
            panelshow.Visible = false;
        }

        private void Panelbottom_MouseLeave(object sender, EventArgs e)
        {
            // Highlights the panel the pointer just left and resets the other three. That
            // highlight stays until the pointer enters panelbottom again.
            string tag = ((AntdUI.Panel)sender).Tag.ToString();
            if (tag == "api")
            {
                this.panelapi.BackColor = Color.FromArgb(242, 246, 252);
                this.lblapi.ForeColor = Color.FromArgb(34, 34, 34);

                this.paneladd.BackColor = this.panelhelp.BackColor = this.panelbuy.BackColor = Color.Transparent;
                this.lbladd.ForeColor = this.lblhelp.ForeColor = this.lblbuy.ForeColor = Color.FromArgb(109, 112, 120);
            }
            else if (tag == "add")
            {
                this.paneladd.BackColor = Color.FromArgb(242, 246, 252);
                this.lbladd.ForeColor = Color.FromArgb(34, 34, 34);

                this.panelapi.BackColor = this.panelhelp.BackColor = this.panelbuy.BackColor = Color.Transparent;
                this.lblapi.ForeColor = this.lblhelp.ForeColor = this.lblbuy.ForeColor = Color.FromArgb(109, 112, 120);
            }
            else if (tag == "help")
            {
                this.panelhelp.BackColor = Color.FromArgb(242, 246, 252);
                this.lblhelp.ForeColor = Color.FromArgb(34, 34, 34);

                this.paneladd.BackColor = this.panelapi.BackColor = this.panelbuy.BackColor = Color.Transparent;
                this.lbladd.ForeColor = this.lblapi.ForeColor = this.lblbuy.ForeColor = Color.FromArgb(109, 112, 120);
            }
            else if (tag == "buy")
            {
                this.panelbuy.BackColor = Color.FromArgb(242, 246, 252);
                this.lblbuy.ForeColor = Color.FromArgb(34, 34, 34);

                this.paneladd.BackColor = this.panelhelp.BackColor = this.panelapi.BackColor = Color.Transparent;
                this.lbladd.ForeColor = this.lblhelp.ForeColor = this.lblapi.ForeColor = Color.FromArgb(109, 112, 120);
            }
        }

        private void Panelbottom_MouseEnter(object sender, EventArgs e)
        {
            // Entering the bottom panel clears every highlight, undoing the one left by the last
            // MouseLeave.
            this.panelhelp.BackColor = this.panelapi.BackColor
                = this.panelbuy.BackColor = this.paneladd.BackColor = Color.Transparent;
            this.lblhelp.ForeColor = this.lblapi.ForeColor = this.lbladd.ForeColor = this.lblbuy.ForeColor = Color.FromArgb(109, 112, 120);
        }
    }
}
