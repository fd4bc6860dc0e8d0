using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZendeTec.Helper;
using ZendeTec.Model;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZendeTec.Tests
{
    /// <summary>
    /// One UI thread with a message loop for all the tests' windows; the tests drive it from their
    /// own thread.
    /// </summary>
    internal static class Ui
    {
        private static readonly Control marshal = StartThread();

        private static Control StartThread()
        {
            Control control = null;
            Exception failure = null;
            ManualResetEventSlim ready = new ManualResetEventSlim();
            Thread thread = new Thread(() =>
            {
                try
                {
                    // a control touched from another thread throws, as under a debugger
                    Control.CheckForIllegalCrossThreadCalls = true;
                    SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                    control = new Control();
                    control.CreateControl();
                }
                catch (Exception e)
                {
                    failure = e;
                }
                ready.Set();
                if (failure == null) Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.Wait();
            if (failure != null) throw new InvalidOperationException("the UI thread did not start", failure);
            return control;
        }

        public static T Get<T>(Func<T> read) => (T)marshal.Invoke(read);

        public static void Do(Action action) => marshal.Invoke(action);

        /// <summary>
        /// Runs the action without waiting for it, for actions that open a modal dialog.
        /// </summary>
        public static void Post(Action action) => marshal.BeginInvoke(action);

        public static void Until(Func<bool> condition, string what, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!Get(condition))
            {
                if (DateTime.Now > end) throw new TimeoutException("waited for " + what);
                Thread.Sleep(50);
            }
        }

        public static T Show<T>(Func<T> create) where T : Form => Get(() =>
        {
            T form = create();
            form.Show();
            return form;
        });

        /// <summary>
        /// The open window (a dialog or a popover) that shows the text, waited for.
        /// </summary>
        public static Form Shown(string text, string button = null)
        {
            Form found = null;
            Until(() => (found = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && Holds(f, text) && (button == null || Holds(f, button)))) != null, text);
            return found;
        }

        /// <summary>
        /// Waits on the calling thread, for conditions that don't read this thread's windows.
        /// </summary>
        public static void Wait(Func<bool> condition, string what, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                if (DateTime.Now > end) throw new TimeoutException("waited for " + what);
                Thread.Sleep(100);
            }
        }

        public static bool IsShown(string text) => Get(() => Application.OpenForms.Cast<Form>().Any(f => f.Visible && Holds(f, text)));

        private static bool Holds(Control control, string text) =>
            control.Text == text || control.Controls.Cast<Control>().Any(c => Holds(c, text));

        /// <summary>
        /// Clicks the button of the dialog showing text.
        /// </summary>
        public static void Answer(string text, string button)
        {
            Form dialog = Press(text, button);
            Until(() => !dialog.Visible, "closing " + text);
        }

        /// <summary>
        /// Clicks the button of the dialog showing text without waiting for what it does.
        /// </summary>
        public static Form Press(string text, string button)
        {
            Form dialog = Shown(text, button);
            Post(() => Descendants(dialog).OfType<System.Windows.Forms.Button>().First(b => b.Text == button).PerformClick());
            return dialog;
        }

        private static Control[] Descendants(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendants(c))).ToArray();

        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);

        /// <summary>
        /// Calls a private method (an event handler) of owner on the UI thread without waiting.
        /// </summary>
        public static void Call(object owner, string name, params object[] args) =>
            Post(() => owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args));

        public static void Click(object owner, string button) => Post(() => Field<System.Windows.Forms.Button>(owner, button).PerformClick());

        /// <summary>
        /// Hides a window the test is done with. It is not disposed: its own background loops
        /// may still reach it.
        /// </summary>
        public static void Close(Form form) => Do(() =>
        {
            if (form is IMessageFilter filter) Application.RemoveMessageFilter(filter);
            form.Hide();
        });

        /// <summary>
        /// Clicks a table cell; rows are counted from 1 and columns from 0, as Table reports them.
        /// </summary>
        public static void ClickCell(AntdUI.Table table, int row, int column) => Do(() =>
        {
            int rowHeight = table.Font.Height + table.Gap * 2;
            MouseEventArgs click = new MouseEventArgs(MouseButtons.Left, 1, column == 0 ? 5 : table.Width / 2, (row - 1) * rowHeight + rowHeight / 2, 0);
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(table, new object[] { click });
        });
    }

    /// <summary>
    /// Accounts at the vendor stand-in, logged in the way Login does it.
    /// </summary>
    internal static class Session
    {
        private static readonly Random random = new Random();

        public static readonly string Root = FindRoot(AppDomain.CurrentDomain.BaseDirectory);

        private static string FindRoot(string folder) =>
            File.Exists(Path.Combine(folder, "stubs", "server.py")) ? folder : FindRoot(Path.GetDirectoryName(folder.TrimEnd('/')));

        public static string NewPhone() => "139" + random.Next(10000000, 99999999);

        /// <summary>
        /// The last code the SMS stand-in sent to phone, waited for.
        /// </summary>
        public static string SmsCode(string phone)
        {
            string code = null, sms = Path.Combine(Root, "stubs", ".run", "sms.txt");
            Ui.Wait(() => File.Exists(sms) && (code = File.ReadAllLines(sms).Where(l => l.Contains(" " + phone + " ")).Select(l => l.Split(' ').Last()).LastOrDefault()) != null, "sms to " + phone);
            return code;
        }

        /// <summary>
        /// Logs phone in and fills what Login fills before the main window opens.
        /// </summary>
        public static string LogIn(string phone = null)
        {
            phone = phone ?? NewPhone();
            HttpRequest.httpRequest.version = "9.9.9";
            Assert.Equal(200000, UserHelper.SendSMS(phone, 5).Result.Code);
            HttpResult<LoginResponse> login = UserHelper.PhoneLogin(phone, SmsCode(phone)).Result;
            HttpRequest.httpRequest.token = login.Data.token;
            var node = NodeHelper.GetPublicIP("").Result;
            ZendeTec.Model.NodeInfo.NodeAreaModel.nodeArea.ip = node.ip;
            ZendeTec.Model.NodeInfo.NodeAreaModel.nodeArea.area = node.area;
            BaseData.baseData = UserHelper.BaseData().Result.Data;
            return phone;
        }
    }
}
