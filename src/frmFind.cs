/*
 * Shows an auction search screen: the user types a phrase, sets the filter, sort, location and
 * price options on the other tabs, and the search button packs them into the shared SearchOptions
 * object before calling GetAuctions. GetAuctions logs in to the web service on first use, fetches
 * one page of results, fills the list view and sets the paging controls. Options, search history,
 * city history and column widths are read from the registry in Load and written back in Closing,
 * so both handlers must keep using the same value names. Rows in the result list can be opened in
 * a details form or added to the watch list.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.XPath;
using Microsoft.Win32;
using System.Data;
using Microsoft.WindowsCE.Forms;

namespace PocketAllegro
{
	/// <summary>
	/// Znajdź aukcje :-)
	/// </summary>
	public class frmFind : System.Windows.Forms.Form
	{
		/// <summary>
		/// Native soft input panel call from the Windows CE core library; a flag of 0 asks it to
		/// hide the panel.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("coredll.dll")]
		private static extern bool SipShowIM(int dwFlag);

		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label labelFrmFind;
		private System.Windows.Forms.Panel panel1;

		//Allegro
		private PocketAllegro.pl.allegro.webapi.SearchResponseType[] SearchResult = new PocketAllegro.pl.allegro.webapi.SearchResponseType[200];
		/// <summary>
		/// A single options object reused by every search, so any field a search does not set keeps
		/// its value from the previous search.
		/// </summary>
		private PocketAllegro.pl.allegro.webapi.SearchOptType SearchOptions = new PocketAllegro.pl.allegro.webapi.SearchOptType();

		//RES_URL
		private const string URL_FIND = "https://stats.example/service/request.php?";

		//Globales veriables
		private AllegroUtils AllegroWS;
		private System.Windows.Forms.Panel panelBack;
		private System.Windows.Forms.TabControl tabControlFind;
		private System.Windows.Forms.TabPage tabPageFind;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.ListView listViewResult;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.CheckBox cbSold;
		private System.Windows.Forms.CheckBox cbBuyNow;
		private System.Windows.Forms.CheckBox cbNewItems;
		private System.Windows.Forms.CheckBox cbDescr;
		private System.Windows.Forms.CheckBox cbOneWord;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.ComboBox comboAscDesc;
		private System.Windows.Forms.ComboBox comboSort;
		private System.Windows.Forms.Label labelSortFind;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.NumericUpDown priceFrom;
		private System.Windows.Forms.NumericUpDown priceTo;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label labelFindPriceRange;
		/// <summary>
		/// Filled as an out value by AllegroWS.Search on every page request.
		/// </summary>
		private int SearchCount;
		private System.Windows.Forms.ContextMenu mnuFind;
		/// <summary>
		/// Result count returned by the last Search call; it feeds the paging math and the header
		/// label.
		/// </summary>
		private int iSearchResult;
		private System.Windows.Forms.MenuItem menuItemDetails;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem mnuNext50;
		private System.Windows.Forms.MenuItem mnuPrev50;
		private OpenNETCF.Windows.Forms.Button2 button21;
		private OpenNETCF.Windows.Forms.Button2 btnNext;
		private OpenNETCF.Windows.Forms.Button2 btnPrev;
		private System.Windows.Forms.Button btnNoPriceRange;
		/// <summary>
		/// Zero-based page index of the current result page, moved by one on each next or previous
		/// click and reset to 0 on each new search.
		/// </summary>
		private int Offset;
		/// <summary>
		/// Number of 50-row pages for the current search, recomputed in GetAuctions from the result
		/// count.
		/// </summary>
		private int Max_Offset;
		private System.Windows.Forms.ComboBox txtFind;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.MenuItem menuItemAddToWatchList;
		private OpenNETCF.Windows.Forms.GroupBox labelAuctionLocalization;
		private System.Windows.Forms.RadioButton radioButtonLocalCity;
		private System.Windows.Forms.RadioButton radiobuttonLocalState;
		private System.Windows.Forms.ComboBox comboBoxCity;
		private System.Windows.Forms.ComboBox comboBoxState;
		/// <summary>
		/// Maps a state name to the numeric state id the search service expects; filled once in the
		/// constructor and read when a search starts.
		/// </summary>
		private System.Collections.Hashtable hashStateList;
		private System.Windows.Forms.MenuItem menuItemDetails1;
		private System.Windows.Forms.MenuItem menuItemBack;
		private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
		private System.Windows.Forms.Button btnCleanHist;

		/// <summary>
		/// Builds the form, then loads the state list from application settings into both
		/// hashStateList and the state combo box.
		/// </summary>
		public frmFind()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			Cursor.Current = Cursors.WaitCursor;
			if (hashStateList == null)
			{
				hashStateList = new Hashtable();
			}
			string strKey = string.Empty;
			
			// Drops the designer's built-in state names, so the combo only ever lists states that
			// also have an id in hashStateList.
			comboBoxState.Items.Clear();
			try
			{
				CSettings config = new CSettings(true);
				
				// Each entry is stored as "id|name", for example "12|mazowieckie", which becomes
				// key "mazowieckie" with value 12.
				int iCount = config.GetSetting("PocketAllegro", "appSettings", "states_count", 0);
				for (int indx=0;	indx<iCount;	indx++)
				{
					strKey = config.GetSetting("PocketAllegro", "appSettings", "state_" + indx,"");
				
					string[] arrKey = strKey.Split('|');

					// A blank entry, or one without a '|' separator, is skipped instead of being
					// added.
					if (strKey.Trim().Length > 0 && arrKey.Length > 1)
					{
						int iKey = int.Parse(arrKey[0].Trim());
						string sValue = arrKey[1].Trim();
						// Hashtable.Add throws on a duplicate name, and int.Parse throws on a
						// non-numeric id; either exception reaches the catch below, and no further
						// states are loaded.
						hashStateList.Add(sValue, iKey);
						comboBoxState.Items.Add(sValue);
					}
				}
			}
			catch(Exception ex)
			{
				Console.WriteLine(ex.Message);
			}

			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer-generated layout; most display texts set here are placeholders that
		/// frmFind_Load replaces with resource strings.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFind));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItemBack = new System.Windows.Forms.MenuItem();
			this.menuItemDetails1 = new System.Windows.Forms.MenuItem();
			this.panel2 = new System.Windows.Forms.Panel();
			this.labelFrmFind = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panelBack = new System.Windows.Forms.Panel();
			this.tabControlFind = new System.Windows.Forms.TabControl();
			this.tabPageFind = new System.Windows.Forms.TabPage();
			this.panel5 = new System.Windows.Forms.Panel();
			this.listViewResult = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.mnuFind = new System.Windows.Forms.ContextMenu();
			this.menuItemDetails = new System.Windows.Forms.MenuItem();
			this.menuItemAddToWatchList = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.mnuNext50 = new System.Windows.Forms.MenuItem();
			this.mnuPrev50 = new System.Windows.Forms.MenuItem();
			this.panel4 = new System.Windows.Forms.Panel();
			this.btnNext = new OpenNETCF.Windows.Forms.Button2();
			this.btnPrev = new OpenNETCF.Windows.Forms.Button2();
			this.button21 = new OpenNETCF.Windows.Forms.Button2();
			this.txtFind = new System.Windows.Forms.ComboBox();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.cbSold = new System.Windows.Forms.CheckBox();
			this.cbBuyNow = new System.Windows.Forms.CheckBox();
			this.cbNewItems = new System.Windows.Forms.CheckBox();
			this.cbDescr = new System.Windows.Forms.CheckBox();
			this.cbOneWord = new System.Windows.Forms.CheckBox();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.labelAuctionLocalization = new OpenNETCF.Windows.Forms.GroupBox();
			this.btnCleanHist = new System.Windows.Forms.Button();
			this.comboBoxCity = new System.Windows.Forms.ComboBox();
			this.comboBoxState = new System.Windows.Forms.ComboBox();
			this.radioButtonLocalCity = new System.Windows.Forms.RadioButton();
			this.radiobuttonLocalState = new System.Windows.Forms.RadioButton();
			this.comboAscDesc = new System.Windows.Forms.ComboBox();
			this.comboSort = new System.Windows.Forms.ComboBox();
			this.labelSortFind = new System.Windows.Forms.Label();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.btnNoPriceRange = new System.Windows.Forms.Button();
			this.priceFrom = new System.Windows.Forms.NumericUpDown();
			this.priceTo = new System.Windows.Forms.NumericUpDown();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.labelFindPriceRange = new System.Windows.Forms.Label();
			this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
			this.panel2.SuspendLayout();
			this.panelBack.SuspendLayout();
			this.tabControlFind.SuspendLayout();
			this.tabPageFind.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel4.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.labelAuctionLocalization.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItemBack);
			this.mainMenu1.MenuItems.Add(this.menuItemDetails1);
			// 
			// menuItemBack
			// 
			this.menuItemBack.Text = "Wstecz";
			this.menuItemBack.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItemDetails1
			// 
			this.menuItemDetails1.Enabled = false;
			this.menuItemDetails1.Text = "Szczegóły";
			this.menuItemDetails1.Click += new System.EventHandler(this.menuItemDetails1_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.labelFrmFind);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(240, 21);
			// 
			// labelFrmFind
			// 
			this.labelFrmFind.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.labelFrmFind.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.labelFrmFind.Location = new System.Drawing.Point(10, 2);
			this.labelFrmFind.Name = "labelFrmFind";
			this.labelFrmFind.Size = new System.Drawing.Size(223, 20);
			this.labelFrmFind.Text = "labelFrmFind";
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
			this.panelBack.AutoScroll = true;
			this.panelBack.Controls.Add(this.tabControlFind);
			this.panelBack.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelBack.Location = new System.Drawing.Point(0, 22);
			this.panelBack.Name = "panelBack";
			this.panelBack.Size = new System.Drawing.Size(240, 246);
			// 
			// tabControlFind
			// 
			this.tabControlFind.Controls.Add(this.tabPageFind);
			this.tabControlFind.Controls.Add(this.tabPage2);
			this.tabControlFind.Controls.Add(this.tabPage1);
			this.tabControlFind.Controls.Add(this.tabPage3);
			this.tabControlFind.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControlFind.Location = new System.Drawing.Point(0, 0);
			this.tabControlFind.Name = "tabControlFind";
			this.tabControlFind.SelectedIndex = 0;
			this.tabControlFind.Size = new System.Drawing.Size(240, 246);
			this.tabControlFind.TabIndex = 0;
			// 
			// tabPageFind
			// 
			this.tabPageFind.Controls.Add(this.panel5);
			this.tabPageFind.Controls.Add(this.panel4);
			this.tabPageFind.Location = new System.Drawing.Point(0, 0);
			this.tabPageFind.Name = "tabPageFind";
			this.tabPageFind.Size = new System.Drawing.Size(240, 219);
			this.tabPageFind.Text = "tabPage1";
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.listViewResult);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel5.Location = new System.Drawing.Point(0, 30);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(240, 189);
			// 
			// listViewResult
			// 
			this.listViewResult.Columns.Add(this.columnHeader1);
			this.listViewResult.Columns.Add(this.columnHeader2);
			this.listViewResult.Columns.Add(this.columnHeader3);
			this.listViewResult.ContextMenu = this.mnuFind;
			this.listViewResult.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewResult.FullRowSelect = true;
			this.listViewResult.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewResult.Location = new System.Drawing.Point(0, 0);
			this.listViewResult.Name = "listViewResult";
			this.listViewResult.Size = new System.Drawing.Size(240, 189);
			this.listViewResult.TabIndex = 0;
			this.listViewResult.View = System.Windows.Forms.View.Details;
			this.listViewResult.SelectedIndexChanged += new System.EventHandler(this.listViewResult_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "ColumnHeader";
			this.columnHeader1.Width = 34;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "ColumnHeader";
			this.columnHeader2.Width = 144;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "ColumnHeader";
			this.columnHeader3.Width = 60;
			// 
			// mnuFind
			// 
			this.mnuFind.MenuItems.Add(this.menuItemDetails);
			this.mnuFind.MenuItems.Add(this.menuItemAddToWatchList);
			this.mnuFind.MenuItems.Add(this.menuItem1);
			this.mnuFind.MenuItems.Add(this.mnuNext50);
			this.mnuFind.MenuItems.Add(this.mnuPrev50);
			// 
			// menuItemDetails
			// 
			this.menuItemDetails.Enabled = false;
			this.menuItemDetails.Text = "&Szczegóły";
			this.menuItemDetails.Click += new System.EventHandler(this.menuItemDetails_Click);
			// 
			// menuItemAddToWatchList
			// 
			this.menuItemAddToWatchList.Enabled = false;
			this.menuItemAddToWatchList.Text = "menuItemAddToWatchList";
			this.menuItemAddToWatchList.Click += new System.EventHandler(this.menuItemAddToWatchList_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Text = "-";
			// 
			// mnuNext50
			// 
			this.mnuNext50.Enabled = false;
			this.mnuNext50.Text = "mnuNext50";
			this.mnuNext50.Click += new System.EventHandler(this.mnuNext50_Click);
			// 
			// mnuPrev50
			// 
			this.mnuPrev50.Enabled = false;
			this.mnuPrev50.Text = "mnuPrev50";
			this.mnuPrev50.Click += new System.EventHandler(this.mnuPrev50_Click);
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.btnNext);
			this.panel4.Controls.Add(this.btnPrev);
			this.panel4.Controls.Add(this.button21);
			this.panel4.Controls.Add(this.txtFind);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(0, 0);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(240, 30);
			// 
			// btnNext
			// 
			this.btnNext.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnNext.DisabledBackColor = System.Drawing.SystemColors.ControlDark;
			this.btnNext.Enabled = false;
			this.btnNext.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
			this.btnNext.ImageIndex = -1;
			this.btnNext.ImageList = null;
			this.btnNext.Location = new System.Drawing.Point(209, 3);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(24, 24);
			this.btnNext.TabIndex = 8;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// btnPrev
			// 
			this.btnPrev.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.btnPrev.DisabledBackColor = System.Drawing.SystemColors.ControlDark;
			this.btnPrev.Enabled = false;
			this.btnPrev.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnPrev.Image = ((System.Drawing.Image)(resources.GetObject("btnPrev.Image")));
			this.btnPrev.ImageIndex = -1;
			this.btnPrev.ImageList = null;
			this.btnPrev.Location = new System.Drawing.Point(182, 3);
			this.btnPrev.Name = "btnPrev";
			this.btnPrev.Size = new System.Drawing.Size(24, 24);
			this.btnPrev.TabIndex = 7;
			this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click_1);
			// 
			// button21
			// 
			this.button21.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.button21.ForeColor = System.Drawing.SystemColors.ControlText;
			this.button21.Image = ((System.Drawing.Image)(resources.GetObject("button21.Image")));
			this.button21.ImageIndex = -1;
			this.button21.ImageList = null;
			this.button21.Location = new System.Drawing.Point(151, 3);
			this.button21.Name = "button21";
			this.button21.Size = new System.Drawing.Size(24, 24);
			this.button21.TabIndex = 6;
			this.button21.Click += new System.EventHandler(this.button21_Click);
			// 
			// txtFind
			// 
			this.txtFind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.txtFind.Location = new System.Drawing.Point(3, 4);
			this.txtFind.Name = "txtFind";
			this.txtFind.Size = new System.Drawing.Size(144, 26);
			this.txtFind.TabIndex = 4;
			// 
			// tabPage2
			// 
			this.tabPage2.AutoScroll = true;
			this.tabPage2.Controls.Add(this.cbSold);
			this.tabPage2.Controls.Add(this.cbBuyNow);
			this.tabPage2.Controls.Add(this.cbNewItems);
			this.tabPage2.Controls.Add(this.cbDescr);
			this.tabPage2.Controls.Add(this.cbOneWord);
			this.tabPage2.Location = new System.Drawing.Point(0, 0);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Size = new System.Drawing.Size(232, 217);
			this.tabPage2.Text = "tabPage2";
			// 
			// cbSold
			// 
			this.cbSold.Location = new System.Drawing.Point(10, 113);
			this.cbSold.Name = "cbSold";
			this.cbSold.Size = new System.Drawing.Size(226, 27);
			this.cbSold.TabIndex = 24;
			this.cbSold.Text = "Szukaj w sprzedanych";
			// 
			// cbBuyNow
			// 
			this.cbBuyNow.Location = new System.Drawing.Point(10, 86);
			this.cbBuyNow.Name = "cbBuyNow";
			this.cbBuyNow.Size = new System.Drawing.Size(226, 27);
			this.cbBuyNow.TabIndex = 23;
			this.cbBuyNow.Text = "Tylko z ceną 'Kup teraz'";
			// 
			// cbNewItems
			// 
			this.cbNewItems.Location = new System.Drawing.Point(10, 59);
			this.cbNewItems.Name = "cbNewItems";
			this.cbNewItems.Size = new System.Drawing.Size(226, 27);
			this.cbNewItems.TabIndex = 22;
			this.cbNewItems.Text = "Tylko nowe aukcje";
			// 
			// cbDescr
			// 
			this.cbDescr.Location = new System.Drawing.Point(10, 32);
			this.cbDescr.Name = "cbDescr";
			this.cbDescr.Size = new System.Drawing.Size(226, 27);
			this.cbDescr.TabIndex = 21;
			this.cbDescr.Text = "Szukaj w opisie";
			// 
			// cbOneWord
			// 
			this.cbOneWord.Location = new System.Drawing.Point(10, 5);
			this.cbOneWord.Name = "cbOneWord";
			this.cbOneWord.Size = new System.Drawing.Size(226, 27);
			this.cbOneWord.TabIndex = 20;
			this.cbOneWord.Text = "Szukaj pojedyncze słowa";
			// 
			// tabPage1
			// 
			this.tabPage1.AutoScroll = true;
			this.tabPage1.Controls.Add(this.labelAuctionLocalization);
			this.tabPage1.Controls.Add(this.comboAscDesc);
			this.tabPage1.Controls.Add(this.comboSort);
			this.tabPage1.Controls.Add(this.labelSortFind);
			this.tabPage1.Location = new System.Drawing.Point(0, 0);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(240, 219);
			this.tabPage1.Text = "tabPage1";
			// 
			// labelAuctionLocalization
			// 
			this.labelAuctionLocalization.Controls.Add(this.btnCleanHist);
			this.labelAuctionLocalization.Controls.Add(this.comboBoxCity);
			this.labelAuctionLocalization.Controls.Add(this.comboBoxState);
			this.labelAuctionLocalization.Controls.Add(this.radioButtonLocalCity);
			this.labelAuctionLocalization.Controls.Add(this.radiobuttonLocalState);
			this.labelAuctionLocalization.Location = new System.Drawing.Point(10, 7);
			this.labelAuctionLocalization.Name = "labelAuctionLocalization";
			this.labelAuctionLocalization.Size = new System.Drawing.Size(223, 104);
			this.labelAuctionLocalization.Text = "labelAuctionLocalization";
			// 
			// btnCleanHist
			// 
			this.btnCleanHist.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.btnCleanHist.Location = new System.Drawing.Point(6, 79);
			this.btnCleanHist.Name = "btnCleanHist";
			this.btnCleanHist.Size = new System.Drawing.Size(138, 20);
			this.btnCleanHist.TabIndex = 32;
			this.btnCleanHist.Text = "btnCleanHist";
			this.btnCleanHist.Click += new System.EventHandler(this.btnCleanHist_Click);
			// 
			// comboBoxCity
			// 
			this.comboBoxCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
			this.comboBoxCity.Location = new System.Drawing.Point(109, 49);
			this.comboBoxCity.Name = "comboBoxCity";
			this.comboBoxCity.Size = new System.Drawing.Size(108, 26);
			this.comboBoxCity.TabIndex = 3;
			// 
			// comboBoxState
			// 
			this.comboBoxState.Items.Add("Wszystkie");
			this.comboBoxState.Items.Add("dolnośląskie");
			this.comboBoxState.Items.Add("kujawsko-pomorskie");
			this.comboBoxState.Items.Add("lubelskie");
			this.comboBoxState.Items.Add("lubuskie");
			this.comboBoxState.Items.Add("łódzkie");
			this.comboBoxState.Items.Add("małopolskie");
			this.comboBoxState.Items.Add("mazowieckie");
			this.comboBoxState.Items.Add("opolskie");
			this.comboBoxState.Items.Add("podkarpackie");
			this.comboBoxState.Items.Add("podlaskie");
			this.comboBoxState.Items.Add("pomorskie");
			this.comboBoxState.Items.Add("śląskie");
			this.comboBoxState.Items.Add("świętokrzyskie");
			this.comboBoxState.Items.Add("warmińsko-mazurskie");
			this.comboBoxState.Items.Add("wielkopolskie");
			this.comboBoxState.Items.Add("zachodniopomorskie");
			this.comboBoxState.Location = new System.Drawing.Point(109, 20);
			this.comboBoxState.Name = "comboBoxState";
			this.comboBoxState.Size = new System.Drawing.Size(108, 26);
			this.comboBoxState.TabIndex = 2;
			// 
			// radioButtonLocalCity
			// 
			this.radioButtonLocalCity.Location = new System.Drawing.Point(5, 51);
			this.radioButtonLocalCity.Name = "radioButtonLocalCity";
			this.radioButtonLocalCity.Size = new System.Drawing.Size(100, 20);
			this.radioButtonLocalCity.TabIndex = 1;
			this.radioButtonLocalCity.Text = "radioButton2";
			this.radioButtonLocalCity.CheckedChanged += new System.EventHandler(this.radioButtonLocalCity_CheckedChanged);
			// 
			// radiobuttonLocalState
			// 
			this.radiobuttonLocalState.Location = new System.Drawing.Point(5, 22);
			this.radiobuttonLocalState.Name = "radiobuttonLocalState";
			this.radiobuttonLocalState.Size = new System.Drawing.Size(100, 20);
			this.radiobuttonLocalState.TabIndex = 0;
			this.radiobuttonLocalState.Text = "radioButton1";
			this.radiobuttonLocalState.CheckedChanged += new System.EventHandler(this.radiobuttonLocalState_CheckedChanged);
			// 
			// comboAscDesc
			// 
			this.comboAscDesc.Items.Add("rosnąco");
			this.comboAscDesc.Items.Add("malejąco");
			this.comboAscDesc.Location = new System.Drawing.Point(119, 134);
			this.comboAscDesc.Name = "comboAscDesc";
			this.comboAscDesc.Size = new System.Drawing.Size(103, 26);
			this.comboAscDesc.TabIndex = 29;
			// 
			// comboSort
			// 
			this.comboSort.Items.Add("daty zakończenia");
			this.comboSort.Items.Add("numeru aukcji");
			this.comboSort.Items.Add("ceny");
			this.comboSort.Items.Add("nazwy aukcji");
			this.comboSort.Location = new System.Drawing.Point(7, 134);
			this.comboSort.Name = "comboSort";
			this.comboSort.Size = new System.Drawing.Size(106, 26);
			this.comboSort.TabIndex = 28;
			// 
			// labelSortFind
			// 
			this.labelSortFind.Location = new System.Drawing.Point(4, 114);
			this.labelSortFind.Name = "labelSortFind";
			this.labelSortFind.Size = new System.Drawing.Size(226, 20);
			this.labelSortFind.Text = "Wyniki sortuj według";
			// 
			// tabPage3
			// 
			this.tabPage3.AutoScroll = true;
			this.tabPage3.Controls.Add(this.btnNoPriceRange);
			this.tabPage3.Controls.Add(this.priceFrom);
			this.tabPage3.Controls.Add(this.priceTo);
			this.tabPage3.Controls.Add(this.label4);
			this.tabPage3.Controls.Add(this.label3);
			this.tabPage3.Controls.Add(this.labelFindPriceRange);
			this.tabPage3.Location = new System.Drawing.Point(0, 0);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(240, 219);
			this.tabPage3.Text = "tabPage3";
			// 
			// btnNoPriceRange
			// 
			this.btnNoPriceRange.Location = new System.Drawing.Point(10, 88);
			this.btnNoPriceRange.Name = "btnNoPriceRange";
			this.btnNoPriceRange.Size = new System.Drawing.Size(151, 31);
			this.btnNoPriceRange.TabIndex = 37;
			this.btnNoPriceRange.Text = "btnNoPriceRange";
			this.btnNoPriceRange.Click += new System.EventHandler(this.btnNoPriceRange_Click);
			// 
			// priceFrom
			// 
			this.priceFrom.Location = new System.Drawing.Point(62, 27);
			this.priceFrom.Maximum = new decimal(new int[] {
				999999,
				0,
				0,
				0});
			this.priceFrom.Name = "priceFrom";
			this.priceFrom.Size = new System.Drawing.Size(75, 26);
			this.priceFrom.TabIndex = 32;
			// 
			// priceTo
			// 
			this.priceTo.Location = new System.Drawing.Point(62, 56);
			this.priceTo.Maximum = new decimal(new int[] {
				999999,
				0,
				0,
				0});
			this.priceTo.Name = "priceTo";
			this.priceTo.Size = new System.Drawing.Size(75, 26);
			this.priceTo.TabIndex = 33;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(10, 62);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(46, 20);
			this.label4.Text = "max.";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(10, 33);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(46, 20);
			this.label3.Text = "min.";
			// 
			// labelFindPriceRange
			// 
			this.labelFindPriceRange.Location = new System.Drawing.Point(7, 4);
			this.labelFindPriceRange.Name = "labelFindPriceRange";
			this.labelFindPriceRange.Size = new System.Drawing.Size(226, 20);
			this.labelFindPriceRange.Text = "Przedział cenowy";
			// 
			// inputPanel1
			// 
			this.inputPanel1.EnabledChanged += new System.EventHandler(this.inputPanel1_EnabledChanged);
			// 
			// frmFind
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.panelBack);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.KeyPreview = true;
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "frmFind";
			this.Text = "PocketAllegro";
			this.Deactivate += new System.EventHandler(this.frmFind_Deactivate);
			this.Activated += new System.EventHandler(this.frmFind_Activated);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmFind_Closing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmFind_KeyDown);
			this.Load += new System.EventHandler(this.frmFind_Load);
			this.panel2.ResumeLayout(false);
			this.panelBack.ResumeLayout(false);
			this.tabControlFind.ResumeLayout(false);
			this.tabPageFind.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.labelAuctionLocalization.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		private void frmFind_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.F1)
			{
			}
			else if (e.KeyCode == Keys.F2)
			{
			}
			else if (e.KeyCode == Keys.F3)
			{
			}
			else if (e.KeyCode == Keys.F4)
			{
			}
			else if (e.KeyCode == Keys.F5)
			{
			}
		}

		/// <summary>
		/// Replaces placeholder texts with resources, then restores every saved search option from
		/// HKCU\Software\PocketAllegro. Each read has its own try/catch so a missing or mistyped
		/// value falls back to a default without stopping the others.
		/// </summary>
		private void frmFind_Load(object sender, System.EventArgs e)
		{
			this.Text = "PocketAllegro";
			pResizeScrollBar();

			menuItemAddToWatchList.Text = Properties.Resources.menuItemAddToWatchList;
			menuItemDetails.Text = Properties.Resources.menuItemDetails;
			menuItemDetails1.Text = Properties.Resources.menuItemDetails;
			menuItemBack.Text = Properties.Resources.menuItemBack;
			mnuPrev50.Text = Properties.Resources.mnuPrev50;
			mnuNext50.Text = Properties.Resources.mnuNext50;
			labelFrmFind.Text = Properties.Resources.labelFrmFind;
			tabControlFind.TabPages[0].Text = Properties.Resources.rscTabFind1;
			tabControlFind.TabPages[1].Text = Properties.Resources.rscTabFind2;
			tabControlFind.TabPages[2].Text = Properties.Resources.rscTabFind3;
			tabControlFind.TabPages[3].Text = Properties.Resources.rscTabFind4;
			listViewResult.Columns[0].Text = Properties.Resources.FindListViewColumn1;
			listViewResult.Columns[1].Text = Properties.Resources.FindListViewColumn2;
			listViewResult.Columns[2].Text = Properties.Resources.FindListViewColumn3;
			cbOneWord.Text = Properties.Resources.cbOneWord;
			cbDescr.Text = Properties.Resources.cbDescr;
			cbNewItems.Text = Properties.Resources.cbNewItems;
			cbBuyNow.Text = Properties.Resources.cbBuyNow;
			cbSold.Text = Properties.Resources.cbSold;
			labelSortFind.Text = Properties.Resources.labelSortFind;
			labelAuctionLocalization.Text = Properties.Resources.labelAuctionLocalization;
			radioButtonLocalCity.Text = Properties.Resources.radioButtonLocalCity;
			radiobuttonLocalState.Text = Properties.Resources.radiobuttonLocalState;
			btnCleanHist.Text = Properties.Resources.btnCleanHist;
			labelFindPriceRange.Text = Properties.Resources.labelFindPriceRange;
			btnNoPriceRange.Text = Properties.Resources.btnNoPriceRange;


			int iValue = 0;
			string s = string.Empty;
			try
			{
				//Zaladowanie ustawien szukania
				iValue = (int)Registry.GetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_OneWord", 0);
			}
			catch (Exception ex)
			{
				iValue = 0;
				Console.WriteLine(ex.Message);
			}
			if (iValue == 1)
			{
				cbOneWord.Checked = true;
			}
			else
			{
				cbOneWord.Checked = false;
			}
			try
			{
				iValue = (int)Registry.GetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_Descr", 0);
			}
			catch (Exception ex)
			{
				iValue = 0;
				Console.WriteLine(ex.Message);
			}
			if (iValue == 1)
			{
				cbDescr.Checked = true;
			}
			else
			{
				cbDescr.Checked = false;
			}
			try
			{
				iValue = (int)Registry.GetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_NewItems", 0);
			}
			catch (Exception ex)
			{
				iValue = 0;
				Console.WriteLine(ex.Message);
			}
			if (iValue == 1)
			{
				cbNewItems.Checked = true;
			}
			else
			{
				cbNewItems.Checked = false;
			}
			try
			{
				iValue = (int)Registry.GetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_BuyNow", 0);
			}
			catch (Exception ex)
			{
				iValue = 0;
				Console.WriteLine(ex.Message);
			}
			if (iValue == 1)
			{
				cbBuyNow.Checked = true;
			}
			else
			{
				cbBuyNow.Checked = false;
			}
			try
			{
				iValue = (int)Registry.GetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_Sold", 0);
			}
			catch (Exception ex)
			{
				iValue = 0;
				Console.WriteLine(ex.Message);
			}
			if (iValue == 1)
			{
				cbSold.Checked = true;
			}
			else
			{
				cbSold.Checked = false;
			}
			try
			{
				iValue = (int)Registry.GetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_Sort", -1);
			}
			catch (Exception ex)
			{
				iValue = -1;
				Console.WriteLine(ex.Message);
			}
			// The saved default of -1 leaves the sort combo with no selection, and button21_Click
			// then leaves searchorder unchanged.
			comboSort.SelectedIndex = iValue;

			try
			{
				iValue = (int)Registry.GetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_AscDesc", -1);
			}
			catch (Exception ex)
			{
				iValue = -1;
				Console.WriteLine(ex.Message);
			}
			comboAscDesc.SelectedIndex = iValue;

			try
			{
				// Prices are stored as text; a negative value is clamped to "0", and a string that
				// cannot be parsed drops into the catch, which sets the control to 0.
				s = (string)Registry.GetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_priceFrom", "0");
				if (decimal.Parse(s) < 0)
				{
					s = "0";
				}
				priceFrom.Text = s;
			}
			catch (Exception ex)
			{
				iValue = -1;
				Console.WriteLine(ex.Message);
				priceFrom.Value = 0;
			}

			try
			{
				// The default upper bound is "99999" when no value was saved yet.
				s = (string)Registry.GetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_priceTo", "99999");
				if (decimal.Parse(s) < 0)
				{
					s = "0";
				}
				priceTo.Text = s;
			}
			catch (Exception ex)
			{
				iValue = -1;
				Console.WriteLine(ex.Message);
				priceTo.Value = 0;
			}

			//Zaladowanie historii wyszukiwania
			try
			{
				iValue = (int)Registry.GetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "history_count", 0);
			}
			catch (Exception ex)
			{
				iValue = 0;
				Console.WriteLine(ex.Message);
			}
			txtFind.Items.Clear();
			if (iValue >=30)
			{
				iValue = 30;
			}
			// The history is one tab-separated string; Closing ends every entry with a tab, so the
			// last piece is empty and is dropped by the blank check.
			s = (string)Registry.GetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "HistoryStr", "") ?? "";
			string[] arrS;
			arrS=s.Split('\t');
			foreach (string sliData in arrS)
			{
				if (sliData.Trim().Length>0)
					txtFind.Items.Add(sliData.Trim());
			}

			//Zaladowanie danych z kolumn
			for (int i=0;	i<listViewResult.Columns.Count;	i++)
			{
				// Column widths are stored as text per column index ("ColumnWidth_0",
				// "ColumnWidth_1", ...); an empty or non-numeric value makes Convert throw.
				s = (string)Registry.GetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "ColumnWidth_"+i, "") ?? "";
				int iWidth = 0;
				try
				{
					iWidth = System.Convert.ToInt32(s);
				}
				catch (Exception e2)
				{
					// A width not saved yet: 80, but the last column keeps its own.
					iWidth = (i < listViewResult.Columns.Count-1) ? 80 : listViewResult.Columns[i].Width;
				}
				listViewResult.Columns[i].Width = iWidth;
			}

			try
			{
				iValue = (int)Registry.GetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_State", 0);
			}
			catch (Exception ex)
			{
				iValue = 0;
				Console.WriteLine(ex.Message);
			}
			// Only a stored 1 checks the state radio button; any other value leaves it unchecked.
			if (iValue == 1)
			{
				radiobuttonLocalState.Checked = true;
			}
			else
			{
				radiobuttonLocalState.Checked = false;
			}
			try
			{
				iValue = (int)Registry.GetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_City", 0);
			}
			catch (Exception ex)
			{
				iValue = 0;
				Console.WriteLine(ex.Message);
			}
			if (iValue == 1)
			{
				radioButtonLocalCity.Checked = true;
			}
			else
			{
				radioButtonLocalCity.Checked = false;
			}
			
			try
			{
				iValue = (int)Registry.GetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_City_Count", 0);
			}
			catch (Exception ex)
			{
				iValue = 0;
				Console.WriteLine(ex.Message);
			}
			if (iValue >=30)
			{
				iValue = 30;
			}
			comboBoxCity.Items.Clear();
			// City history uses the same tab-separated format as the search history.
			s = (string)Registry.GetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_CityStr", "") ?? "";
			arrS=s.Split('\t');
			foreach (string sliData in arrS)
			{
				if (sliData.Trim().Length>0)
					comboBoxCity.Items.Add(sliData.Trim());
			}

			try
			{
				// Setting SelectedIndex to an index outside the state list throws, and the catch
				// keeps the current selection.
				iValue = (int)Registry.GetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_State_Index", 0);
				comboBoxState.SelectedIndex = iValue;
			}
			catch (Exception ex)
			{
				iValue = 0;
				Console.WriteLine(ex.Message);
			}
			try
			{
				iValue = (int)Registry.GetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_City_Index", 0);
				// Items[iValue] throws when the city list is empty or the saved index is -1, so an
				// empty history leaves the city box blank.
				comboBoxCity.Text = comboBoxCity.Items[iValue].ToString();
				comboBoxCity.SelectedIndex = iValue;
			}
			catch (Exception ex)
			{
				iValue = 0;
				Console.WriteLine(ex.Message);
			}
			// When neither location mode was saved, the form falls back to state mode with the
			// first entry of each combo. Each SelectedIndex = 0 is wrapped because an empty combo
			// throws.
			if (!radioButtonLocalCity.Checked && !radiobuttonLocalState.Checked)
			{
				radiobuttonLocalState.Checked=true;
				radioButtonLocalCity.Checked = false;
				try
				{
					comboBoxState.SelectedIndex = 0;
				}
				catch (Exception ex)
				{
				}
				try
				{
					comboBoxCity.SelectedIndex = 0;
				}
				catch (Exception ex)
				{
				}
				
				comboBoxState.Enabled=true;
				comboBoxCity.Enabled=false;
			}
		}

		/// <summary>
		/// Writes every option back under the same value names that frmFind_Load reads, so renaming
		/// a value here requires the same change there.
		/// </summary>
		private void frmFind_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			string s = string.Empty;

			//Zapis ustawienia szukania
			Registry.SetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_OneWord", (cbOneWord.Checked==true? 1: 0));
			Registry.SetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_Descr", (cbDescr.Checked==true? 1: 0));
			Registry.SetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_NewItems", (cbNewItems.Checked==true? 1: 0));
			Registry.SetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_BuyNow", (cbBuyNow.Checked==true? 1: 0));
			Registry.SetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_Sold", (cbSold.Checked==true? 1: 0));
			Registry.SetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_Sort", comboSort.SelectedIndex);
			Registry.SetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_AscDesc", comboAscDesc.SelectedIndex);
			Registry.SetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_priceFrom", priceFrom.Text);
			Registry.SetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_priceTo", priceTo.Text);

			//Zapis historii wyszukiwania
			Registry.SetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "history_count", txtFind.Items.Count);
			s = string.Empty;
			string sliData;
			for (int i=0;	i<txtFind.Items.Count;	i++)
			{
				sliData = txtFind.Items[i].ToString();
				// Each entry is followed by a tab; for example, items "tv" and "radio" are stored
				// as "tv\tradio\t".
				s = s+sliData+'\t';
			}
			Registry.SetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "HistoryStr", s);

			//Zapis danych z kolumn
			string strWidth;
			for (int i=0;	i<listViewResult.Columns.Count;	i++)
			{
				strWidth = listViewResult.Columns[i].Width.ToString();
				Registry.SetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", 
									"ColumnWidth_"+i, 
									strWidth);
			}

			//Zapis usataiwn lokalizacji
			Registry.SetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_State", (radiobuttonLocalState.Checked==true? 1: 0));
			Registry.SetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_City", (radioButtonLocalCity.Checked==true? 1: 0));
			// An empty selection is saved as -1.
			Registry.SetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_State_Index", comboBoxState.SelectedIndex);
			Registry.SetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_City_Index", comboBoxCity.SelectedIndex);

			//Zapis Listy lokalizacji wyszukiwania
			Registry.SetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_City_Count", comboBoxCity.Items.Count);
			s = string.Empty;
			for (int i=0;	i<comboBoxCity.Items.Count;	i++)
			{
				sliData = comboBoxCity.Items[i].ToString();
				s = s+sliData+'\t';
			}
			Registry.SetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_CityStr", s);
		}

		private void frmFind_Activated(object sender, System.EventArgs e)
		{
		}

		private void frmFind_Deactivate(object sender, System.EventArgs e)
		{
		}

		private void button1_Click_1(object sender, System.EventArgs e)
		{
		}
		private void button1_Click(object sender, System.EventArgs e)
		{
		}

		private void menuItemDetails_Click_1(object sender, System.EventArgs e)
		{
		}

		private void btnPrev_Click(object sender, System.EventArgs e)
		{
		}

		private void mnuFind_Popup_1(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Fetches one page of results for the current SearchOptions, where offset is the
		/// zero-based page index. It fills the list, sets the next/previous controls and the header
		/// label, and records the phrase and city in their history lists. Any exception is shown in
		/// a message box, and the finally block always ends the list update and resets the cursor,
		/// including on the early return.
		/// </summary>
		private void GetAuctions(int offset)
		{
			try
			{
				menuItemDetails.Enabled=true;
				menuItemDetails.Enabled=true;
				menuItemAddToWatchList.Enabled=true;
				listViewResult.BeginUpdate();

				listViewResult.Items.Clear();
				Cursor.Current = Cursors.WaitCursor;

				// A new search starts at page 0, so the page count from the previous search is
				// discarded.
				if (offset == 0)
				{
					Max_Offset = 0;
				}
				
				//Najpierw mam login
				if(AllegroWS == null)
				{
					string strURL;
					string strUser;
					string strHash;
					string strPass;
					string strCountryID;
					bool	bSavePassword;
					frmMain.LoadSettigs(out strURL, out strUser, out strHash, out strCountryID, out strPass, out bSavePassword);
					AllegroWS = new AllegroUtils(strURL, strUser, strHash, strCountryID, strPass, bSavePassword);
					AllegroWS.Login();
				}

				SearchOptions.searchoffset=offset;
				// Search fills SearchResult with the rows of the requested page, and its return
				// value is the total result count used for paging.
				int cnt = AllegroWS.Search(SearchOptions, out SearchCount, out SearchResult);
				iSearchResult = cnt;
				labelFrmFind.Text = Properties.Resources.labelFrmFind;
				// With no results the user is warned and the list stays empty.
				if (cnt ==0)
				{
					MessageBox.Show(String.Format(Properties.Resources.rscAuctionNotFound, SearchOptions.searchstring), Properties.Resources.rscErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
					return;
				}
					
				//Butonki next/prev
				Max_Offset=cnt/50;
				// Rounds up to whole pages of 50; for example, 120 results give 120/50 = 2 with
				// remainder 20, so 3 pages with offsets 0 to 2.
				if ((cnt%50) != 0)
				{
					Max_Offset++;
				}

				// Previous is allowed only past the first page; next only before the last, so with
				// 3 pages offset 2 disables next and offset 0 disables previous.
				if (Max_Offset>1 && offset>0)
				{
					mnuPrev50.Enabled=true;
				}
				else
				{
					mnuPrev50.Enabled=false;
				}
				if (offset < (Max_Offset-1))
				{
					mnuNext50.Enabled=true;
				}
				else
				{
					mnuNext50.Enabled=false;
				}
				// The label shows the total and the one-based page number; Max_Offset is never 0
				// here because cnt is above 0, but the guard still keeps the page count at least
				// 1.
				labelFrmFind.Text = String.Format(Properties.Resources.labelFoundActionQnty, iSearchResult, offset+1, (Max_Offset==0? 1: Max_Offset));
				btnNext.Enabled = mnuNext50.Enabled;
				btnPrev.Enabled = mnuPrev50.Enabled;
				
				menuItemDetails.Enabled=true;
				menuItemAddToWatchList.Enabled=true;
				for (int x=0; x<SearchResult.Length; x++)
				{
					// Column 0 holds the auction id; menuItemDetails_Click and
					// menuItemAddToWatchList_Click parse it back as a long.
					ListViewItem newItems=new ListViewItem(""+SearchResult[x].sitid);
					newItems.SubItems.Add(""+StringClass.HtmlEntities(SearchResult[x].sitname));
					// Buy-now auctions show their buy-now price in red, and other auctions show
					// the current price in the default text color.
					if (SearchResult[x].sitisbuynow == 1)
					{
						newItems.SubItems.Add(Convert.ToString(SearchResult[x].sitbuynowprice.ToString("F")));
						newItems.ForeColor=Color.Red;
					}
					else
					{
						newItems.SubItems.Add(Convert.ToString(SearchResult[x].sitprice.ToString("F")));
						newItems.ForeColor=SystemColors.WindowText;
					}
					listViewResult.Items.Add(newItems);
				}

				//Zapisanie szukanej frazy w historii
				int flag = 0;
				foreach (string sliData in txtFind.Items)
				{
					// The duplicate check ignores case, so "TV" and "tv" count as one entry.
					if (string.Compare(sliData.ToUpper(), SearchOptions.searchstring.ToUpper()) == 0)
					{
						flag = 1;
						break;
					}
				}

				if (flag == 0)
				{
					//Tak zrobmy tak, ze maksymalnie sobie mozemy zapisac 30 tych wartosci
					if (txtFind.Items.Count >= 30)
					{
						txtFind.Items.RemoveAt(txtFind.Items.Count-1);
					}
					txtFind.Items.Insert(0, SearchOptions.searchstring);
				}

				//Jesli wyszukiwanie bylo po miescie
				if (radioButtonLocalCity.Checked==true)
				{
					// The city is remembered only after a search run in city mode with a non-blank
					// city, with the same case-insensitive check and 30-entry cap as the phrases.
					if (comboBoxCity.Text.Trim().Length > 0)
					{
						flag = 0;
						foreach (string sliData in comboBoxCity.Items)
						{
							if (sliData.ToUpper() == comboBoxCity.Text.ToUpper())
							{
								flag = 1;
								break;
							}
						}
						if (flag == 0)
						{
							//Tak zrobic tak, ze maksymalnie sobie mozemy zapisac 30 tych wartosci
							if (comboBoxCity.Items.Count >= 30)
							{
								comboBoxCity.Items.RemoveAt(comboBoxCity.Items.Count-1);
							}
							comboBoxCity.Items.Insert(0, comboBoxCity.Text);
						}
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, Properties.Resources.rscErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			}
			finally
			{
				listViewResult.EndUpdate();
				Cursor.Current = Cursors.Default;
			}
		}

		private void mnuNext50_Click(object sender, System.EventArgs e)
		{
			// Offset is moved before the call, so it already holds the page being requested.
			GetAuctions(++Offset);
		}

		private void mnuPrev50_Click(object sender, System.EventArgs e)
		{
			GetAuctions(--Offset);
		}

		/// <summary>
		/// Starts a new search from page 0. It validates the phrase, disables paging and details
		/// until results arrive, and turns every option control into a SearchOptions field. It then
		/// sends the phrase to the statistics address and calls GetAuctions.
		/// </summary>
		private void button21_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The trimmed text is written back so the history stores the phrase without
				// surrounding spaces.
				txtFind.Text = txtFind.Text.Trim();
				if (txtFind.Text.Length == 0)
				{
					MessageBox.Show(Properties.Resources.FindEmptyPhrase, Properties.Resources.rscInfoCaption, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
					return;
				}

				//Jesli klawiatura jest jeszcze wlaczona to tak zrobmy, zeby pojawila sie lista na wiekszy ekranik
				SipShowIM(0);

				mnuNext50.Enabled=false;
				mnuPrev50.Enabled=false;
				btnNext.Enabled = mnuNext50.Enabled;
				btnPrev.Enabled = mnuPrev50.Enabled;
				menuItemDetails1.Enabled=false;

				Max_Offset=0;
				Offset=0;
				SearchOptions.searchstring=txtFind.Text;
				// The checkboxes are summed as bit flags; for example, single words plus buy-now
				// only gives 1 + 8 = 9.
				SearchOptions.searchoptions=0;
				if (cbOneWord.Checked)
				{
					SearchOptions.searchoptions+=1;
				}
				if (cbDescr.Checked)
				{
					SearchOptions.searchoptions+=2;
				}
				if (cbNewItems.Checked)
				{
					SearchOptions.searchoptions+=4;
				}
				if (cbBuyNow.Checked)
				{
					SearchOptions.searchoptions+=8;
				}
				if (cbSold.Checked)
				{
					SearchOptions.searchoptions+=16;
				}
				// City and state are reset to empty and 0 first, so only the active location
				// mode's value is sent.
				SearchOptions.searchcity="";
				if (radioButtonLocalCity.Checked==true)
				{
					if (comboBoxCity.Text.Trim().Length>0)
					{
						SearchOptions.searchcity = comboBoxCity.Text.Trim();
					}
				}

				SearchOptions.searchstate=0;
				if (radiobuttonLocalState.Checked==true)
				{
					// Index 0 is treated as no state filter; any other selection is resolved to
					// its numeric id by matching the name in hashStateList.
					if (comboBoxState.SelectedIndex>0)
					{
						foreach (DictionaryEntry de in hashStateList)
						{
							if (de.Key.ToString().CompareTo(comboBoxState.Text) == 0)
							{
								SearchOptions.searchstate = (int)de.Value;
								break;
							}
						}
					}
				}
					
				SearchOptions.searchpricefrom=0;
				SearchOptions.searchpriceto=0;
				try
				{
					// A range is sent only when the maximum is above 0 and not below the minimum;
					// for example, min 10 and max 5 sends 0 and 0. That matches the no-range
					// button, which sets both to 0.
					if (float.Parse(priceTo.Text) >= float.Parse(priceFrom.Text) && float.Parse(priceTo.Text)>0)
					{
						SearchOptions.searchpricefrom=float.Parse(priceFrom.Text);
						SearchOptions.searchpriceto=float.Parse(priceTo.Text);
					}
				}
				catch (Exception ex)
				{
					SearchOptions.searchpricefrom=0;
					SearchOptions.searchpriceto=0;
				}

				if (comboSort.SelectedIndex>=0)
				{
					// Sort index n becomes 2^n, so the four sort choices map to 1, 2, 4 and 8.
					int sort=(int)Math.Pow(2, comboSort.SelectedIndex);
					SearchOptions.searchorder=sort;
				}
				if (comboAscDesc.SelectedIndex>=0)
				{
					// Index 0 or 1 from the ascending/descending combo is passed through as the
					// order type.
					SearchOptions.searchordertype=comboAscDesc.SelectedIndex;
				}


				string strURL;
				string strUser;
				string strHash;
				string strPass;
				string strCountryID;
				bool	bSavePassword;
				string strRequest;
				frmMain.LoadSettigs(out strURL, out strUser, out strHash, out strCountryID, out strPass, out bSavePassword);
				// Query for the statistics request: device id, configured service URL, a fixed
				// version, the search phrase and the device model, each value URL-encoded.
				strRequest=CSettings.ServiceUrl(URL_FIND)+"d="+PocketAllegro.DeviceID.GetDeviceID()+"&u="+StringClass.UrlEncode(strURL)+"&v=1.0.0"
						+"&q="+StringClass.UrlEncode(txtFind.Text)+"&m="+StringClass.UrlEncode(PocketAllegro.DeviceID.GetModelType());
				Cursor.Current = Cursors.WaitCursor;
				// This request runs before the search; if it throws, the catch below shows the
				// error and GetAuctions is not called.
				Utils.RequestGET(strRequest);
				Cursor.Current = Cursors.Default;

				GetAuctions(Offset);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Properties.Resources.rscErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void btnNext_Click(object sender, System.EventArgs e)
		{
			GetAuctions(++Offset);
		}

		private void btnPrev_Click_1(object sender, System.EventArgs e)
		{
			GetAuctions(--Offset);
		}

		/// <summary>
		/// Both limits at 0 fail the max &gt; 0 check in button21_Click, so the next search has no
		/// price range.
		/// </summary>
		private void btnNoPriceRange_Click(object sender, System.EventArgs e)
		{
			priceFrom.Value=0;
			priceTo.Value=0;
		}

		/// <summary>
		/// The two radio handlers set the same pair of states: only the combo box for the active
		/// mode is enabled.
		/// </summary>
		private void radiobuttonLocalState_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radiobuttonLocalState.Checked==true)
			{
				comboBoxState.Enabled=true;
				comboBoxCity.Enabled=false;
			}
			else
			{
				comboBoxState.Enabled=false;
				comboBoxCity.Enabled=true;
			}
		}

		private void radioButtonLocalCity_CheckedChanged(object sender, System.EventArgs e)
		{
			if (radioButtonLocalCity.Checked==true)
			{
				comboBoxState.Enabled=false;
				comboBoxCity.Enabled=true;
			}
			else
			{
				comboBoxState.Enabled=true;
				comboBoxCity.Enabled=false;
			}
		}

		/// <summary>
		/// Logs in lazily the same way as GetAuctions, then asks the service for sell form fields
		/// and shows the returned configuration string.
		/// </summary>
		private void button1_Click_2(object sender, System.EventArgs e)
		{
			string strURL;
			string strUser;
			string strHash;
			string strPass;
			string strCountryID;
			bool	bSavePassword;

			//Najpierw mam login
			if(AllegroWS == null)
			{
				frmMain.LoadSettigs(out strURL, out strUser, out strHash, out strCountryID, out strPass, out bSavePassword);
				AllegroWS = new AllegroUtils(strURL, strUser, strHash, strCountryID, strPass, bSavePassword);
				AllegroWS.Login();
			}
			PocketAllegro.pl.allegro.webapi.SellFormType[] arrFormFields = new PocketAllegro.pl.allegro.webapi.SellFormType[2];
			long lKey;
			string strConfig;

			AllegroWS.GetSellFormFields(out arrFormFields, out lKey, out strConfig);
			MessageBox.Show(strConfig);
		}

		/// <summary>
		/// Opens the details form for the first selected row only, because the loop breaks after
		/// one item. The shared, logged-in AllegroWS is passed by ref to the details form.
		/// </summary>
		private void menuItemDetails_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				//Najpierw mam login
				if(AllegroWS == null)
				{
					string strURL;
					string strUser;
					string strHash;
					string strPass;
					string strCountryID;
					bool	bSavePassword;
					frmMain.LoadSettigs(out strURL, out strUser, out strHash, out strCountryID, out strPass, out bSavePassword);
					AllegroWS = new AllegroUtils(strURL, strUser, strHash, strCountryID, strPass, bSavePassword);
					AllegroWS.Login();
				}
			
				ListView.SelectedIndexCollection li = listViewResult.SelectedIndices;
				foreach (int indx in li)
				{
					string strAuctionID=listViewResult.Items[indx].SubItems[0].Text;
					// The form title is cleared while the details dialog is open, and the finally
					// block restores it.
					Text=string.Empty;
					frmDetails frm1=new frmDetails();
					frm1.loadWS(ref AllegroWS);
					// A non-numeric id in column 0 makes long.Parse throw, and the catch shows the
					// message.
					frm1.LoadAuctionInfo(long.Parse(strAuctionID));
					frm1.ShowDialog();
					frm1.Dispose();
					break;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Properties.Resources.rscErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
				Text="PocketAllegro";
			}
		}

		private void menuItemAddToWatchList_Click(object sender, System.EventArgs e)
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				//Najpierw mam login
				if(AllegroWS == null)
				{
					string strURL;
					string strUser;
					string strHash;
					string strPass;
					string strCountryID;
					bool	bSavePassword;
					frmMain.LoadSettigs(out strURL, out strUser, out strHash, out strCountryID, out strPass, out bSavePassword);
					AllegroWS = new AllegroUtils(strURL, strUser, strHash, strCountryID, strPass, bSavePassword);
					AllegroWS.Login();
				}

				ListView.SelectedIndexCollection li = listViewResult.SelectedIndices;
				// Unlike details, this loop has no break: every selected row gets its own add
				// attempt and result message.
				foreach (int indx in li)
				{
					string strAuctionID=listViewResult.Items[indx].SubItems[0].Text;
					bool bAdded=AllegroWS.AddToWatchList(long.Parse(strAuctionID));
					string strMessage="";
					if (bAdded)
					{
						strMessage="Aukcja nr "+strAuctionID+" została dodana do obserwowanych";
					}
					else
					{
						strMessage="Aukcja nr "+strAuctionID+" nie została dodana do obserwowanych";
					}
					MessageBox.Show(strMessage, Properties.Resources.rscInfoCaption, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Properties.Resources.rscErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// The main-menu details entry first checks for a selection, then reuses the context-menu
		/// handler.
		/// </summary>
		private void menuItemDetails1_Click(object sender, System.EventArgs e)
		{
			ListView.SelectedIndexCollection li = listViewResult.SelectedIndices;
			if (li.Count <= 0)
			{
				MessageBox.Show(Properties.Resources.rscPleaseChooseFindResult, Properties.Resources.rscInfoCaption, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
				return;
			}
			menuItemDetails_Click(sender, e);
		}

		/// <summary>
		/// Keeps the main-menu details entry enabled only while at least one row is selected.
		/// </summary>
		private void listViewResult_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ListView.SelectedIndexCollection li = listViewResult.SelectedIndices;
			if (li.Count <= 0)
			{
				menuItemDetails1.Enabled=false;
				return;
			}
			
			menuItemDetails1.Enabled=true;
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			// Closing the form raises frmFind_Closing, which saves the settings and histories.
			this.Close();
		}

		/// <summary>
		/// Metoda pResizeScrollBar
		/// Auktualnianie rozmiaru okna
		/// </summary>
		private void pResizeScrollBar()
		{
			// While the soft input panel is shown, the content panel is docked to the top and made
			// 80 pixels shorter so the panel does not cover it; otherwise it fills the form again.
			if (inputPanel1.Enabled == true)
			{
				panelBack.Dock = DockStyle.Top;
				panelBack.Height -= 80;
			}
			else
			{
				panelBack.Dock = DockStyle.Fill;
			}
			this.Refresh();
		}

		private void inputPanel1_EnabledChanged(object sender, System.EventArgs e)
		{
			pResizeScrollBar();
		}

		/// <summary>
		/// Empties the city history in the combo box, which Closing then saves as an empty list. It
		/// also deletes the registry values find_City_0 up to the saved count.
		/// </summary>
		private void btnCleanHist_Click(object sender, System.EventArgs e)
		{
			comboBoxCity.Items.Clear();

			int iCount=0;
			try
			{
				iCount = (int)Registry.GetValue(@"HKEY_CURRENT_USER\Software\PocketAllegro", "find_City_Count", 0);
			}
			catch (Exception ex)
			{
			}

			RegistryKey appKey = Registry.CurrentUser.OpenSubKey(@"Software\PocketAllegro", true);
			for (int iPos=0; iPos<iCount; iPos++)
			{
				// Each delete has its own try so that a missing value, or a key that could not be
				// opened, does not stop the loop.
				try
				{
					appKey.DeleteValue("find_City_"+iPos);
				}
				catch (Exception ex)
				{
					Console.WriteLine(ex.Message);
				}
			}
			if (appKey != null)
			{
				appKey.Close();
			}
		}
	}
}
