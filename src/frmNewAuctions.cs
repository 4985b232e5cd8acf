using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace PocketAllegro
{
	/// <summary>
	/// Nowe aukcje: auctions just started in the service, newest (highest number) first.
	/// </summary>
	public class frmNewAuctions : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItemBack;
		private System.Windows.Forms.MenuItem menuItemDetails1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label labelFrmNewAuctions;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.ListView listViewNewAuctions;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ContextMenu mnuNewAuctions;
		private System.Windows.Forms.MenuItem menuItemDetails;

		private AllegroUtils AllegroWS;

		public frmNewAuctions(ref AllegroUtils a)
		{
			InitializeComponent();
			AllegroWS = a;
		}

		/// <summary>
		/// Fills the list from GetStartedAuctions (auction id -> ItemInfo). Errors are shown in a
		/// message box.
		/// </summary>
		public void LoadData()
		{
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				listViewNewAuctions.BeginUpdate();
				listViewNewAuctions.Items.Clear();
				labelFrmNewAuctions.Text = Properties.Resources.menuItemNewAuctions;

				// On a null result the return still runs finally, so EndUpdate and the cursor
				// reset happen and the header stays without a count.
				Hashtable auctions = AllegroWS.GetStartedAuctions();
				if (auctions == null)
				{
					return;
				}
				// Keys are sorted ascending and then reversed, so the highest auction number comes
				// first; keys that cannot be compared make Sort throw, which is caught below.
				ArrayList ids = new ArrayList(auctions.Keys);
				ids.Sort();
				ids.Reverse();
				foreach (object id in ids)
				{
					// Values that are not ItemInfo are skipped.
					PocketAllegro.pl.allegro.webapi.ItemInfo info = auctions[id] as PocketAllegro.pl.allegro.webapi.ItemInfo;
					if (info == null)
					{
						continue;
					}
					// Same row as the search list: number, decoded name, and the buy-now price in
					// red for buy-now-only items, otherwise the current price.
					ListViewItem newItems = new ListViewItem("" + info.itid);
					newItems.SubItems.Add("" + StringClass.HtmlEntities(info.itname));
					// Unlike the account lists, the buy-now price is used only when the buy-now
					// flag is 1, not whenever a buy-now price exists.
					if (info.itbuynowactive == 1 && info.itprice < 1)
					{
						newItems.SubItems.Add(info.itbuynowprice.ToString("F"));
						newItems.ForeColor = Color.Red;
					}
					else
					{
						newItems.SubItems.Add(info.itprice.ToString("F"));
						newItems.ForeColor = SystemColors.WindowText;
					}
					listViewNewAuctions.Items.Add(newItems);
				}
				// The count is the rows shown, so skipped entries are not included.
				labelFrmNewAuctions.Text = Properties.Resources.menuItemNewAuctions + " (" + listViewNewAuctions.Items.Count + ")";
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, Properties.Resources.rscErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
			}
			finally
			{
				listViewNewAuctions.EndUpdate();
				// The list was rebuilt, so no row is selected until the user picks one.
				menuItemDetails1.Enabled = false;
				Cursor.Current = Cursors.Default;
			}
		}

		private void frmNewAuctions_Load(object sender, EventArgs e)
		{
			this.Text = "PocketAllegro";
			menuItemBack.Text = Properties.Resources.menuItemBack;
			menuItemDetails.Text = Properties.Resources.menuItemDetails;
			menuItemDetails1.Text = Properties.Resources.menuItemDetails;
			listViewNewAuctions.Columns[0].Text = Properties.Resources.FindListViewColumn1;
			listViewNewAuctions.Columns[1].Text = Properties.Resources.FindListViewColumn2;
			listViewNewAuctions.Columns[2].Text = Properties.Resources.FindListViewColumn3;
		}

		private void menuItemBack_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void menuItemDetails_Click(object sender, EventArgs e)
		{
			if (listViewNewAuctions.SelectedIndices.Count <= 0)
			{
				MessageBox.Show(Properties.Resources.rscPleaseChooseFindResult, Properties.Resources.rscInfoCaption, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
				return;
			}
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// Column 0 holds the auction id; a non-numeric id makes long.Parse throw, which is
				// caught below.
				string strAuctionID = listViewNewAuctions.Items[listViewNewAuctions.SelectedIndices[0]].SubItems[0].Text;
				// The title is cleared while the details dialog is open and restored in finally,
				// also after an error.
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

		private void listViewNewAuctions_SelectedIndexChanged(object sender, EventArgs e)
		{
			menuItemDetails1.Enabled = listViewNewAuctions.SelectedIndices.Count > 0;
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
			this.labelFrmNewAuctions = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.listViewNewAuctions = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.mnuNewAuctions = new System.Windows.Forms.ContextMenu();
			this.menuItemDetails = new System.Windows.Forms.MenuItem();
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
			this.panel2.Controls.Add(this.labelFrmNewAuctions);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(240, 21);
			// 
			// labelFrmNewAuctions
			// 
			this.labelFrmNewAuctions.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.labelFrmNewAuctions.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.labelFrmNewAuctions.Location = new System.Drawing.Point(10, 2);
			this.labelFrmNewAuctions.Name = "labelFrmNewAuctions";
			this.labelFrmNewAuctions.Size = new System.Drawing.Size(223, 20);
			this.labelFrmNewAuctions.Text = "Nowe aukcje";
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
			this.panel3.Controls.Add(this.listViewNewAuctions);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 22);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(240, 246);
			// 
			// listViewNewAuctions
			// 
			this.listViewNewAuctions.Columns.Add(this.columnHeader1);
			this.listViewNewAuctions.Columns.Add(this.columnHeader2);
			this.listViewNewAuctions.Columns.Add(this.columnHeader3);
			this.listViewNewAuctions.ContextMenu = this.mnuNewAuctions;
			this.listViewNewAuctions.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewNewAuctions.FullRowSelect = true;
			this.listViewNewAuctions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewNewAuctions.Location = new System.Drawing.Point(0, 0);
			this.listViewNewAuctions.MultiSelect = false;
			this.listViewNewAuctions.Name = "listViewNewAuctions";
			this.listViewNewAuctions.Size = new System.Drawing.Size(240, 246);
			this.listViewNewAuctions.TabIndex = 0;
			this.listViewNewAuctions.View = System.Windows.Forms.View.Details;
			this.listViewNewAuctions.SelectedIndexChanged += new System.EventHandler(this.listViewNewAuctions_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "Numer";
			this.columnHeader1.Width = 60;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Nazwa";
			this.columnHeader2.Width = 118;
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "Cena";
			this.columnHeader3.Width = 60;
			// 
			// mnuNewAuctions
			// 
			this.mnuNewAuctions.MenuItems.Add(this.menuItemDetails);
			// 
			// menuItemDetails
			// 
			this.menuItemDetails.Text = "&Szczegóły";
			this.menuItemDetails.Click += new System.EventHandler(this.menuItemDetails_Click);
			// 
			// frmNewAuctions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "frmNewAuctions";
			this.Text = "PocketAllegro";
			this.Load += new System.EventHandler(this.frmNewAuctions_Load);
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
