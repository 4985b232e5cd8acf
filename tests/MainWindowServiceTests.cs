using System.Windows.Forms;
using Xunit;

namespace PocketAllegro.Tests
{
    /// <summary>Jobs started from the main window that reach the replacement server.</summary>
    public class MainWindowServiceTests
    {
        [Fact]
        public void TimeShowsTheServiceClockAndSetsTheDeviceClock()
        {
            using (new Env())
            {
                Ui.Run(() =>
                {
                    using (frmMain main = new frmMain())
                    using (Dialogs d = new Dialogs(null, "Yes", "OK"))
                    {
                        main.Show();
                        Ui.Control<MenuItem>(main, "menuItemTimeInAllegro").PerformClick();
                        Assert.Equal(2, d.Messages.Count);
                        Assert.Contains(System.DateTime.Now.ToString("yyyy-MM-dd HH:"), d.Messages[0]);
                        Assert.Equal(Properties.Resources.rscTimeSetDone, d.Messages[1]);
                    }
                });
            }
        }

        [Fact]
        public void RegistrationChecksTheEmailThenShowsTheLicenceServiceRefusal()
        {
            using (new Env())
            {
                Ui.Run(() =>
                {
                    using (frmMain main = new frmMain())
                    {
                        main.Show();
                        using (Dialogs d = new Dialogs(f =>
                        {
                            TextBox email = Ui.Control<TextBox>(f, "textBoxEmail");
                            Button register = Ui.Control<Button>(f, "btnRegister");
                            email.Text = "jan@example";
                            register.PerformClick();
                            email.Text = "jan@example.com";
                            register.PerformClick();
                            f.Close();
                        }))
                        {
                            Ui.Control<MenuItem>(main, "menuItemRegister").PerformClick();
                            Assert.Equal(Properties.Resources.NotValidEmail, d.Messages[0]);
                            Assert.Equal(2, d.Messages.Count);
                            Assert.DoesNotContain("|", d.Messages[1]);
                            Assert.NotEqual("", d.Messages[1]);
                        }
                    }
                });
            }
        }

        [Fact]
        public void JobsNeedingASessionEndAtTheLicenceRefusal()
        {
            using (Env env = new Env())
            {
                Ui.Run(() =>
                {
                    using (frmMain main = new frmMain())
                    using (Dialogs d = new Dialogs())
                    {
                        main.Show();
                        Ui.Control<MenuItem>(main, "menuItemBilling").PerformClick();
                        Assert.Single(d.Messages);
                        Assert.DoesNotContain("zł", d.Messages[0]);
                    }
                });
                Assert.Empty(env.State.Sessions);
            }
        }
    }
}
