using System;
using System.Windows.Forms;

using PocketAllegro.pl.allegro.webapi;

namespace PocketAllegro
{
    public partial class frmSellerCard : Form
    {
        SellerCardInfo sci = new SellerCardInfo();
        AllegroUtils AllegroWS;
        /// <summary>
        /// This array is replaced by the out parameter of GetSellerAuctions, so its length of 10
        /// plays no part in paging.
        /// </summary>
        UserItemList[] SellerAuctions = new UserItemList[10];
        int SellerAuctionsCount;
        /// <summary>
        /// offset is the zero-based page index and max_offset is the page count from the last load.
        /// </summary>
        int offset = 0, max_offset;

        public frmSellerCard(ref AllegroUtils a)
        {
            InitializeComponent();
            AllegroWS = a;
            // The "O mnie" item stays disabled until LoadData finds userhaspage == 1.
            this.menuItemAboutMe.Enabled = false;
        }

        //metoda wykonywana przy ładowaniu kartoteki sprzedawcy:
        //laduje dane pobrane z API
        //  sci - SellerCardInfo
        // i aukcje sprzedawcy
        public void LoadData(long user_id, string user_login)
        {
            int idx_node = 0;

            try
            {
                // The wait cursor is reset in finally. There is no catch here, so an exception
                // from GetSellerCard reaches the caller of LoadData.
                Cursor.Current = Cursors.WaitCursor;

                sci = AllegroWS.GetSellerCard(user_id, user_login);

                // The tree is cleared first, which removes the "Node0" placeholder the designer
                // puts there.
                treeViewSellerCard.Nodes.Clear();

                TreeNode tn = new TreeNode();
                tn.ImageIndex = 0; tn.SelectedImageIndex = 0;
                tn.Text = "Nazwa użytkownika: " + sci.user_login;
                treeViewSellerCard.Nodes.Add(tn);

                tn = new TreeNode();
                tn.ImageIndex = 1; tn.SelectedImageIndex = 1;
                tn.Text = "Identyfikator: " + sci.user_id;
                treeViewSellerCard.Nodes.Add(tn);

                tn = new TreeNode();
                tn.ImageIndex = 5; tn.SelectedImageIndex = 5;
                // Registration time comes as seconds since 1970-01-01 and is treated as UTC before
                // it is shifted to local time. For example, 86400 gives 1970-01-02 00:00:00 UTC
                // before the shift.
                tn.Text = "Data rejestracji: " + TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(sci.usercreatedate)).ToString("yyyy-MM-dd HH:mm:ss");
                treeViewSellerCard.Nodes.Add(tn);

                tn = new TreeNode();
                tn.ImageIndex = 5; tn.SelectedImageIndex = 5;
                tn.Text = "Ostatnie logowanie: " + TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(sci.userlogindate)).ToString("yyyy-MM-dd HH:mm:ss");
                treeViewSellerCard.Nodes.Add(tn);

                if (sci.usernotactivated == 1)
                {
                    tn = new TreeNode();
                    tn.ImageIndex = 2; tn.SelectedImageIndex = 2;
                    tn.Text = "Użytkownik nie dokonał pełnej aktywacji konta";
                    treeViewSellerCard.Nodes.Add(tn);
                }

                if (sci.userinnewuser == 1)
                { 
                    tn = new TreeNode(); 
                    tn.Text = "Nowy użytkownik Allegro"; 
                    tn.ImageIndex = 11; tn.SelectedImageIndex = 11; 
                    treeViewSellerCard.Nodes.Add(tn); 
                }

                if (sci.userblocked == 1)
                {
                    tn = new TreeNode();
                    tn.ImageIndex = 6; tn.SelectedImageIndex = 6;
                    tn.Text = "Konto użytkownika zostało zablokowane";
                    treeViewSellerCard.Nodes.Add(tn);
                }

                if (sci.userclosed == 1)
                {
                    tn = new TreeNode();
                    tn.ImageIndex = 6; tn.SelectedImageIndex = 6;
                    tn.Text = "Użytkownik poprosił o usunięcie konta";
                    treeViewSellerCard.Nodes.Add(tn);
                }

                if (sci.userhaspage == 1)
                {
                    tn = new TreeNode();
                    tn.Text = "Użytkownik posiada stronę 'O mnie'";
                    tn.ImageIndex = 4; tn.SelectedImageIndex = 4;
                    treeViewSellerCard.Nodes.Add(tn);
                    // This is the only place that enables the "O mnie" item.
                    this.menuItemAboutMe.Enabled = true;
                }

                if (sci.userissseller == 1)
                {
                    tn = new TreeNode();
                    tn.Text = "SuperSprzedawca";
                    tn.ImageIndex = 3; tn.SelectedImageIndex = 3;
                    treeViewSellerCard.Nodes.Add(tn);
                }

                tn = new TreeNode();
                tn.Text = "Punkty za komentarze: " + sci.userrating;
                tn.ImageIndex = 7; tn.SelectedImageIndex = 7;
                treeViewSellerCard.Nodes.Add(tn);

                tn = new TreeNode();
                tn.Text = string.Format("Komentarze pozytywne: {0}", sci.userPosComments.userfall);
                tn.ImageIndex = 8; tn.SelectedImageIndex = 8;
                // idx_node keeps the index of the category node so that the breakdown nodes go
                // under it. The breakdown is added only when the total for the category is above
                // 0.
                idx_node = treeViewSellerCard.Nodes.Add(tn);
                if (sci.userPosComments.userfall > 0)
                {
                    tn = new TreeNode();
                    tn.ImageIndex = 13; tn.SelectedImageIndex = 13;
                    tn.Text = "Ostatnie 7 dni: " + sci.userPosComments.userflastweek;
                    this.treeViewSellerCard.Nodes[idx_node].Nodes.Add(tn);

                    tn = new TreeNode();
                    tn.ImageIndex = 13; tn.SelectedImageIndex = 13;
                    tn.Text = "Ostatnie 30 dni: " + sci.userPosComments.userflastmonth;
                    this.treeViewSellerCard.Nodes[idx_node].Nodes.Add(tn);

                    tn = new TreeNode();
                    tn.ImageIndex = 13; tn.SelectedImageIndex = 13;
                    tn.Text = "Wszystkie: " + sci.userPosComments.userfall;
                    this.treeViewSellerCard.Nodes[idx_node].Nodes.Add(tn);

                    tn = new TreeNode();
                    tn.ImageIndex = 14; tn.SelectedImageIndex = 14;
                    tn.Text = "Kupił: " + sci.userPosComments.userfsolditems;
                    this.treeViewSellerCard.Nodes[idx_node].Nodes.Add(tn);

                    tn = new TreeNode();
                    tn.ImageIndex = 15; tn.SelectedImageIndex = 15;
                    tn.Text = "Sprzedał: " + sci.userPosComments.userfbuyitems;
                    this.treeViewSellerCard.Nodes[idx_node].Nodes.Add(tn);
                }

                tn = new TreeNode();
                tn.ImageIndex = 10; tn.SelectedImageIndex = 10;
                tn.Text = string.Format("Komentarze neutralne: {0}", sci.userNeutralComments.userfall);
                idx_node = treeViewSellerCard.Nodes.Add(tn);
                if (sci.userNeutralComments.userfall > 0)
                {
                    tn = new TreeNode();
                    tn.ImageIndex = 13; tn.SelectedImageIndex = 13;
                    tn.Text = "Ostatnie 7 dni: " + sci.userNeutralComments.userflastweek;
                    this.treeViewSellerCard.Nodes[idx_node].Nodes.Add(tn);

                    tn = new TreeNode();
                    tn.ImageIndex = 13; tn.SelectedImageIndex = 13;
                    tn.Text = "Ostatnie 30 dni: " + sci.userNeutralComments.userflastmonth;
                    this.treeViewSellerCard.Nodes[idx_node].Nodes.Add(tn);

                    tn = new TreeNode();
                    tn.ImageIndex = 13; tn.SelectedImageIndex = 13;
                    tn.Text = "Wszystkie: " + sci.userNeutralComments.userfall;
                    this.treeViewSellerCard.Nodes[idx_node].Nodes.Add(tn);

                    tn = new TreeNode();
                    tn.ImageIndex = 14; tn.SelectedImageIndex = 14;
                    tn.Text = "Kupił: " + sci.userNeutralComments.userfsolditems;
                    this.treeViewSellerCard.Nodes[idx_node].Nodes.Add(tn);

                    tn = new TreeNode();
                    tn.ImageIndex = 15; tn.SelectedImageIndex = 15;
                    tn.Text = "Sprzedał: " + sci.userNeutralComments.userfbuyitems;
                    this.treeViewSellerCard.Nodes[idx_node].Nodes.Add(tn);
                }

                tn = new TreeNode();
                tn.ImageIndex = 9; tn.SelectedImageIndex = 9;
                tn.Text = string.Format("Komentarze negatywne: {0}", sci.userNegativComments.userfall);
                idx_node = treeViewSellerCard.Nodes.Add(tn);
                if (sci.userNegativComments.userfall > 0)
                {
                    tn = new TreeNode();
                    tn.ImageIndex = 13; tn.SelectedImageIndex = 13;
                    tn.Text = "Ostatnie 7 dni: " + sci.userNegativComments.userflastweek;
                    this.treeViewSellerCard.Nodes[idx_node].Nodes.Add(tn);

                    tn = new TreeNode();
                    tn.ImageIndex = 13; tn.SelectedImageIndex = 13;
                    tn.Text = "Ostatnie 30 dni: " + sci.userNegativComments.userflastmonth;
                    this.treeViewSellerCard.Nodes[idx_node].Nodes.Add(tn);

                    tn = new TreeNode();
                    tn.ImageIndex = 13; tn.SelectedImageIndex = 13;
                    tn.Text = "Wszystkie: " + sci.userNegativComments.userfall;
                    this.treeViewSellerCard.Nodes[idx_node].Nodes.Add(tn);

                    tn = new TreeNode();
                    tn.ImageIndex = 14; tn.SelectedImageIndex = 14;
                    tn.Text = "Kupił: " + sci.userNegativComments.userfsolditems;
                    this.treeViewSellerCard.Nodes[idx_node].Nodes.Add(tn);

                    tn = new TreeNode();
                    tn.ImageIndex = 15; tn.SelectedImageIndex = 15;
                    tn.Text = "Sprzedał: " + sci.userNegativComments.userfbuyitems;
                    this.treeViewSellerCard.Nodes[idx_node].Nodes.Add(tn);
                }

                // Auctions load for the current offset field, which is 0 on the first call.
                LoadSellerAuctions(offset);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        private void frmSellerCard_Load(object sender, EventArgs e)
        {
            this.Text = "PocketAllegro";

            this.labelSellerCard.Text = Properties.Resources.labelSellerCard;
            this.menuItemAboutMe.Text = Properties.Resources.menuItemAboutMe;
            this.menuItemBack.Text = Properties.Resources.menuItemBack;
            this.menuItemGoToAuction.Text = Properties.Resources.menuItemGoToAuction;
            // Tabs are addressed by position: 0 is the info tab and 1 is the auctions tab, in the
            // order the designer adds them.
            this.tabControlSellerCard.TabPages[0].Text = Properties.Resources.SellerCardTab1;
            this.tabControlSellerCard.TabPages[1].Text = Properties.Resources.SellerCardTab2;
        }

        private void frmSellerCard_Activated(object sender, EventArgs e)
        {
            this.Text = "PocketAllegro";
        }

        private void frmSellerCard_Deactivate(object sender, EventArgs e)
        {
            // The title is blank while another window is in front and is set back in Activated.
            this.Text = string.Empty;
        }

        private void menuItemBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //wyświetlenie strony 'O mnie'
        private void menuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                frmWWW f = new frmWWW();
                f.setWindowTitle(Properties.Resources.AboutMeWWWPage);
                f.setURL(Utils.convertAboutMePage(sci.user_id));
                // The title is cleared while the page dialog is open and restored once ShowDialog
                // returns.
                this.Text = string.Empty;
                f.ShowDialog();
                this.Text = "PocketAllegro";

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.rscErrorCaption);
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {

        }

        private void btnPrev_Click(object sender, EventArgs e)
        {

        }

        //metoda wykonywana przy pobraniu aukcji sprzedawcy
        private void LoadSellerAuctions(int offset)
        {
            TreeNode tn = null;
            Cursor.Current = Cursors.WaitCursor;

            try
            {
                AllegroWS.GetSellerAuctions((int)sci.user_id, offset, out SellerAuctions, out SellerAuctionsCount);
                // Only a page that loaded becomes the current one.
                this.offset = offset;

                // Both paging buttons are switched off before anything else. If the call above or
                // the loop throws, they stay off until a load succeeds.
                this.btnPrev.Enabled = false;
                this.btnNext.Enabled = false;


                // Going to an auction is possible only when the current page returned any
                // auctions.
                if (SellerAuctions.Length > 0) 
                {
                    this.menuItemGoToAuction.Enabled = true; 
                }
                else 
                {
                    this.menuItemGoToAuction.Enabled = false; 
                }

                // BeginUpdate stops the tree from redrawing while all nodes are rebuilt; EndUpdate
                // runs in finally.
                treeViewAuctions.BeginUpdate();
                treeViewAuctions.Nodes.Clear();
                for (int i = 0; i < SellerAuctions.Length; i++)
                {
                    tn = new TreeNode();
                    tn.ImageIndex = 17;
                    tn.SelectedImageIndex = tn.ImageIndex;
                    tn.Text = StringClass.HtmlEntities(SellerAuctions[i].itname);
                    // Every node of an auction, the parent and each child, carries itid in Tag.
                    // That lets "go to auction" work whichever of them is selected.
                    tn.Tag = SellerAuctions[i].itid;
                    int idx = treeViewAuctions.Nodes.Add(tn);

                    tn = new TreeNode();
                    tn.ImageIndex = 1;
                    tn.SelectedImageIndex = tn.ImageIndex;
                    tn.Text = "Aukcja nr " + SellerAuctions[i].itid.ToString();
                    tn.Tag = SellerAuctions[i].itid;
                    treeViewAuctions.Nodes[idx].Nodes.Add(tn);

                    // Current price is shown either for an auction with no buy-now value and a
                    // positive price, or for a buy-now auction whose price is at least 1 and below
                    // the buy-now price.
                    if ((SellerAuctions[i].itprice > 0 && SellerAuctions[i].itisbuynow == 0) ||
                        (SellerAuctions[i].itisbuynow > 0 && SellerAuctions[i].itprice < SellerAuctions[i].itbuynowprice && SellerAuctions[i].itprice >= 1))
                    {
                        tn = new TreeNode();
                        tn.ImageIndex = 16;
                        tn.SelectedImageIndex = tn.ImageIndex;
                        tn.Text = "Aktualna cena: " + SellerAuctions[i].itprice.ToString("F") + " zł";
                        tn.Tag = SellerAuctions[i].itid;
                        treeViewAuctions.Nodes[idx].Nodes.Add(tn);
                    }

                    // itisreservedprice -1 means the reserve is not reached and -2 means it is
                    // reached. Any other value adds no node.
                    if (SellerAuctions[i].itisreservedprice == -1)
                    {
                        tn = new TreeNode();
                        tn.ImageIndex = 6;
                        tn.SelectedImageIndex = tn.ImageIndex;
                        tn.Text = "Cena minimalna nieosiągnięta";
                        tn.Tag = SellerAuctions[i].itid;
                        treeViewAuctions.Nodes[idx].Nodes.Add(tn);
                    }

                    if (SellerAuctions[i].itisreservedprice == -2)
                    {
                        tn = new TreeNode();
                        tn.ImageIndex = 6;
                        tn.SelectedImageIndex = tn.ImageIndex;
                        tn.Text = "Cena minimalna osiągnięta";
                        tn.Tag = SellerAuctions[i].itid;
                        treeViewAuctions.Nodes[idx].Nodes.Add(tn);
                    }

                    if (SellerAuctions[i].itbuynowprice > 0)
                    {
                        tn = new TreeNode();
                        tn.ImageIndex = 16;
                        tn.SelectedImageIndex = tn.ImageIndex;
                        tn.Text = "Cena 'Kup Teraz': " + SellerAuctions[i].itbuynowprice.ToString("F") + " zł";
                        tn.Tag = SellerAuctions[i].itid;
                        treeViewAuctions.Nodes[idx].Nodes.Add(tn);
                    }

                    tn = new TreeNode();
                    tn.ImageIndex = 5;
                    tn.SelectedImageIndex = tn.ImageIndex;
                    // End time is counted from the device clock plus the seconds left. For
                    // example, ittimeleft 3600 shows one hour from now.
                    tn.Text = "Koniec: " + TimeZone.CurrentTimeZone.ToLocalTime(DateTime.Now.AddSeconds(SellerAuctions[i].ittimeleft)).ToString("yyyy-MM-dd HH:mm:ss");
                    tn.Tag = SellerAuctions[i].itid;
                    treeViewAuctions.Nodes[idx].Nodes.Add(tn);
                }

                // Page count is the total divided by 25 auctions per page, rounded up. For
                // example, 60 auctions give 2 plus 1 for the remainder, so 3 pages; 50 give
                // exactly 2; 0 gives 0 pages.
                this.max_offset = SellerAuctionsCount / 25;
                if (SellerAuctionsCount % 25 != 0) { this.max_offset++; }

                // Pages are numbered 0 to max_offset - 1, so Next is enabled only when a later
                // page exists. With 0 auctions, max_offset - 1 is -1 and Next stays off.
                if ((this.max_offset - 1) > this.offset) { this.btnNext.Enabled = true; } else { this.btnNext.Enabled = false; }
                if (this.offset > 0) { this.btnPrev.Enabled = true; } else { this.btnPrev.Enabled = false; }

                if (this.SellerAuctionsCount > 0)
                {
                    // The page shown to the user is 1-based. For example, offset 0 with 60
                    // auctions gives "1 / 3 (aukcji ogółem: 60)".
                    this.lblSellerAuction.Text = string.Format("{0} / {1} (aukcji ogółem: {2})", this.offset + 1, this.max_offset, this.SellerAuctionsCount);
                }
                else
                {
                    this.lblSellerAuction.Text = string.Empty;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.rscErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                treeViewAuctions.EndUpdate();
                Cursor.Current = Cursors.Default;
            }
        }

        private void btnNext_Click_1(object sender, EventArgs e)
        {
            // LoadSellerAuctions moves this.offset to the new page only when that page loads, so a
            // failed call leaves the current page and the next Next asks for the same page again.
            this.LoadSellerAuctions(this.offset + 1);
        }

        private void btnPrev_Click_1(object sender, EventArgs e)
        {
            // The same as btnNext_Click_1, a page back. Prev is enabled only when offset > 0, so
            // this does not go below 0 from the button.
            this.LoadSellerAuctions(this.offset - 1);
        }

        private void menuItemGoToAuction_Click(object sender, EventArgs e)
        {
            try
            {
                // If no node is selected, SelectedNode is null and the NullReferenceException ends
                // up in the message box below.
                string sid = treeViewAuctions.SelectedNode.Tag.ToString();
                long id = Int64.Parse(sid);

                Text = string.Empty;
                frmDetails f = new frmDetails(true);
                // The details form gets the same web service object by reference.
                f.loadWS(ref AllegroWS);
                f.LoadAuctionInfo(id);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
