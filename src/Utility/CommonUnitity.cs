/*
 * Static helpers that relaunch the running executable with the "runas" verb, so Windows asks for
 * elevation, and pass update details to a separate upgrade program in the startup folder, quoting
 * each argument so it survives command-line parsing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ZendeTec.Helper;

namespace ZendeTec.Utility
{
    public class CommonUnitity
    {
        /// <summary>
        /// 重启程序
        /// </summary>
        public static void RestartApplication()
        {
            try
            {
                // Starts a second copy of the current executable through the shell; if the launch
                // is refused, the Win32Exception is caught and nothing else happens.
                ProcessStartInfo processStartInfo = new ProcessStartInfo(Process.GetCurrentProcess().MainModule.FileName);
                processStartInfo.Verb = "runas";
                processStartInfo.UseShellExecute = true;
                Process.Start(processStartInfo);
            }
            catch (System.ComponentModel.Win32Exception ex)
            {

            }
        }

        public static void CheckUpdate(string version, string content, string url)
        {
            try
            {
                var appVersion = Assembly.GetEntryAssembly().GetName().Version.ToString();
                // Any failure, such as a missing upgrade executable, is caught below and only
                // logged as a warning.
                ProcessStartInfo start = new ProcessStartInfo(Path.Combine(Application.StartupPath, "DrareDexUpgrade.exe"));
                // Null inputs become "" so each of the three arguments still has its own position.
                start.Arguments = Quote(version ?? "") + " " + Quote(content ?? "") + " " + Quote(url ?? "");
                // The using block releases the Process handle at once without waiting for the
                // upgrader to exit.
                using (Process.Start(start))
                {
                }
            }
            catch(Exception ex) {
                LoggerHelper.Warn("自动更新，原因："+ex.Message);
            }
        }

        /// <summary>
        /// Quotes one command-line argument: backslashes before a quote or the end are doubled and
        /// quotes escaped, so spaces, quotes and line breaks arrive unchanged.
        /// </summary>
        private static string Quote(string value)
        {
            // For example, say "hi" becomes say \"hi\", and a\" becomes a\\\".
            value = Regex.Replace(value, @"(\\*)""", @"$1$1\""");
            // For example, C:\dir\ becomes "C:\dir\\", so the final backslash does not escape the
            // closing quote.
            return "\"" + Regex.Replace(value, @"(\\+)$", "$1$1") + "\"";
        }
    }
}
