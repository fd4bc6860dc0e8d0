/*
 * Shows a borderless dialog with an available update's version and notes, and passes those details
 * to CommonUnitity.CheckUpdate when the upgrade button is clicked. SetParam has to run before that
 * click, because the click handler reads the stored update info. Mouse handlers on the top panel
 * let the user drag the window around.
 */
using AntdUI;
using System;
using System.Windows.Forms;
using System.Drawing;
using ZendeTec.Utility;
using ZendeTec.Model;
namespace ZendeTec
{
    public partial class Upgrade : BorderlessForm
    {
        public Upgrade()
        {
            InitializeComponent();
        }

        private UpdateVersionInfo updateVersionInfo { get; set; }
        /// <summary>
        /// Keeps the info for the upgrade click and fills the labels; lblcontent auto-sizes to fit
        /// the notes text.
        /// </summary>
        public void SetParam(UpdateVersionInfo _updateVersionInfo)
        {
            this.updateVersionInfo = _updateVersionInfo;
            this.lblversion.Text = "发现新版本："+updateVersionInfo.version_name;
            this.lblcontent.Text = updateVersionInfo.update_content;
        }

        private void btnUpgrade_Click(object sender, EventArgs e)
        {
            CommonUnitity.CheckUpdate(updateVersionInfo.version_name, updateVersionInfo.update_content, updateVersionInfo.update_url);
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private Point mouseLocation;
        private bool isDragging = false;
        /// <summary>
        /// 鼠标移动拖拽窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.isDragging)
            {
                Point mousePos = Control.MousePosition;
                mousePos.Offset(mouseLocation.X, mouseLocation.Y);
                Location = mousePos;
            }
        }

        /// <summary>
        /// 鼠标抬起，拖拽结束
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.isDragging)
            {
                // Clearing the flag stops MouseMove from moving the form.
                this.isDragging = false;
            }
        }

        /// <summary>
        /// 鼠标按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Stores the negated press point inside the panel. For example, a press at (30,10)
                // stores (-30,-10), so a cursor at screen (500,300) moves the form to (470,290).
                mouseLocation = new Point(-e.X, -e.Y);
                this.isDragging = true;
            }
        }
    }
}
