using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace PocketAllegro.Tests
{
    /// <summary>The main window's own jobs: menus, Exit, Settings, About.</summary>
    public class MainWindowTests
    {
        private const string KEY = @"HKEY_CURRENT_USER\Software\PocketAllegro";

        [Fact]
        public void MenusAreCaptionedFromTheResources()
        {
            Ui.Run(() =>
            {
                using (frmMain main = new frmMain())
                {
                    main.Show();
                    MenuItem file = Ui.Control<MenuItem>(main, "menuItemFile");
                    Assert.Equal("Plik", file.Text);
                    Assert.Contains(file.MenuItems.Cast(), m => m.Text == "Nowe aukcje");
                    Assert.Contains(file.MenuItems.Cast(), m => m.Text == "Pomoc");
                    Assert.Equal("Koniec", Ui.Control<MenuItem>(main, "menuItemExit").Text);
                }
            });
        }

        [Fact]
        public void ExitAsksFirstAndClosesOnlyOnYes()
        {
            Ui.Run(() =>
            {
                frmMain main = new frmMain();
                main.Show();
                MenuItem exit = Ui.Control<MenuItem>(main, "menuItemExit");
                using (Dialogs d = new Dialogs(null, "No"))
                {
                    exit.PerformClick();
                    Assert.Single(d.Messages);
                }
                Assert.True(main.Visible);
                using (Dialogs d = new Dialogs(null, "Yes"))
                {
                    exit.PerformClick();
                }
                Assert.True(main.IsDisposed || !main.Visible);
            });
        }

        [Fact]
        public void SettingsAreSavedAndReadBack()
        {
            Ui.Run(() =>
            {
                using (frmMain main = new frmMain())
                {
                    main.Show();
                    MenuItem settings = Ui.Control<MenuItem>(main, "menuItemSettings");
                    bool tabsBelowHeader = false;
                    using (new Dialogs(f =>
                    {
                        tabsBelowHeader = Ui.Control<TabControl>(f, "tabControlSettings").Parent.Top >= Ui.Control<Panel>(f, "panel3").Bottom;
                        Ui.Control<TextBox>(f, "textBoxUser").Text = "jan";
                        Ui.Control<TextBox>(f, "textBoxPass").Text = "tajne1";
                        Ui.Control<TextBox>(f, "textBoxWebApi").Text = "testkey";
                        Ui.Control<TextBox>(f, "textBoxCodeVersion").Text = "7";
                        Ui.Control<TextBox>(f, "textBoxCountry").Text = "1";
                        Ui.Control<CheckBox>(f, "checkBoxSecureLogin").Checked = true;
                        Ui.Control<NumericUpDown>(f, "numericRemindMiunute").Value = 30;
                        Ui.Control<TextBox>(f, "textBoxMessageTpl").Text = "Zobacz to";
                        f.Close();
                    }))
                    {
                        settings.PerformClick();
                    }
                    // The tab row lies below the header, where it can be clicked.
                    Assert.True(tabsBelowHeader);
                    Assert.NotEqual("tajne1", (string)Registry.GetValue(KEY, "pass", ""));

                    string user, pass, webapi, codeversion, countrycode;
                    bool secure;
                    frmMain.LoadSettigs(out user, out pass, out webapi, out codeversion, out countrycode, out secure);
                    Assert.Equal(new[] { "jan", "tajne1", "testkey", "7", "1" }, new[] { user, pass, webapi, codeversion, countrycode });
                    Assert.True(secure);

                    string reopened = null;
                    using (new Dialogs(f =>
                    {
                        reopened = Ui.Control<TextBox>(f, "textBoxUser").Text + "|" + Ui.Control<TextBox>(f, "textBoxPass").Text
                            + "|" + Ui.Control<NumericUpDown>(f, "numericRemindMiunute").Value + "|" + Ui.Control<TextBox>(f, "textBoxMessageTpl").Text;
                        f.Close();
                    }))
                    {
                        settings.PerformClick();
                    }
                    Assert.Equal("jan|tajne1|30|Zobacz to", reopened);
                }
            });
        }

        [Fact]
        public void AboutShowsTitleAndVersion()
        {
            Ui.Run(() =>
            {
                using (frmMain main = new frmMain())
                {
                    main.Show();
                    string shown = null;
                    using (new Dialogs(f =>
                    {
                        shown = Ui.Control<Label>(f, "labelTitle").Text + " " + Ui.Control<Label>(f, "labelVersion").Text;
                        Ui.Control<MenuItem>(f, "menuItemBack").PerformClick();
                    }))
                    {
                        Ui.Control<MenuItem>(main, "menuItemAbout").PerformClick();
                    }
                    Assert.Equal("PocketAllegro Wersja 1.0.0", shown);
                }
            });
        }
    }

    internal static class MenuExtensions
    {
        public static System.Collections.Generic.IEnumerable<MenuItem> Cast(this Menu.MenuItemCollection items)
        {
            foreach (MenuItem m in items) yield return m;
        }
    }
}
