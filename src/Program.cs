/*
 * Starts the client. A process without administrator rights is handed to
 * CommonUnitity.RestartApplication and Main does nothing more. Otherwise global exception logging
 * is hooked, a named mutex allows one running copy, and the main window opens only after the Login
 * dialog returns OK.
 */
using System;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using ZendeTec.Helper;
using ZendeTec.Utility;

namespace ZendeTec
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            WindowsIdentity current = WindowsIdentity.GetCurrent();
            WindowsPrincipal windowsPrincipal = new WindowsPrincipal(current);
            if (!windowsPrincipal.IsInRole(WindowsBuiltInRole.Administrator))
            {
                CommonUnitity.RestartApplication();
            }
            else
            {
                Application.ThreadException += new ThreadExceptionEventHandler(Program.Application_ThreadException);
                AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(Program.OnUnhandledException);
                // This process owns the mutex from the field initializer when it created it, so
                // its own wait succeeds at once; the 3 ms wait times out only when another process
                // holds the mutex.
                if (!Program.mutex.WaitOne(TimeSpan.FromMilliseconds(3.0), false))
                {
                    MessageBox.Show("优质IP客户端已运行", "提示");
                }
                else
                {
                    Login loginForm = new Login();
                    if (loginForm.ShowDialog() == DialogResult.OK)
                    {
                        Application.Run(new Main());
                    }
                    else
                    {
                        Application.Exit();
                    }
                }
            }
        }


        /// <summary>
        /// Both exception handlers only write the exception text to the log.
        /// </summary>
        private static void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            LoggerHelper.Info("发生未处理的异常：" + e.ExceptionObject.ToString());
        }

        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs ex)
        {
            LoggerHelper.Info("发生全局线程未处理的异常：" + ex.Exception.ToString());
        }

        private static Mutex mutex = new Mutex(true, "{41DRAREDEX-8888-6666-891B-57F325420A78}");
    }
}
