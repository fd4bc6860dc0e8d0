/*
 * Dialog that edits one of two stop conditions kept in the shared SettingSet.settingset object: a
 * stop time or a minimum remaining amount. The constructor loads the current values into the
 * controls. The two radio buttons switch which input is enabled. Save checks the chosen input,
 * writes it and zeroes the other, so at most one condition is set. Cancel clears both.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AntdUI;
using Newtonsoft.Json;
using ZendeTec.Helper;
using ZendeTec.Model;

namespace ZendeTec
{
    public class Setting : AntdUI.BorderlessForm
    {
        private AntdUI.Button btnclose;
        private AntdUI.Label lblTitle;
        private AntdUI.Button btnclean;
        private AntdUI.Button btnsave;
        private AntdUI.Radio radio1;
        private AntdUI.Radio radio2;
        private AntdUI.Input inputprice;
        private DatePicker datePicker;

        public Setting()
        {
            InitializeComponent();
            if (SettingSet.settingset.StopTime > DateTime.Now)
            {
                datePicker.Text = SettingSet.settingset.StopTime.ToString("yyyy-MM-dd HH:mm:ss");
                radio1.Checked = true;
            }
            // This check runs after the time check, so if both values were set, the amount mode
            // ends up selected.
            if (SettingSet.settingset.Price > 0)
            {
                inputprice.Text = SettingSet.settingset.Price.ToString();
                radio2.Checked = true;
            }

        }
        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// Sets both conditions to the values the constructor treats as unset, MinValue and 0, then
        /// closes.
        /// </summary>
        private void btnclean_Click(object sender, EventArgs e)
        {
            SettingSet.settingset.StopTime = DateTime.MinValue;
            SettingSet.settingset.Price = 0;
            this.Close();
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            if (radio1.Checked)
            {
                if (string.IsNullOrEmpty(datePicker.Text))
                {
                    AntdUI.Popover.open(btnsave, "时间不能为空", AntdUI.TAlign.Top);
                    return;
                }
                // When parsing fails, TryParse sets time to DateTime.MinValue, which fails the
                // past-time check below, so unparsable text is rejected like a past time.
                DateTime time = DateTime.Now;
                DateTime.TryParse(datePicker.Text, out time);
                if (time < DateTime.Now)
                {
                    AntdUI.Popover.open(btnsave, "时间不符合", AntdUI.TAlign.Top);
                    return;
                }
                SettingSet.settingset.StopTime = time;
                SettingSet.settingset.Price = 0;
            }
            if (radio2.Checked)
            {
                if (string.IsNullOrEmpty(inputprice.Text))
                {
                    this.inputprice.Focus();
                    AntdUI.Popover.open(btnsave, "金额不能为空", AntdUI.TAlign.Top);
                    return;
                }
                int price = 0;
                // Unparsable text leaves price at 0, which the check below rejects. With MaxLength
                // 4 and digits-only input, the largest value is 9999.
                int.TryParse(this.inputprice.Text, out price);
                if (price <= 0)
                {
                    this.inputprice.Focus();
                    AntdUI.Popover.open(btnsave, "金额不符合", AntdUI.TAlign.Top);
                    return;
                }
                // StopTime is cleared, so reopening the dialog shows only the balance mode and
                // Connect checks only the balance.
                SettingSet.settingset.StopTime = DateTime.MinValue;
                SettingSet.settingset.Price = price;
            }




            // The form stays open after a successful save; only the close or cancel buttons close
            // it.
            ModalHelper.Warn(this, "提示", "保存成功");
        }

        #region 初始化窗体

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///  //  设计器生成的代码 Generated
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Setting));
            this.btnclose = new AntdUI.Button();
            this.lblTitle = new AntdUI.Label();
            this.btnclean = new AntdUI.Button();
            this.btnsave = new AntdUI.Button();
            this.radio1 = new AntdUI.Radio();
            this.radio2 = new AntdUI.Radio();
            this.inputprice = new AntdUI.Input();
            this.datePicker = new AntdUI.DatePicker();
            this.SuspendLayout();
            // 
            // btnclose
            // 
            this.btnclose.BackActive = System.Drawing.Color.White;
            this.btnclose.BackHover = System.Drawing.Color.White;
            this.btnclose.IconRatio = 1F;
            this.btnclose.Image = global::ZendeTec.Resource.close;
            this.btnclose.ImageHover = global::ZendeTec.Resource.closeh;
            this.btnclose.ImageHoverAnimation = 0;
            this.btnclose.Location = new System.Drawing.Point(301, 11);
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
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 13.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.lblTitle.Location = new System.Drawing.Point(13, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(118, 27);
            this.lblTitle.TabIndex = 4;
            this.lblTitle.Text = "定时停止设置";
            // 
            // btnclean
            // 
            this.btnclean.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(244)))));
            this.btnclean.DefaultBack = System.Drawing.Color.FromArgb(((int)(((byte)(241)))), ((int)(((byte)(242)))), ((int)(((byte)(244)))));
            this.btnclean.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnclean.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(112)))), ((int)(((byte)(120)))));
            this.btnclean.Location = new System.Drawing.Point(16, 257);
            this.btnclean.Margin = new System.Windows.Forms.Padding(0);
            this.btnclean.Margins = 0;
            this.btnclean.Name = "btnclean";
            this.btnclean.Radius = 4;
            this.btnclean.Size = new System.Drawing.Size(150, 42);
            this.btnclean.TabIndex = 24;
            this.btnclean.Text = "取消";
            this.btnclean.Click += new System.EventHandler(this.btnclean_Click);
            // 
            // btnsave
            // 
            this.btnsave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(49)))), ((int)(((byte)(57)))));
            this.btnsave.DefaultBack = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(49)))), ((int)(((byte)(57)))));
            this.btnsave.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.btnsave.ForeColor = System.Drawing.Color.White;
            this.btnsave.Location = new System.Drawing.Point(172, 257);
            this.btnsave.Margin = new System.Windows.Forms.Padding(0);
            this.btnsave.Margins = 0;
            this.btnsave.Name = "btnsave";
            this.btnsave.Radius = 4;
            this.btnsave.Size = new System.Drawing.Size(150, 42);
            this.btnsave.TabIndex = 25;
            this.btnsave.Text = "保存";
            this.btnsave.Click += new System.EventHandler(this.btnsave_Click);
            // 
            // radio1
            // 
            this.radio1.AutoCheck = true;
            this.radio1.Checked = true;
            this.radio1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.radio1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.radio1.Location = new System.Drawing.Point(13, 49);
            this.radio1.Name = "radio1";
            this.radio1.Size = new System.Drawing.Size(141, 40);
            this.radio1.TabIndex = 26;
            this.radio1.Text = "设定时间停止";
            this.radio1.CheckedChanged += new AntdUI.BoolEventHandler(this.radio1_CheckedChanged);
            // 
            // radio2
            // 
            this.radio2.AutoCheck = true;
            this.radio2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.radio2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.radio2.Location = new System.Drawing.Point(13, 146);
            this.radio2.Name = "radio2";
            this.radio2.Size = new System.Drawing.Size(150, 40);
            this.radio2.TabIndex = 27;
            this.radio2.Text = "剩余金额停止";
            this.radio2.CheckedChanged += new AntdUI.BoolEventHandler(this.radio2_CheckedChanged);
            // 
            // inputprice
            // 
            this.inputprice.BorderActive = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.inputprice.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.inputprice.BorderHover = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.inputprice.Enabled = false;
            this.inputprice.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.inputprice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(34)))), ((int)(((byte)(34)))));
            this.inputprice.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.inputprice.Location = new System.Drawing.Point(13, 188);
            this.inputprice.Margins = 0;
            this.inputprice.MaxLength = 4;
            this.inputprice.Name = "inputprice";
            this.inputprice.PlaceholderText = "请输入金额";
            this.inputprice.PrefixText = "";
            this.inputprice.Radius = 4;
            this.inputprice.SelectionColor = System.Drawing.Color.Transparent;
            this.inputprice.Size = new System.Drawing.Size(312, 42);
            this.inputprice.SuffixText = "";
            this.inputprice.TabIndex = 33;
            this.inputprice.TextChanged += new System.EventHandler(this.Inputprice_TextChanged);
            // 
            // datePicker
            // 
            this.datePicker.BorderActive = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.datePicker.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.datePicker.BorderHover = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(237)))), ((int)(((byte)(242)))));
            this.datePicker.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.datePicker.Format = "yyyy-MM-dd HH:mm:ss";
            this.datePicker.IconRatio = 1F;
            this.datePicker.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.datePicker.Location = new System.Drawing.Point(13, 91);
            this.datePicker.Margin = new System.Windows.Forms.Padding(0);
            this.datePicker.Margins = 0;
            this.datePicker.Name = "datePicker";
            this.datePicker.Radius = 4;
            this.datePicker.Size = new System.Drawing.Size(312, 42);
            this.datePicker.SuffixSvg = global::ZendeTec.Resource.time;
            this.datePicker.TabIndex = 50;
            // 
            // Setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderWidth = 0;
            this.ClientSize = new System.Drawing.Size(336, 308);
            this.Controls.Add(this.datePicker);
            this.Controls.Add(this.inputprice);
            this.Controls.Add(this.radio2);
            this.Controls.Add(this.radio1);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.btnclean);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnclose);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Setting";
            this.Resizable = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "WhiteList";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private void Inputprice_TextChanged(object sender, EventArgs e)
        {
            // Strips every non-digit on each change; for example, "12a3" becomes "123".
            inputprice.Text = System.Text.RegularExpressions.Regex.Replace(inputprice.Text, @"[^0-9]", "");
        }
        /// <summary>
        /// Each radio handler enables its own input and disables the other. This matches the
        /// designer defaults, where radio1 starts checked and inputprice starts disabled.
        /// </summary>
        private void radio2_CheckedChanged(object sender, bool value)
        {
            datePicker.Enabled = !value;
            inputprice.Enabled = value;
        }

        private void radio1_CheckedChanged(object sender, bool value)
        {
            datePicker.Enabled = value;
            inputprice.Enabled = !value;
        }
        #endregion
    }
}
