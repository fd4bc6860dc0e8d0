using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZendeTec
{
    partial class Main
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.paneltop = new AntdUI.Panel();
            this.panelshow = new AntdUI.Panel();
            this.avatarshow = new AntdUI.Avatar();
            this.paneluser = new AntdUI.Panel();
            this.lblpackage = new AntdUI.Label();
            this.lblpackage2 = new AntdUI.Label();
            this.lblusername = new AntdUI.Label();
            this.avataruserlogo = new AntdUI.Avatar();
            this.divider1 = new AntdUI.Divider();
            this.lblarea = new AntdUI.Label();
            this.lblarea2 = new AntdUI.Label();
            this.lblip = new AntdUI.Label();
            this.lblip2 = new AntdUI.Label();
            this.lblsecond2 = new AntdUI.Label();
            this.lblminute2 = new AntdUI.Label();
            this.lblhour2 = new AntdUI.Label();
            this.lblsecond = new AntdUI.Label();
            this.lblminute = new AntdUI.Label();
            this.lblhour = new AntdUI.Label();
            this.avatarconnect = new AntdUI.Avatar();
            this.btnsetting = new AntdUI.Button();
            this.btnkefu = new AntdUI.Button();
            this.btnmobile = new AntdUI.Button();
            this.btnMin = new AntdUI.Button();
            this.avatarlogo = new AntdUI.Avatar();
            this.btnclose = new AntdUI.Button();
            this.panellist = new AntdUI.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radio4 = new AntdUI.Radio();
            this.radio3 = new AntdUI.Radio();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radio2 = new AntdUI.Radio();
            this.radio1 = new AntdUI.Radio();
            this.dropdownarea = new AntdUI.Dropdown();
            this.dropdowntime = new AntdUI.Dropdown();
            this.dropdowntype = new AntdUI.Dropdown();
            this.divider6 = new AntdUI.Divider();
            this.divider5 = new AntdUI.Divider();
            this.divider4 = new AntdUI.Divider();
            this.divider3 = new AntdUI.Divider();
            this.divider2 = new AntdUI.Divider();
            this.label6 = new AntdUI.Label();
            this.label5 = new AntdUI.Label();
            this.label4 = new AntdUI.Label();
            this.label3 = new AntdUI.Label();
            this.label2 = new AntdUI.Label();
            this.label1 = new AntdUI.Label();
            this.input = new AntdUI.Input();
            this.panelarea = new AntdUI.Panel();
            this.tableprovince = new AntdUI.Table();
            this.tablecity = new AntdUI.Table();
            this.btnconnect = new AntdUI.Button();
            this.panelbottom = new AntdUI.Panel();
            this.btnbuyad = new AntdUI.Button();
            this.panelbuy = new AntdUI.Panel();
            this.avatarbuy = new AntdUI.Avatar();
            this.lblbuy = new AntdUI.Label();
            this.panelhelp = new AntdUI.Panel();
            this.avatarhelp = new AntdUI.Avatar();
            this.lblhelp = new AntdUI.Label();
            this.paneladd = new AntdUI.Panel();
            this.lbladd = new AntdUI.Label();
            this.avataradd = new AntdUI.Avatar();
            this.panelapi = new AntdUI.Panel();
            this.avatarapi = new AntdUI.Avatar();
            this.lblapi = new AntdUI.Label();
            this.panelsetting = new AntdUI.Panel();
            this.btntc = new AntdUI.Button();
            this.btndd = new AntdUI.Button();
            this.btnsm = new AntdUI.Button();
            this.btnds = new AntdUI.Button();
            this.btngw = new AntdUI.Button();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.退出ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paneltop.SuspendLayout();
            this.panelshow.SuspendLayout();
            this.paneluser.SuspendLayout();
            this.panellist.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelarea.SuspendLayout();
            this.panelbottom.SuspendLayout();
            this.panelbuy.SuspendLayout();
            this.panelhelp.SuspendLayout();
            this.paneladd.SuspendLayout();
            this.panelapi.SuspendLayout();
            this.panelsetting.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneltop
            // 
            this.paneltop.Back = System.Drawing.Color.Transparent;
            this.paneltop.BackColor = System.Drawing.Color.Transparent;
            this.paneltop.BackgroundImage = global::ZendeTec.Resource.maintop;
            this.paneltop.Controls.Add(this.panelshow);
            this.paneltop.Controls.Add(this.paneluser);
            this.paneltop.Controls.Add(this.divider1);
            this.paneltop.Controls.Add(this.lblarea);
            this.paneltop.Controls.Add(this.lblarea2);
            this.paneltop.Controls.Add(this.lblip);
            this.paneltop.Controls.Add(this.lblip2);
            this.paneltop.Controls.Add(this.lblsecond2);
            this.paneltop.Controls.Add(this.lblminute2);
            this.paneltop.Controls.Add(this.lblhour2);
            this.paneltop.Controls.Add(this.lblsecond);
            this.paneltop.Controls.Add(this.lblminute);
            this.paneltop.Controls.Add(this.lblhour);
            this.paneltop.Controls.Add(this.avatarconnect);
            this.paneltop.Controls.Add(this.btnsetting);
            this.paneltop.Controls.Add(this.btnkefu);
            this.paneltop.Controls.Add(this.btnmobile);
            this.paneltop.Controls.Add(this.btnMin);
            this.paneltop.Controls.Add(this.avatarlogo);
            this.paneltop.Controls.Add(this.btnclose);
            this.paneltop.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneltop.Location = new System.Drawing.Point(0, 0);
            this.paneltop.Margin = new System.Windows.Forms.Padding(0);
            this.paneltop.Name = "paneltop";
            this.paneltop.Radius = 0;
            this.paneltop.ShadowOpacity = 0F;
            this.paneltop.Size = new System.Drawing.Size(426, 252);
            this.paneltop.TabIndex = 3;
            this.paneltop.Text = "panel1";
            this.paneltop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Paneltop_MouseDown);
            this.paneltop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Paneltop_MouseMove);
            this.paneltop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Paneltop_MouseUp);
            // 
            // panelshow
            // 
            this.panelshow.Back = System.Drawing.Color.White;
            this.panelshow.BackColor = System.Drawing.Color.White;
            this.panelshow.Controls.Add(this.avatarshow);
            this.panelshow.Location = new System.Drawing.Point(222, 35);
            this.panelshow.Margin = new System.Windows.Forms.Padding(0);
            this.panelshow.Name = "panelshow";
            this.panelshow.Radius = 4;
            this.panelshow.Size = new System.Drawing.Size(104, 104);
            this.panelshow.TabIndex = 34;
            this.panelshow.Text = "panel";
            this.panelshow.Visible = false;
            // 
            // avatarshow
            // 
            this.avatarshow.Location = new System.Drawing.Point(11, 11);
            this.avatarshow.Margin = new System.Windows.Forms.Padding(0);
            this.avatarshow.Name = "avatarshow";
            this.avatarshow.Size = new System.Drawing.Size(84, 84);
            this.avatarshow.TabIndex = 4;
            this.avatarshow.Text = "";
            // 
            // paneluser
            // 
            this.paneluser.BackgroundImage = global::ZendeTec.Resource.userinfobg;
            this.paneluser.Controls.Add(this.lblpackage);
            this.paneluser.Controls.Add(this.lblpackage2);
            this.paneluser.Controls.Add(this.lblusername);
            this.paneluser.Controls.Add(this.avataruserlogo);
            this.paneluser.Location = new System.Drawing.Point(12, 138);
            this.paneluser.Name = "paneluser";
            this.paneluser.Size = new System.Drawing.Size(402, 48);
            this.paneluser.TabIndex = 20;
            this.paneluser.Text = "panel1";
            // 
            // lblpackage
            // 
            this.lblpackage.AutoSizeMode = AntdUI.TAutoSize.Auto;
            this.lblpackage.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblpackage.ForeColor = System.Drawing.Color.FromArgb(255, 63, 63);
            this.lblpackage.Location = new System.Drawing.Point(361, 14);
            this.lblpackage.Name = "lblpackage";
            this.lblpackage.Size = new System.Drawing.Size(0, 0);
            this.lblpackage.TabIndex = 19;
            this.lblpackage.Text = "";
            // 
            // lblpackage2
            // 
            this.lblpackage2.AutoSizeMode = AntdUI.TAutoSize.Auto;
            this.lblpackage2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblpackage2.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.lblpackage2.Location = new System.Drawing.Point(263, 14);
            this.lblpackage2.Name = "lblpackage2";
            this.lblpackage2.Size = new System.Drawing.Size(77, 21);
            this.lblpackage2.TabIndex = 18;
            this.lblpackage2.Text = "数据加载中";
            // 
            // lblusername
            // 
            this.lblusername.AutoSizeMode = AntdUI.TAutoSize.Auto;
            this.lblusername.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblusername.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.lblusername.Location = new System.Drawing.Point(57, 14);
            this.lblusername.Name = "lblusername";
            this.lblusername.Size = new System.Drawing.Size(48, 21);
            this.lblusername.TabIndex = 17;
            this.lblusername.Text = "未登录";
            //
            // avataruserlogo
            // 
            this.avataruserlogo.BackgroundImage = global::ZendeTec.Resource.userlogo;
            this.avataruserlogo.Location = new System.Drawing.Point(13, 8);
            this.avataruserlogo.Margin = new System.Windows.Forms.Padding(0);
            this.avataruserlogo.Name = "avataruserlogo";
            this.avataruserlogo.Size = new System.Drawing.Size(32, 32);
            this.avataruserlogo.TabIndex = 4;
            this.avataruserlogo.Text = "";
            // 
            // divider1
            // 
            this.divider1.ColorSplit = System.Drawing.Color.White;
            this.divider1.ForeColor = System.Drawing.Color.White;
            this.divider1.Location = new System.Drawing.Point(184, 105);
            this.divider1.Name = "divider1";
            this.divider1.OrientationMargin = 0F;
            this.divider1.Size = new System.Drawing.Size(8, 22);
            this.divider1.TabIndex = 19;
            this.divider1.Text = "";
            this.divider1.Thickness = 0.2F;
            this.divider1.Vertical = true;
            // 
            // lblarea
            // 
            this.lblarea.AutoSizeMode = AntdUI.TAutoSize.Auto;
            this.lblarea.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblarea.ForeColor = System.Drawing.Color.FromArgb(191, 211, 246);
            this.lblarea.Location = new System.Drawing.Point(252, 105);
            this.lblarea.Name = "lblarea";
            this.lblarea.Size = new System.Drawing.Size(92, 21);
            this.lblarea.TabIndex = 18;
            this.lblarea.Text = "中国广东梅州";
            // 
            // lblarea2
            // 
            this.lblarea2.AutoSizeMode = AntdUI.TAutoSize.Auto;
            this.lblarea2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblarea2.ForeColor = System.Drawing.Color.FromArgb(191, 211, 246);
            this.lblarea2.Location = new System.Drawing.Point(200, 105);
            this.lblarea2.Name = "lblarea2";
            this.lblarea2.Size = new System.Drawing.Size(48, 21);
            this.lblarea2.TabIndex = 17;
            this.lblarea2.Text = "所在地";
            // 
            // lblip
            // 
            this.lblip.AutoSizeMode = AntdUI.TAutoSize.Auto;
            this.lblip.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblip.ForeColor = System.Drawing.Color.FromArgb(191, 211, 246);
            this.lblip.Location = new System.Drawing.Point(71, 105);
            this.lblip.Name = "lblip";
            this.lblip.Size = new System.Drawing.Size(117, 21);
            this.lblip.TabIndex = 16;
            this.lblip.Text = "225.225.225.225";
            // 
            // lblip2
            // 
            this.lblip2.AutoSizeMode = AntdUI.TAutoSize.Auto;
            this.lblip2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblip2.ForeColor = System.Drawing.Color.FromArgb(191, 211, 246);
            this.lblip2.Location = new System.Drawing.Point(25, 105);
            this.lblip2.Name = "lblip2";
            this.lblip2.Size = new System.Drawing.Size(47, 21);
            this.lblip2.TabIndex = 15;
            this.lblip2.Text = "本机IP";
            // 
            // lblsecond2
            // 
            this.lblsecond2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblsecond2.ForeColor = System.Drawing.Color.White;
            this.lblsecond2.Location = new System.Drawing.Point(333, 75);
            this.lblsecond2.Name = "lblsecond2";
            this.lblsecond2.Size = new System.Drawing.Size(27, 28);
            this.lblsecond2.TabIndex = 14;
            this.lblsecond2.Text = "秒";
            // 
            // lblminute2
            // 
            this.lblminute2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblminute2.ForeColor = System.Drawing.Color.White;
            this.lblminute2.Location = new System.Drawing.Point(242, 75);
            this.lblminute2.Name = "lblminute2";
            this.lblminute2.Size = new System.Drawing.Size(41, 28);
            this.lblminute2.TabIndex = 13;
            this.lblminute2.Text = "分钟";
            // 
            // lblhour2
            // 
            this.lblhour2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblhour2.ForeColor = System.Drawing.Color.White;
            this.lblhour2.Location = new System.Drawing.Point(150, 75);
            this.lblhour2.Name = "lblhour2";
            this.lblhour2.Size = new System.Drawing.Size(41, 28);
            this.lblhour2.TabIndex = 12;
            this.lblhour2.Text = "小时";
            // 
            // lblsecond
            // 
            this.lblsecond.Font = new System.Drawing.Font("微软雅黑", 27F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblsecond.ForeColor = System.Drawing.Color.White;
            this.lblsecond.Location = new System.Drawing.Point(280, 64);
            this.lblsecond.Name = "lblsecond";
            this.lblsecond.Size = new System.Drawing.Size(58, 36);
            this.lblsecond.TabIndex = 11;
            this.lblsecond.Text = "00";
            // 
            // lblminute
            // 
            this.lblminute.Font = new System.Drawing.Font("微软雅黑", 27F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblminute.ForeColor = System.Drawing.Color.White;
            this.lblminute.Location = new System.Drawing.Point(190, 64);
            this.lblminute.Name = "lblminute";
            this.lblminute.Size = new System.Drawing.Size(58, 36);
            this.lblminute.TabIndex = 10;
            this.lblminute.Text = "00";
            // 
            // lblhour
            // 
            this.lblhour.Font = new System.Drawing.Font("微软雅黑", 27F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.lblhour.ForeColor = System.Drawing.Color.White;
            this.lblhour.Location = new System.Drawing.Point(97, 64);
            this.lblhour.Margin = new System.Windows.Forms.Padding(0);
            this.lblhour.Name = "lblhour";
            this.lblhour.Size = new System.Drawing.Size(58, 36);
            this.lblhour.TabIndex = 9;
            this.lblhour.Text = "00";
            // 
            // avatarconnect
            // 
            this.avatarconnect.BackgroundImage = global::ZendeTec.Resource.unconnect;
            this.avatarconnect.Location = new System.Drawing.Point(12, 56);
            this.avatarconnect.Margin = new System.Windows.Forms.Padding(0);
            this.avatarconnect.Name = "avatarconnect";
            this.avatarconnect.Size = new System.Drawing.Size(68, 68);
            this.avatarconnect.TabIndex = 8;
            this.avatarconnect.Text = "";
            // 
            // btnsetting
            // 
            this.btnsetting.BackActive = System.Drawing.Color.Transparent;
            this.btnsetting.BackHover = System.Drawing.Color.Transparent;
            this.btnsetting.DefaultBack = System.Drawing.Color.Transparent;
            this.btnsetting.IconRatio = 1F;
            this.btnsetting.ImageHoverAnimation = 0;
            this.btnsetting.ImageSvg = global::ZendeTec.Resource.setting;
            this.btnsetting.Location = new System.Drawing.Point(330, 9);
            this.btnsetting.Margin = new System.Windows.Forms.Padding(0);
            this.btnsetting.Margins = 0;
            this.btnsetting.Name = "btnsetting";
            this.btnsetting.Radius = 0;
            this.btnsetting.Size = new System.Drawing.Size(22, 22);
            this.btnsetting.TabIndex = 7;
            this.btnsetting.Click += new System.EventHandler(this.btnsetting_Click);
            // 
            // btnkefu
            // 
            this.btnkefu.BackActive = System.Drawing.Color.Transparent;
            this.btnkefu.BackHover = System.Drawing.Color.Transparent;
            this.btnkefu.DefaultBack = System.Drawing.Color.Transparent;
            this.btnkefu.IconRatio = 1F;
            this.btnkefu.ImageHoverAnimation = 0;
            this.btnkefu.ImageSvg = global::ZendeTec.Resource.kefu;
            this.btnkefu.Location = new System.Drawing.Point(297, 9);
            this.btnkefu.Margin = new System.Windows.Forms.Padding(0);
            this.btnkefu.Margins = 0;
            this.btnkefu.Name = "btnkefu";
            this.btnkefu.Radius = 0;
            this.btnkefu.Size = new System.Drawing.Size(22, 22);
            this.btnkefu.TabIndex = 6;
            this.btnkefu.Click += new System.EventHandler(this.btnkefu_Click);
            // 
            // btnmobile
            // 
            this.btnmobile.BackActive = System.Drawing.Color.Transparent;
            this.btnmobile.BackHover = System.Drawing.Color.Transparent;
            this.btnmobile.DefaultBack = System.Drawing.Color.Transparent;
            this.btnmobile.IconRatio = 1F;
            this.btnmobile.ImageHoverAnimation = 0;
            this.btnmobile.ImageSvg = global::ZendeTec.Resource.mobile;
            this.btnmobile.Location = new System.Drawing.Point(264, 9);
            this.btnmobile.Margin = new System.Windows.Forms.Padding(0);
            this.btnmobile.Margins = 0;
            this.btnmobile.Name = "btnmobile";
            this.btnmobile.Radius = 0;
            this.btnmobile.Size = new System.Drawing.Size(22, 22);
            this.btnmobile.TabIndex = 5;
            this.btnmobile.MouseEnter += new System.EventHandler(Btnmobile_MouseEnter);
            this.btnmobile.MouseLeave += new System.EventHandler(Btnmobile_MouseLeave);
            // 
            // btnMin
            // 
            this.btnMin.BackActive = System.Drawing.Color.Transparent;
            this.btnMin.BackHover = System.Drawing.Color.Transparent;
            this.btnMin.DefaultBack = System.Drawing.Color.Transparent;
            this.btnMin.IconRatio = 1F;
            this.btnMin.Image = global::ZendeTec.Resource.min;
            this.btnMin.ImageHover = global::ZendeTec.Resource.minh;
            this.btnMin.ImageHoverAnimation = 0;
            this.btnMin.Location = new System.Drawing.Point(364, 9);
            this.btnMin.Margin = new System.Windows.Forms.Padding(0);
            this.btnMin.Margins = 0;
            this.btnMin.Name = "btnMin";
            this.btnMin.Radius = 0;
            this.btnMin.Size = new System.Drawing.Size(22, 22);
            this.btnMin.TabIndex = 4;
            this.btnMin.Click += new System.EventHandler(btnMin_Click);
            // 
            // avatarlogo
            // 
            this.avatarlogo.BackgroundImage = global::ZendeTec.Resource.logo;
            this.avatarlogo.Location = new System.Drawing.Point(12, 9);
            this.avatarlogo.Margin = new System.Windows.Forms.Padding(0);
            this.avatarlogo.Name = "avatarlogo";
            this.avatarlogo.Size = new System.Drawing.Size(80, 22);
            this.avatarlogo.TabIndex = 3;
            this.avatarlogo.Text = "";
            // 
            // btnclose
            // 
            this.btnclose.BackActive = System.Drawing.Color.Transparent;
            this.btnclose.BackHover = System.Drawing.Color.Transparent;
            this.btnclose.DefaultBack = System.Drawing.Color.Transparent;
            this.btnclose.IconRatio = 1F;
            this.btnclose.Image = global::ZendeTec.Resource.close;
            this.btnclose.ImageHover = global::ZendeTec.Resource.closeh;
            this.btnclose.ImageHoverAnimation = 0;
            this.btnclose.Location = new System.Drawing.Point(395, 9);
            this.btnclose.Margin = new System.Windows.Forms.Padding(0);
            this.btnclose.Margins = 0;
            this.btnclose.Name = "btnclose";
            this.btnclose.Radius = 0;
            this.btnclose.Size = new System.Drawing.Size(22, 22);
            this.btnclose.TabIndex = 2;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // panellist
            // 
            this.panellist.Back = System.Drawing.Color.Transparent;
            this.panellist.BackColor = System.Drawing.Color.Transparent;
            this.panellist.BackgroundImage = global::ZendeTec.Resource.mainlistbg;
            this.panellist.Controls.Add(this.panel2);
            this.panellist.Controls.Add(this.panel1);
            this.panellist.Controls.Add(this.dropdownarea);
            this.panellist.Controls.Add(this.dropdowntime);
            this.panellist.Controls.Add(this.dropdowntype);
            this.panellist.Controls.Add(this.divider6);
            this.panellist.Controls.Add(this.divider5);
            this.panellist.Controls.Add(this.divider4);
            this.panellist.Controls.Add(this.divider3);
            this.panellist.Controls.Add(this.divider2);
            this.panellist.Controls.Add(this.label6);
            this.panellist.Controls.Add(this.label5);
            this.panellist.Controls.Add(this.label4);
            this.panellist.Controls.Add(this.label3);
            this.panellist.Controls.Add(this.label2);
            this.panellist.Controls.Add(this.label1);
            this.panellist.Controls.Add(this.input);
            this.panellist.Location = new System.Drawing.Point(12, 197);
            this.panellist.Margin = new System.Windows.Forms.Padding(0);
            this.panellist.Name = "panellist";
            this.panellist.Size = new System.Drawing.Size(402, 290);
            this.panellist.TabIndex = 21;
            this.panellist.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panellist_MouseClick);
            //
            // panel2
            //
            this.panel2.Controls.Add(this.radio4);
            this.panel2.Controls.Add(this.radio3);
            this.panel2.Location = new System.Drawing.Point(95, 196);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(285, 40);
            this.panel2.TabIndex = 31;
            //
            // radio4
            //
            this.radio4.AutoCheck = true;
            this.radio4.Dock = System.Windows.Forms.DockStyle.Left;
            this.radio4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.radio4.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.radio4.Location = new System.Drawing.Point(100, 0);
            this.radio4.Name = "radio4";
            this.radio4.Size = new System.Drawing.Size(100, 40);
            this.radio4.TabIndex = 0;
            this.radio4.Text = "否";
            //
            // radio3
            //
            this.radio3.AutoCheck = true;
            this.radio3.Checked = true;
            this.radio3.Dock = System.Windows.Forms.DockStyle.Left;
            this.radio3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.radio3.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.radio3.Location = new System.Drawing.Point(0, 0);
            this.radio3.Name = "radio3";
            this.radio3.Size = new System.Drawing.Size(100, 40);
            this.radio3.TabIndex = 2;
            this.radio3.Text = "是";
            //
            // panel1
            //
            this.panel1.Controls.Add(this.radio2);
            this.panel1.Controls.Add(this.radio1);
            this.panel1.Location = new System.Drawing.Point(95, 147);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(285, 40);
            this.panel1.TabIndex = 30;
            //
            // radio2
            //
            this.radio2.AutoCheck = true;
            this.radio2.Dock = System.Windows.Forms.DockStyle.Left;
            this.radio2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.radio2.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.radio2.Location = new System.Drawing.Point(100, 0);
            this.radio2.Name = "radio2";
            this.radio2.Size = new System.Drawing.Size(100, 40);
            this.radio2.TabIndex = 0;
            this.radio2.Text = "当日去重";
            //
            // radio1
            //
            this.radio1.AutoCheck = true;
            this.radio1.Checked = true;
            this.radio1.Dock = System.Windows.Forms.DockStyle.Left;
            this.radio1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.radio1.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.radio1.Location = new System.Drawing.Point(0, 0);
            this.radio1.Name = "radio1";
            this.radio1.Size = new System.Drawing.Size(100, 40);
            this.radio1.TabIndex = 2;
            this.radio1.Text = "不去重";
            // 
            // dropdownarea
            // 
            this.dropdownarea.BackActive = System.Drawing.Color.Transparent;
            this.dropdownarea.BackHover = System.Drawing.Color.Transparent;
            this.dropdownarea.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dropdownarea.ForeColor = System.Drawing.Color.FromArgb(194, 198, 204);
            this.dropdownarea.IsLink = true;
            this.dropdownarea.Location = new System.Drawing.Point(93, 105);
            this.dropdownarea.Margin = new System.Windows.Forms.Padding(0);
            this.dropdownarea.Margins = 0;
            this.dropdownarea.MaxCount = 10;
            this.dropdownarea.Name = "dropdownarea";
            this.dropdownarea.Radius = 0;
            this.dropdownarea.ShowArrow = true;
            this.dropdownarea.Size = new System.Drawing.Size(296, 28);
            this.dropdownarea.TabIndex = 29;
            this.dropdownarea.Text = "省份随机/城市随机";
            this.dropdownarea.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dropdownarea.Click += new System.EventHandler(Dropdownarea_Click);
            // 
            // dropdowntime
            // 
            this.dropdowntime.BackActive = System.Drawing.Color.Transparent;
            this.dropdowntime.BackHover = System.Drawing.Color.Transparent;
            this.dropdowntime.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dropdowntime.ForeColor = System.Drawing.Color.FromArgb(194, 198, 204);
            this.dropdowntime.IsLink = true;
            this.dropdowntime.Location = new System.Drawing.Point(93, 59);
            this.dropdowntime.Margin = new System.Windows.Forms.Padding(0);
            this.dropdowntime.Margins = 0;
            this.dropdowntime.MaxCount = 10;
            this.dropdowntime.Name = "dropdowntime";
            this.dropdowntime.Radius = 0;
            this.dropdowntime.ShowArrow = true;
            this.dropdowntime.Size = new System.Drawing.Size(296, 28);
            this.dropdowntime.TabIndex = 28;
            this.dropdowntime.Text = "请选择时长";
            this.dropdowntime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dropdowntime.SelectedValueChanged += new AntdUI.ObjectNEventHandler(this.dropdowntime_SelectedValueChanged);
            this.dropdowntime.Click += new System.EventHandler(Dropdowntime_Click);
            // 
            // dropdowntype
            // 
            this.dropdowntype.BackActive = System.Drawing.Color.Transparent;
            this.dropdowntype.BackHover = System.Drawing.Color.Transparent;
            this.dropdowntype.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.dropdowntype.ForeColor = System.Drawing.Color.FromArgb(194, 198, 204);
            this.dropdowntype.IsLink = true;
            this.dropdowntype.Location = new System.Drawing.Point(93, 12);
            this.dropdowntype.Margin = new System.Windows.Forms.Padding(0);
            this.dropdowntype.Margins = 0;
            this.dropdowntype.MaxCount = 10;
            this.dropdowntype.Name = "dropdowntype";
            this.dropdowntype.Radius = 0;
            this.dropdowntype.ShowArrow = true;
            this.dropdowntype.Size = new System.Drawing.Size(296, 28);
            this.dropdowntype.TabIndex = 0;
            this.dropdowntype.Text = "请选择您的套餐";
            this.dropdowntype.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dropdowntype.SelectedValueChanged += new AntdUI.ObjectNEventHandler(this.dropdowntype_SelectedValueChanged);
            this.dropdowntype.Click += new System.EventHandler(Dropdowntype_Click);
            // 
            // divider6
            // 
            this.divider6.ColorSplit = System.Drawing.Color.FromArgb(246, 247, 247);
            this.divider6.ForeColor = System.Drawing.Color.Transparent;
            this.divider6.Location = new System.Drawing.Point(84, 238);
            this.divider6.Name = "divider6";
            this.divider6.OrientationMargin = 0F;
            this.divider6.Size = new System.Drawing.Size(296, 10);
            this.divider6.TabIndex = 27;
            this.divider6.Text = "";
            this.divider6.Thickness = 1F;
            // 
            // divider5
            // 
            this.divider5.ColorSplit = System.Drawing.Color.FromArgb(246, 247, 247);
            this.divider5.ForeColor = System.Drawing.Color.Transparent;
            this.divider5.Location = new System.Drawing.Point(84, 182);
            this.divider5.Name = "divider5";
            this.divider5.OrientationMargin = 0F;
            this.divider5.Size = new System.Drawing.Size(296, 10);
            this.divider5.TabIndex = 26;
            this.divider5.Text = "";
            this.divider5.Thickness = 1F;
            // 
            // divider4
            // 
            this.divider4.ColorSplit = System.Drawing.Color.FromArgb(246, 247, 247);
            this.divider4.ForeColor = System.Drawing.Color.Transparent;
            this.divider4.Location = new System.Drawing.Point(84, 136);
            this.divider4.Name = "divider4";
            this.divider4.OrientationMargin = 0F;
            this.divider4.Size = new System.Drawing.Size(296, 10);
            this.divider4.TabIndex = 26;
            this.divider4.Text = "";
            this.divider4.Thickness = 1F;
            // 
            // divider3
            // 
            this.divider3.ColorSplit = System.Drawing.Color.FromArgb(246, 247, 247);
            this.divider3.ForeColor = System.Drawing.Color.Transparent;
            this.divider3.Location = new System.Drawing.Point(84, 93);
            this.divider3.Name = "divider3";
            this.divider3.OrientationMargin = 0F;
            this.divider3.Size = new System.Drawing.Size(296, 10);
            this.divider3.TabIndex = 26;
            this.divider3.Text = "";
            this.divider3.Thickness = 1F;
            // 
            // divider2
            // 
            this.divider2.ColorSplit = System.Drawing.Color.FromArgb(246, 247, 247);
            this.divider2.ForeColor = System.Drawing.Color.Transparent;
            this.divider2.Location = new System.Drawing.Point(84, 46);
            this.divider2.Name = "divider2";
            this.divider2.OrientationMargin = 0F;
            this.divider2.Size = new System.Drawing.Size(296, 10);
            this.divider2.TabIndex = 25;
            this.divider2.Text = "";
            this.divider2.Thickness = 1F;
            // 
            // label6
            // 
            this.label6.AutoSizeMode = AntdUI.TAutoSize.Auto;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label6.ForeColor = System.Drawing.Color.FromArgb(109, 112, 120);
            this.label6.Location = new System.Drawing.Point(13, 251);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 21);
            this.label6.TabIndex = 24;
            this.label6.Text = "定时切换";
            // 
            // label5
            // 
            this.label5.AutoSizeMode = AntdUI.TAutoSize.Auto;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(109, 112, 120);
            this.label5.Location = new System.Drawing.Point(13, 204);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(63, 21);
            this.label5.TabIndex = 23;
            this.label5.Text = "自动切换";
            // 
            // label4
            // 
            this.label4.AutoSizeMode = AntdUI.TAutoSize.Auto;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(109, 112, 120);
            this.label4.Location = new System.Drawing.Point(13, 157);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 21);
            this.label4.TabIndex = 22;
            this.label4.Text = "是否去重";
            // 
            // label3
            // 
            this.label3.AutoSizeMode = AntdUI.TAutoSize.Auto;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(109, 112, 120);
            this.label3.Location = new System.Drawing.Point(13, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 21);
            this.label3.TabIndex = 21;
            this.label3.Text = "地区选择";
            // 
            // label2
            // 
            this.label2.AutoSizeMode = AntdUI.TAutoSize.Auto;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(109, 112, 120);
            this.label2.Location = new System.Drawing.Point(13, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 21);
            this.label2.TabIndex = 20;
            this.label2.Text = "选择时长";
            // 
            // label1
            // 
            this.label1.AutoSizeMode = AntdUI.TAutoSize.Auto;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(109, 112, 120);
            this.label1.Location = new System.Drawing.Point(13, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 21);
            this.label1.TabIndex = 19;
            this.label1.Text = "套餐类型";
            // 
            // input
            // 
            this.input.BorderWidth = 0F;
            this.input.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.input.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.input.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.input.Location = new System.Drawing.Point(93, 243);
            this.input.Margins = 0;
            this.input.MaxLength = 4;
            this.input.Name = "input";
            this.input.PrefixText = "";
            this.input.Radius = 4;
            this.input.Size = new System.Drawing.Size(80, 36);
            this.input.SuffixText = "秒";
            this.input.TabIndex = 32;
            this.input.Text = "60";
            this.input.TextChanged += new System.EventHandler(this.Input_TextChanged);
            // 
            // panelarea
            // 
            this.panelarea.Back = System.Drawing.Color.White;
            this.panelarea.BackColor = System.Drawing.Color.White;
            this.panelarea.Controls.Add(this.tableprovince);
            this.panelarea.Controls.Add(this.tablecity);
            this.panelarea.Location = new System.Drawing.Point(100, 332);
            this.panelarea.Margin = new System.Windows.Forms.Padding(0);
            this.panelarea.Name = "panelarea";
            this.panelarea.Radius = 4;
            this.panelarea.Size = new System.Drawing.Size(314, 192);
            this.panelarea.TabIndex = 33;
            this.panelarea.Text = "panel";
            this.panelarea.Visible = false;
            // 
            // tableprovince
            // 
            this.tableprovince.BackColor = System.Drawing.Color.Transparent;
            this.tableprovince.BorderColor = System.Drawing.Color.Transparent;
            this.tableprovince.CheckSize = 14;
            this.tableprovince.ColumnBack = System.Drawing.Color.FromArgb(245, 245, 246);
            this.tableprovince.ColumnFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tableprovince.ColumnFore = System.Drawing.Color.FromArgb(128, 136, 148);
            this.tableprovince.EmptyText = "";
            this.tableprovince.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tableprovince.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.tableprovince.Gap = 5;
            this.tableprovince.Location = new System.Drawing.Point(5, 1);
            this.tableprovince.Margin = new System.Windows.Forms.Padding(0);
            this.tableprovince.Name = "tableprovince";
            this.tableprovince.RowSelectedBg = System.Drawing.Color.FromArgb(231, 234, 255);
            this.tableprovince.RowSelectedFore = System.Drawing.Color.FromArgb(40, 70, 255);
            this.tableprovince.Size = new System.Drawing.Size(150, 192);
            this.tableprovince.TabIndex = 13;
            this.tableprovince.VisibleHeader = false;
            this.tableprovince.CellClick += new AntdUI.Table.ClickEventHandler(Tableprovince_CellClick);
            // 
            // tablecity
            // 
            this.tablecity.BackColor = System.Drawing.Color.Transparent;
            this.tablecity.BorderColor = System.Drawing.Color.Transparent;
            this.tablecity.CheckSize = 14;
            this.tablecity.ColumnBack = System.Drawing.Color.FromArgb(245, 245, 246);
            this.tablecity.ColumnFont = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tablecity.ColumnFore = System.Drawing.Color.FromArgb(128, 136, 148);
            this.tablecity.EmptyText = "";
            this.tablecity.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.tablecity.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.tablecity.Gap = 5;
            this.tablecity.Location = new System.Drawing.Point(155, 1);
            this.tablecity.Margin = new System.Windows.Forms.Padding(0);
            this.tablecity.Name = "tablecity";
            this.tablecity.RowSelectedBg = System.Drawing.Color.FromArgb(231, 234, 255);
            this.tablecity.RowSelectedFore = System.Drawing.Color.FromArgb(40, 70, 255);
            this.tablecity.Size = new System.Drawing.Size(150, 192);
            this.tablecity.TabIndex = 14;
            this.tablecity.VisibleHeader = false;
            this.tablecity.CellClick += new AntdUI.Table.ClickEventHandler(Tablecity_CellClick);
            // 
            // btnconnect
            // 
            this.btnconnect.BackColor = System.Drawing.Color.Transparent;
            this.btnconnect.BackgroundImage = global::ZendeTec.Resource.connectbt;
            this.btnconnect.DefaultBack = System.Drawing.Color.Transparent;
            this.btnconnect.Font = new System.Drawing.Font("微软雅黑", 13, FontStyle.Regular, GraphicsUnit.Point);
            this.btnconnect.ForeColor = System.Drawing.Color.White;
            this.btnconnect.IconRatio = 1F;
            this.btnconnect.Location = new System.Drawing.Point(12, 497);
            this.btnconnect.Margin = new System.Windows.Forms.Padding(0);
            this.btnconnect.Margins = 0;
            this.btnconnect.Name = "btnconnect";
            this.btnconnect.Radius = 4;
            this.btnconnect.Size = new System.Drawing.Size(402, 48);
            this.btnconnect.TabIndex = 22;
            this.btnconnect.Tag = "连接";
            this.btnconnect.Click += new System.EventHandler(this.btnconnect_Click);
            // 
            // panelbottom
            // 
            this.panelbottom.Back = System.Drawing.Color.White;
            this.panelbottom.BackColor = System.Drawing.Color.White;
            this.panelbottom.Controls.Add(this.btnbuyad);
            this.panelbottom.Controls.Add(this.panelbuy);
            this.panelbottom.Controls.Add(this.panelhelp);
            this.panelbottom.Controls.Add(this.paneladd);
            this.panelbottom.Controls.Add(this.panelapi);
            this.panelbottom.Location = new System.Drawing.Point(12, 557);
            this.panelbottom.Margin = new System.Windows.Forms.Padding(0);
            this.panelbottom.Name = "panelbottom";
            this.panelbottom.Size = new System.Drawing.Size(402, 86);
            this.panelbottom.TabIndex = 23;
            this.panelbottom.MouseEnter += new System.EventHandler(Panelbottom_MouseEnter);
            //
            //btnbuyad
            //
            this.btnbuyad.BackActive = System.Drawing.Color.Transparent;
            this.btnbuyad.BackHover = System.Drawing.Color.Transparent;
            this.btnbuyad.BackgroundImage = ZendeTec.Resource.bombuytip;
            this.btnbuyad.Font = new System.Drawing.Font("微软雅黑", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnbuyad.ForeColor = System.Drawing.Color.White;
            this.btnbuyad.Ghost = true;
            this.btnbuyad.IconRatio = 0F;
            this.btnbuyad.ImageHoverAnimation = 0;
            this.btnbuyad.Location = new System.Drawing.Point(349, 5);
            this.btnbuyad.Margins = 0;
            this.btnbuyad.Name = "btnbuyad";
            this.btnbuyad.Radius = 0;
            this.btnbuyad.Size = new System.Drawing.Size(56, 22);
            this.btnbuyad.TabIndex = 38;
            this.btnbuyad.Visible = false;
            //
            // panelbuy
            //
            this.panelbuy.Back = System.Drawing.Color.Transparent;
            this.panelbuy.BackColor = System.Drawing.Color.Transparent;
            this.panelbuy.Controls.Add(this.avatarbuy);
            this.panelbuy.Controls.Add(this.lblbuy);
            this.panelbuy.Location = new System.Drawing.Point(304, 7);
            this.panelbuy.Margin = new System.Windows.Forms.Padding(0);
            this.panelbuy.Name = "panelbuy";
            this.panelbuy.Radius = 4;
            this.panelbuy.Size = new System.Drawing.Size(88, 74);
            this.panelbuy.TabIndex = 36;
            this.panelbuy.Tag = "buy";
            this.panelbuy.Text = "panel";
            this.panelbuy.MouseLeave += new System.EventHandler(Panelbottom_MouseLeave);
            // 
            // avatarbuy
            // 
            this.avatarbuy.BackgroundImage = ZendeTec.Resource.bombuy;
            this.avatarbuy.Cursor = System.Windows.Forms.Cursors.Hand;
            this.avatarbuy.Location = new System.Drawing.Point(26, 6);
            this.avatarbuy.Margin = new System.Windows.Forms.Padding(0);
            this.avatarbuy.Name = "avatarbuy";
            this.avatarbuy.Size = new System.Drawing.Size(38, 38);
            this.avatarbuy.TabIndex = 8;
            this.avatarbuy.Text = "";
            this.avatarbuy.Click += new System.EventHandler(avatarbuy_Click);
            // 
            // lblbuy
            // 
            this.lblbuy.AutoSizeMode = AntdUI.TAutoSize.Auto;
            this.lblbuy.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblbuy.ForeColor = System.Drawing.Color.FromArgb(109, 112, 120);
            this.lblbuy.Location = new System.Drawing.Point(14, 45);
            this.lblbuy.Name = "lblbuy";
            this.lblbuy.Size = new System.Drawing.Size(63, 21);
            this.lblbuy.TabIndex = 21;
            this.lblbuy.Text = "套餐购买";
            // 
            // panelhelp
            // 
            this.panelhelp.Back = System.Drawing.Color.Transparent;
            this.panelhelp.BackColor = System.Drawing.Color.Transparent;
            this.panelhelp.Controls.Add(this.avatarhelp);
            this.panelhelp.Controls.Add(this.lblhelp);
            this.panelhelp.Location = new System.Drawing.Point(205, 7);
            this.panelhelp.Margin = new System.Windows.Forms.Padding(0);
            this.panelhelp.Name = "panelhelp";
            this.panelhelp.Radius = 4;
            this.panelhelp.Size = new System.Drawing.Size(88, 74);
            this.panelhelp.TabIndex = 37;
            this.panelhelp.Tag = "help";
            this.panelhelp.Text = "panel";
            this.panelhelp.MouseLeave += new System.EventHandler(Panelbottom_MouseLeave);
            // 
            // avatarhelp
            // 
            this.avatarhelp.BackgroundImage = ZendeTec.Resource.bomhelp;
            this.avatarhelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.avatarhelp.Location = new System.Drawing.Point(26, 6);
            this.avatarhelp.Margin = new System.Windows.Forms.Padding(0);
            this.avatarhelp.Name = "avatarhelp";
            this.avatarhelp.Size = new System.Drawing.Size(38, 38);
            this.avatarhelp.TabIndex = 7;
            this.avatarhelp.Text = "";
            this.avatarhelp.Click += new System.EventHandler(avatarhelp_Click);
            // 
            // lblhelp
            // 
            this.lblhelp.AutoSizeMode = AntdUI.TAutoSize.Auto;
            this.lblhelp.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblhelp.ForeColor = System.Drawing.Color.FromArgb(109, 112, 120);
            this.lblhelp.Location = new System.Drawing.Point(14, 45);
            this.lblhelp.Name = "lblhelp";
            this.lblhelp.Size = new System.Drawing.Size(63, 21);
            this.lblhelp.TabIndex = 20;
            this.lblhelp.Text = "帮助中心";
            // 
            // paneladd
            // 
            this.paneladd.Back = System.Drawing.Color.Transparent;
            this.paneladd.BackColor = System.Drawing.Color.Transparent;
            this.paneladd.Controls.Add(this.lbladd);
            this.paneladd.Controls.Add(this.avataradd);
            this.paneladd.Location = new System.Drawing.Point(106, 7);
            this.paneladd.Margin = new System.Windows.Forms.Padding(0);
            this.paneladd.Name = "paneladd";
            this.paneladd.Radius = 4;
            this.paneladd.Size = new System.Drawing.Size(88, 74);
            this.paneladd.TabIndex = 36;
            this.paneladd.Tag = "add";
            this.paneladd.Text = "panel";
            this.paneladd.MouseLeave += new System.EventHandler(Panelbottom_MouseLeave);
            // 
            // lbladd
            // 
            this.lbladd.AutoSizeMode = AntdUI.TAutoSize.Auto;
            this.lbladd.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lbladd.ForeColor = System.Drawing.Color.FromArgb(109, 112, 120);
            this.lbladd.Location = new System.Drawing.Point(7, 45);
            this.lbladd.Name = "lbladd";
            this.lbladd.Size = new System.Drawing.Size(77, 21);
            this.lbladd.TabIndex = 19;
            this.lbladd.Text = "添加白名单";
            // 
            // avataradd
            // 
            this.avataradd.BackgroundImage = ZendeTec.Resource.bomadd;
            this.avataradd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.avataradd.Location = new System.Drawing.Point(26, 6);
            this.avataradd.Margin = new System.Windows.Forms.Padding(0);
            this.avataradd.Name = "avataradd";
            this.avataradd.Size = new System.Drawing.Size(38, 38);
            this.avataradd.TabIndex = 6;
            this.avataradd.Text = "";
            this.avataradd.Click += new System.EventHandler(avataradd_Click);
            // 
            // panelapi
            // 
            this.panelapi.Back = System.Drawing.Color.Transparent;
            this.panelapi.BackColor = System.Drawing.Color.Transparent;
            this.panelapi.Controls.Add(this.avatarapi);
            this.panelapi.Controls.Add(this.lblapi);
            this.panelapi.Location = new System.Drawing.Point(7, 7);
            this.panelapi.Margin = new System.Windows.Forms.Padding(0);
            this.panelapi.Name = "panelapi";
            this.panelapi.Radius = 4;
            this.panelapi.Size = new System.Drawing.Size(88, 74);
            this.panelapi.TabIndex = 35;
            this.panelapi.Tag = "api";
            this.panelapi.Text = "panel";
            this.panelapi.MouseLeave += new System.EventHandler(Panelbottom_MouseLeave);
            // 
            // avatarapi
            // 
            this.avatarapi.BackgroundImage = global::ZendeTec.Resource.bomapi;
            this.avatarapi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.avatarapi.Location = new System.Drawing.Point(26, 6);
            this.avatarapi.Margin = new System.Windows.Forms.Padding(0);
            this.avatarapi.Name = "avatarapi";
            this.avatarapi.Size = new System.Drawing.Size(38, 38);
            this.avatarapi.TabIndex = 5;
            this.avatarapi.Text = "";
            this.avatarapi.Click += new System.EventHandler(avatarapi_Click);
            // 
            // lblapi
            // 
            this.lblapi.AutoSizeMode = AntdUI.TAutoSize.Auto;
            this.lblapi.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblapi.ForeColor = System.Drawing.Color.FromArgb(109, 112, 120);
            this.lblapi.Location = new System.Drawing.Point(18, 45);
            this.lblapi.Name = "lblapi";
            this.lblapi.Size = new System.Drawing.Size(55, 21);
            this.lblapi.TabIndex = 18;
            this.lblapi.Text = "获取api";
            // 
            // panelsetting
            // 
            this.panelsetting.Back = System.Drawing.Color.White;
            this.panelsetting.BackColor = System.Drawing.Color.White;
            this.panelsetting.Controls.Add(this.btntc);
            this.panelsetting.Controls.Add(this.btndd);
            this.panelsetting.Controls.Add(this.btnsm);
            this.panelsetting.Controls.Add(this.btnds);
            this.panelsetting.Controls.Add(this.btngw);
            this.panelsetting.Location = new System.Drawing.Point(277, 35);
            this.panelsetting.Margin = new System.Windows.Forms.Padding(0);
            this.panelsetting.Name = "panelsetting";
            this.panelsetting.Radius = 4;
            this.panelsetting.Size = new System.Drawing.Size(126, 193);
            this.panelsetting.TabIndex = 26;
            this.panelsetting.Text = "panel";
            this.panelsetting.Visible = false;
            // 
            // btntc
            // 
            this.btntc.BackActive = System.Drawing.Color.FromArgb(231, 234, 255);
            this.btntc.BackHover = System.Drawing.Color.FromArgb(231, 234, 255);
            this.btntc.DefaultBack = System.Drawing.Color.Transparent;
            this.btntc.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btntc.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.btntc.IconRatio = 1F;
            this.btntc.ImageHoverAnimation = 0;
            this.btntc.ImageSvg = global::ZendeTec.Resource.sztc;
            this.btntc.Location = new System.Drawing.Point(7, 148);
            this.btntc.Margin = new System.Windows.Forms.Padding(0);
            this.btntc.Margins = 0;
            this.btntc.Name = "btntc";
            this.btntc.Radius = 4;
            this.btntc.Size = new System.Drawing.Size(114, 36);
            this.btntc.TabIndex = 9;
            this.btntc.Tag = "7";
            this.btntc.Text = "退出登录";
            this.btntc.Click += new System.EventHandler(this.btnsz_Click);
            // 
            // btndd
            // 
            this.btndd.BackActive = System.Drawing.Color.FromArgb(231, 234, 255);
            this.btndd.BackHover = System.Drawing.Color.FromArgb(231, 234, 255);
            this.btndd.DefaultBack = System.Drawing.Color.Transparent;
            this.btndd.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btndd.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.btndd.IconRatio = 1F;
            this.btndd.ImageHoverAnimation = 0;
            this.btndd.ImageSvg = global::ZendeTec.Resource.szdd;
            this.btndd.Location = new System.Drawing.Point(7, 112);
            this.btndd.Margin = new System.Windows.Forms.Padding(0);
            this.btndd.Margins = 0;
            this.btndd.Name = "btndd";
            this.btndd.Radius = 4;
            this.btndd.Size = new System.Drawing.Size(114, 36);
            this.btndd.TabIndex = 6;
            this.btndd.Tag = "4";
            this.btndd.Text = "我的订单";
            this.btndd.Click += new System.EventHandler(this.btnsz_Click);
            // 
            // btnsm
            // 
            this.btnsm.BackActive = System.Drawing.Color.FromArgb(231, 234, 255);
            this.btnsm.BackHover = System.Drawing.Color.FromArgb(231, 234, 255);
            this.btnsm.DefaultBack = System.Drawing.Color.Transparent;
            this.btnsm.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnsm.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.btnsm.IconRatio = 1F;
            this.btnsm.ImageHoverAnimation = 0;
            this.btnsm.ImageSvg = global::ZendeTec.Resource.szsm;
            this.btnsm.Location = new System.Drawing.Point(7, 76);
            this.btnsm.Margin = new System.Windows.Forms.Padding(0);
            this.btnsm.Margins = 0;
            this.btnsm.Name = "btnsm";
            this.btnsm.Radius = 4;
            this.btnsm.Size = new System.Drawing.Size(114, 36);
            this.btnsm.TabIndex = 5;
            this.btnsm.Tag = "3";
            this.btnsm.Text = "实名认证";
            this.btnsm.Click += new System.EventHandler(this.btnsz_Click);
            // 
            // btnds
            // 
            this.btnds.BackActive = System.Drawing.Color.FromArgb(231, 234, 255);
            this.btnds.BackHover = System.Drawing.Color.FromArgb(231, 234, 255);
            this.btnds.DefaultBack = System.Drawing.Color.Transparent;
            this.btnds.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnds.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            this.btnds.IconRatio = 1F;
            this.btnds.ImageHoverAnimation = 0;
            this.btnds.ImageSvg = global::ZendeTec.Resource.szds;
            this.btnds.Location = new System.Drawing.Point(7, 40);
            this.btnds.Margin = new System.Windows.Forms.Padding(0);
            this.btnds.Margins = 0;
            this.btnds.Name = "btnds";
            this.btnds.Radius = 4;
            this.btnds.Size = new System.Drawing.Size(114, 36);
            this.btnds.TabIndex = 4;
            this.btnds.Tag = "2";
            this.btnds.Text = "定时停止";
            this.btnds.Click += new System.EventHandler(this.btnsz_Click);
            // 
            // btngw
            // 
            this.btngw.BackActive = System.Drawing.Color.FromArgb(231, 234, 255);
            this.btngw.BackHover = System.Drawing.Color.FromArgb(231, 234, 255);
            this.btngw.DefaultBack = System.Drawing.Color.FromArgb(231, 234, 255);
            this.btngw.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btngw.ForeColor = System.Drawing.Color.FromArgb(40, 70, 255);
            this.btngw.IconRatio = 1F;
            this.btngw.ImageHoverAnimation = 0;
            this.btngw.ImageSvg = global::ZendeTec.Resource.szgw;
            this.btngw.Location = new System.Drawing.Point(7, 4);
            this.btngw.Margin = new System.Windows.Forms.Padding(0);
            this.btngw.Margins = 0;
            this.btngw.Name = "btngw";
            this.btngw.Radius = 4;
            this.btngw.Size = new System.Drawing.Size(114, 36);
            this.btngw.TabIndex = 3;
            this.btngw.Tag = "1";
            this.btngw.Text = "访问官网";
            this.btngw.Click += new System.EventHandler(this.btnsz_Click);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenuStrip;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "优质IP客户端";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDoubleClick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                    this.退出ToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(101, 26);
            // 
            // 退出ToolStripMenuItem
            // 
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new System.EventHandler(this.退出ToolStripMenuItem_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = global::ZendeTec.Resource.mainbg;
            this.ClientSize = new System.Drawing.Size(426, 654);
            this.Controls.Add(this.panelsetting);
            this.Controls.Add(this.panelarea);
            this.Controls.Add(this.panelbottom);
            this.Controls.Add(this.btnconnect);
            this.Controls.Add(this.panellist);
            this.Controls.Add(this.paneltop);
            this.Dark = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Mode = AntdUI.TAMode.Dark;
            this.Name = "Main";
            this.Resizable = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "优质IP主程序";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.paneltop.ResumeLayout(false);
            this.paneltop.PerformLayout();
            this.panelshow.ResumeLayout(false);
            this.paneluser.ResumeLayout(false);
            this.paneluser.PerformLayout();
            this.panellist.ResumeLayout(false);
            this.panellist.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panelarea.ResumeLayout(false);
            this.panelbottom.ResumeLayout(false);
            this.panelbuy.ResumeLayout(false);
            this.panelbuy.PerformLayout();
            this.panelhelp.ResumeLayout(false);
            this.panelhelp.PerformLayout();
            this.paneladd.ResumeLayout(false);
            this.paneladd.PerformLayout();
            this.panelapi.ResumeLayout(false);
            this.panelapi.PerformLayout();
            this.panelsetting.ResumeLayout(false);
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private AntdUI.Panel paneltop;
        private AntdUI.Button btnclose;
        private AntdUI.Avatar avatarlogo;
        private AntdUI.Button btnMin;
        private AntdUI.Button btnsetting;
        private AntdUI.Button btnkefu;
        private AntdUI.Button btnmobile;
        private AntdUI.Avatar avatarconnect;
        private AntdUI.Label lblhour;
        private AntdUI.Label lblminute;
        private AntdUI.Label lblsecond;
        private AntdUI.Label lblsecond2;
        private AntdUI.Label lblminute2;
        private AntdUI.Label lblhour2;
        private AntdUI.Label lblip;
        private AntdUI.Label lblip2;
        private AntdUI.Label lblarea;
        private AntdUI.Label lblarea2;
        private AntdUI.Divider divider1;
        private AntdUI.Panel paneluser;
        private AntdUI.Avatar avataruserlogo;
        private AntdUI.Label lblusername;
        private AntdUI.Label lblpackage2;
        private AntdUI.Label lblpackage;
        private AntdUI.Panel panellist;
        private AntdUI.Button btnconnect;
        private AntdUI.Panel panelbottom;
        private AntdUI.Avatar avatarapi;
        private AntdUI.Avatar avatarbuy;
        private AntdUI.Avatar avatarhelp;
        private AntdUI.Avatar avataradd;
        private AntdUI.Label lblapi;
        private AntdUI.Label lbladd;
        private AntdUI.Label lblbuy;
        private AntdUI.Label lblhelp;
        private AntdUI.Label label4;
        private AntdUI.Label label3;
        private AntdUI.Label label2;
        private AntdUI.Label label1;
        private AntdUI.Label label6;
        private AntdUI.Label label5;
        private AntdUI.Divider divider2;
        private AntdUI.Divider divider3;
        private AntdUI.Divider divider6;
        private AntdUI.Divider divider5;
        private AntdUI.Divider divider4;
        private AntdUI.Dropdown dropdowntype;
        private AntdUI.Dropdown dropdownarea;
        private AntdUI.Dropdown dropdowntime;
        private AntdUI.Radio radio1;
        private AntdUI.Radio radio2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private AntdUI.Radio radio4;
        private AntdUI.Radio radio3;
        private AntdUI.Input input;
        private AntdUI.Panel panelarea;
        private AntdUI.Table tableprovince;
        private AntdUI.Table tablecity;
        private AntdUI.Panel panelsetting;
        private AntdUI.Button button2;
        private AntdUI.Button btngw;
        private AntdUI.Button btnds;
        private AntdUI.Button btnsm;
        private AntdUI.Button btndd;
        private AntdUI.Button btntc;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem 退出ToolStripMenuItem;
        private AntdUI.Panel panelshow;
        private AntdUI.Avatar avatarshow;
        private AntdUI.Panel panelbuy;
        private AntdUI.Panel panelhelp;
        private AntdUI.Panel paneladd;
        private AntdUI.Panel panelapi;
        private AntdUI.Button btnbuyad;
    }
}
