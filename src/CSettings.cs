using System;
using System.IO;
using System.Reflection;
using System.Xml.XPath;

namespace PocketAllegro
{
    /// <summary>
    /// Reads the program's settings file, settings.xml beside the program's assembly:
    /// &lt;settings&gt;&lt;application&gt;&lt;section&gt;&lt;add key="..." value="..."/&gt;.
    /// </summary>
    public class CSettings
    {
        private const string FILE_NAME = "settings.xml";
        private XPathDocument doc;

        public CSettings(bool load)
        {
            if (load)
            {
                string dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
                doc = new XPathDocument(Path.Combine(dir, FILE_NAME));
            }
        }

        public string GetSetting(string application, string section, string key, string defaultValue)
        {
            if (doc == null) return defaultValue;
            XPathNavigator node = doc.CreateNavigator().SelectSingleNode(
                "/settings/" + application + "/" + section + "/add[@key='" + key + "']/@value");
            return node == null ? defaultValue : node.Value;
        }

        public int GetSetting(string application, string section, string key, int defaultValue)
        {
            int value;
            return int.TryParse(GetSetting(application, section, key, string.Empty), out value) ? value : defaultValue;
        }

        /// <summary>
        /// When the setting service_url is set (e.g. http://127.0.0.1:8080), the given address
        /// keeps its path and query and goes to that scheme, host and port instead.
        /// </summary>
        public static string ServiceUrl(string url)
        {
            string service = new CSettings(true).GetSetting("PocketAllegro", "appSettings", "service_url", "").Trim();
            if (service.Length == 0) return url;
            int path = url.IndexOf('/', url.IndexOf("//", StringComparison.Ordinal) + 2);
            return service.TrimEnd('/') + url.Substring(path);
        }
    }
}
