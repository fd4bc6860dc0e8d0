/*
 * Opens addresses in the system's default handler and swallows every failure, so callers never see
 * an error.
 */
using System;
using System.Diagnostics;

namespace RalteNo.Helper;

public static class UrlHelper
{
    public static void Nav2Url(string url)
    {
        try
        {
            if (!url.StartsWith("http", StringComparison.OrdinalIgnoreCase))
            {
                url = "http://" + url;
            }
            Process.Start(new ProcessStartInfo
            {
                FileName = url ?? "",
                UseShellExecute = true
            });
        }
        catch (Exception)
        {
        }
    }

    public static void OpenQQ(string qq)
    {
        try
        {
            // Builds a chat-contact address from the given number and passes it to Nav2Url.
            Nav2Url("https://wpa.qq.com/msgrd?v=3&uin=" + qq + "&site=qq&menu=yes");
        }
        catch (Exception)
        {
        }
    }
}
