extern alias server;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OpenNETCF.Windows.Forms;
using Xunit;

namespace PocketAllegro.Tests
{
    /// <summary>Auction details (frmDetails) and bid details (frmBidDetails) behind the licence check.</summary>
    public class DetailsTests
    {
        /// <summary>A shown details window, joined as the program's lists join it.</summary>
        internal static frmDetails Open(AllegroUtils session, long id)
        {
            frmDetails details = new frmDetails();
            details.loadWS(ref session);
            details.LoadAuctionInfo(id);
            details.Show();
            return details;
        }

        private static string[] Texts(TreeNodeCollection nodes) { return nodes.Cast<TreeNode>().Select(n => n.Text).ToArray(); }

        private static string[][] Rows(ListView list)
        {
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()).ToArray();
        }

        private static byte[] Png(Image image)
        {
            using (MemoryStream ms = new MemoryStream()) { image.Save(ms, ImageFormat.Png); return ms.ToArray(); }
        }

        private static string Local(DateTime utc, string format) { return utc.ToLocalTime().ToString(format); }

        /// <summary>Answers message boxes; hands every other modal form to Check, which may assert, then closes it.</summary>
        internal sealed class Modals : IDisposable
        {
            public Action<Form> Check = f => { };
            public readonly Dialogs Dialogs;
            private Exception error;

            public Modals()
            {
                Dialogs = new Dialogs(f =>
                {
                    try { Check(f); }
                    catch (Exception e) { if (error == null) error = e; }
                    finally { f.Close(); }
                });
            }

            public void Dispose()
            {
                Dialogs.Dispose();
                if (error != null) throw new Exception("Check of a modal form failed", error);
            }
        }

        [Fact]
        public void DetailsFromSearchShowInfoDescriptionPhotosAndBids()
        {
            using (Env env = new Env())
            {
                string end, bid1, bid2;
                lock (env.State)
                {
                    end = Local(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds(server::AllegroServer.State.Unix(env.Auction(2000101).End)), "yyyy-MM-dd HH:mm:ss");
                    bid1 = Local(env.Auction(2000101).Bids[1].Time, "yy-MM-dd HH:mm");
                    bid2 = Local(env.Auction(2000101).Bids[0].Time, "yy-MM-dd HH:mm");
                }
                Ui.Run(() =>
                {
                    using (Modals m = new Modals())
                    using (frmFind find = SearchTests.Open(env.Session()))
                    {
                        Ui.Control<CheckBox>(find, "cbOneWord").Checked = true;
                        Ui.Control<ComboBox>(find, "comboSort").SelectedIndex = 1;
                        Assert.Equal(new[] { "2000101", "2000102", "2000103" }, SearchTests.Search(find, "aparat książka kabel"));
                        ListView rows = Ui.Control<ListView>(find, "listViewResult");
                        MenuItem details = Ui.Control<MenuItem>(find, "menuItemDetails");

                        m.Check = f =>
                        {
                            TreeView tree = Ui.Control<TreeView>(f, "treeViewDetails");
                            Assert.Equal(new[]
                            {
                                "Aukcja nr 2000101", "Kategorie", "Aparat cyfrowy 8 Mpix z etui", "Aktualna cena: " + 150.0.ToString("F") + " zł",
                                "Dostępna ilość: 1", "Koniec: " + end, "Sprzedający: anna(42)", "Ofert kupna: 2", "Najwyższa oferta: piotr",
                                "Lokalizacja: Kraków",
                            }, Texts(tree.Nodes));
                            Assert.Equal(new[] { "Fotografia", "Aparaty cyfrowe" }, Texts(tree.Nodes[1].Nodes));
                            // The description goes to webDetails.DocumentText, which Mono's WebBrowser (no engine
                            // here) drops: it cannot be read back on this host.

                            Label photo = Ui.Control<Label>(f, "lblPhotoInfo");
                            PictureBox picture = Ui.Control<PictureBox>(f, "pictureDetail");
                            Assert.Equal("1 / 5", photo.Text);
                            Assert.Equal(new Size(120, 90), picture.Image.Size);
                            byte[] first = Png(picture.Image);
                            Ui.Control<TabControl>(f, "tabControlDetails").SelectedIndex = 2;
                            Ui.Control<Button2>(f, "btnNext").PerformClick();
                            Assert.Equal("2 / 5", photo.Text);
                            Assert.NotEqual(first, Png(picture.Image));

                            Assert.Equal(new[]
                            {
                                new[] { "piotr", 150.0.ToString("F"), bid1, "" },
                                new[] { "jan", 120.0.ToString("F"), bid2, "" },
                            }, Rows(Ui.Control<ListView>(f, "lvBids")));
                        };
                        rows.Items[0].Selected = true;
                        details.PerformClick();

                        m.Check = f =>
                        {
                            Assert.Equal("1 / 1", Ui.Control<Label>(f, "lblPhotoInfo").Text);
                            Assert.Equal(new Size(120, 90), Ui.Control<PictureBox>(f, "pictureDetail").Image.Size);
                            Assert.False(Ui.Control<Button2>(f, "btnNext").Enabled);
                            Assert.Empty(Ui.Control<ListView>(f, "lvBids").Items);
                        };
                        rows.Items[0].Selected = false;
                        rows.Items[1].Selected = true;
                        details.PerformClick();

                        m.Check = f =>
                        {
                            Assert.Equal("", Ui.Control<Label>(f, "lblPhotoInfo").Text);
                            Assert.Equal(Png(Properties.Resources.no_photo), Png(Ui.Control<PictureBox>(f, "pictureDetail").Image));
                            Assert.False(Ui.Control<Button2>(f, "btnNext").Enabled);
                        };
                        rows.Items[1].Selected = false;
                        rows.Items[2].Selected = true;
                        details.PerformClick();

                        Assert.Equal(3, m.Dialogs.Forms.Count);
                        Assert.All(m.Dialogs.Forms, f => Assert.IsType<frmDetails>(f));
                        Assert.Empty(m.Dialogs.Messages);
                    }
                });
            }
        }

        [Fact]
        public void BidDetailsShowTheBidAndWhyItWasCancelled()
        {
            using (Env env = new Env())
            {
                string cancelled, cancelledAt, winning;
                lock (env.State)
                {
                    var a = env.Auction(2000105);
                    cancelled = Local(a.Bids[1].Time, "yyyy-MM-dd HH:mm:ss");
                    cancelledAt = Local(a.Bids[1].CancelTime, "yyyy-MM-dd HH:mm:ss");
                    winning = Local(a.Bids[2].Time, "yyyy-MM-dd HH:mm:ss");
                }
                Ui.Run(() =>
                {
                    using (Modals m = new Modals())
                    using (frmDetails details = Open(env.Session(), 2000105))
                    {
                        ListView bids = Ui.Control<ListView>(details, "lvBids");
                        MenuItem bidDetails = Ui.Control<MenuItem>(details, "menuItemBidDetails");
                        Assert.Equal(new[] { "piotr", "jan", "marek" }, Rows(bids).Select(r => r[0]));
                        Assert.Equal(new[] { "oferta odwołana", "", "użytkownik zablokowany" }, Rows(bids).Select(r => r[3]));

                        m.Check = f =>
                        {
                            TreeView tree = Ui.Control<TreeView>(f, "treeViewBidDetails");
                            Assert.Equal(new[]
                            {
                                "Aukcja nr 2000105", "Kupujący: piotr (12)", "Ilość sztuk: 1", "Kwota: " + 200.0.ToString("F") + " zł",
                                "Data: " + cancelled, "Status: oferta odwołana",
                            }, Texts(tree.Nodes));
                            Assert.Equal(new[]
                            {
                                "Data odwołania: " + cancelledAt, "Powód: Kupujący poprosił o wycofanie oferty", "Status: oferta odwołana przez Sprzedającego",
                            }, Texts(tree.Nodes[5].Nodes));
                        };
                        bids.Items[0].Selected = true;
                        bidDetails.PerformClick();

                        m.Check = f =>
                        {
                            TreeView tree = Ui.Control<TreeView>(f, "treeViewBidDetails");
                            Assert.Equal(new[]
                            {
                                "Aukcja nr 2000105", "Kupujący: jan (154)", "Ilość sztuk: 1", "Kwota: " + 150.0.ToString("F") + " zł",
                                "Data: " + winning, "Status: oferta wygrywająca",
                            }, Texts(tree.Nodes));
                            Assert.Empty(tree.Nodes[5].Nodes);
                        };
                        bids.Items[0].Selected = false;
                        bids.Items[1].Selected = true;
                        bidDetails.PerformClick();

                        m.Check = f =>
                        {
                            string[] tree = Texts(Ui.Control<TreeView>(f, "treeViewBidDetails").Nodes);
                            Assert.Equal("Kupujący: marek (-3)", tree[1]);
                            Assert.Equal("Użytkownik zablokowany", tree[2]);
                            Assert.Equal("Status: oferta niewygrywająca", tree.Last());
                        };
                        bids.Items[1].Selected = false;
                        bids.Items[2].Selected = true;
                        bidDetails.PerformClick();

                        Assert.Equal(3, m.Dialogs.Forms.Count);
                        Assert.All(m.Dialogs.Forms, f => Assert.IsType<frmBidDetails>(f));
                        Assert.Empty(m.Dialogs.Messages);
                    }
                });
            }
        }

        [Fact]
        public void RefreshShowsTheNewPriceAfterABid()
        {
            using (Env env = new Env())
            {
                Ui.Run(() =>
                {
                    using (Dialogs d = new Dialogs())
                    using (frmDetails details = Open(env.Session(), 2000101))
                    {
                        TreeView tree = Ui.Control<TreeView>(details, "treeViewDetails");
                        Assert.Contains("Aktualna cena: " + 150.0.ToString("F") + " zł", Texts(tree.Nodes));

                        lock (env.State) env.State.PlaceBid(env.State.FindUser("jan"), 2000101, 175m, 1, false);
                        Ui.Control<MenuItem>(details, "menuItemRefresh").PerformClick();

                        string[] nodes = Texts(tree.Nodes);
                        Assert.Contains("Aktualna cena: " + 175.0.ToString("F") + " zł", nodes);
                        Assert.Contains("Ofert kupna: 3", nodes);
                        Assert.Contains("Najwyższa oferta: jan", nodes);
                        Assert.Equal(new[] { "jan", "piotr", "jan" }, Rows(Ui.Control<ListView>(details, "lvBids")).Select(r => r[0]));
                        Assert.Equal("1 / 5", Ui.Control<Label>(details, "lblPhotoInfo").Text);
                        Assert.Empty(d.Messages);
                    }
                });
            }
        }
    }
}
