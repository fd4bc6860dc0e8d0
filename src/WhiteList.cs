/*
 * A dialog that manages server-side IP whitelists of two kinds, chosen by whiteType. SetPram or a
 * click on lbladd sets the kind and reloads the list from NodeHelper. Adding goes through save,
 * using either the local IP shown in lblip or the typed address. Deleting sends all checked rows
 * at once. Each successful server reply replaces ips with fresh unchecked rows and rebinds the
 * table, so checks never carry over a reload.
 */
using AntdUI;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using ZendeTec.Helper;
using ZendeTec.Model.NodeInfo;
using ZendeTec.Model;

namespace ZendeTec
{
    public partial class WhiteList : BorderlessForm
    {
        /// <summary>
        /// The rows shown in tableips. Checks are read from here when deleting, and duplicates are
        /// tested against it.
        /// </summary>
        List<TableIps> ips = new List<TableIps>();
        public WhiteList()
        {
            InitializeComponent();
            // NodeAreaModel.nodeArea must already be set when the form is built. The list itself
            // is not loaded until SetPram is called.
            lblip.Text = NodeAreaModel.nodeArea.ip;
        }

        /// <summary>
        /// Type 1 shows the plain whitelist. Any other value shows the unlimited-plan list. The
        /// lbladd x position changes with its text length so the label still ends near lblarrow at
        /// x 324.
        /// </summary>
        public void SetPram(int _whiteType)
        {
            whiteType = _whiteType;
            if (whiteType == 1)
            {
                lblTitle.Text = "白名单设置";
                lbladd.Text = "无限量套餐白名单添加";
                lbladd.Location = new Point(177, 166);
            }
            else
            {
                lblTitle.Text = "无限量白名单设置";
                lbladd.Text = "白名单添加";
                lbladd.Location = new Point(245, 166);
            }

            BindWhiteList();
        }
        int whiteType { get; set; }
        /// <summary>
        /// async void: any error from GetWhiteList is not returned to the caller. The result is
        /// applied on the UI thread. If the result is null, the code is not 200000, or Data is
        /// null, the table keeps its old rows without a message.
        /// </summary>
        private async void BindWhiteList()
        {
            var result = await NodeHelper.GetWhiteList(whiteType);
            BeginInvoke(new Action(() => {
                if (result != null && result.Code == 200000)
                {
                    if (result.Data != null)
                    {
                        ips = new List<TableIps>();
                        foreach(var v in result.Data)
                        {
                            ips.Add(new TableIps(false,v));
                        }
                        TableIpsBind(ips);
                    }
                }
            }));
        }

        /// <summary>
        /// Columns are rebuilt on every bind. The check column is bound to the "check" property and
        /// the second column to "ip". Invalidate repaints the table so changed flags show.
        /// </summary>
        private void TableIpsBind(List<TableIps> tableIps)
        {
            tableips.Columns = new ColumnCollection
                                       { new ColumnCheck("check") { Width = "28" },
                                     new Column("ip", "ip") { Align = ColumnAlign.Left, Width = "90%" }, };
            tableips.DataSource = tableIps;
            tableips.Invalidate();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void save(string ip)
        {
            var sIP = "^((([1-9]?\\d|1\\d\\d|2[0-4]\\d|25[0-5])\\.){3}([1-9]?\\d|1\\d\\d|2[0-4]\\d|25[0-5]))$";
            if (!Regex.IsMatch(ip, sIP))
            {
                ModalHelper.Warn(this, "提示", "无效IP");
                return;
            }
            // Exact string match against the rows currently loaded.
            if (ips.FindAll(x => x.ip == ip).Count > 0)
            {
                ModalHelper.Warn(this, "提示", "请勿重复添加IP");
                return;
            }
            Task.Run(new Func<Task>(async () => {
                var result = await NodeHelper.AddWhiteList(ip, whiteType);
                // The list and the table are updated through the form's message loop.
                BeginInvoke(new Action(() => {
                    if (result == null)
                    {
                        ModalHelper.Warn(this, "提示", "网络异常出错，请联系客服");
                    }
                    else if (result.Code == 200000)
                    {
                        // The server returns the full list, which replaces ips.
                        ModalHelper.Warn(this, "提示", "添加成功");
                        if (result.Data != null)
                        {
                            ips = new List<TableIps>();
                            foreach (var v in result.Data)
                            {
                                ips.Add(new TableIps(false, v));
                            }
                            TableIpsBind(ips);
                        }
                    }
                    else
                    {
                        ModalHelper.Warn(this, "提示", result.Msg);
                    }
                }));
            }));
        }
        private void btnadd_Click(object sender, EventArgs e)
        {
            save(lblip.Text);
        }

        private void btnaddsd_Click(object sender, EventArgs e)
        {
            save(inputip.Text);
        }

        private void lbladd_Click(object sender, EventArgs e)
        {

            // Switches between type 1 and type 2 with the same labels SetPram uses. Any type other
            // than 1 switches to 1.
            if (whiteType == 1)
            {
                whiteType = 2;
                lblTitle.Text = "无限量白名单设置";
                lbladd.Text = "白名单添加";
                lbladd.Location = new Point(245, 166);
            }
            else
            {
                whiteType = 1;
                lblTitle.Text = "白名单设置";
                lbladd.Text = "无限量套餐白名单添加";
                lbladd.Location = new Point(177, 166);
            }

            BindWhiteList();
        }

        private void ckall_CheckedChanged(object sender, bool value)
        {
            // Sets every row to the "select all" state and rebinds. On an empty list nothing
            // happens.
            if (ips != null && ips.Count > 0)
            {
                foreach (var item in ips)
                {
                    item.check = ckall.Checked;
                }
                TableIpsBind(ips);
            }
        }

        private void tableips_CellClick(object sender, MouseEventArgs args, object record, int rowIndex, int columnIndex, System.Drawing.Rectangle rect)
        {
            var tmpip = (TableIps)record;
            // A click in the ip column flips the row's check by hand.
            if(columnIndex==1)
            {
                tmpip.check= !tmpip.check;
            }
            // Copies the flag onto the ips entry with the same ip, which is the list btndel_Click
            // reads.
            ips.Find(x => x.ip == tmpip.ip).check = tmpip.check;
        }

        private void btndel_Click(object sender, EventArgs e)
        {
            string ip = "";
            foreach(var v in ips)
            {
                if (v.check) ip += v.ip + ",";
            }
            // An empty string means no row is checked.
            if (string.IsNullOrEmpty(ip))
            {
                ModalHelper.Warn(this, "提示", "请选择删除白名单IP");
                return;
            }
            Task.Run(new Func<Task>(async () => {
                var result = await NodeHelper.DeleteWhiteList(ip.Remove(ip.LastIndexOf(',')), whiteType);
                // The reply is handled as in save: null means a network error, and 200000 means
                // the returned list replaces the table.
                BeginInvoke(new Action(() => {
                    if (result == null)
                    {
                        ModalHelper.Warn(this, "提示", "网络异常出错，请联系客服");
                    }
                    else if (result.Code == 200000)
                    {
                        ModalHelper.Warn(this, "提示", "删除成功");
                        if (result.Data != null)
                        {
                            ips = new List<TableIps>();
                            foreach (var v in result.Data)
                            {
                                ips.Add(new TableIps(false, v));
                            }
                            TableIpsBind(ips);
                        }
                    }
                    else
                    {
                        ModalHelper.Warn(this, "提示", result.Msg);
                    }
                }));
            }));
        }
    }
}
