// Stand-in for the AntdUI control library (see Enums.cs): its window classes.
using System;
using System.Threading;
using System.Windows.Forms;

namespace AntdUI
{
    /// <summary>
    /// A form without the system frame.
    /// </summary>
    public class BorderlessForm : Form
    {
        public BorderlessForm()
        {
            FormBorderStyle = FormBorderStyle.None;
        }

        public int BorderWidth { get; set; }

        public bool Resizable { get; set; }

        /// <summary>
        /// Windows keep their designed sizes: they are not scaled by the font, which with the fonts
        /// they were designed under comes out as 1 anyway.
        /// </summary>
        public new AutoScaleMode AutoScaleMode { get => AutoScaleMode.None; set { } }

        private FormWindowState windowState;

        /// <summary>
        /// The state last set, which a hidden window keeps too. The window has no system frame, so
        /// only its own code changes the state.
        /// </summary>
        public new FormWindowState WindowState { get => windowState; set => base.WindowState = windowState = value; }

        /// <summary>
        /// Runs the method on the window's thread. Asked before the window has its handle (under
        /// Mono a reply may come back while the window is still being shown), it runs once the
        /// handle is there.
        /// </summary>
        public new IAsyncResult BeginInvoke(Delegate method)
        {
            if (IsHandleCreated) return base.BeginInvoke(method);
            int done = 0;
            EventHandler run = null;
            run = (s, e) =>
            {
                HandleCreated -= run;
                if (Interlocked.Exchange(ref done, 1) == 0) base.BeginInvoke(method);
            };
            HandleCreated += run;
            if (IsHandleCreated) run(this, EventArgs.Empty);
            return null;
        }
    }

    /// <summary>
    /// A form that draws its own frame: its size counts a standard frame of 18 x 40 pixels around
    /// the client area, as a framed form's does.
    /// </summary>
    public class Window : BorderlessForm
    {
        public bool Dark { get; set; }

        public TAMode Mode { get; set; }

        /// <summary>
        /// Hides Form.Modal, so that Modal in a window's code names the dialog class.
        /// </summary>
        public new class Modal : AntdUI.Modal { }

        protected override void SetClientSizeCore(int x, int y)
        {
            base.SetClientSizeCore(x + 18, y + 40);
        }
    }

    /// <summary>
    /// The title bar strip at the top of a window.
    /// </summary>
    public class WindowBar : System.Windows.Forms.Panel
    {
        public int CloseSize { get; set; }

        public bool MaximizeBox { get; set; }

        public bool MinimizeBox { get; set; }

        public bool ShowIcon { get; set; }

        public string SubText { get; set; }
    }
}
