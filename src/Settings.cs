using System;
using System.IO;

namespace PrinoVex.UIFramework
{
    public static class Settings
    {
        /// <summary>
        /// The settings file ships beside the library's dll, one "Name=value" line a setting. The
        /// dll's CodeBase names the folder it was loaded from even when the host shadow-copies it.
        /// </summary>
        private const string FileName = "PrinoVex.UIFramework.settings";

        /// <summary>
        /// Returns the named setting's value, or null when the file does not hold it. The file is
        /// read at each call, so an edited value takes effect at the next one.
        /// </summary>
        public static string GetSettingValue(string name)
        {
            string path = Path.Combine(Path.GetDirectoryName(new Uri(typeof(Settings).Assembly.CodeBase).LocalPath), FileName);
            foreach (string line in File.ReadAllLines(path))
            {
                int separator = line.IndexOf('=');
                if ((separator > 0) && (line.Substring(0, separator).Trim() == name))
                {
                    return line.Substring(separator + 1).Trim();
                }
            }
            return null;
        }
    }
}
