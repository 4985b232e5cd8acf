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

        /// <returns>The file as it was, for Restore.</returns>
        public static string Set(string url)
        {
            string saved = File.ReadAllText(FilePath);
            // Only the service_url attribute's value is replaced; if the pattern is not found, the
            // file is written back unchanged.
            File.WriteAllText(FilePath, Regex.Replace(saved, "key=\"service_url\" value=\"[^\"]*\"", "key=\"service_url\" value=\"" + url + "\""));
            return saved;
        }

        public static void Restore(string saved) { File.WriteAllText(FilePath, saved); }

        public static T With<T>(string url, Func<T> action)
        {
            string saved = Set(url);
            // The finally block restores the file even when the action throws.
            try { return action(); }
            finally { Restore(saved); }
        }
    }
}
