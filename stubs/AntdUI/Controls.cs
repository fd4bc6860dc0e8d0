// Stand-in for the AntdUI control library (see Enums.cs): its basic controls. Styling properties
// are kept and not drawn.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AntdUI
{
    public class Button : System.Windows.Forms.Button
    {
        public Button()
        {
            BackgroundImageLayout = ImageLayout.Stretch;
        }

        public Color BackActive { get; set; }

        public Color BackHover { get; set; }

        public Color DefaultBack { get => BackColor; set => BackColor = value; }

        public Color DefaultBorderColor { get; set; }

        public float IconRatio { get; set; }

        public Image ImageHover { get; set; }

        public TAnimationType ImageHoverAnimation { get; set; }

        public string ImageSvg { get; set; }

        public int Margins { get; set; }

        public int Radius { get; set; }

        public bool Ghost { get; set; }

        /// <summary>
        /// The background and background image are painted as any control's; the image and the
        /// text go on top, the text on one line, with a thin frame around.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (Image != null)
                e.Graphics.DrawImage(Image, (Width - Image.Width) / 2, (Height - Image.Height) / 2);
            TextFormatFlags align = TextAlign == ContentAlignment.MiddleLeft ? TextFormatFlags.Left : TextFormatFlags.HorizontalCenter;
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, align | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    public class Label : System.Windows.Forms.Label
    {
        public TAutoSize AutoSizeMode { get => AutoSize ? TAutoSize.Auto : TAutoSize.None; set => AutoSize = value != TAutoSize.None; }

        // A set from a worker thread runs on the UI thread.
        public override string Text
        {
            get => base.Text;
            set
            {
                if (InvokeRequired) Invoke(new Action(() => Text = value));
                else base.Text = value;
            }
        }
    }

    public class Input : TextBox
    {
        public Color BorderActive { get; set; }

        public Color BorderColor { get; set; }

        public Color BorderHover { get; set; }

        public float BorderWidth { get; set; }

        public float IconRatio { get; set; }

        public int Margins { get; set; }

        public string PlaceholderText { get; set; }

        public string PrefixSvg { get; set; }

        public string SuffixSvg { get; set; }

        public string PrefixText { get; set; }

        public string SuffixText { get; set; }

        public int Radius { get; set; }

        public Color SelectionColor { get; set; }
    }

    /// <summary>
    /// A date and time typed as text in Format.
    /// </summary>
    public class DatePicker : Input
    {
        public string Format { get; set; }
    }

    public class Checkbox : CheckBox
    {
        public float BadgeSize { get; set; }

        public new event BoolEventHandler CheckedChanged;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            CheckedChanged?.Invoke(this, Checked);
        }
    }

    public class Radio : RadioButton
    {
        public int CheckSize { get; set; }

        public new event BoolEventHandler CheckedChanged;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            CheckedChanged?.Invoke(this, Checked);
        }
    }

    /// <summary>
    /// A line across the middle of the control.
    /// </summary>
    public class Divider : Control
    {
        public Divider()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public float Thickness { get; set; } = 1F;

        public bool Vertical { get; set; }

        public float OrientationMargin { get; set; }

        public Color ColorSplit { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Pen pen = new Pen(ColorSplit.IsEmpty ? ForeColor : ColorSplit, Thickness))
            {
                if (Vertical) e.Graphics.DrawLine(pen, Width / 2, 0, Width / 2, Height);
                else e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
            }
        }
    }

    public class Panel : System.Windows.Forms.Panel
    {
        public Panel()
        {
            BackgroundImageLayout = ImageLayout.Stretch;
        }

        public Color Back { get => BackColor; set => BackColor = value; }

        public float ShadowOpacity { get; set; }

        public Color BorderColor { get; set; }

        public float BorderWidth { get; set; }

        public int Radius { get; set; }
    }

    public class Avatar : PictureBox
    {
        public Avatar()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
            BackgroundImageLayout = ImageLayout.Stretch;
        }

        public int Radius { get; set; }
    }

    /// <summary>
    /// A button that, once its Click handlers have run, lists Items below itself and raises
    /// SelectedValueChanged with the item chosen.
    /// </summary>
    public class Dropdown : Button
    {
        public List<object> Items { get; } = new List<object>();

        public bool IsLink { get; set; }

        public int MaxCount { get; set; }

        public bool ShowArrow { get; set; }

        public event ObjectNEventHandler SelectedValueChanged;

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (Items.Count == 0) return;
            ContextMenuStrip menu = new ContextMenuStrip();
            foreach (object item in Items)
            {
                menu.Items.Add(item.ToString()).Click += (s, a) => SelectedValueChanged?.Invoke(this, item);
            }
            menu.Closed += (s, a) => BeginInvoke(new Action(menu.Dispose));
            menu.Show(this, new Point(0, Height));
        }
    }
}
