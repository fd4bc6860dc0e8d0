namespace ZendeTec
{
    partial class WhiteList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WhiteList));
            this.btnclose = new AntdUI.Button();
            this.lblTitle = new AntdUI.Label();
            this.panelinfo = new AntdUI.Panel();
            this.btnadd = new AntdUI.Button();
            this.lbltip = new AntdUI.Label();
            this.lblip = new AntdUI.Label();
            this.lblip2 = new AntdUI.Label();
            this.avataruserlogo = new AntdUI.Avatar();
            this.label1 = new AntdUI.Label();
            this.divider1 = new AntdUI.Divider();
            this.btndel = new AntdUI.Button();
            this.panellist = new AntdUI.Panel();
            this.tableips = new AntdUI.Table();
            this.lblarrow = new AntdUI.Label();
            this.lbladd = new AntdUI.Label();
            this.ckall = new AntdUI.Checkbox();
            this.inputip = new AntdUI.Input();
            this.btnaddsd = new AntdUI.Button();
            this.lbltips = new AntdUI.Label();
            this.lblstat = new AntdUI.Label();
            this.panelinfo.SuspendLayout();
            this.panellist.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnclose
            // 
            this.btnclose.BackActive = System.Drawing.Color.White;            
            this.btnclose.BackHover = System.Drawing.Color.White;
            this.btnclose.IconRatio = 1F;            
            this.btnclose.Image = global::ZendeTec.Resource.close;            
            this.btnclose.ImageHover = global::ZendeTec.Resource.closeh;            
            this.btnclose.ImageHoverAnimation = AntdUI.TAnimationType.None;
            this.btnclose.Location = new System.Drawing.Point(345, 11);
            this.btnclose.Margin = new System.Windows.Forms.Padding(0);
            this.btnclose.Margins = 0;
            this.btnclose.Name = "btnclose";
            this.btnclose.Radius = 0;
            this.btnclose.Size = new System.Drawing.Size(22, 22);
            this.btnclose.TabIndex = 2;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSizeMode = AntdUI.TAutoSize.Auto;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 13.5F);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.lblTitle.Location = new System.Drawing.Point(13, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(99, 27);
            this.lblTitle.TabIndex = 4;
            this.lblTitle.Text = "白名单设置";
            // 
            // panelinfo
            // 
            this.panelinfo.Back = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(230)))));
            this.panelinfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(230)))));
            this.panelinfo.Controls.Add(this.btnadd);
            this.panelinfo.Controls.Add(this.lbltip);
            this.panelinfo.Controls.Add(this.lblip);
            this.panelinfo.Controls.Add(this.lblip2);
            this.panelinfo.Controls.Add(this.avataruserlogo);
            this.panelinfo.Location = new System.Drawing.Point(15, 44);
            this.panelinfo.Name = "panelinfo";
            this.panelinfo.Radius = 4;
            this.panelinfo.Size = new System.Drawing.Size(352, 62);
            this.panelinfo.TabIndex = 21;
            this.panelinfo.Text = "panel1";
            // 
            // btnadd
            // 
            this.btnadd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(166)))), ((int)(((byte)(15)))));
            this.btnadd.DefaultBack = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(166)))), ((int)(((byte)(15)))));            
            this.btnadd.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.btnadd.ForeColor = System.Drawing.Color.White;
            this.btnadd.Location = new System.Drawing.Point(279, 16);
            this.btnadd.Margin = new System.Windows.Forms.Padding(0);
            this.btnadd.Margins = 0;
            this.btnadd.Name = "btnadd";
            this.btnadd.Radius = 4;
            this.btnadd.Size = new System.Drawing.Size(62, 30);
            this.btnadd.TabIndex = 8;
            this.btnadd.Text = "添加";
            this.btnadd.Click += new System.EventHandler(this.btnadd_Click);
            // 
            // lbltip
            // 
            this.lbltip.AutoSizeMode = AntdUI.TAutoSize.Auto;
            this.lbltip.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbltip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(112)))), ((int)(((byte)(120)))));
            this.lbltip.Location = new System.Drawing.Point(60, 34);
            this.lbltip.Name = "lbltip";
            this.lbltip.Size = new System.Drawing.Size(201, 18);
            this.lbltip.TabIndex = 7;
            this.lbltip.Text = "使用代理，必须添加本机IP到白名单";
            // 
            // lblip
            // 
            this.lblip.AutoSizeMode = AntdUI.TAutoSize.Auto;
            this.lblip.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(131)))), ((int)(((byte)(15)))));
            this.lblip.Location = new System.Drawing.Point(119, 10);
            this.lblip.Name = "lblip";
            this.lblip.Size = new System.Drawing.Size(105, 22);
            this.lblip.TabIndex = 6;
            this.lblip.Text = "255.255.255.0";
            // 
            // lblip2
            // 
            this.lblip2.AutoSizeMode = AntdUI.TAutoSize.Auto;
            this.lblip2.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblip2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(112)))), ((int)(((byte)(120)))));
            this.lblip2.Location = new System.Drawing.Point(60, 10);
            this.lblip2.Name = "lblip2";
            this.lblip2.Size = new System.Drawing.Size(53, 22);
            this.lblip2.TabIndex = 6;
            this.lblip2.Text = "本机IP:";
            // 
            // avataruserlogo
            // 
            this.avataruserlogo.BackgroundImage = global::ZendeTec.Resource.whitepc;            
            this.avataruserlogo.Location = new System.Drawing.Point(16, 14);
            this.avataruserlogo.Margin = new System.Windows.Forms.Padding(0);
            this.avataruserlogo.Name = "avataruserlogo";
            this.avataruserlogo.Size = new System.Drawing.Size(30, 30);
            this.avataruserlogo.TabIndex = 5;
            this.avataruserlogo.Text = "";
            // 
            // label1
            // 
            this.label1.AutoSizeMode = AntdUI.TAutoSize.Auto;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.label1.Location = new System.Drawing.Point(31, 115);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(81, 22);
            this.label1.TabIndex = 22;
            this.label1.Text = "白名单列表";
            // 
            // divider1
            // 
            this.divider1.ColorSplit = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(166)))), ((int)(((byte)(15)))));
            this.divider1.ForeColor = System.Drawing.Color.White;
            this.divider1.Location = new System.Drawing.Point(15, 115);
            this.divider1.Name = "divider1";
            this.divider1.OrientationMargin = 0F;
            this.divider1.Size = new System.Drawing.Size(8, 22);
            this.divider1.TabIndex = 23;
            this.divider1.Text = "";
            this.divider1.Thickness = 4F;
            this.divider1.Vertical = true;
            // 
            // btndel
            // 
            this.btndel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(244)))));
            this.btndel.DefaultBack = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(244)))));            
            this.btndel.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.btndel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(112)))), ((int)(((byte)(120)))));
            this.btndel.Location = new System.Drawing.Point(80, 164);
            this.btndel.Margin = new System.Windows.Forms.Padding(0);
            this.btndel.Margins = 0;
            this.btndel.Name = "btndel";
            this.btndel.Radius = 0;
            this.btndel.Size = new System.Drawing.Size(75, 24);
            this.btndel.TabIndex = 24;
            this.btndel.Text = "删除";
            this.btndel.Click += new System.EventHandler(this.btndel_Click);
            // 
            // panellist
            // 
            this.panellist.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.panellist.BorderWidth = 0.1F;
            this.panellist.Controls.Add(this.tableips);
            this.panellist.Controls.Add(this.lblarrow);
            this.panellist.Controls.Add(this.lbladd);
            this.panellist.Controls.Add(this.ckall);
            this.panellist.Controls.Add(this.btndel);
            this.panellist.Location = new System.Drawing.Point(16, 188);
            this.panellist.Name = "panellist";
            this.panellist.Radius = 4;
            this.panellist.Size = new System.Drawing.Size(352, 194);
            this.panellist.TabIndex = 34;
            this.panellist.Text = "panel1";
            // 
            // tableips
            // 
            this.tableips.BorderColor = System.Drawing.Color.White;
            this.tableips.ColumnBack = System.Drawing.Color.White;
            this.tableips.ColumnFont = new System.Drawing.Font("微软雅黑", 10.5F);
            this.tableips.ColumnFore = System.Drawing.Color.White;
            this.tableips.EmptyText = "";
            this.tableips.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.tableips.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.tableips.Gap = 6;
            this.tableips.Location = new System.Drawing.Point(7, 9);
            this.tableips.Margin = new System.Windows.Forms.Padding(0);
            this.tableips.Name = "tableips";
            this.tableips.RowSelectedBg = System.Drawing.Color.White;
            this.tableips.RowSelectedFore = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.tableips.Size = new System.Drawing.Size(338, 142);
            this.tableips.TabIndex = 28;
            this.tableips.VisibleHeader = false;
            this.tableips.CellClick += new AntdUI.Table.ClickEventHandler(this.tableips_CellClick);
            // 
            // lblarrow
            // 
            this.lblarrow.AutoSizeMode = AntdUI.TAutoSize.Auto;
            this.lblarrow.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblarrow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(166)))), ((int)(((byte)(15)))));
            this.lblarrow.Location = new System.Drawing.Point(324, 166);
            this.lblarrow.Name = "lblarrow";
            this.lblarrow.Size = new System.Drawing.Size(16, 21);
            this.lblarrow.TabIndex = 27;
            this.lblarrow.Text = ">";
            // 
            // lbladd
            // 
            this.lbladd.AutoSizeMode = AntdUI.TAutoSize.Auto;
            this.lbladd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbladd.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbladd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(166)))), ((int)(((byte)(15)))));
            this.lbladd.Location = new System.Drawing.Point(177, 166);
            this.lbladd.Name = "lbladd";
            this.lbladd.Size = new System.Drawing.Size(149, 21);
            this.lbladd.TabIndex = 26;
            this.lbladd.Text = "无限量套餐白名单添加";
            this.lbladd.Click += new System.EventHandler(this.lbladd_Click);
            // 
            // ckall
            // 
            this.ckall.AutoCheck = true;
            this.ckall.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.ckall.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.ckall.Location = new System.Drawing.Point(6, 164);
            this.ckall.Name = "ckall";
            this.ckall.Size = new System.Drawing.Size(71, 23);
            this.ckall.TabIndex = 25;
            this.ckall.Text = "全选";
            this.ckall.CheckedChanged += new AntdUI.BoolEventHandler(this.ckall_CheckedChanged);
            // 
            // inputip
            // 
            this.inputip.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.inputip.BorderWidth = 0.1F;
            this.inputip.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.inputip.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.inputip.IconRatio = 1F;            
            this.inputip.ImeMode = System.Windows.Forms.ImeMode.Disable;            
            this.inputip.Location = new System.Drawing.Point(16, 145);
            this.inputip.Margin = new System.Windows.Forms.Padding(0);
            this.inputip.Margins = 0;
            this.inputip.MaxLength = 20;
            this.inputip.Name = "inputip";
            this.inputip.PlaceholderText = "手动输入白名单";
            this.inputip.Radius = 4;
            this.inputip.Size = new System.Drawing.Size(352, 38);
            this.inputip.TabIndex = 35;
            // 
            // btnaddsd
            // 
            this.btnaddsd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(244)))));
            this.btnaddsd.DefaultBack = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(244)))));
            this.btnaddsd.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.btnaddsd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(112)))), ((int)(((byte)(120)))));
            this.btnaddsd.Location = new System.Drawing.Point(292, 147);
            this.btnaddsd.Margin = new System.Windows.Forms.Padding(0);
            this.btnaddsd.Margins = 0;
            this.btnaddsd.Name = "btnaddsd";
            this.btnaddsd.Radius = 4;
            this.btnaddsd.Size = new System.Drawing.Size(74, 34);
            this.btnaddsd.TabIndex = 36;
            this.btnaddsd.Text = "添加";
            this.btnaddsd.Click += new System.EventHandler(this.btnaddsd_Click);
            // 
            // lbltips
            // 
            this.lbltips.AutoSizeMode = AntdUI.TAutoSize.Auto;
            this.lbltips.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbltips.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(112)))), ((int)(((byte)(120)))));
            this.lbltips.Location = new System.Drawing.Point(32, 392);
            this.lbltips.Name = "lbltips";
            this.lbltips.Size = new System.Drawing.Size(201, 21);
            this.lbltips.TabIndex = 37;
            this.lbltips.Text = "添加白名单预计5分钟生效成功";
            // 
            // lblstat
            // 
            this.lblstat.AutoSizeMode = AntdUI.TAutoSize.Auto;
            this.lblstat.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblstat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.lblstat.Location = new System.Drawing.Point(20, 392);
            this.lblstat.Name = "lblstat";
            this.lblstat.Size = new System.Drawing.Size(12, 21);
            this.lblstat.TabIndex = 38;
            this.lblstat.Text = "*";
            // 
            // WhiteList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderWidth = 0;
            this.ClientSize = new System.Drawing.Size(376, 416);
            this.Controls.Add(this.lblstat);
            this.Controls.Add(this.lbltips);
            this.Controls.Add(this.btnaddsd);
            this.Controls.Add(this.inputip);
            this.Controls.Add(this.panellist);
            this.Controls.Add(this.divider1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panelinfo);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnclose);            
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WhiteList";
            this.Resizable = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "WhiteList";
            this.panelinfo.ResumeLayout(false);
            this.panelinfo.PerformLayout();
            this.panellist.ResumeLayout(false);
            this.panellist.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private AntdUI.Button btnclose;
        private AntdUI.Label lblTitle;
        private AntdUI.Panel panelinfo;
        private AntdUI.Avatar avataruserlogo;
        private AntdUI.Label lbltip;
        private AntdUI.Label lblip;
        private AntdUI.Label lblip2;
        private AntdUI.Button btnadd;
        private AntdUI.Label label1;
        private AntdUI.Divider divider1;
        private AntdUI.Button btndel;
        private AntdUI.Panel panellist;
        private AntdUI.Checkbox ckall;
        private AntdUI.Input inputip;
        private AntdUI.Button btnaddsd;
        private AntdUI.Label lblarrow;
        private AntdUI.Label lbladd;
        private AntdUI.Label lbltips;
        private AntdUI.Table tableips;
        private AntdUI.Label lblstat;
    }
}
