/*
 * Opens a URL with the system handler: on Unix platforms xdg-open gets the URL, and elsewhere
 * Process.Start is given the URL itself.
 */
using System;
using System.Diagnostics;

namespace Avatar
{
    public static class SystemHelper
    {
        /// <summary>
        /// 用系统浏览器打开网址（Linux 下交给 xdg-open）
        /// </summary>
        public static void OpenUrl(string url)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix) Process.Start("xdg-open", url);
            else Process.Start(url);
        }
    }
}
