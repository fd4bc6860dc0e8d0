using System;

namespace ZendeTec.Model
{
    /// <summary>
    /// Settings kept in the settings file by SettingHelper.
    /// </summary>
    public class SettingInfo
    {
        public static SettingInfo settingInfo = new SettingInfo();
        public string UserName { get; set; }
        public bool Minimize { get; set; }
    }

    /// <summary>
    /// The timed stop of this session, set in the Setting dialog.
    /// </summary>
    public class SettingSet
    {
        public static SettingSet settingset = new SettingSet();
        public DateTime StopTime { get; set; }
        public int Price { get; set; }
    }
}
