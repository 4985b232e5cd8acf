using System;
using System.IO;
using System.Text.RegularExpressions;

namespace PocketAllegro.Tests
{
    /// <summary>Sets service_url in the settings.xml beside the program's assembly.</summary>
    public static class ServiceSettings
    {
        private static string FilePath
        {
            get { return Path.Combine(Path.GetDirectoryName(typeof(CSettings).Assembly.Location), "settings.xml"); }
        }

        public static void Set(string url)
        {
            string text = File.ReadAllText(FilePath);
            text = Regex.Replace(text, "key=\"service_url\" value=\"[^\"]*\"", "key=\"service_url\" value=\"" + url + "\"");
            File.WriteAllText(FilePath, text);
        }

        public static T With<T>(string url, Func<T> action)
        {
            string saved = File.ReadAllText(FilePath);
            try { Set(url); return action(); }
            finally { File.WriteAllText(FilePath, saved); }
        }
    }
}
