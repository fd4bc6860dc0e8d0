// Stand-in for the AntdUI control library (see Enums.cs): its dialog and popover.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AntdUI
{
    public class Modal
    {
        protected Modal() { }

        public class Config
        {
            public Config(Form form, string title, string content, TType icon)
            {
                Form = form;
                Title = title;
                Content = content;
                Icon = icon;
            }

            public Form Form { get; }

            public string Title { get; }

            public string Content { get; }

            public TType Icon { get; }

            public bool MaskClosable { get; set; } = true;

            public int Width { get; set; } = 416;

            public string CancelText { get; set; } = "取消";

            public string OkText { get; set; } = "确定";

            public TTypeMini OkType { get; set; }

            public Btn[] Btns { get; set; }

            /// <summary>
            /// Runs on OK; the dialog closes when it returns true.
            /// </summary>
            public Func<Config, bool> OnOk { get; set; }
        }

        public class Btn
        {
            public Btn(string name, string text, TTypeMini type)
            {
                Name = name;
                Text = text;
                Type = type;
            }

            public string Name { get; }

            public string Text { get; }

            public TTypeMini Type { get; }
        }

        /// <summary>
        /// Shows the dialog over config.Form, on its UI thread, and returns OK only when the OK
        /// button closed it.
        /// </summary>
        public static DialogResult open(Config config)
        {
            if (config.Form != null && config.Form.InvokeRequired)
            {
                return (DialogResult)config.Form.Invoke(new Func<DialogResult>(() => open(config)));
            }
            using (Form dialog = new Form())
            {
                dialog.Text = config.Title;
                dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.ShowInTaskbar = false;
                dialog.MinimizeBox = dialog.MaximizeBox = false;
                dialog.BackColor = Color.White;
                Font font = config.Form?.Font ?? dialog.Font;
                System.Windows.Forms.Label title = new System.Windows.Forms.Label { Text = config.Title, Font = new Font(font, FontStyle.Bold), Dock = DockStyle.Top, Height = 32, Padding = new Padding(12, 8, 12, 0) };
                System.Windows.Forms.Label content = new System.Windows.Forms.Label { Text = config.Content, Font = font, Dock = DockStyle.Fill, Padding = new Padding(12, 4, 12, 4) };
                FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(6) };
                System.Windows.Forms.Button ok = new System.Windows.Forms.Button { Text = config.OkText, AutoSize = true, Font = font };
                ok.Click += (s, e) =>
                {
                    if (config.OnOk == null || config.OnOk(config)) dialog.DialogResult = DialogResult.OK;
                };
                buttons.Controls.Add(ok);
                if (config.CancelText != null)
                {
                    buttons.Controls.Add(new System.Windows.Forms.Button { Text = config.CancelText, AutoSize = true, Font = font, DialogResult = DialogResult.Cancel });
                }
                foreach (Btn btn in config.Btns ?? new Btn[0])
                {
                    buttons.Controls.Add(new System.Windows.Forms.Button { Name = btn.Name, Text = btn.Text, AutoSize = true, Font = font, DialogResult = DialogResult.No });
                }
                dialog.Controls.Add(content);
                dialog.Controls.Add(title);
                dialog.Controls.Add(buttons);
                int textHeight = TextRenderer.MeasureText(config.Content ?? "", font, new Size(config.Width - 24, 0), TextFormatFlags.WordBreak).Height;
                dialog.ClientSize = new Size(config.Width, 32 + textHeight + 16 + 40);
                dialog.AcceptButton = ok;
                return dialog.ShowDialog(config.Form);
            }
        }
    }

    public static class Popover
    {
        /// <summary>
        /// Shows text by the control for a moment, on the control's UI thread.
        /// </summary>
        public static void open(Control control, string text, TAlign align)
        {
            if (control.InvokeRequired)
            {
                control.BeginInvoke(new Action(() => open(control, text, align)));
                return;
            }
            Form tip = new Form { Text = text, FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, BackColor = Color.FromArgb(255, 251, 230) };
            System.Windows.Forms.Label label = new System.Windows.Forms.Label { Text = text, Font = control.Font, AutoSize = true, Padding = new Padding(8) };
            tip.Controls.Add(label);
            tip.ClientSize = label.PreferredSize;
            Point origin = control.PointToScreen(Point.Empty);
            int x = origin.X + (control.Width - tip.Width) / 2;
            tip.Location = align == TAlign.Top ? new Point(x, origin.Y - tip.Height - 4) : new Point(x, origin.Y + control.Height + 4);
            Timer timer = new Timer { Interval = 2500 };
            timer.Tick += (s, e) =>
            {
                timer.Dispose();
                tip.Close();
            };
            tip.Show(control.FindForm());
            timer.Start();
        }
    }
}
