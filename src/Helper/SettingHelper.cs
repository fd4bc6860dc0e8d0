using System;
using System.IO;
using ZendeTec.Model;

namespace ZendeTec.Helper
{
    /// <summary>
    /// Keeps SettingInfo.settingInfo in setting.json beside the program.
    /// </summary>
    public class SettingHelper
    {
        private static readonly string SettingFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "setting.json");

        /// <summary>
        /// Loads the saved settings into SettingInfo.settingInfo and returns them.
        /// </summary>
        public static SettingInfo GetSettingCache()
        {
            try
            {
                // With no file, the current SettingInfo.settingInfo is returned unchanged.
                if (File.Exists(SettingFile))
                {
                    // A null result is replaced by a new SettingInfo, so this line never leaves
                    // the shared instance null.
                    SettingInfo.settingInfo = JsonHelper.ToObject<SettingInfo>(File.ReadAllText(SettingFile)) ?? new SettingInfo();
                }
            }
            catch (Exception ex)
            {
                // Read or parse failures are only logged, and the earlier settings stay in use.
                LoggerHelper.Warn("读取设置失败：" + ex.Message);
            }
            return SettingInfo.settingInfo;
        }

        public static void SaveSettingCache(SettingInfo settingInfo)
        {
            try
            {
                // A failed write is only logged, so a caller cannot tell that the save did not
                // happen.
                File.WriteAllText(SettingFile, JsonHelper.ToJSON(settingInfo));
            }
            catch (Exception ex)
            {
                LoggerHelper.Warn("保存设置失败：" + ex.Message);
            }
        }
    }
}
