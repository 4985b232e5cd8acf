using System;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PocketAllegro.Tests
{
    /// <summary>A service on 127.0.0.1 that takes each request and closes the connection without an answer.</summary>
    internal sealed class MuteService : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system pick a free port. Url reads it back from LocalEndpoint after
        /// Start.
        /// </summary>
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        public int Requests;

        public MuteService()
        {
            listener.Start();
            new Thread(() =>
            {
                // Stop makes the blocked AcceptTcpClient throw, and the empty catch ends the
                // thread that way. As a background thread it never keeps the process alive.
                try
                {
                    while (true)
                        using (TcpClient c = listener.AcceptTcpClient())
                        {
                            // A single read takes the request, up to 64 KiB, before the connection
                            // is dropped without an answer. The count therefore rises once per
                            // connection.
                            c.GetStream().Read(new byte[65536], 0, 65536);
                            // This is incremented on the listener thread and read on the test
                            // thread, hence Interlocked.
                            Interlocked.Increment(ref Requests);
                        }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        public string Url { get { return "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public void Dispose() { listener.Stop(); }
    }

    /// <summary>Bid or Buy now from the auction details: frmBidItem (the maker's bid service) and frmBidItemMix (WebAPI).</summary>
    public class BidTests
    {
        /// <summary>Opens the details of the auction, as the callers do, and picks Bid from its menu.</summary>
        private static void Bid(AllegroUtils allegro, long id)
        {
            DetailsMenuTests.Pick(allegro, id, "menuItemBidItem");
        }

        /// <summary>
        /// Three requests to the bid service in one session: each must release its connection
        /// (two per host), or the third one waits until it times out.
        /// </summary>
        [Fact]
        public void BidItemBidsWithACommaAndBuysNowThroughTheBidService()
        {
            using (Env env = new Env())
            {
                AllegroUtils allegro = env.Session();
                string shownPrice = null, buyNowPrice = null, buyNowButton = null;
                Type form = null;
                bool priceEditable = true;
                decimal refusedAt = 0, maxQuantity = 0;
                Ui.Run(() =>
                {
                    CultureInfo saved = Thread.CurrentThread.CurrentCulture;
                    // Under pl-PL the comma is the decimal separator, so "175,50" parses and the
                    // form shows "150,00". The saved culture is restored in finally so later tests
                    // on this thread keep theirs.
                    Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
                    try
                    {
                        // Each click answers its confirmation with Yes and its result with OK, so
                        // two clicks give the four messages checked below.
                        using (Dialogs d = new Dialogs(f =>
                        {
                            form = f.GetType();
                            TextBox price = Ui.Control<TextBox>(f, "textBoxPrice");
                            Button bid = Ui.Control<Button>(f, "btnBidItem");
                            shownPrice = price.Text;
                            bid.PerformClick();
                            // This is read between the clicks, under the lock the service also
                            // takes. A value of 150 shows that the first bid, at the shown price,
                            // was refused and changed nothing.
                            lock (env.State) refusedAt = env.Auction(2000101).Price;
                            price.Text = "175,50";
                            bid.PerformClick();
                            f.Close();
                        }, "Yes", "OK", "Yes", "OK"))
                        {
                            Bid(allegro, 2000101);
                            Assert.Equal(4, d.Messages.Count);
                            Assert.Contains("Aparat cyfrowy 8 Mpix z etui", d.Messages[0]);
                            Assert.Equal("Oferta musi być wyższa od aktualnej ceny 150.00 zł", d.Messages[1]);
                            // The confirmation follows the culture ("175,5 zł"), while the
                            // service's reply keeps a dot ("175.50").
                            Assert.Contains("Cena: 175,5 zł", d.Messages[2]);
                            Assert.Equal("Oferta przyjęta: 175.50 zł, jesteś najwyżej licytującym", d.Messages[3]);
                        }
                        using (Dialogs d = new Dialogs(f =>
                        {
                            TextBox price = Ui.Control<TextBox>(f, "textBoxPrice");
                            Button buy = Ui.Control<Button>(f, "btnBidItem");
                            NumericUpDown qnty = Ui.Control<NumericUpDown>(f, "numericUpDownQnty");
                            buyNowPrice = price.Text;
                            priceEditable = price.Enabled;
                            buyNowButton = buy.Text;
                            maxQuantity = qnty.Maximum;
                            qnty.Value = 3;
                            buy.PerformClick();
                            f.Close();
                        }, "Yes", "OK"))
                        {
                            Bid(allegro, 2000103);
                            Assert.Equal(2, d.Messages.Count);
                            Assert.Contains("Ilość: 3", d.Messages[0]);
                            Assert.Equal("Kupiono 3 szt. za 9.99 zł", d.Messages[1]);
                        }
                    }
                    finally { Thread.CurrentThread.CurrentCulture = saved; }
                });
                Assert.Equal(typeof(frmBidItem), form);
                Assert.Equal("150,00", shownPrice);
                Assert.Equal(150m, refusedAt);
                Assert.Equal("9,99", buyNowPrice);
                Assert.False(priceEditable);
                Assert.Equal(Properties.Resources.btnBidItem2, buyNowButton);
                // Maximum is the quantity left before buying: 18 - 3 = 15, as checked below.
                Assert.Equal(18, maxQuantity);
                lock (env.State)
                {
                    Assert.Equal(175.50m, env.Auction(2000101).Price);
                    Assert.Equal(1001, env.Auction(2000101).HighBid.BidderId);
                    Assert.Equal(15, env.Auction(2000103).QuantityLeft);
                    Assert.Equal(3, env.Auction(2000103).Buyers.Last().Quantity);
                    Assert.Equal(1001, env.Auction(2000103).Buyers.Last().BuyerId);
                }
            }
        }

        /// <summary>
        /// A bid that reached the bid service without an answer is not sent again; a service that
        /// cannot be reached is tried five times. Both end with the network error shown.
        /// </summary>
        [Fact]
        public void ABidWithoutAnAnswerIsNotSentAgainAndNetworkErrorsAreShown()
        {
            using (Env env = new Env())
            using (MuteService mute = new MuteService())
            {
                AllegroUtils allegro = env.Session();
                // Binding port 0 and stopping at once leaves a loopback port with nothing
                // listening, so a connection to it is refused rather than left waiting.
                TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
                closed.Start();
                string unreachable = "http://127.0.0.1:" + ((IPEndPoint)closed.LocalEndpoint).Port;
                closed.Stop();
                foreach (string service in new[] { mute.Url, unreachable })
                {
                    Ui.Run(() =>
                    {
                        using (Dialogs d = new Dialogs(f =>
                        {
                            // The second message must not be the parse refusal, so the bid is
                            // known to have been sent and to have failed on the network.
                            Ui.Control<TextBox>(f, "textBoxPrice").Text = "175.50";
                            // The service address is swapped only around the click, so opening the
                            // details still uses the test server.
                            ServiceSettings.With(service, () => { Ui.Control<Button>(f, "btnBidItem").PerformClick(); return 0; });
                            f.Close();
                        }, "Yes", "OK"))
                        {
                            Bid(allegro, 2000101);
                            Assert.Equal(2, d.Messages.Count);
                            Assert.NotEqual(Properties.Resources.NoValidBidData, d.Messages[1]);
                        }
                    });
                }
                // Only the mute service ever accepts a connection. One request there means the
                // unanswered bid was not sent again, and the refused port's five attempts leave no
                // count.
                Assert.Equal(1, mute.Requests);
                // Neither service reached the test server, so the price stays at 150.
                lock (env.State) Assert.Equal(150m, env.Auction(2000101).Price);
            }
        }

        [Fact]
        public void BidItemMixBidsTheEnteredPriceAndBuysNowOnlyAfterYes()
        {
            using (Env env = new Env())
            {
                AllegroUtils allegro = env.Session();
                Type form = null;
                decimal afterNo = 0, afterBid = 0;
                Ui.Run(() =>
                {
                    // No to the first confirmation sends nothing, and the price stays at 80. Then
                    // come Yes/OK for the bid and Yes/OK for buy now. Both bid confirmations carry
                    // the same text.
                    using (Dialogs d = new Dialogs(f =>
                    {
                        form = f.GetType();
                        Ui.Control<TextBox>(f, "textBoxPrice").Text = "95.00";
                        Button bid = Ui.Control<Button>(f, "btnBidItem");
                        bid.PerformClick();
                        lock (env.State) afterNo = env.Auction(2000104).Price;
                        bid.PerformClick();
                        lock (env.State) afterBid = env.Auction(2000104).Price;
                        Ui.Control<Button>(f, "btnBidItemBuyNow").PerformClick();
                        f.Close();
                    }, "No", "Yes", "OK", "Yes", "OK"))
                    {
                        Bid(allegro, 2000104);
                        Assert.Equal(5, d.Messages.Count);
                        Assert.Equal(d.Messages[0], d.Messages[1]);
                        Assert.Contains("Telefon komórkowy z ładowarką", d.Messages[1]);
                        Assert.Contains("Cena: 95 zł", d.Messages[1]);
                        Assert.Equal("Oferta przyjęta: 95.00 zł, jesteś najwyżej licytującym", d.Messages[2]);
                        Assert.Contains("Cena: 300 zł", d.Messages[3]);
                        Assert.Equal("Kupiono 1 szt. za 300.00 zł", d.Messages[4]);
                    }
                });
                Assert.Equal(typeof(frmBidItemMix), form);
                Assert.Equal(80m, afterNo);
                Assert.Equal(95m, afterBid);
                lock (env.State)
                {
                    Assert.Equal(1001, env.Auction(2000104).HighBid.BidderId);
                    // Buying one unit empties the auction, so it held a single unit and has
                    // exactly one buyer.
                    Assert.Equal(0, env.Auction(2000104).QuantityLeft);
                    Assert.Equal(1001, env.Auction(2000104).Buyers.Single().BuyerId);
                }
            }
        }

        [Fact]
        public void UnparsablePricesAreNoValidBidDataAndALowBidOnTheMixFormIsRefused()
        {
            using (Env env = new Env())
            {
                AllegroUtils allegro = env.Session();
                Action<Form> enter = f =>
                {
                    TextBox price = Ui.Control<TextBox>(f, "textBoxPrice");
                    Button bid = Ui.Control<Button>(f, "btnBidItem");
                    // The trailing currency text makes the price unparsable. The refusal comes
                    // before any confirmation, so the first form needs only that one message and
                    // no answers.
                    price.Text = "12,5zł";
                    bid.PerformClick();
                    if (f is frmBidItemMix)
                    {
                        // 80 does not exceed the current price, so this time the refusal comes
                        // from the service, after the confirmation.
                        price.Text = "80";
                        bid.PerformClick();
                    }
                    f.Close();
                };
                Ui.Run(() =>
                {
                    using (Dialogs d = new Dialogs(enter))
                    {
                        Bid(allegro, 2000101);
                        Assert.Equal(new[] { Properties.Resources.NoValidBidData }, d.Messages);
                    }
                    using (Dialogs d = new Dialogs(enter, "OK", "Yes", "OK"))
                    {
                        Bid(allegro, 2000104);
                        Assert.Equal(3, d.Messages.Count);
                        Assert.Equal(Properties.Resources.NoValidBidData, d.Messages[0]);
                        Assert.Contains("ERR_BID_TOO_LOW", d.Messages[2]);
                    }
                });
                // Both prices stay at their starting values: neither refused attempt changed an
                // auction.
                lock (env.State)
                {
                    Assert.Equal(150m, env.Auction(2000101).Price);
                    Assert.Equal(2, env.Auction(2000101).Bids.Count);
                    Assert.Equal(80m, env.Auction(2000104).Price);
                    Assert.Equal(2, env.Auction(2000104).Bids.Count);
                }
            }
        }
    }
}
