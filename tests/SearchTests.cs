using System.Linq;
using System.Windows.Forms;
using OpenNETCF.Windows.Forms;
using Xunit;

namespace PocketAllegro.Tests
{
    /// <summary>Search (frmFind) behind the licence check: paging, options, watch list, errors.</summary>
    public class SearchTests
    {
        /// <summary>A shown search window with the given session and every option off.</summary>
        internal static frmFind Open(AllegroUtils session)
        {
            frmFind find = new frmFind();
            find.Show();
            Ui.Set(find, "AllegroWS", session);
            foreach (string cb in new[] { "cbOneWord", "cbDescr", "cbNewItems", "cbBuyNow", "cbSold" })
                Ui.Control<CheckBox>(find, cb).Checked = false;
            Ui.Control<ComboBox>(find, "comboSort").SelectedIndex = 0;
            Ui.Control<ComboBox>(find, "comboAscDesc").SelectedIndex = 0;
            Ui.Control<RadioButton>(find, "radiobuttonLocalState").Checked = true;
            Ui.Control<ComboBox>(find, "comboBoxState").SelectedIndex = 0;
            Ui.Control<System.Windows.Forms.Button>(find, "btnNoPriceRange").PerformClick();
            Ui.Control<ComboBox>(find, "txtFind").Items.Clear();
            Ui.Control<ComboBox>(find, "comboBoxCity").Items.Clear();
            return find;
        }

        /// <summary>Types the phrase, presses the search button and returns the listed auction numbers.</summary>
        internal static string[] Search(frmFind find, string phrase)
        {
            Ui.Control<ComboBox>(find, "txtFind").Text = phrase;
            Ui.Control<Button2>(find, "button21").PerformClick();
            return Rows(find);
        }

        internal static string[] Rows(frmFind find)
        {
            return Ui.Control<ListView>(find, "listViewResult").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        }

        /// <summary>The main window shows one search window again and again: its Load runs at each showing.</summary>
        [Fact]
        public void SearchWindowOpenedAgainListsEachSavedCityOnce()
        {
            Microsoft.Win32.Registry.SetValue(Env.KEY, "find_CityStr", "Kraków\tGdańsk\t");
            Ui.Run(() =>
            {
                using (frmMain main = new frmMain())
                {
                    main.Show();
                    for (int i = 0; i < 2; i++)
                    {
                        string[] cities = null;
                        using (new Dialogs(f => { cities = Ui.Control<ComboBox>(f, "comboBoxCity").Items.Cast<string>().ToArray(); f.Close(); }))
                            Ui.Control<MenuItem>(main, "menuItemFind").PerformClick();
                        Assert.Equal(new[] { "Kraków", "Gdańsk" }, cities);
                    }
                }
            });
        }

        [Fact]
        public void SearchListsFiftyAPageAndKeepsThePhrase()
        {
            using (Env env = new Env())
            {
                Ui.Run(() =>
                {
                    using (Dialogs d = new Dialogs())
                    using (frmFind find = Open(env.Session()))
                    {
                        Label header = Ui.Control<Label>(find, "labelFrmFind");
                        MenuItem next = Ui.Control<MenuItem>(find, "mnuNext50"), prev = Ui.Control<MenuItem>(find, "mnuPrev50");

                        string[] page1 = Search(find, " kubek ");
                        Assert.Equal(50, page1.Length);
                        Assert.Equal("Znaleziono: 61 (str. 1/2)", header.Text);
                        Assert.True(next.Enabled);
                        Assert.False(prev.Enabled);
                        // By end time: mug 1 at its price, mug 3 at its buy-now price in red.
                        ListView list = Ui.Control<ListView>(find, "listViewResult");
                        Assert.Equal(new[] { "3000001", "Kubek ceramiczny wzór 1", 10.5.ToString("F") }, list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text));
                        Assert.Equal(23.0.ToString("F"), list.Items[2].SubItems[2].Text);
                        Assert.Equal(System.Drawing.Color.Red, list.Items[2].ForeColor);

                        next.PerformClick();
                        string[] page2 = Rows(find);
                        Assert.Equal(11, page2.Length);
                        Assert.Equal("Znaleziono: 61 (str. 2/2)", header.Text);
                        Assert.False(next.Enabled);
                        Assert.True(prev.Enabled);
                        Assert.Equal(61, page1.Concat(page2).Distinct().Count());
                        Assert.Contains("2000113", page1.Concat(page2));

                        prev.PerformClick();
                        Assert.Equal(page1, Rows(find));
                        Assert.Equal("Znaleziono: 61 (str. 1/2)", header.Text);

                        Assert.Equal(new object[] { "kubek" }, Ui.Control<ComboBox>(find, "txtFind").Items.Cast<object>());
                        Assert.Empty(d.Messages);
                    }
                });
                lock (env.State) Assert.Equal("kubek", Assert.Single(env.State.SearchStats)["q"]);
            }
        }

        [Fact]
        public void EachCheckboxOptionFiltersAsTheServerRules()
        {
            using (Env env = new Env())
            {
                Ui.Run(() =>
                {
                    using (Dialogs d = new Dialogs())
                    using (frmFind find = Open(env.Session()))
                    {
                        CheckBox oneWord = Ui.Control<CheckBox>(find, "cbOneWord"), descr = Ui.Control<CheckBox>(find, "cbDescr"),
                            newItems = Ui.Control<CheckBox>(find, "cbNewItems"), buyNow = Ui.Control<CheckBox>(find, "cbBuyNow"),
                            sold = Ui.Control<CheckBox>(find, "cbSold");
                        Label header = Ui.Control<Label>(find, "labelFrmFind");

                        // All words by default, any word with cbOneWord.
                        Assert.Equal(new[] { "2000113" }, Search(find, "kubek stalowy"));
                        oneWord.Checked = true;
                        Search(find, "kubek stalowy");
                        Assert.StartsWith("Znaleziono: 61 ", header.Text);
                        oneWord.Checked = false;

                        // The laptop has "kubek" only in its description.
                        descr.Checked = true;
                        Search(find, "kubek");
                        Assert.StartsWith("Znaleziono: 62 ", header.Text);
                        descr.Checked = false;

                        // Only the thermal mug started within a day.
                        newItems.Checked = true;
                        Assert.Equal(new[] { "2000113" }, Search(find, "kubek"));
                        newItems.Checked = false;

                        // Every third generated mug and the thermal mug have a buy-now price.
                        buyNow.Checked = true;
                        string[] withBuyNow = Search(find, "kubek");
                        Assert.Equal(21, withBuyNow.Length);
                        Assert.Contains("3000030", withBuyNow);
                        Assert.DoesNotContain("3000031", withBuyNow);
                        buyNow.Checked = false;

                        // The chess set has ended: found only among the sold ones.
                        Assert.Empty(Search(find, "szachy"));
                        Assert.Equal(string.Format(Properties.Resources.rscAuctionNotFound, "szachy"), d.Last);
                        sold.Checked = true;
                        Assert.Equal(new[] { "2000106" }, Search(find, "szachy"));
                        Assert.Single(d.Messages);
                    }
                });
            }
        }

        [Fact]
        public void SortRegionAndPriceRangeShapeTheResult()
        {
            using (Env env = new Env())
            {
                Ui.Run(() =>
                {
                    using (Dialogs d = new Dialogs())
                    using (frmFind find = Open(env.Session()))
                    {
                        // By price, descending: 40.00 first; at 25.00 the larger number first.
                        Ui.Control<ComboBox>(find, "comboSort").SelectedIndex = 2;
                        Ui.Control<ComboBox>(find, "comboAscDesc").SelectedIndex = 1;
                        string[] byPrice = Search(find, "kubek");
                        Assert.Equal("3000060", byPrice[0]);
                        Assert.Equal(new[] { "3000030", "2000113" }, byPrice.Skip(30).Take(2));
                        Ui.Control<ComboBox>(find, "comboSort").SelectedIndex = 1;
                        Ui.Control<ComboBox>(find, "comboAscDesc").SelectedIndex = 0;

                        // małopolskie is state 6: mugs n = 5, 21, 37, 53.
                        Ui.Control<ComboBox>(find, "comboBoxState").SelectedItem = "małopolskie";
                        Assert.Equal(new[] { "3000005", "3000021", "3000037", "3000053" }, Search(find, "kubek"));

                        // Gdańsk: mugs n = 4, 9, ..., 59; the city goes to the city history.
                        Ui.Control<RadioButton>(find, "radioButtonLocalCity").Checked = true;
                        ComboBox city = Ui.Control<ComboBox>(find, "comboBoxCity");
                        city.Text = "Gdańsk";
                        Assert.Equal(Enumerable.Range(0, 12).Select(k => (3000004 + 5 * k).ToString()), Search(find, "kubek"));
                        Assert.Equal("Gdańsk", city.Items[0]);
                        Ui.Control<RadioButton>(find, "radiobuttonLocalState").Checked = true;
                        Ui.Control<ComboBox>(find, "comboBoxState").SelectedIndex = 0;

                        // From 20 to 30 zł: mugs n = 20..40 and the thermal mug at 25.00.
                        Ui.Control<NumericUpDown>(find, "priceFrom").Value = 20;
                        Ui.Control<NumericUpDown>(find, "priceTo").Value = 30;
                        string[] inRange = Search(find, "kubek");
                        Assert.Equal(Enumerable.Range(3000020, 21).Select(n => n.ToString()).Concat(new[] { "2000113" }).OrderBy(s => s), inRange.OrderBy(s => s));
                        Assert.Empty(d.Messages);
                    }
                });
            }
        }

        [Fact]
        public void AddToWatchListFromSearchAndFromDetails()
        {
            using (Env env = new Env())
            {
                Ui.Run(() =>
                {
                    using (Dialogs d = new Dialogs())
                    using (frmFind find = Open(env.Session()))
                    {
                        Assert.Equal(new[] { "2000102" }, Search(find, "książka"));
                        Ui.Control<ListView>(find, "listViewResult").Items[0].Selected = true;
                        Ui.Control<MenuItem>(find, "menuItemAddToWatchList").PerformClick();
                        Assert.Equal("Aukcja nr 2000102 została dodana do obserwowanych", d.Last);

                        using (frmDetails details = DetailsTests.Open(env.Session(), 2000113))
                        {
                            Ui.Control<MenuItem>(details, "menuItemAddToWatchList").PerformClick();
                            Assert.Equal("Aukcja nr 2000113 została dodana do obserwowanych", d.Last);
                        }
                        Assert.Equal(2, d.Messages.Count);
                    }
                });
                lock (env.State) Assert.Equal(new long[] { 2000101, 2000104, 2000106, 3000005, 2000102, 2000113 }, env.State.WatchList(1001));
            }
        }

        [Fact]
        public void AnUnknownSessionEndsAtTheLicenceRefusalAndAMissingAuctionShowsAnError()
        {
            using (Env env = new Env())
            {
                Ui.Run(() =>
                {
                    AllegroUtils stale = env.Session();
                    Ui.Set(stale, "session_id", "nieznana");
                    using (Dialogs d = new Dialogs())
                    using (frmFind find = Open(stale))
                    {
                        Assert.Empty(Search(find, "kubek"));
                        Assert.Equal("Urządzenie nie jest zarejestrowane", Assert.Single(d.Messages));
                    }

                    using (Dialogs d = new Dialogs())
                    using (frmFind find = Open(env.Session()))
                    {
                        Assert.Equal(new[] { "2000113" }, Search(find, "kubek stalowy"));
                        lock (env.State) env.State.Auctions.Remove(env.Auction(2000113));
                        Ui.Control<ListView>(find, "listViewResult").Items[0].Selected = true;
                        Ui.Control<MenuItem>(find, "menuItemDetails").PerformClick();
                        Assert.Empty(d.Forms);
                        Assert.Contains("ERR_NO_SUCH_ITEM", Assert.Single(d.Messages));
                    }
                });
                lock (env.State) Assert.Equal(2, env.State.Sessions.Count);
            }
        }
    }
}
