using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace PocketAllegro.Tests
{
    public class HelpTests
    {
        private const string COMMAND_KEY = @"HTTP\shell\open\command";

        [Fact]
        public void HelpStartsTheRegisteredBrowserWithTheShippedPage()
        {
            string dir = Path.Combine(Path.GetTempPath(), "pa-browser-" + Process.GetCurrentProcess().Id);
            Directory.CreateDirectory(dir);
            string browser = Path.Combine(dir, "browser.exe"), seen = Path.Combine(dir, "seen.txt");
            File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" > " + seen + "\n");
            Process.Start("chmod", "+x " + browser).WaitForExit();

            RegistryKey key = Registry.ClassesRoot.CreateSubKey(COMMAND_KEY);
            object saved = key.GetValue(null);
            key.SetValue(null, "\"" + browser + "\" %1");
            try
            {
                Ui.Run(() =>
                {
                    using (frmMain main = new frmMain())
                    {
                        main.Show();
                        using (Dialogs d = new Dialogs())
                        {
                            Ui.Control<MenuItem>(main, "menuItemHelp").PerformClick();
                            Assert.Empty(d.Messages);
                        }
                    }
                });
                for (int i = 0; i < 100 && !File.Exists(seen); i++) Thread.Sleep(100);
                string page = File.ReadAllText(seen).Trim();
                Assert.Equal(Path.Combine(Path.GetDirectoryName(typeof(frmMain).Assembly.Location), "help", "index.html"), page);
                Assert.Contains("Nowe aukcje", File.ReadAllText(page));
            }
            finally
            {
                if (saved == null) key.DeleteValue("", false); else key.SetValue(null, saved);
                key.Close();
                Directory.Delete(dir, true);
            }
        }
    }
}
