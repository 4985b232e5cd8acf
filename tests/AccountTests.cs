using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace PocketAllegro.Tests
{
    /// <summary>
    /// "Moje Allegro" lists, the bill and new auctions from the main window, begun behind the
    /// licence check (frmMain gets a logged-in AllegroUtils); AllegroUtils' error paths.
    /// </summary>
    public class AccountTests
    {
        /// <summary>
        /// Shows the form first, then puts the given logged-in session into its private allegro
        /// field, so the menu items act on that account.
        /// </summary>
        private static frmMain MainWithSession(AllegroUtils allegro)
        {
            frmMain main = new frmMain();
            main.Show();
            Ui.Set(main, "allegro", allegro);
            Ui.Set(main, "data_changed", false);
            return main;
        }

        /// <summary>
        /// Sorted, so the comparison does not depend on the order the list shows the auctions in.
        /// </summary>
        private static List<string> Ids(Form f, string list)
        {
            return Ui.Control<ListView>(f, list).Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(s => s).ToList();
        }

        [Fact]
        public void TheNineListsShowTheUsersAuctions()
        {
            using (Env env = new Env())
            {
                var expected = new Dictionary<string, string[]>
                {
                    { "mnuMyAllegroBid", new[] { "2000101", "2000104", "2000105" } },
                    { "mnuMyAllegroWon", new[] { "2000103", "2000106", "2000112" } },
                    { "mnuMyAllegroNotWon", new[] { "2000107" } },
                    { "mnuMyAllegroWatch", new[] { "2000101", "2000104", "3000005" } },
                    { "mnuMyAllegroWatchCl", new[] { "2000106" } },
                    { "mnuMyAllegroSell", new[] { "2000110", "2000116" } },
                    { "mnuMyAllegroSold", new[] { "2000108" } },
                    { "mnuMyAllegroNotSold", new[] { "2000109" } },
                    { "mnuMyAllegroFuture", new[] { "2000111" } },
                };
                // All nine lists are opened one after another on the same window and session.
                Ui.Run(() =>
                {
                    using (frmMain main = MainWithSession(env.Session()))
                    {
                        foreach (var list in expected)
                        {
                            List<string> shown = null;
                            // Each list opens as a modal dialog, so the handler reads it and
                            // closes it to let PerformClick return. If no dialog opens, shown
                            // stays null and the assertion below fails with a
                            // NullReferenceException.
                            using (new Dialogs(f => { shown = Ids(f, "listViewMyAllegro"); f.Close(); }))
                            {
                                Ui.Control<MenuItem>(main, list.Key).PerformClick();
                            }
                            Assert.Equal(list.Value, shown.ToArray());
                        }
                    }
                });
            }
        }

        /// <summary>
        /// After new settings every list loads again, not only the first one opened: behind the
        /// licence check the new login is refused, so each list shows the refusal and no longer
        /// the previous account's auctions.
        /// </summary>
        [Fact]
        public void EveryListLoadsAgainAfterTheSettingsChange()
        {
            using (Env env = new Env())
            {
                Ui.Run(() =>
                {
                    using (frmMain main = MainWithSession(env.Session()))
                    {
                        List<string> shown = null, messages = new List<string>();
                        // Only a frmMyAllegro sets shown, so shown always holds the last list
                        // opened. Other dialogs, such as the settings, are closed unchecked, and
                        // every message they raise is collected.
                        Action<string> open = item =>
                        {
                            using (Dialogs d = new Dialogs(f => { if (f is frmMyAllegro) shown = Ids(f, "listViewMyAllegro"); f.Close(); }))
                            {
                                Ui.Control<MenuItem>(main, item).PerformClick();
                                messages.AddRange(d.Messages);
                            }
                        };
                        open("mnuMyAllegroBid");
                        open("mnuMyAllegroWon");
                        Assert.Equal(new[] { "2000103", "2000106", "2000112" }, shown);
                        // After this, logging in again is refused behind the licence check.
                        open("menuItemSettings");
                        open("mnuMyAllegroBid");
                        open("mnuMyAllegroWon");
                        // The Won list is empty rather than still showing the three auctions
                        // asserted above.
                        Assert.Empty(shown);
                        // Exactly one refusal comes from each list opened after the settings
                        // change. Neither the lists opened before it nor the settings dialog add a
                        // message.
                        Assert.Equal(2, messages.Count);
                        // Only the text after the last '|' is compared, so any part in front of it
                        // is ignored.
                        Assert.All(messages, m => Assert.Equal("Urządzenie nie jest zarejestrowane", m.Split('|').Last()));
                    }
                });
            }
        }

        [Fact]
        public void ListsPageBy25AndOpenDetails()
        {
            using (Env env = new Env())
            {
                Ui.Run(() =>
                {
                    // This account sells 60 auctions, enough for three pages.
                    AllegroUtils allegro = env.Session("sklep_kubki", "kubki123");
                    using (frmMyAllegro list = new frmMyAllegro(ref allegro))
                    {
                        list.Show();
                        list.LoadData(0, "sell");
                        ListView view = Ui.Control<ListView>(list, "listViewMyAllegro");
                        MenuItem next = Ui.Control<MenuItem>(list, "mnuNext25");
                        // Pages hold 25 rows, so 60 auctions give 25 + 25 + 10, and the third page
                        // shows 10.
                        Assert.Equal(25, view.Items.Count);
                        // There is no page before the first.
                        Assert.False(Ui.Control<MenuItem>(list, "mnuPrev25").Enabled);
                        next.PerformClick();
                        next.PerformClick();
                        Assert.Equal(10, view.Items.Count);
                        Assert.False(next.Enabled);
                        Assert.Contains("(3/3, 60)", Ui.Control<Label>(list, "labelFrmMyAllegro").Text);

                        view.Items[0].Selected = true;
                        string opened = null;
                        using (new Dialogs(f => { opened = Ui.Control<TreeView>(f, "treeViewDetails").Nodes[0].Text; f.Close(); }))
                        {
                            // The details dialog names the selected auction in the first node of
                            // its tree.
                            Ui.Control<MenuItem>(list, "menuItemDetails1").PerformClick();
                        }
                        Assert.Equal("Aukcja nr " + view.Items[0].Text, opened);
                    }
                });
            }
        }

        [Fact]
        public void BillShowsTheBalance()
        {
            using (Env env = new Env())
            {
                Ui.Run(() =>
                {
                    using (frmMain main = MainWithSession(env.Session()))
                    using (Dialogs d = new Dialogs())
                    {
                        Ui.Control<MenuItem>(main, "menuItemBilling").PerformClick();
                        // The account's balance of -12.50 is expected in the billing template with
                        // two decimals and the currency suffix.
                        Assert.Equal(string.Format(Properties.Resources.msgBillingTpl, "-12.50 zł"), d.Last);
                    }
                });
            }
        }

        [Fact]
        public void NewAuctionsListTheStartedOnes()
        {
            using (Env env = new Env())
            {
                Ui.Run(() =>
                {
                    using (frmMain main = MainWithSession(env.Session()))
                    {
                        List<string> shown = null;
                        using (new Dialogs(f => { shown = Ids(f, "listViewNewAuctions"); f.Close(); }))
                        {
                            Ui.Control<MenuItem>(main, "menuItemNewAuctions").PerformClick();
                        }
                        Assert.Contains("2000113", shown);
                        // 2000111 is the account's future auction (see the Future list above), so
                        // it has not started yet.
                        Assert.DoesNotContain("2000111", shown);
                        Assert.InRange(shown.Count, 2, 26);
                    }
                });
            }
        }

        [Fact]
        public void AllegroUtilsReconnectsOnAnUnknownSessionAndMapsServiceErrors()
        {
            using (Env env = new Env())
            {
                AllegroUtils allegro = env.Session();
                // The server does not know this handle. The licence refusal that results shows
                // that the client logs in again instead of passing the session error on.
                Ui.Set(allegro, "session_id", "nieznana");
                Exception refused = Assert.Throws<Exception>(() => allegro.GetBilling());
                Assert.Equal("Urządzenie nie jest zarejestrowane", refused.Message.Split('|').Last());

                // "zlyklucz" is not an accepted key. The server's message becomes the whole
                // exception message, with nothing in front of it to split off.
                AllegroUtils wrongKey = new AllegroUtils("jan", "tajne1", "zlyklucz", "1", "1", false);
                PocketAllegro.pl.allegro.webapi.UserItemList[] items;
                int count;
                Assert.Equal("Niepoprawny klucz WebAPI",
                    Assert.Throws<Exception>(() => wrongKey.GetSellerAuctions(1003, 0, out items, out count)).Message);

                int found;
                PocketAllegro.pl.allegro.webapi.SearchResponseType[] result;
                // An empty search string must be refused with this message.
                Assert.Equal("Podano pusty ciąg szukanych znaków", Assert.Throws<Exception>(() =>
                    env.Session().Search(new PocketAllegro.pl.allegro.webapi.SearchOptType { searchstring = "" }, out found, out result)).Message);
            }
        }

        [Fact]
        public void SecureLoginHashIsSha256()
        {
            // Each length covers a SHA-256 padding case for 64-byte blocks. With 55 bytes, the 1
            // marker byte and the 8 length bytes fill exactly one block (55 + 1 + 8 = 64). With 64
            // bytes, the padding needs a second block. With 130 bytes, 130 + 9 = 139 bytes span
            // three blocks.
            foreach (string text in new[] { "tajne1", new string('x', 55), new string('y', 64), new string('z', 130) })
            {
                byte[] data = Encoding.ASCII.GetBytes(text);
                Assert.Equal(SHA256.Create().ComputeHash(data), new SHA256CF().ComputeHash(data));
            }
        }
    }
}
