/*
 * Shows one auction from the Allegro web API on a Windows Mobile form with four tabs: a tree of
 * facts, an HTML description, a photo viewer and a list of bids. The caller hands over the shared
 * AllegroUtils through loadWS and then calls LoadAuctionInfo, which fetches the item into the
 * info, catlist, imglist and bids fields and rebuilds every tab from them. The menu handlers read
 * those same fields to open the bid, message, seller and web-page dialogs, add the item to the
 * watch list, or write a calendar reminder. PictureList, image_qnty and curr_image are shared by
 * ShowImage, the arrow buttons and the Resize handler. Bid column widths are read from the
 * registry on Load and written back on Closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Imaging;
using System.Net;
using System.Globalization;
using OpenNETCF.ComponentModel;
using OpenNETCF.Windows.Forms;
using Microsoft.Win32;
using Microsoft.WindowsMobile.PocketOutlook;

namespace PocketAllegro
{
    public class frmDetails : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelFrmDetails;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelBack;
        private System.Windows.Forms.MenuItem menuItemOper;
        private System.Windows.Forms.MenuItem menuItemBidItem;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItemSendToFriend;
        private System.Windows.Forms.MenuItem menuItemAddToWatchList;
        private System.Windows.Forms.MenuItem menuItemBack;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem menuItemOtherSellersItems;
        private System.Windows.Forms.MenuItem menuItemSendInfoToSeller;
        private System.Windows.Forms.MenuItem menuItemSetItemMonit;
        private System.Windows.Forms.TabControl tabControlDetails;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TreeView treeViewDetails;
        private System.Windows.Forms.ImageList imageListDetails;
        private System.Windows.Forms.MenuItem menuItemOpenItemWWW;
        private System.Windows.Forms.WebBrowser webDetails;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panelUnderPicture;
        private System.Windows.Forms.PictureBox pictureDetail;
        private OpenNETCF.Windows.Forms.Button2 btnNext;
        private OpenNETCF.Windows.Forms.Button2 btnPrev;
        private System.Windows.Forms.Label lblPhotoInfo;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.ListView lvBids;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ContextMenu contextMenuBids;
        private System.Windows.Forms.MenuItem menuItemBidDetails;
        private System.Windows.Forms.MenuItem menuItemOptions;
        private System.Windows.Forms.MenuItem menuItem5;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItemRefresh;
        /// <summary>
        /// Web-service helper that LoadAuctionInfo, the watch-list handler, the seller card, the
        /// bid dialogs and the options handler all use. It is set by loadWS, or created and logged
        /// in on demand by menuItemAddToWatchList_Click.
        /// </summary>
        AllegroUtils AllegroWS = null;
        /// <summary>
        /// Auction number of the last successful load. LoadAuctionInfo assigns it, and
        /// frmDetails_Load reads it into the header label, so it stays 0 unless a load ran before
        /// the form was shown.
        /// </summary>
        long item_id;
        pl.allegro.webapi.ItemInfo info = new PocketAllegro.pl.allegro.webapi.ItemInfo();
        /// <summary>
        /// These one-slot arrays are placeholders only, because ShowItemInfo replaces all three
        /// arrays through its out parameters on every load.
        /// </summary>
        pl.allegro.webapi.ItemCatList[] catlist = new PocketAllegro.pl.allegro.webapi.ItemCatList[1];
        pl.allegro.webapi.ItemImageList[] imglist = new PocketAllegro.pl.allegro.webapi.ItemImageList[1];
        pl.allegro.webapi.BidListStruct2[] bids = new PocketAllegro.pl.allegro.webapi.BidListStruct2[1];
        /// <summary>
        /// Formatted end time ("yyyy-MM-dd HH:mm:ss") from the last load. It is shown in the tree
        /// and repeated in the body of the calendar appointment. It is empty until LoadAuctionInfo
        /// runs.
        /// </summary>
        String endauction = "";

        /// <summary>
        /// Holds up to 10 downloaded photos and is reused across reloads. Each slot is disposed
        /// before it is overwritten. An eleventh matching image makes the index throw inside the
        /// per-image catch in LoadAuctionInfo, so that image is skipped.
        /// </summary>
        System.Drawing.Bitmap[] PictureList = new System.Drawing.Bitmap[10];
        /// <summary>
        /// Starts as the item's reported photo count and is then overwritten with the number of
        /// photos actually loaded. ShowImage and Resize use it for the "n / total" label and the
        /// button states.
        /// </summary>
        int image_qnty;
        /// <summary>
        /// 1-based index of the photo on screen. ShowImage subtracts 1 to address PictureList.
        /// </summary>
        int curr_image;

        public frmDetails()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        
        /// <summary>
        /// The flag only switches the "other items of the seller" menu entry: true disables it and
        /// false enables it. Everything else matches the parameterless constructor.
        /// </summary>
        public frmDetails(bool WithoutSellerCardMenu)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            if (WithoutSellerCardMenu)
            {
                this.menuItemOtherSellersItems.Enabled = false;
            }
            else
            {
                this.menuItemOtherSellersItems.Enabled = true;
            }
        }

        /// <summary>
        /// Only stores the reference. The same object is later passed by ref to frmSellerCard and
        /// the bid dialogs, so they share its session.
        /// </summary>
        public void loadWS (ref AllegroUtils a)
        {
            AllegroWS = a;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

#region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Nr aukcji 1234567");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Nowa Nokia 6630\\nbez SimLocka");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Koniec: 2006-04-12  12:33:44");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDetails));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItemBack = new System.Windows.Forms.MenuItem();
            this.menuItemOper = new System.Windows.Forms.MenuItem();
            this.menuItemBidItem = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItemOtherSellersItems = new System.Windows.Forms.MenuItem();
            this.menuItemSendInfoToSeller = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItemSetItemMonit = new System.Windows.Forms.MenuItem();
            this.menuItemSendToFriend = new System.Windows.Forms.MenuItem();
            this.menuItemAddToWatchList = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.menuItemOpenItemWWW = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.menuItemOptions = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItemRefresh = new System.Windows.Forms.MenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelFrmDetails = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelBack = new System.Windows.Forms.Panel();
            this.tabControlDetails = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.treeViewDetails = new System.Windows.Forms.TreeView();
            this.imageListDetails = new System.Windows.Forms.ImageList();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.webDetails = new System.Windows.Forms.WebBrowser();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panelUnderPicture = new System.Windows.Forms.Panel();
            this.pictureDetail = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblPhotoInfo = new System.Windows.Forms.Label();
            this.btnNext = new OpenNETCF.Windows.Forms.Button2();
            this.btnPrev = new OpenNETCF.Windows.Forms.Button2();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.lvBids = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuBids = new System.Windows.Forms.ContextMenu();
            this.menuItemBidDetails = new System.Windows.Forms.MenuItem();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
            this.panel2.SuspendLayout();
            this.panelBack.SuspendLayout();
            this.tabControlDetails.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panelUnderPicture.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItemBack);
            this.mainMenu1.MenuItems.Add(this.menuItemOper);
            // 
            // menuItemBack
            // 
            this.menuItemBack.Text = "&Wstecz";
            this.menuItemBack.Click += new System.EventHandler(this.menuItemBack_Click);
            // 
            // menuItemOper
            // 
            this.menuItemOper.MenuItems.Add(this.menuItemBidItem);
            this.menuItemOper.MenuItems.Add(this.menuItem2);
            this.menuItemOper.MenuItems.Add(this.menuItemOtherSellersItems);
            this.menuItemOper.MenuItems.Add(this.menuItemSendInfoToSeller);
            this.menuItemOper.MenuItems.Add(this.menuItem1);
            this.menuItemOper.MenuItems.Add(this.menuItemSetItemMonit);
            this.menuItemOper.MenuItems.Add(this.menuItemSendToFriend);
            this.menuItemOper.MenuItems.Add(this.menuItemAddToWatchList);
            this.menuItemOper.MenuItems.Add(this.menuItem4);
            this.menuItemOper.MenuItems.Add(this.menuItemOpenItemWWW);
            this.menuItemOper.MenuItems.Add(this.menuItem5);
            this.menuItemOper.MenuItems.Add(this.menuItemOptions);
            this.menuItemOper.MenuItems.Add(this.menuItem3);
            this.menuItemOper.MenuItems.Add(this.menuItemRefresh);
            this.menuItemOper.Text = "&Operacje";
            // 
            // menuItemBidItem
            // 
            this.menuItemBidItem.Text = "Złóż ofertę";
            this.menuItemBidItem.Click += new System.EventHandler(this.menuItemBidItem_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Text = "-";
            // 
            // menuItemOtherSellersItems
            // 
            this.menuItemOtherSellersItems.Text = "Inne przedmioty Sprzedającego";
            this.menuItemOtherSellersItems.Click += new System.EventHandler(this.menuItemOtherSellersItems_Click);
            // 
            // menuItemSendInfoToSeller
            // 
            this.menuItemSendInfoToSeller.Text = "Zadaj pytanie Sprzedającemu";
            this.menuItemSendInfoToSeller.Click += new System.EventHandler(this.menuItemSendInfoToSeller_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Text = "-";
            // 
            // menuItemSetItemMonit
            // 
            this.menuItemSetItemMonit.Text = "Monitoruj aukcję";
            this.menuItemSetItemMonit.Click += new System.EventHandler(this.menuItemSetItemMonit_Click);
            // 
            // menuItemSendToFriend
            // 
            this.menuItemSendToFriend.Text = "Powiadom znajomego";
            this.menuItemSendToFriend.Click += new System.EventHandler(this.menuItemSendToFriend_Click);
            // 
            // menuItemAddToWatchList
            // 
            this.menuItemAddToWatchList.Text = "&Dodaj do obserwowanych";
            this.menuItemAddToWatchList.Click += new System.EventHandler(this.menuItemAddToWatchList_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Text = "-";
            // 
            // menuItemOpenItemWWW
            // 
            this.menuItemOpenItemWWW.Text = "Otworz strone WWW aukcji";
            this.menuItemOpenItemWWW.Click += new System.EventHandler(this.menuItemOpenItemWWW_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Text = "-";
            // 
            // menuItemOptions
            // 
            this.menuItemOptions.Text = "Opcje...";
            this.menuItemOptions.Click += new System.EventHandler(this.menuItemOptions_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "-";
            // 
            // menuItemRefresh
            // 
            this.menuItemRefresh.Text = "Odśwież";
            this.menuItemRefresh.Click += new System.EventHandler(this.menuItemRefresh_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelFrmDetails);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 21);
            // 
            // labelFrmDetails
            // 
            this.labelFrmDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelFrmDetails.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelFrmDetails.Location = new System.Drawing.Point(10, 2);
            this.labelFrmDetails.Name = "labelFrmDetails";
            this.labelFrmDetails.Size = new System.Drawing.Size(223, 20);
            this.labelFrmDetails.Text = "labelFrmDetails";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 1);
            // 
            // panelBack
            // 
            this.panelBack.Controls.Add(this.tabControlDetails);
            this.panelBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBack.Location = new System.Drawing.Point(0, 22);
            this.panelBack.Name = "panelBack";
            this.panelBack.Size = new System.Drawing.Size(240, 246);
            // 
            // tabControlDetails
            // 
            this.tabControlDetails.Controls.Add(this.tabPage1);
            this.tabControlDetails.Controls.Add(this.tabPage2);
            this.tabControlDetails.Controls.Add(this.tabPage3);
            this.tabControlDetails.Controls.Add(this.tabPage4);
            this.tabControlDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlDetails.Location = new System.Drawing.Point(0, 0);
            this.tabControlDetails.Name = "tabControlDetails";
            this.tabControlDetails.SelectedIndex = 0;
            this.tabControlDetails.Size = new System.Drawing.Size(240, 246);
            this.tabControlDetails.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.treeViewDetails);
            this.tabPage1.Location = new System.Drawing.Point(0, 0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(240, 219);
            this.tabPage1.Text = "Info";
            // 
            // treeViewDetails
            // 
            this.treeViewDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewDetails.ImageIndex = 0;
            this.treeViewDetails.ImageList = this.imageListDetails;
            this.treeViewDetails.Indent = 20;
            this.treeViewDetails.Location = new System.Drawing.Point(0, 0);
            this.treeViewDetails.Name = "treeViewDetails";
            treeNode6.ImageIndex = 0;
            treeNode7.ImageIndex = 2;
            treeNode7.SelectedImageIndex = 2;
            treeNode7.Text = "Nowa Nokia 6630\\nbez SimLocka";
            treeNode8.ImageIndex = 1;
            treeNode8.SelectedImageIndex = 1;
            treeNode8.Text = "Koniec: 2006-04-12  12:33:44";
            treeNode6.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
                                                                             treeNode7,
                                                                             treeNode8});
            treeNode6.SelectedImageIndex = 0;
            treeNode6.Text = "Nr aukcji 1234567";
            this.treeViewDetails.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
                                                                                        treeNode6});
            this.treeViewDetails.SelectedImageIndex = 0;
            this.treeViewDetails.Size = new System.Drawing.Size(240, 219);
            this.treeViewDetails.TabIndex = 0;
            // 
            // imageListDetails
            // 
            this.imageListDetails.Images.Clear();
            this.imageListDetails.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
            this.imageListDetails.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
            this.imageListDetails.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
            this.imageListDetails.Images.Add(((System.Drawing.Image)(resources.GetObject("resource3"))));
            this.imageListDetails.Images.Add(((System.Drawing.Image)(resources.GetObject("resource4"))));
            this.imageListDetails.Images.Add(((System.Drawing.Image)(resources.GetObject("resource5"))));
            this.imageListDetails.Images.Add(((System.Drawing.Image)(resources.GetObject("resource6"))));
            this.imageListDetails.Images.Add(((System.Drawing.Image)(resources.GetObject("resource7"))));
            this.imageListDetails.Images.Add(((System.Drawing.Image)(resources.GetObject("resource8"))));
            this.imageListDetails.Images.Add(((System.Drawing.Image)(resources.GetObject("resource9"))));
            this.imageListDetails.Images.Add(((System.Drawing.Image)(resources.GetObject("resource10"))));
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.webDetails);
            this.tabPage2.Location = new System.Drawing.Point(0, 0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(232, 217);
            this.tabPage2.Text = "Opis";
            // 
            // webDetails
            // 
            this.webDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webDetails.Location = new System.Drawing.Point(0, 0);
            this.webDetails.Name = "webDetails";
            this.webDetails.Size = new System.Drawing.Size(232, 217);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel6);
            this.tabPage3.Controls.Add(this.panelUnderPicture);
            this.tabPage3.Controls.Add(this.panel4);
            this.tabPage3.Location = new System.Drawing.Point(0, 0);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(240, 219);
            this.tabPage3.Text = "Zdjęcia";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 188);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(240, 1);
            // 
            // panelUnderPicture
            // 
            this.panelUnderPicture.Controls.Add(this.pictureDetail);
            this.panelUnderPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelUnderPicture.Location = new System.Drawing.Point(0, 0);
            this.panelUnderPicture.Name = "panelUnderPicture";
            this.panelUnderPicture.Size = new System.Drawing.Size(240, 189);
            // 
            // pictureDetail
            // 
            this.pictureDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureDetail.Image = ((System.Drawing.Image)(resources.GetObject("pictureDetail.Image")));
            this.pictureDetail.Location = new System.Drawing.Point(0, 0);
            this.pictureDetail.Name = "pictureDetail";
            this.pictureDetail.Size = new System.Drawing.Size(224, 185);
            this.pictureDetail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblPhotoInfo);
            this.panel4.Controls.Add(this.btnNext);
            this.panel4.Controls.Add(this.btnPrev);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 189);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(240, 30);
            // 
            // lblPhotoInfo
            // 
            this.lblPhotoInfo.Location = new System.Drawing.Point(71, 9);
            this.lblPhotoInfo.Name = "lblPhotoInfo";
            this.lblPhotoInfo.Size = new System.Drawing.Size(118, 20);
            this.lblPhotoInfo.Text = "label1";
            // 
            // btnNext
            // 
            this.btnNext.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
            this.btnNext.ImageIndex = -1;
            this.btnNext.ImageList = null;
            this.btnNext.Location = new System.Drawing.Point(37, 5);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(26, 20);
            this.btnNext.TabIndex = 1;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrev.Image = ((System.Drawing.Image)(resources.GetObject("btnPrev.Image")));
            this.btnPrev.ImageIndex = -1;
            this.btnPrev.ImageList = null;
            this.btnPrev.Location = new System.Drawing.Point(5, 5);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(26, 20);
            this.btnPrev.TabIndex = 0;
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.lvBids);
            this.tabPage4.Location = new System.Drawing.Point(0, 0);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(232, 217);
            this.tabPage4.Text = "Oferty";
            // 
            // lvBids
            // 
            this.lvBids.Columns.Add(this.columnHeader1);
            this.lvBids.Columns.Add(this.columnHeader2);
            this.lvBids.Columns.Add(this.columnHeader3);
            this.lvBids.Columns.Add(this.columnHeader4);
            this.lvBids.ContextMenu = this.contextMenuBids;
            this.lvBids.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvBids.FullRowSelect = true;
            this.lvBids.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvBids.Location = new System.Drawing.Point(0, 0);
            this.lvBids.Name = "lvBids";
            this.lvBids.Size = new System.Drawing.Size(232, 217);
            this.lvBids.TabIndex = 0;
            this.lvBids.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ColumnHeader";
            this.columnHeader1.Width = 45;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "ColumnHeader";
            this.columnHeader2.Width = 62;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "ColumnHeader";
            this.columnHeader3.Width = 60;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "ColumnHeader";
            this.columnHeader4.Width = 60;
            // 
            // contextMenuBids
            // 
            this.contextMenuBids.MenuItems.Add(this.menuItemBidDetails);
            this.contextMenuBids.Popup += new System.EventHandler(this.contextMenuBids_Popup);
            // 
            // menuItemBidDetails
            // 
            this.menuItemBidDetails.Text = "Szczegóły oferty";
            this.menuItemBidDetails.Click += new System.EventHandler(this.menuItemBidDetails_Click);
            // 
            // inputPanel1
            // 
            this.inputPanel1.EnabledChanged += new System.EventHandler(this.inputPanel1_EnabledChanged);
            // 
            // frmDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.panelBack);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "frmDetails";
            this.Text = "PocketAllegro";
            this.Deactivate += new System.EventHandler(this.frmDetails_Deactivate);
            this.Resize += new System.EventHandler(this.frmDetails_Resize);
            this.Activated += new System.EventHandler(this.frmDetails_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmDetails_Closing);
            this.Load += new System.EventHandler(this.frmDetails_Load);
            this.panel2.ResumeLayout(false);
            this.panelBack.ResumeLayout(false);
            this.tabControlDetails.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panelUnderPicture.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
#endregion

        /// <summary>
        /// Back only closes the form, which raises Closing, and that saves the bid column widths.
        /// </summary>
        private void menuItemBack_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Downloads the image synchronously over HTTP and decodes the response stream into a
        /// Bitmap. The stream and response are closed in finally even when decoding throws, and any
        /// exception goes to the caller; LoadAuctionInfo catches it per image. It returns null only
        /// when the response has no stream.
        /// </summary>
        private System.Drawing.Bitmap LoadPicture(string url)
        {
            System.Net.HttpWebRequest wreq;
            System.Net.HttpWebResponse wresp;
            System.IO.Stream mystream;
            System.Drawing.Bitmap bmp = null;
            mystream = null;
            wresp = null;
            try
            {
                wreq = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(url);
                wreq.AllowWriteStreamBuffering = true;
                wresp = (System.Net.HttpWebResponse)wreq.GetResponse();
                if ((mystream = wresp.GetResponseStream()) != null)
                {
                    bmp = new System.Drawing.Bitmap(mystream);
                }
            }
            finally
            {
                if (mystream != null)
                    mystream.Close();
                if (wresp != null)
                    wresp.Close();
            }
            return bmp;
        }

        /// <summary>
        /// Replaces the designer's text for the caption, tab titles, menu items and bid column
        /// headers with entries from the resource file, then restores each bid column's saved
        /// width.
        /// </summary>
        private void frmDetails_Load(object sender, System.EventArgs e)
        {
                this.Text = "PocketAllegro";
                // item_id is only set by LoadAuctionInfo, so the number shown here is 0 if the
                // form is loaded before any auction info.
                this.labelFrmDetails.Text = PocketAllegro.Properties.Resources.labelFrmDetails + " nr " + item_id;

                tabControlDetails.TabPages[0].Text = PocketAllegro.Properties.Resources.tabControlDetails1;
                tabControlDetails.TabPages[1].Text = PocketAllegro.Properties.Resources.tabControlDetails2;
                tabControlDetails.TabPages[2].Text = PocketAllegro.Properties.Resources.tabControlDetails3;
                tabControlDetails.TabPages[3].Text = PocketAllegro.Properties.Resources.tabControlDetails4;

                menuItemBack.Text = PocketAllegro.Properties.Resources.menuItemBack;
                menuItemOper.Text = PocketAllegro.Properties.Resources.menuItemOper;
                menuItemOptions.Text = PocketAllegro.Properties.Resources.menuItemOptions;
                menuItemAddToWatchList.Text = PocketAllegro.Properties.Resources.menuItemAddToWatchList;
                menuItemSendToFriend.Text = PocketAllegro.Properties.Resources.menuItemSendToFriend;
                menuItemSetItemMonit.Text = PocketAllegro.Properties.Resources.menuItemSetItemMonit;
                menuItemSendInfoToSeller.Text = PocketAllegro.Properties.Resources.menuItemSendInfoToSeller;
                menuItemOtherSellersItems.Text = PocketAllegro.Properties.Resources.menuItemOtherSellersItems;
                menuItemOpenItemWWW.Text = PocketAllegro.Properties.Resources.menuItemOpenItemWWW;
                menuItemBidItem.Text = PocketAllegro.Properties.Resources.menuItemBidItem;
                menuItemBidDetails.Text = PocketAllegro.Properties.Resources.menuItemBidDetails;
                menuItemOptions.Text = Properties.Resources.menuItemOptions;
                menuItemRefresh.Text = Properties.Resources.menuItemRefresh;
                this.lvBids.Columns[0].Text = Properties.Resources.BidsListTab1;
                this.lvBids.Columns[1].Text = Properties.Resources.BidsListTab2;
                this.lvBids.Columns[2].Text = Properties.Resources.BidsListTab3;
                this.lvBids.Columns[3].Text = Properties.Resources.BidsListTab4;

                for (int i = 0; i < this.lvBids.Columns.Count; i++)
                {
                    // Widths are stored as strings under ColumnWidth_Bids_0 to ColumnWidth_Bids_3,
                    // matching what frmDetails_Closing writes. For example, a stored "45" gives a
                    // width of 45. A value that isn't a whole number makes Convert throw, and that
                    // column falls back to 60.
                    String s = (String)Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "ColumnWidth_Bids_" + i, "");
                    int iw = 0;
                    try
                    {
                        iw = Convert.ToInt32(s);
                    }
                    catch (Exception)
                    {   
                        iw = 60;
                    }
                    lvBids.Columns[i].Width = iw;
                }

        }

        /// <summary>
        /// Reloads the auction whose number is in info.itid, which is the one fetched by the last
        /// LoadAuctionInfo call.
        /// </summary>
        public void RefreshAuctionInfo()
        {
            LoadAuctionInfo(info.itid);
        }

        /// <summary>
        /// Fetches the item in a single web call and rebuilds all four tabs from the returned data.
        /// There is no catch: a failure in the call or in parsing the bid fields goes to the
        /// caller. The finally block still restores the cursor.
        /// </summary>
        public void LoadAuctionInfo(long item_id)
        {
            int i = 0, j = 0;
            System.DateTime ResTime, now;
            long nowTicks, ResTimeTicks;
            string desc, dateText;

            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // Fills info, catlist, imglist and bids in one call. Every step below reads only
                // these fields.
                AllegroWS.ShowItemInfo(item_id, out info, out catlist, out imglist, out bids);

                this.treeViewDetails.Nodes.Clear();

                this.item_id = item_id;
                this.image_qnty = info.itfotocount;

                TreeNode nd = new TreeNode();

                nd.ImageIndex = 0;
                nd.SelectedImageIndex = 0;
                nd.Text = "Aukcja nr " + info.itid;
                this.treeViewDetails.Nodes.Add(nd);

                nd = new TreeNode();
                nd.ImageIndex = 10;
                nd.SelectedImageIndex = 10;
                nd.Text = "Kategorie";
                // Nodes.Add returns the new root's index, so each category can be added as a child
                // of the "Kategorie" node.
                i = this.treeViewDetails.Nodes.Add(nd);
                for (j = 0; j < this.catlist.Length; j++)
                {
                    nd = new TreeNode();
                    nd.Text = catlist[j].catname;
                    nd.ImageIndex = 10;
                    nd.SelectedImageIndex = 10;
                    this.treeViewDetails.Nodes[i].Nodes.Add(nd);
                }

                nd = new TreeNode();
                nd.ImageIndex = 1;
                nd.SelectedImageIndex = 1;
                nd.Text = StringClass.HtmlEntities(info.itname);
                this.treeViewDetails.Nodes.Add(nd);

                // && binds tighter than ||, so the current price is shown when there is a positive
                // price and no buy-now, or when buy-now is active and the price is at least 1 and
                // below the buy-now price. For example, price 20 with buy-now 50 shows the node,
                // while price 0 with buy-now 50 does not.
                if (info.itprice > 0 && info.itbuynowactive == 0 || (info.itbuynowactive == 1 && info.itprice < info.itbuynowprice && info.itprice >= 1)) 
                {
                    nd = new TreeNode();
                    nd.ImageIndex = 2;
                    nd.SelectedImageIndex = 2;
                    nd.Text = "Aktualna cena: " + info.itprice.ToString("F") + " zł";
                    this.treeViewDetails.Nodes.Add(nd);
                }

                // A reserve-price value of -1 adds the "not reached" node and -2 adds the
                // "reached" node. Any other value adds no reserve node.
                if (info.itreserveprice == -1)
                {
                    nd = new TreeNode();
                    nd.ImageIndex = 9;
                    nd.SelectedImageIndex = 9;
                    nd.Text = "Cena minimalna nieosiągnięta";
                    this.treeViewDetails.Nodes.Add(nd);
                }
                if (info.itreserveprice == -2)
                {
                    nd = new TreeNode();
                    nd.ImageIndex = 9;
                    nd.SelectedImageIndex = 9;
                    nd.Text = "Cena minimalna osiągnięta";
                    treeViewDetails.Nodes.Add(nd);
                }


                if (info.itbuynowactive == 1)
                {
                    nd = new TreeNode();
                    nd.ImageIndex = 2;
                    nd.SelectedImageIndex = 2;
                    nd.Text = "Cena 'Kup Teraz': " + info.itbuynowprice.ToString("F") + " zł";
                    this.treeViewDetails.Nodes.Add(nd);
                }

                nd = new TreeNode();
                nd.ImageIndex = 3;
                nd.SelectedImageIndex = 3;
                nd.Text = "Dostępna ilość: " + info.itquantity;
                this.treeViewDetails.Nodes.Add(nd);

                ResTime = new System.DateTime(1970, 1, 1, 0, 0, 0);
                // itendingtime counts seconds from the Unix epoch. It is turned into a DateTime
                // and converted to local time before being formatted into endauction.
                ResTime = System.TimeZone.CurrentTimeZone.ToLocalTime(System.TimeZone.CurrentTimeZone.ToLocalTime(ResTime.AddSeconds((double)info.itendingtime)));
                endauction = ResTime.ToString("yyyy-MM-dd HH:mm:ss");

                nd = new TreeNode();
                nd.ImageIndex = 4;
                nd.SelectedImageIndex = 4;
                nd.Text = "Koniec: " + endauction;
                this.treeViewDetails.Nodes.Add(nd);

                ResTimeTicks = ResTime.Ticks;
                now = System.TimeZone.CurrentTimeZone.ToLocalTime(System.DateTime.Now);
                nowTicks = now.Ticks;

                // A non-negative tick difference means the end time has passed. Bidding and the
                // reminder are then disabled, and they are enabled again on a reload while the
                // auction is still running.
                if ((nowTicks - ResTimeTicks >= 0))
                {
                    this.menuItemBidItem.Enabled = false;
                    this.menuItemSetItemMonit.Enabled = false;
                }
                else
                {
                    this.menuItemBidItem.Enabled = true;
                    this.menuItemSetItemMonit.Enabled = true;
                }

                nd = new TreeNode();
                nd.ImageIndex = 5;
                nd.SelectedImageIndex = 5;
                nd.Text = "Sprzedający: " + info.itsellerlogin + "(" + info.itsellerrating + ")";
                this.treeViewDetails.Nodes.Add(nd);

                nd = new TreeNode();
                nd.ImageIndex = 6;
                nd.SelectedImageIndex = 6;
                nd.Text = "Ofert kupna: " + info.itbidcount;
                this.treeViewDetails.Nodes.Add(nd);

                // The highest-bidder node appears only when ithighbidder is positive.
                if (info.ithighbidder > 0)
                {
                    nd = new TreeNode();
                    nd.ImageIndex = 7;
                    nd.SelectedImageIndex = 7;
                    nd.Text = "Najwyższa oferta: " + info.ithighbidderlogin;
                    this.treeViewDetails.Nodes.Add(nd);
                }

                nd = new TreeNode();
                nd.ImageIndex = 8;
                nd.SelectedImageIndex = 8;
                nd.Text = "Lokalizacja: " + info.itlocation;
                this.treeViewDetails.Nodes.Add(nd);

                // The description has entities decoded first and tags stripped second, then it is
                // wrapped in a bare html/body page for the browser tab.
                desc = StringClass.HtmlEntities(info.itdescription);
                desc = StringClass.strip_tags(desc);

                webDetails.DocumentText = "<html><body>" + desc + "</body></html>";

                // pokaz obrazki
                i = 0;
                j = 0;

                // Only images whose imagetype matches are loaded. The type is 2 normally and 3
                // when the item reports exactly one photo.
                int type = 2;
                if (image_qnty == 1) type = 3;

                i = 0; j = 0;
                for (i = 0; i < this.imglist.Length; i++)
                {
                    if (imglist[i].imagetype == type)
                    {
                        try
                        {
                            // The previous bitmap in this slot is disposed before it is replaced,
                            // so reloads don't keep old images alive. j counts only successful
                            // downloads, and a failed one is written to the console and skipped.
                            if (PictureList[j] != null) PictureList[j].Dispose();
                            PictureList[j] = LoadPicture(imglist[i].imageurl);
                            j++;
                        }
                        catch (Exception exp)
                        {
                            Console.WriteLine(exp.Message);
                        }
                    }
                }

                // From here on, the count is the number of photos actually loaded rather than the
                // count the item reported.
                image_qnty = j;

                if (j > 0)
                {
                    curr_image = 1;
                    ShowImage(curr_image);
                }
                else
                {
                    // With no photos, the built-in placeholder image is shown and both arrows are
                    // disabled. The Resize handler then also skips ShowImage.
                    this.pictureDetail.Image = PocketAllegro.Properties.Resources.no_photo;
                    lblPhotoInfo.Text = String.Empty;
                    this.btnNext.Enabled = false;
                    this.btnPrev.Enabled = false;
                }

                lvBids.BeginUpdate();
                lvBids.Items.Clear();

                // Bid details are offered only when the auction has at least one bid.
                if (bids.Length > 0) this.menuItemBidDetails.Enabled = true;
                else this.menuItemBidDetails.Enabled = false;

                for (i = 0; i < this.bids.Length; i++)
                {
                    // bidsarray is read by position: index 2 fills the first column, index 6 the
                    // amount, index 7 the time in Unix seconds, and indexes 4 and 8 pick the
                    // status text.
                    ListViewItem item = new ListViewItem("" + bids[i].bidsarray[2]);
                    // The amount is parsed with the invariant culture, so "2.5" is read as 2.5
                    // whatever the device culture is, and it is then shown with the "F" format.
                    double iloscOferty = double.Parse(bids[i].bidsarray[6], CultureInfo.InvariantCulture);
                    item.SubItems.Add("" + iloscOferty.ToString("F"));

                    ResTime = new System.DateTime(1970, 1, 1, 0, 0, 0);
                    ResTime = System.TimeZone.CurrentTimeZone.ToLocalTime(ResTime.AddSeconds(double.Parse(bids[i].bidsarray[7])));
                    dateText = ResTime.ToString("yy-MM-dd HH:mm");
                    item.SubItems.Add("" + dateText);

                    // A value of 1 at index 4 takes precedence. Otherwise -1 at index 8 gives the
                    // other status, and anything else leaves the last column empty.
                    if (int.Parse(bids[i].bidsarray[4]) == 1)
                    {
                        item.SubItems.Add("użytkownik zablokowany");
                    }
                    else if (int.Parse(bids[i].bidsarray[8]) == -1)
                    {
                        item.SubItems.Add("oferta odwołana");
                    }
                    else
                    {
                        item.SubItems.Add("");
                    }

                    lvBids.Items.Add(item);
                }
                lvBids.EndUpdate();

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Lays out the picture box, shows photo number curr_image (1-based) from PictureList, and
        /// updates the counter label and arrow buttons. Any exception, such as an empty slot, is
        /// shown in a message box instead of being thrown.
        /// </summary>
        private void ShowImage(int curr_image)
        {
            try
            {
                int i = curr_image - 1;

                // In landscape, the box keeps the panel's height and gets a width in the screen's
                // aspect ratio, centred horizontally. For example, a 320x214 working area with a
                // 189-pixel panel gives w = 320*189/214 = 282 and x = 160 - 141 = 19. In portrait,
                // the box just fills the panel.
                if (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width > System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height)
                {
                    int h = this.panelUnderPicture.Height;
                    int w = (System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width * h) / System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
                    Size rs = new Size(w,h);
                    this.pictureDetail.Size = rs;
                    this.pictureDetail.Dock = DockStyle.None;
                    this.pictureDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
                    int xx = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width / 2 - w/2 ;
                    this.pictureDetail.Location = new Point(xx,0);
                }
                else
                {
                    this.pictureDetail.Dock = DockStyle.Fill;
                }
                

                this.pictureDetail.Image = this.PictureList[i];

                // A photo larger than the box in either dimension is stretched to fit. A smaller
                // one is centred at its own size.
                if (this.pictureDetail.Image.Width > this.pictureDetail.Size.Width ||
                    this.pictureDetail.Image.Height > this.pictureDetail.Size.Height)
                {
                    this.pictureDetail.SizeMode = PictureBoxSizeMode.StretchImage;
                }
                else
                {
                    this.pictureDetail.SizeMode = PictureBoxSizeMode.CenterImage;
                }

                this.lblPhotoInfo.Text = "" + curr_image + " / " + this.image_qnty;

                // For example, with 3 photos and curr_image 3 the label reads "3 / 3", Prev is
                // enabled and Next is disabled. These button states are what keep curr_image
                // within 1..image_qnty.
                if (curr_image == 1 || this.image_qnty == 0)
                {
                    this.btnPrev.Enabled = false;
                }
                else
                {
                    this.btnPrev.Enabled = true;
                }

                if (curr_image == this.image_qnty || this.image_qnty == 0)
                {
                    this.btnNext.Enabled = false;
                }
                else
                {
                    this.btnNext.Enabled = true;
                }

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, PocketAllegro.Properties.Resources.rscErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                Console.WriteLine(exp.Message);
            }

        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // The pre-increment updates the field before the call, so the new index persists for
            // the next click and for Resize.
            ShowImage(++curr_image);
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            ShowImage(--curr_image);
        }

        private void contextMenuBids_Popup(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Opens the details dialog for the first selected bid only, because the loop breaks after
        /// one. With no selection the loop body never runs. The row index matches the bids array
        /// because the rows were added in array order.
        /// </summary>
        private void menuItemBidDetails_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.ListView.SelectedIndexCollection mi = this.lvBids.SelectedIndices;

            try
            {
                foreach (int sel in mi)
                {
                    int i = sel;
                    // The caption is blanked while the child dialog is open. The finally block
                    // restores it even if creating or showing the dialog throws.
                    this.Text = string.Empty;
                    frmBidDetails frm = new frmBidDetails(bids[i]);
                    frm.ShowDialog();
                    break;
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, PocketAllegro.Properties.Resources.rscErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                this.Text = "PocketAllegro";
            }
        }

        private void frmDetails_Activated(object sender, System.EventArgs e)
        {

        }

        private void frmDetails_Deactivate(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Saves each bid column's width as a string under the same value names that
        /// frmDetails_Load reads, so the user's column sizes carry over to the next time the form
        /// opens.
        /// </summary>
        private void frmDetails_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            for (int i = 0; i < this.lvBids.Columns.Count; i++)
            {
                String s = this.lvBids.Columns[i].Width.ToString();
                Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "ColumnWidth_Bids_" + i, s);
            }
        }

        private void menuItemOpenItemWWW_Click(object sender, EventArgs e)
        {
            try
            {
                frmWWW fr = new frmWWW();
                // The title is built by formatting the auction number into a resource string, and
                // the URL comes from Utils.convertAuctionWWWPage for the same number.
                fr.setWindowTitle(string.Format(PocketAllegro.Properties.Resources.AuctionWWWPage, info.itid));
                fr.setURL(Utils.convertAuctionWWWPage(info.itid));
                this.Text = String.Empty;
                fr.ShowDialog();
                this.Text = "PocketAllegro";
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, PocketAllegro.Properties.Resources.rscErrorCaption);
            }
            finally
            {
                this.Text = "PocketAllegro";
            }
        }

        private void menuItemAddToWatchList_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // When no helper was supplied through loadWS, one is built from the settings that
                // frmMain.LoadSettigs returns and logged in before use. It is kept for later
                // handlers.
                if (AllegroWS == null)
                {
                    String username, password, country, key, domain;
                    bool useProxy;
                    frmMain.LoadSettigs(out username, out password, out country, out key, out domain, out useProxy);
                    AllegroWS = new AllegroUtils(username, password, country, key, domain, useProxy);
                    AllegroWS.Login();
                }
                // The helper's true or false result picks which message is shown. Exceptions go to
                // the error box, and the cursor is reset in finally.
                bool result = AllegroWS.AddToWatchList(info.itid);
                String str = String.Empty;
                if (result)
                {
                    str = "Aukcja nr " + info.itid + " została dodana do obserwowanych";
                }
                else
                {
                    str = "Aukcja nr " + info.itid + " nie została dodana do obserwowanych";
                }
                
                MessageBox.Show(str, PocketAllegro.Properties.Resources.rscInfoCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, PocketAllegro.Properties.Resources.rscErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }

        private void menuItemSetItemMonit_Click(object sender, EventArgs e)
        {
            try
            {
                int minutes = 0;
                String sMinutes;
                try
                {
                    // The reminder lead time comes from the RemindMinute registry value, with "15"
                    // as the default. A value that can't be parsed also gives 15.
                    sMinutes = (String)Registry.GetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "RemindMinute", "15");
                    minutes = int.Parse(sMinutes);
                }
                catch (Exception)
                {
                    minutes = 15;
                }
                Microsoft.WindowsMobile.PocketOutlook.Appointment newAppointment = new Microsoft.WindowsMobile.PocketOutlook.Appointment();
                newAppointment.Subject = "Koniec aukcji Allegro.pl '" + StringClass.HtmlEntities(info.itname) + "'";
                newAppointment.Body = "Koniec aukcji Allegro.pl nr " + info.itid + "(" + StringClass.HtmlEntities(info.itname) + ") o godzinie " + this.endauction;
                System.DateTime ResTime = new System.DateTime(1970, 1, 1, 0, 0, 0);
                // Recomputes the end time from itendingtime rather than parsing endauction. Start
                // is then copied down to whole seconds.
                ResTime = System.TimeZone.CurrentTimeZone.ToLocalTime(ResTime.AddSeconds((double)info.itendingtime));
                newAppointment.Start = new System.DateTime(ResTime.Year, ResTime.Month, ResTime.Day, ResTime.Hour, ResTime.Minute, ResTime.Second);
                newAppointment.ReminderMinutesBeforeStart = minutes;
                newAppointment.Categories = "PocketAllegro";
                newAppointment.Duration = new System.TimeSpan(1, 0, 0);
                newAppointment.ReminderVibrate = true;
                newAppointment.ReminderLed = true;
                newAppointment.ReminderRepeat = true;
                newAppointment.ReminderSound = true;

                // The appointment is written through a Pocket Outlook session, which is disposed
                // right after the item is added.
                OutlookSession mySession = new OutlookSession();
                mySession.Appointments.Items.Add(newAppointment);
                mySession.Dispose();

                MessageBox.Show("Termin został wpisany do kalendarza. Zostaniesz poinformowany " + minutes +
                                " minut przed czasem zakończenia aukcji nr " + info.itid + " (" + StringClass.HtmlEntities(info.itname) + ")",
                                PocketAllegro.Properties.Resources.rscInfoCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, PocketAllegro.Properties.Resources.rscErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Reapplies the photo layout after a resize, such as a screen rotation. This is done only
        /// when photos are loaded, because without any photos ShowImage would have nothing to show.
        /// </summary>
        private void frmDetails_Resize(object sender, EventArgs e)
        {
            if (image_qnty > 0) ShowImage(curr_image);
        }

        private void menuItemSendToFriend_Click(object sender, EventArgs e)
        {
            try
            {
                this.Text = String.Empty;
                frmSendMessage frm = new frmSendMessage(info);
                frm.Text = "PocketAllegro";
                frm.ShowDialog();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, PocketAllegro.Properties.Resources.rscErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                this.Text = "PocketAllegro";
            }
        }

        private void menuItemOtherSellersItems_Click(object sender, EventArgs e)
        {
            try
            {
                this.Text = String.Empty;
                // The shared helper goes by ref, so the seller card uses the same session. This
                // form's seller id and login choose whose items it loads.
                frmSellerCard frm = new frmSellerCard(ref AllegroWS);
                frm.Text = "PocketAllegro";
                frm.LoadData(info.itsellerid, info.itsellerlogin);
                frm.ShowDialog();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, PocketAllegro.Properties.Resources.rscErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                this.Text = "PocketAllegro";
            }
        }

        private void menuItemOptions_Click(object sender, EventArgs e)
        {
            try
            {
                this.Text = String.Empty;
                frmSettings frm = new frmSettings();
                DialogResult res = frm.ShowDialog();

                // Only an OK result from the settings dialog calls ClearSession on the shared
                // helper.
                if (res == DialogResult.OK)
                {
                    AllegroWS.ClearSession();
                }

            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, PocketAllegro.Properties.Resources.rscErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                this.Text = "PocketAllegro";
            }
        }

        private void menuItemSendInfoToSeller_Click(object sender, EventArgs e)
        {
            try
            {
                frmMsg2Seller frm = new frmMsg2Seller(info);
                this.Text = String.Empty;
                frm.ShowDialog();
                this.Text = "PocketAllegro";
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, PocketAllegro.Properties.Resources.rscErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                this.Text = "PocketAllegro";
            }
        }

        private void menuItemBidItem_Click(object sender, EventArgs e)
        {
            try
            {
                this.Text = String.Empty;

                // Given the trailing buynowactive == 1, the first alternative can never hold. The
                // combined dialog therefore opens only when buy-now is active, the price is at
                // least 1 and the price is below the buy-now price. For example, price 20 with
                // buy-now 50 opens frmBidItemMix, and price 0 with buy-now 50 opens frmBidItem.
                if (((info.itprice > 0 && info.itbuynowactive == 0) || 
                    (info.itbuynowactive == 1 && info.itprice < info.itbuynowprice && info.itprice >= 1))
                    && info.itbuynowactive == 1)
                {
                    frmBidItemMix frm = new frmBidItemMix(ref this.AllegroWS, info);
                    frm.ShowDialog();
                }
                else
                {
                    frmBidItem frm2 = new frmBidItem(ref this.AllegroWS, info);
                    frm2.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, PocketAllegro.Properties.Resources.rscErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                this.Text = "PocketAllegro";
            }
        }

        private void pResizeScrollBar()
        {
                // When the input panel is enabled, the content is docked to the top and shortened
                // by 80 pixels. When it is disabled, the content fills the form again.
                if (this.inputPanel1.Enabled)
                {
                    this.panelBack.Dock = System.Windows.Forms.DockStyle.Top;
                    this.panelBack.Height -= 80;
                }
                else
                {
                    this.panelBack.Dock = System.Windows.Forms.DockStyle.Fill;
                }

                this.Refresh();
            
        }

        /// <summary>
        /// Runs on every change of the input panel's Enabled state, so the layout follows the panel
        /// being shown and hidden.
        /// </summary>
        private void inputPanel1_EnabledChanged(object sender, EventArgs e)
        {
            this.pResizeScrollBar();
        }

        /// <summary>
        /// Refresh reloads the same auction through RefreshAuctionInfo, so any error from that load
        /// reaches this handler without a message box.
        /// </summary>
        private void menuItemRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshAuctionInfo();
        }

    }
}
