using System.Drawing;
using System.Windows.Forms;

namespace ZendeTec
{
    partial class Upgrade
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Upgrade));
            this.paneltcls = new AntdUI.Panel();
            this.btnUpgrade = new AntdUI.Button();
            this.lblcontent = new AntdUI.Label();
            this.lblversion = new AntdUI.Label();
            this.avatarmaillogo = new AntdUI.Avatar();
            this.btnclose = new AntdUI.Button();
            paneltcls.SuspendLayout();
            SuspendLayout();
            // 
            // paneltcls
            // 
            paneltcls.BackgroundImage = Resource.maintop;
            paneltcls.Controls.Add(btnUpgrade);
            paneltcls.Controls.Add(lblcontent);
            paneltcls.Controls.Add(lblversion);
            paneltcls.Controls.Add(avatarmaillogo);
            paneltcls.Controls.Add(btnclose);
            paneltcls.Dock = DockStyle.Top;
            paneltcls.Location = new Point(0, 0);
            paneltcls.Margin = new Padding(0);
            paneltcls.Name = "paneltcls";
            paneltcls.Radius = 0;
            paneltcls.Size = new Size(426, 253);
            paneltcls.TabIndex = 2;
            paneltcls.Text = "panel5";
            paneltcls.MouseDown += new System.Windows.Forms.MouseEventHandler(panel_MouseDown);
            paneltcls.MouseMove += new System.Windows.Forms.MouseEventHandler(panel_MouseMove);
            paneltcls.MouseUp += new System.Windows.Forms.MouseEventHandler(panel_MouseUp);
            // 
            // btnUpgrade
            // 
            btnUpgrade.BackColor = Color.FromArgb(40, 70, 255);
            btnUpgrade.DefaultBack = Color.FromArgb(40, 70, 255);
            btnUpgrade.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point);
            btnUpgrade.ForeColor = Color.White;
            btnUpgrade.Location = new Point(335, 215);
            btnUpgrade.Margin = new Padding(0);
            btnUpgrade.Margins = 0;
            btnUpgrade.Name = "btnUpgrade";
            btnUpgrade.Radius = 4;
            btnUpgrade.Size = new Size(80, 30);
            btnUpgrade.TabIndex = 3;
            btnUpgrade.Text = "立即升级";
            btnUpgrade.Click += new System.EventHandler(btnUpgrade_Click);
            // 
            // lblcontent
            // 
            lblcontent.AutoSizeMode = AntdUI.TAutoSize.Auto;
            lblcontent.BackColor = Color.Transparent;
            lblcontent.Font = new Font("微软雅黑", 11F, FontStyle.Regular, GraphicsUnit.Point);
            lblcontent.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            lblcontent.Location = new Point(23, 76);
            lblcontent.Name = "lblcontent";
            lblcontent.Size = new Size(66, 22);
            lblcontent.TabIndex = 15;
            lblcontent.Text = "更新内容";
            // 
            // lblversion
            // 
            lblversion.AutoSizeMode = AntdUI.TAutoSize.Auto;
            lblversion.BackColor = Color.Transparent;
            lblversion.Font = new Font("微软雅黑", 14F, FontStyle.Bold, GraphicsUnit.Point);
            lblversion.ForeColor = System.Drawing.Color.FromArgb(34, 34, 34);
            lblversion.Location = new Point(23, 46);
            lblversion.Name = "lblversion";
            lblversion.Size = new Size(64, 27);
            lblversion.TabIndex = 14;
            lblversion.Text = "v1.0.0";
            // 
            // avatarmaillogo
            // 
            avatarmaillogo.Image = Resource.logo;
            avatarmaillogo.Location = new Point(12, 13);
            avatarmaillogo.Margin = new Padding(0);
            avatarmaillogo.Name = "avatarmaillogo";
            avatarmaillogo.Size = new Size(80, 22);
            avatarmaillogo.TabIndex = 13;
            avatarmaillogo.Text = "";
            // 
            // btnclose
            // 
            btnclose.BackActive = System.Drawing.Color.Transparent;
            btnclose.BackColor = System.Drawing.Color.Transparent;
            btnclose.BackHover = System.Drawing.Color.Transparent;
            btnclose.DefaultBack = System.Drawing.Color.Transparent;
            btnclose.IconRatio = 0.8F;
            btnclose.Image = Resource.close;
            btnclose.ImageHover = Resource.closeh;
            btnclose.ImageHoverAnimation = AntdUI.TAnimationType.None;
            btnclose.Location = new Point(397, 6);
            btnclose.Margin = new Padding(0);
            btnclose.Margins = 0;
            btnclose.Name = "btnclose";
            btnclose.Radius = 0;
            btnclose.Size = new Size(22, 22);
            btnclose.TabIndex = 3;
            btnclose.Click += new System.EventHandler(btnclose_Click);
            // 
            // Upgrade
            // 
            BackColor = System.Drawing.Color.White;
            BorderWidth = 0;
            ClientSize = new Size(426, 253);
            Controls.Add(paneltcls);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Upgrade";
            Resizable = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "优质IP更新";
            paneltcls.ResumeLayout(false);
            paneltcls.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private AntdUI.Panel paneltcls;
        private AntdUI.Button btnUpgrade;
        private AntdUI.Button btnclose;
        private AntdUI.Avatar avatarmaillogo;
        private AntdUI.Label lblversion;
        private AntdUI.Label lblcontent;
    }
}
