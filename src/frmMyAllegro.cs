using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace PocketAllegro
{
	/// <summary>
	/// Moje Allegro: one of the account lists (bid, won, not_won, watch, watch_cl, sell, sold,
	/// not_sold, future), 25 rows per page.
	/// </summary>
	public class frmMyAllegro : System.Windows.Forms.Form
	{
		/// <summary>Rows per page; LoadData's offset is a page index.</summary>
		private const int PAGE_SIZE = 25;

		// Layout of MyAccountStruct2.myaccountarray as this form reads it (the replacement server
		// fills it the same way):
		//   [0] auction id
		//   [1] auction name, may hold HTML entities
		//   [2] current price, invariant culture "0.00"
		//   [3] buy-now price, invariant culture "0.00" ("0.00" when there is none)
		//   [4] ending time, whole seconds since 1970-01-01 UTC
		//   [5] bid count
		//   [6] login of the other party (the seller, or the highest bidder / buyer)
		//   [7] quantity left
		private const int FIELD_ID = 0;
		private const int FIELD_NAME = 1;
		private const int FIELD_PRICE = 2;
		private const int FIELD_BUYNOW_PRICE = 3;
		private const int FIELD_END_TIME = 4;
		private const int FIELD_BID_COUNT = 5;
		private const int FIELD_OTHER_LOGIN = 6;
		private const int FIELD_QUANTITY = 7;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItemBack;
		private System.Windows.Forms.MenuItem menuItemDetails1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label labelFrmMyAllegro;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.ListView listViewMyAllegro;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ContextMenu mnuMyAllegro;
		private System.Windows.Forms.MenuItem menuItemDetails;
		private System.Windows.Forms.MenuItem menuItemSeparator;
		private System.Windows.Forms.MenuItem mnuNext25;
		private System.Windows.Forms.MenuItem mnuPrev25;

		private AllegroUtils AllegroWS;
		private string ListType = "bid";
		private int Offset;
		private int Max_Offset;

		public frmMyAllegro(ref AllegroUtils a)
		{
			InitializeComponent();
			AllegroWS = a;
		}

		/// <summary>
		/// Loads page <paramref name="offset"/> (0-based page index) of the list
		/// <paramref name="type"/>. Errors are shown in a message box.
		/// </summary>
		public void LoadData(int offset, string type)
		{
			// State is stored before the call, so the paging menus reflect the requested page even
			// when the call throws.
			ListType = type;
			Offset = offset;
			// Reset so that after a failure both paging items end up disabled.
			Max_Offset = 0;
			int qnty = 0;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				listViewMyAllegro.BeginUpdate();
				listViewMyAllegro.Items.Clear();
				labelFrmMyAllegro.Text = ListName(type);

				PocketAllegro.pl.allegro.webapi.MyAccountStruct2[] rows;
				// The offset passed on is a page index, not a row index.
				AllegroWS.ShowMyAllegro(offset, type, out qnty, out rows);

				// Ceiling division: 51 rows give 2 full pages plus one, so 3; 50 rows give 2.
				Max_Offset = qnty / PAGE_SIZE;
				if ((qnty % PAGE_SIZE) != 0)
				{
					Max_Offset++;
				}
				// Page shown 1-based; with no rows the header reads "1/1" rather than "1/0", e.g.
				// "(2/3, 51)".
				labelFrmMyAllegro.Text = ListName(type) + " (" + (offset + 1) + "/" + (Max_Offset == 0 ? 1 : Max_Offset) + ", " + qnty + ")";

				if (rows != null)
				{
					foreach (PocketAllegro.pl.allegro.webapi.MyAccountStruct2 row in rows)
					{
						// Null rows and rows without a field array are skipped, so the count in
						// the header can exceed the rows shown.
						if (row != null && row.myaccountarray != null)
						{
							listViewMyAllegro.Items.Add(BuildItem(row.myaccountarray));
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Properties.Resources.rscErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			}
			finally
			{
				listViewMyAllegro.EndUpdate();
				// Previous only past the first page, next only before the last one.
				mnuPrev25.Enabled = (Offset > 0 && Max_Offset > 0);
				// With Max_Offset 3, next is enabled on pages 0 and 1 only.
				mnuNext25.Enabled = (Offset < Max_Offset - 1);
				// The list was rebuilt, so no row is selected until the user picks one.
				menuItemDetails1.Enabled = false;
				Cursor.Current = Cursors.Default;
			}
		}

		private static string Field(string[] arr, int index)
		{
			// Short arrays and null entries read as "", so a missing field never throws.
			return (index < arr.Length && arr[index] != null) ? arr[index] : string.Empty;
		}

		private static double ParsePrice(string s)
		{
			double d;
			// Invariant culture keeps "12.50" parsing the same on devices that use a decimal
			// comma; unparsable text counts as 0.
			return double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
		}

		/// <summary>
		/// Columns: number, name, price, end. Price is the current price; an item with no current
		/// price but a buy-now price shows the latter in red, as the search list does.
		/// </summary>
		private static ListViewItem BuildItem(string[] arr)
		{
			ListViewItem item = new ListViewItem(Field(arr, FIELD_ID));
			item.SubItems.Add(StringClass.HtmlEntities(Field(arr, FIELD_NAME)));

			double price = ParsePrice(Field(arr, FIELD_PRICE));
			double buyNow = ParsePrice(Field(arr, FIELD_BUYNOW_PRICE));
			// A price under 1, such as "0.00", counts as no current price: price 0 with buy-now
			// 120 shows "120.00" in red.
			if (price < 1 && buyNow > 0)
			{
				item.SubItems.Add(buyNow.ToString("F"));
				item.ForeColor = Color.Red;
			}
			else
			{
				item.SubItems.Add(price.ToString("F"));
				item.ForeColor = SystemColors.WindowText;
			}

			string endText = string.Empty;
			double seconds;
			// Zero or unparsable times leave the end column blank.
			if (double.TryParse(Field(arr, FIELD_END_TIME), NumberStyles.Float, CultureInfo.InvariantCulture, out seconds) && seconds > 0)
			{
				// The value is taken as UTC seconds, per the layout above, and shifted to the
				// device's zone; 86400 is 1970-01-02 00:00 UTC before the shift.
				DateTime end = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(seconds));
				endText = end.ToString("yy-MM-dd HH:mm");
			}
			item.SubItems.Add(endText);
			return item;
		}

		private static string ListName(string type)
		{
			switch (type)
			{
				case "bid": return Properties.Resources.mnuMyAllegroBid;
				case "won": return Properties.Resources.mnuMyAllegroWon;
				case "not_won": return Properties.Resources.mnuMyAllegroNotWon;
				case "watch": return Properties.Resources.mnuMyAllegroWatch;
				case "watch_cl": return Properties.Resources.mnuMyAllegroWatchCl;
				case "sell": return Properties.Resources.mnuMyAllegroSell;
				case "sold": return Properties.Resources.mnuMyAllegroSold;
				case "not_sold": return Properties.Resources.mnuMyAllegroNotSold;
				case "future": return Properties.Resources.mnuMyAllegroFuture;
				// Unknown list types show their raw name.
				default: return type;
			}
		}

		private void frmMyAllegro_Load(object sender, EventArgs e)
		{
			this.Text = "PocketAllegro";
			menuItemBack.Text = Properties.Resources.menuItemBack;
			menuItemDetails.Text = Properties.Resources.menuItemDetails;
			menuItemDetails1.Text = Properties.Resources.menuItemDetails;
			// Only the first three headers come from resources, shared with the search list; the
			// end column keeps its designer text.
			listViewMyAllegro.Columns[0].Text = Properties.Resources.FindListViewColumn1;
			listViewMyAllegro.Columns[1].Text = Properties.Resources.FindListViewColumn2;
			listViewMyAllegro.Columns[2].Text = Properties.Resources.FindListViewColumn3;
		}

		private void menuItemBack_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void menuItemDetails_Click(object sender, EventArgs e)
		{
			if (listViewMyAllegro.SelectedIndices.Count <= 0)
			{
				MessageBox.Show(Properties.Resources.rscPleaseChooseFindResult, Properties.Resources.rscInfoCaption, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
				return;
			}
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// Column 0 holds the auction id; a non-numeric id makes long.Parse throw, which is
				// caught below.
				string strAuctionID = listViewMyAllegro.Items[listViewMyAllegro.SelectedIndices[0]].SubItems[0].Text;
				// The title is cleared for the dialog's lifetime and restored in finally, also
				// after an error.
				Text = string.Empty;
				frmDetails frm1 = new frmDetails();
				frm1.loadWS(ref AllegroWS);
				frm1.LoadAuctionInfo(long.Parse(strAuctionID));
				frm1.ShowDialog();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Properties.Resources.rscErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
				Text = "PocketAllegro";
			}
		}

		private void listViewMyAllegro_SelectedIndexChanged(object sender, EventArgs e)
		{
			menuItemDetails1.Enabled = listViewMyAllegro.SelectedIndices.Count > 0;
		}

		private void mnuNext25_Click(object sender, EventArgs e)
		{
			// The menus are enabled only within range, so the next page stays below Max_Offset and
			// the previous one at or above 0.
			LoadData(Offset + 1, ListType);
		}

		private void mnuPrev25_Click(object sender, EventArgs e)
		{
			LoadData(Offset - 1, ListType);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItemBack = new System.Windows.Forms.MenuItem();
			this.menuItemDetails1 = new System.Windows.Forms.MenuItem();
			this.panel2 = new System.Windows.Forms.Panel();
			this.labelFrmMyAllegro = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.listViewMyAllegro = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.mnuMyAllegro = new System.Windows.Forms.ContextMenu();
			this.menuItemDetails = new System.Windows.Forms.MenuItem();
			this.menuItemSeparator = new System.Windows.Forms.MenuItem();
			this.mnuNext25 = new System.Windows.Forms.MenuItem();
			this.mnuPrev25 = new System.Windows.Forms.MenuItem();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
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
			this.menuItemBack.Click += new System.EventHandler(this.menuItemBack_Click);
			// 
			// menuItemDetails1
			// 
			this.menuItemDetails1.Enabled = false;
			this.menuItemDetails1.Text = "Szczegóły";
			this.menuItemDetails1.Click += new System.EventHandler(this.menuItemDetails_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.labelFrmMyAllegro);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(240, 21);
			// 
			// labelFrmMyAllegro
			// 
			this.labelFrmMyAllegro.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.labelFrmMyAllegro.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.labelFrmMyAllegro.Location = new System.Drawing.Point(10, 2);
			this.labelFrmMyAllegro.Name = "labelFrmMyAllegro";
			this.labelFrmMyAllegro.Size = new System.Drawing.Size(223, 20);
			this.labelFrmMyAllegro.Text = "Moje Allegro";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.WindowFrame;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 21);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(240, 1);
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.listViewMyAllegro);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 22);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(240, 246);
			// 
			// listViewMyAllegro
			// 
			this.listViewMyAllegro.Columns.Add(this.columnHeader1);
			this.listViewMyAllegro.Columns.Add(this.columnHeader2);
			this.listViewMyAllegro.Columns.Add(this.columnHeader3);
			this.listViewMyAllegro.Columns.Add(this.columnHeader4);
			this.listViewMyAllegro.ContextMenu = this.mnuMyAllegro;
			this.listViewMyAllegro.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewMyAllegro.FullRowSelect = true;
			this.listViewMyAllegro.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewMyAllegro.Location = new System.Drawing.Point(0, 0);
			this.listViewMyAllegro.MultiSelect = false;
			this.listViewMyAllegro.Name = "listViewMyAllegro";
			this.listViewMyAllegro.Size = new System.Drawing.Size(240, 246);
			this.listViewMyAllegro.TabIndex = 0;
			this.listViewMyAllegro.View = System.Windows.Forms.View.Details;
			this.listViewMyAllegro.SelectedIndexChanged += new System.EventHandler(this.listViewMyAllegro_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Numer";
			this.columnHeader1.Width = 60;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Nazwa";
			this.columnHeader2.Width = 100;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Cena";
			this.columnHeader3.Width = 55;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Koniec";
			this.columnHeader4.Width = 85;
			// 
			// mnuMyAllegro
			// 
			this.mnuMyAllegro.MenuItems.Add(this.menuItemDetails);
			this.mnuMyAllegro.MenuItems.Add(this.menuItemSeparator);
			this.mnuMyAllegro.MenuItems.Add(this.mnuNext25);
			this.mnuMyAllegro.MenuItems.Add(this.mnuPrev25);
			// 
			// menuItemDetails
			// 
			this.menuItemDetails.Text = "&Szczegóły";
			this.menuItemDetails.Click += new System.EventHandler(this.menuItemDetails_Click);
			// 
			// menuItemSeparator
			// 
			this.menuItemSeparator.Text = "-";
			// 
			// mnuNext25
			// 
			this.mnuNext25.Enabled = false;
			this.mnuNext25.Text = "Następne 25";
			this.mnuNext25.Click += new System.EventHandler(this.mnuNext25_Click);
			// 
			// mnuPrev25
			// 
			this.mnuPrev25.Enabled = false;
			this.mnuPrev25.Text = "Poprzednie 25";
			this.mnuPrev25.Click += new System.EventHandler(this.mnuPrev25_Click);
			// 
			// frmMyAllegro
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "frmMyAllegro";
			this.Text = "PocketAllegro";
			this.Load += new System.EventHandler(this.frmMyAllegro_Load);
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
