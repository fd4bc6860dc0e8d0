using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ZendeTec.Tests
{
    /// <summary>
    /// The program as it is started: ZendeTec.exe run in an application domain of its own.
    /// </summary>
    public class ProgramTests
    {
        /// <summary>
        /// Works the program's windows from inside its domain, on their own thread.
        /// </summary>
        public class Agent : MarshalByRefObject
        {
            private static Form Find(string type) => Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == type && f.Visible);

            private static Control Field(Form form, string name) =>
                (Control)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

            /// <summary>
            /// Whether the login window has started its work, so that its thread has set up Windows
            /// Forms and this one may look at its windows.
            /// </summary>
            public bool Started() => ZendeTec.Model.NodeInfo.NodeAreaModel.nodeArea.ip != null;

            public bool Has(string type) => Find(type) != null;

            public string Text(string type, string field)
            {
                Form form = Find(type);
                return (string)form.Invoke(new Func<string>(() => Field(form, field).Text));
            }

            public void Type(string type, string field, string text)
            {
                Form form = Find(type);
                form.Invoke(new Action(() => Field(form, field).Text = text));
            }

            public void Click(string type, string field)
            {
                Form form = Find(type);
                form.BeginInvoke(new Action(() => ((Button)Field(form, field)).PerformClick()));
            }

            /// <summary>
            /// An error in a paint handler of the window, which no code catches.
            /// </summary>
            public void Throw(string type, string message)
            {
                Form form = Find(type);
                form.BeginInvoke(new Action(() =>
                {
                    PaintEventHandler fail = null;
                    fail = (s, e) =>
                    {
                        form.Paint -= fail;
                        throw new InvalidOperationException(message);
                    };
                    form.Paint += fail;
                    form.Invalidate();
                }));
            }
        }

        [Fact]
        public void StartOpensLoginOffersTheUpgradeLogsErrorsAndOpensMainOnLogin()
        {
            // Windows Forms is set up here first: set up in two domains at once, its GTK start crashes
            Ui.Do(() => { });
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            AppDomain domain = AppDomain.CreateDomain("ZendeTec", null, new AppDomainSetup { ApplicationBase = folder, ConfigurationFile = Path.Combine(folder, "ZendeTec.exe.config") });
            Thread program = new Thread(() => domain.ExecuteAssembly(Path.Combine(folder, "ZendeTec.exe"))) { IsBackground = true };
            program.SetApartmentState(ApartmentState.STA);
            program.Start();
            Agent agent = (Agent)domain.CreateInstanceAndUnwrap(typeof(Agent).Assembly.FullName, typeof(Agent).FullName);
            Ui.Wait(agent.Started, "login window");

            // the stand-in's latest version is newer: the upgrade goes to the updater in the app folder
            Ui.Wait(() => agent.Has("Upgrade"), "upgrade dialog");
            Assert.Equal("发现新版本：9.9.9", agent.Text("Upgrade", "lblversion"));
            string notes = agent.Text("Upgrade", "lblcontent");
            string updater = Path.Combine(Application.StartupPath, "DrareDexUpgrade.exe");
            string record = Path.Combine(Application.StartupPath, "upgrade.txt");
            File.Copy(Path.Combine(Session.Root, "stubs", ".run", "DrareDexUpgrade.exe"), updater, true);
            File.Delete(record);
            try
            {
                agent.Click("Upgrade", "btnUpgrade");
                Ui.Wait(() => File.Exists(record), "the updater's record");
                Assert.Equal(new[] { "9.9.9", notes, "https://api.vendor.example/download/setup.exe" }, JArray.Parse(File.ReadAllText(record)).Select(v => (string)v));
            }
            finally
            {
                File.Delete(updater);
                File.Delete(record);
            }
            agent.Click("Upgrade", "btnclose");

            string phone = Session.NewPhone();
            agent.Type("Login", "username", phone);
            agent.Click("Login", "btncode");
            agent.Type("Login", "code", Session.SmsCode(phone));
            agent.Click("Login", "btnlogin");
            Ui.Wait(() => agent.Has("Main"), "main window");
            Ui.Wait(() => agent.Text("Main", "lblusername") == phone, "the user's phone");

            string probe = "probe " + Guid.NewGuid();
            agent.Throw("Main", probe);
            string log = Path.Combine(folder, "logs", DateTime.Now.ToString("yyyy-MM-dd") + ".log");
            Ui.Wait(() => File.Exists(log) && File.ReadAllText(log).Contains(probe), "the error in the log");
        }
    }
}
