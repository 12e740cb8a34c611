using System;
using System.Diagnostics;

namespace PrinoVex.UIFramework
{
    public static class Util
    {
        /// <summary>
        /// Opens the address in the user's web browser. On Windows the shell does that; under Mono
        /// on Linux Process.Start(url) finds no program for it, so xdg-open is started instead.
        /// </summary>
        public static void LaunchWebsite(string url)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + url + "\"") { UseShellExecute = false });
            }
            else
            {
                Process.Start(url);
            }
        }
    }
}
