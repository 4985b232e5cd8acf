extern alias server;
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.WindowsMobile.Forms;
using Microsoft.WindowsMobile.PocketOutlook;
using Xunit;

namespace PocketAllegro.Tests
{
    /// <summary>The jobs of the auction details' menu: reminder, mail to a friend, message to the seller, seller card, web page, options.</summary>
    public class DetailsMenuTests
    {
        /// <summary>
        /// Shows the details of the auction as the callers do. Mono's null WebBrowser engine keeps
        /// one static "initialized" flag that the disposal (or finalization) of any WebBrowser
        /// clears; a browser created before a finalizer runs then has no navigation, and the
        /// details' description browser throws when a dialog disables the form. So the forms
        /// that earlier jobs left undisposed are finalized first, as a user's pause would allow.
        /// </summary>
        internal static frmDetails OpenDetails(AllegroUtils allegro, long id)
        {
            GC.Collect();
            // Collect only queues the finalizers. Waiting runs them, so the flag is cleared before
            // this form creates its browser, not afterwards.
            GC.WaitForPendingFinalizers();
            frmDetails details = new frmDetails();
            // Because allegro is passed by ref here, any session the form puts in its place lands
            // in this method's parameter only, not in the caller's variable.
            details.loadWS(ref allegro);
            details.LoadAuctionInfo(id);
            details.Show();
            return details;
        }

        /// <summary>Opens the details of the auction and picks the menu item.</summary>
        internal static void Pick(AllegroUtils allegro, long id, string menuItem)
        {
            // The details form is disposed as soon as the picked job returns.
            using (frmDetails details = OpenDetails(allegro, id))
                Ui.Control<MenuItem>(details, menuItem).PerformClick();
        }

        [Fact]
        public void ReminderAddsAnAppointmentAtTheAuctionEnd()
        {
            using (Env env = new Env())
            {
                AllegroUtils allegro = env.Session();
                // The minutes are stored as text. The reminder must show them in its message and
                // set them on the appointment.
                Registry.SetValue(Env.KEY, "RemindMinute", "45");
                AppointmentCollection items = new OutlookSession().Appointments.Items;
                int before = items.Count;
                Ui.Run(() =>
                {
                    using (Dialogs d = new Dialogs())
                    {
                        Pick(allegro, 2000101, "menuItemSetItemMonit");
                        Assert.Single(d.Messages);
                        Assert.Contains(" 45 minut ", d.Messages[0]);
                    }
                });
                // The collection is counted again after the job. It must hold exactly one more
                // entry, and the last entry is taken as the new appointment.
                Assert.Equal(before + 1, items.Count);
                Appointment a = items[items.Count - 1];
                long end;
                // Unix turns the auction end into seconds since 1970. The appointment start is
                // expected to be that instant in local time.
                lock (env.State) end = server::AllegroServer.State.Unix(env.Auction(2000101).End);
                Assert.Equal(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(end).ToLocalTime(), a.Start);
                Assert.Equal(45, a.ReminderMinutesBeforeStart);
                Assert.Contains("'Aparat cyfrowy 8 Mpix z etui'", a.Subject);
            }
        }

        [Fact]
        public void SendToFriendMailsTheSavedTemplateToTheContactPicked()
        {
            using (Env env = new Env())
            {
                AllegroUtils allegro = env.Session();
                Registry.SetValue(Env.KEY, "MessageTpl", "Zobacz, jaki aparat!");
                int before = EmailAccount.Sent.Count;
                string text = null, email = null;
                int contacts = 0;
                Ui.Run(() =>
                {
                    using (Dialogs d = new Dialogs(f =>
                    {
                        if (f is ChooseContactDialog)
                        {
                            ListBox list = f.Controls.OfType<ListBox>().Single();
                            contacts = list.Items.Count;
                            // Index 1 of the two contacts is the one whose address is expected
                            // below.
                            list.SelectedIndex = 1;
                            // Setting DialogResult closes the modal contact picker. Returning
                            // skips the steps below, which are meant for the outer form.
                            f.DialogResult = DialogResult.OK;
                            return;
                        }
                        text = Ui.Control<TextBox>(f, "textBoxMessage").Text;
                        Ui.Control<Button>(f, "btnContactDialog").PerformClick();
                        email = Ui.Control<TextBox>(f, "textBoxEmail").Text;
                        Ui.Control<Button>(f, "btnSend").PerformClick();
                        f.Close();
                    }))
                    {
                        Pick(allegro, 2000101, "menuItemSendToFriend");
                        Assert.Equal(new[] { Properties.Resources.labelSendMessageDone + "anna.nowak@example.com" }, d.Messages);
                    }
                });
                // The message is the saved template, the auction title and the auction link,
                // joined by CRLF.
                string message = "Zobacz, jaki aparat!\r\nAparat cyfrowy 8 Mpix z etui\r\nhttp://www.allegro.pl/show_item.php?item=2000101";
                Assert.Equal(message, text);
                Assert.Equal(2, contacts);
                Assert.Equal("anna.nowak@example.com", email);
                Assert.Equal(before + 1, EmailAccount.Sent.Count);
                EmailMessage sent = EmailAccount.Sent.Last();
                Assert.Equal("anna.nowak@example.com", sent.To.Single().Address);
                Assert.Equal(Properties.Resources.labelSendMessageSubject, sent.Subject);
                Assert.Equal(message, sent.BodyText);
            }
        }

        [Fact]
        public void SendToFriendWithoutATemplateOffersTheLinkAndRefusesAnInvalidAddress()
        {
            using (Env env = new Env())
            {
                AllegroUtils allegro = env.Session();
                // Passing false makes a missing value no error, so the test does not depend on
                // earlier registry state.
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\PocketAllegro"))
                    key.DeleteValue("MessageTpl", false);
                int before = EmailAccount.Sent.Count;
                string text = null;
                Ui.Run(() =>
                {
                    using (Dialogs d = new Dialogs(f =>
                    {
                        text = Ui.Control<TextBox>(f, "textBoxMessage").Text;
                        // An address without a domain suffix is refused before sending, so the
                        // sent count stays unchanged.
                        Ui.Control<TextBox>(f, "textBoxEmail").Text = "anna.nowak@example";
                        Ui.Control<Button>(f, "btnSend").PerformClick();
                        f.Close();
                    }))
                    {
                        Pick(allegro, 2000101, "menuItemSendToFriend");
                        Assert.Equal(new[] { Properties.Resources.labelNotValidEmail }, d.Messages);
                    }
                });
                Assert.StartsWith(Properties.Resources.SendMessageTemplate, text);
                Assert.Contains("Aparat cyfrowy 8 Mpix z etui", text);
                Assert.EndsWith("http://www.allegro.pl/show_item.php?item=2000101", text);
                Assert.Equal(before, EmailAccount.Sent.Count);
            }
        }

        /// <summary>
        /// Three messages in one session: each request must be completed, or the third one waits
        /// for a connection (two per host) until it times out.
        /// </summary>
        [Fact]
        public void MessagesToTheSellerAreSentInAsciiWithACopyButNotWhenEmpty()
        {
            using (Env env = new Env())
            {
                AllegroUtils allegro = env.Session();
                string[] questions = { "Czy aparat ma ładowarkę? Proszę o zdjęcie źródła światła.", "Czy jest gwarancja?", "Czy możliwy odbiór osobisty?" };
                int opened = 0;
                Ui.Run(() =>
                {
                    using (frmDetails details = OpenDetails(allegro, 2000101))
                    using (Dialogs d = new Dialogs(f =>
                    {
                        Button send = Ui.Control<Button>(f, "btnSend");
                        // The first open sends with an empty box, which only warns and keeps the
                        // form open. The real question is sent after that.
                        if (opened == 0) send.PerformClick();
                        Ui.Control<TextBox>(f, "textBoxMsg").Text = questions[opened];
                        // Only the first message asks for a copy. So exactly one copy exists,
                        // addressed to 1001, while the messages themselves go to 1002.
                        Ui.Control<CheckBox>(f, "checkBoxSendCopy").Checked = opened == 0;
                        opened++;
                        send.PerformClick();
                        // A send may already have disposed the form, and this check skips closing
                        // it again.
                        if (!f.IsDisposed) f.Close();
                    }))
                    {
                        for (int i = 0; i < questions.Length; i++)
                            Ui.Control<MenuItem>(details, "menuItemSendInfoToSeller").PerformClick();
                        Assert.Equal(new[] { Properties.Resources.MessageBoxEmpty, Properties.Resources.MessageSent,
                            Properties.Resources.MessageSent, Properties.Resources.MessageSent }, d.Messages);
                    }
                });
                lock (env.State)
                {
                    // Diacritics arrive stripped to ASCII: "ładowarkę" becomes "ladowarke".
                    Assert.Equal(new[] { "Czy aparat ma ladowarke? Prosze o zdjecie zrodla swiatla.", "Czy jest gwarancja?", "Czy mozliwy odbior osobisty?" },
                        env.State.Messages.Where(m => !m.IsCopy).Select(m => m.Text));
                    Assert.All(env.State.Messages, m => Assert.Equal(2000101, m.ItemId));
                    Assert.All(env.State.Messages.Where(m => !m.IsCopy), m => Assert.Equal(1002, m.RecipientId));
                    server::AllegroServer.Message copy = env.State.Messages.Single(m => m.IsCopy);
                    Assert.Equal(1001, copy.RecipientId);
                    Assert.Equal("Czy aparat ma ladowarke? Prosze o zdjecie zrodla swiatla.", copy.Text);
                }
            }
        }

        /// <summary>
        /// The stored password goes into the form body encoded; a message that reached the service
        /// without an answer is not sent again and the error is shown, not "sent".
        /// </summary>
        [Fact]
        public void MessagesToTheSellerCarryAnyPasswordAndShowAFailedSend()
        {
            using (Env env = new Env())
            using (MuteService mute = new MuteService())
            {
                AllegroUtils allegro = env.Session();
                // The server user and the stored setting hold the same password. Its + and & carry
                // meaning in a form body, so it must arrive intact for the first send to succeed.
                lock (env.State) env.State.FindUser("jan").Password = "tajne+1&x";
                Registry.SetValue(Env.KEY, "pass", CryptUtils.Encrypt("tajne+1&x"));
                int opened = 0;
                Ui.Run(() =>
                {
                    using (frmDetails details = OpenDetails(allegro, 2000101))
                    using (Dialogs d = new Dialogs(f =>
                    {
                        Ui.Control<TextBox>(f, "textBoxMsg").Text = "Czy jest gwarancja?";
                        // The first open sends to the test server, the second to the mute service.
                        ServiceSettings.With(opened++ == 0 ? env.Server.BaseUrl : mute.Url,
                            () => { Ui.Control<Button>(f, "btnSend").PerformClick(); return 0; });
                        if (!f.IsDisposed) f.Close();
                    }))
                    {
                        for (int i = 0; i < 2; i++)
                            Ui.Control<MenuItem>(details, "menuItemSendInfoToSeller").PerformClick();
                        Assert.Equal(2, d.Messages.Count);
                        Assert.Equal(Properties.Resources.MessageSent, d.Messages[0]);
                        Assert.NotEqual(Properties.Resources.MessageSent, d.Messages[1]);
                    }
                });
                // One request at the mute service means the unanswered message was not sent again.
                // Only the first message was stored.
                Assert.Equal(1, mute.Requests);
                lock (env.State) Assert.Equal("Czy jest gwarancja?", Assert.Single(env.State.Messages, m => !m.IsCopy).Text);
            }
        }

        [Fact]
        public void SellerCardShowsTheSellerAndPagesHisAuctionsByTwentyFive()
        {
            using (Env env = new Env())
            {
                AllegroUtils allegro = env.Session();
                string[] card = null, third = null;
                string first = null, second = null, back = null;
                Ui.Run(() =>
                {
                    using (Dialogs d = new Dialogs(f =>
                    {
                        Ui.Control<TabControl>(f, "tabControlSellerCard").SelectedIndex = 1;
                        TreeView auctions = Ui.Control<TreeView>(f, "treeViewAuctions");
                        Label label = Ui.Control<Label>(f, "lblSellerAuction");
                        Button prev = Ui.Control<Button>(f, "btnPrev"), next = Ui.Control<Button>(f, "btnNext");
                        Func<string> page = () => label.Text + "|" + auctions.Nodes.Count + "|" + auctions.Nodes[0].Text + "|" + prev.Enabled + "|" + next.Enabled;
                        card = Ui.Control<TreeView>(f, "treeViewSellerCard").Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                        first = page();
                        third = auctions.Nodes[2].Nodes.Cast<TreeNode>().Select(n => n.Text).Prepend(auctions.Nodes[2].Text).ToArray();
                        next.PerformClick();
                        second = page();
                        prev.PerformClick();
                        back = page();
                        f.Close();
                    }))
                    {
                        Pick(allegro, 3000001, "menuItemOtherSellersItems");
                        Assert.Empty(d.Messages);
                    }
                });
                Assert.Equal("Nazwa użytkownika: sklep_kubki", card[0]);
                Assert.Equal("Identyfikator: 1003", card[1]);
                Assert.Contains("Komentarze pozytywne: 2325", card);
                Assert.Contains("Komentarze neutralne: 30", card);
                Assert.Contains("Komentarze negatywne: 15", card);
                // 60 auctions at 25 per page make 3 pages (25, 25, 10). Page 2 starts at item 26,
                // and Prev is disabled only on page 1.
                Assert.Equal("1 / 3 (aukcji ogółem: 60)|25|Kubek ceramiczny wzór 1|False|True", first);
                Assert.Equal("2 / 3 (aukcji ogółem: 60)|25|Kubek ceramiczny wzór 26|True|True", second);
                Assert.Equal(first, back);
                // A buy-now auction with a price below the buy-now price shows its current price.
                Assert.Equal("Kubek ceramiczny wzór 3", third[0]);
                // "F" formats with the current culture, so the expected text follows whatever
                // separator the form uses.
                Assert.Contains("Aktualna cena: " + 11.5.ToString("F") + " zł", third);
                Assert.Contains("Cena 'Kup Teraz': " + 23.0.ToString("F") + " zł", third);
            }
        }

        [Fact]
        public void SellerCardGoesToAnAuctionAndToTheAboutMePage()
        {
            using (Env env = new Env())
            {
                AllegroUtils allegro = env.Session();
                string details = null, title = null;
                bool sellerItems = true, aboutMe = false;
                Ui.Run(() =>
                {
                    using (Dialogs d = new Dialogs(f =>
                    {
                        // The handler sees three forms: the details and the web page opened from
                        // the seller card, and the card itself.
                        if (f is frmDetails)
                        {
                            details = Ui.Control<Label>(f, "labelFrmDetails").Text;
                            // Details opened from the seller card have their own seller-card item
                            // disabled.
                            sellerItems = Ui.Control<MenuItem>(f, "menuItemOtherSellersItems").Enabled;
                            f.Close();
                            return;
                        }
                        if (f is frmWWW)
                        {
                            title = Ui.Control<Label>(f, "labelFrmWWW").Text;
                            f.Close();
                            return;
                        }
                        TreeView auctions = Ui.Control<TreeView>(f, "treeViewAuctions");
                        // A row under the second auction is selected. The details then shown are
                        // for 3000002, as asserted below.
                        auctions.SelectedNode = auctions.Nodes[1].Nodes[0];
                        Ui.Control<MenuItem>(f, "menuItemGoToAuction").PerformClick();
                        MenuItem page = Ui.Control<MenuItem>(f, "menuItemAboutMe");
                        aboutMe = page.Enabled;
                        page.PerformClick();
                        f.Close();
                    }))
                    {
                        Pick(allegro, 3000001, "menuItemOtherSellersItems");
                        Assert.Empty(d.Messages);
                    }
                });
                Assert.Equal(Properties.Resources.labelFrmDetails + " nr 3000002", details);
                Assert.False(sellerItems);
                Assert.True(aboutMe);
                Assert.Equal(Properties.Resources.AboutMeWWWPage, title);
            }
        }

        [Fact]
        public void AuctionWebPageOpensUnderTheAuctionTitle()
        {
            using (Env env = new Env())
            {
                AllegroUtils allegro = env.Session();
                string title = null;
                Ui.Run(() =>
                {
                    using (Dialogs d = new Dialogs(f =>
                    {
                        title = Ui.Control<Label>(f, "labelFrmWWW").Text;
                        f.Close();
                    }))
                    {
                        Pick(allegro, 2000101, "menuItemOpenItemWWW");
                        Assert.Empty(d.Messages);
                    }
                });
                Assert.Equal("Aukcja nr 2000101", title);
            }
        }

        [Fact]
        public void OptionsClearTheSessionSoTheNextCallLogsInWithTheNewSettings()
        {
            using (Env env = new Env())
            {
                AllegroUtils allegro = env.Session();
                Ui.Run(() =>
                {
                    using (frmDetails details = OpenDetails(allegro, 2000101))
                    {
                        using (new Dialogs(f =>
                        {
                            Ui.Control<TextBox>(f, "textBoxUser").Text = "anna";
                            Ui.Control<TextBox>(f, "textBoxPass").Text = "haslo2";
                            f.Close();
                        }))
                        {
                            Ui.Control<MenuItem>(details, "menuItemOptions").PerformClick();
                        }
                        // Options clear the session id and ask for a reconnect, keeping the new
                        // user for it.
                        Assert.Equal("", Ui.Get(allegro, "session_id"));
                        Assert.True((bool)Ui.Get(allegro, "need_reconnect"));
                        Assert.Equal("anna", Ui.Get(allegro, "user"));
                        using (Dialogs d = new Dialogs())
                        {
                            // The next call logs in with the new settings, and the refusal shown
                            // comes from that login, so the item is not watched.
                            Ui.Control<MenuItem>(details, "menuItemAddToWatchList").PerformClick();
                            Assert.Equal(new[] { "Urządzenie nie jest zarejestrowane" }, d.Messages);
                        }
                    }
                });
                lock (env.State)
                {
                    // Only the test's own session exists, because the refused login created none.
                    Assert.Single(env.State.Sessions);
                    Assert.DoesNotContain(2000101L, env.State.WatchList(1002));
                }
            }
        }
    }
}
