/*
 * Shows one bid's details as a tree. The constructor that takes a BidListStruct2 reads fixed
 * positions of its bidsarray strings, parses numbers, amounts and Unix-second timestamps, and adds
 * one top-level node per fact, each with an icon from imageListBid. InitializeComponent must run
 * first so that the tree, the label and the image list exist before any nodes are added. A
 * cancelled bid also gets child nodes under its status node. The only action afterwards is the
 * Back menu item, which closes the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace PocketAllegro
{
	public class frmBidDetails : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;		
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label labelFrmBidDetails;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel3;
		private TreeView treeViewBidDetails;
		private ImageList imageListBid;
		private MenuItem menuItemNoName;
		private MenuItem menuItemBack;

		#region Windows Form Designer generated code
		public frmBidDetails()
		{
			InitializeComponent();			
		}
		/// <summary>
		/// Every bidsarray slot is read by its fixed position. The int.Parse and Double.Parse calls
		/// here are not wrapped, so a non-numeric value in a parsed slot makes the constructor
		/// throw before the form is shown.
		/// </summary>
		public frmBidDetails(pl.allegro.webapi.BidListStruct2 bids)
		{
			InitializeComponent();			
			
			labelFrmBidDetails.Text = PocketAllegro.Properties.Resources.labelFrmBidDetails;
			treeViewBidDetails.Nodes.Clear();
			// ImageIndex values refer to the order in which InitializeComponent adds the seven
			// images to imageListBid, so reordering those resources changes every node's icon.
			TreeNode tNode = new TreeNode();
			//auction
			tNode.ImageIndex = 0;
			tNode.SelectedImageIndex = 0;
			tNode.Text = "Aukcja nr " + bids.bidsarray[0];
			treeViewBidDetails.Nodes.Add(tNode);
			//users
			tNode = new TreeNode();
			tNode.ImageIndex = 4;
			tNode.SelectedImageIndex = 4;
			tNode.Text = "Kupujący: " + bids.bidsarray[2] + " (" + bids.bidsarray[3] + ")";
			treeViewBidDetails.Nodes.Add(tNode);

			// Slot 4 equal to 1 adds an extra node right after the buyer node; any other number
			// adds nothing.
			if (int.Parse(bids.bidsarray[4]) == 1)
			{
				tNode = new TreeNode();
				tNode.ImageIndex = 2;
				tNode.SelectedImageIndex = 2;
				tNode.Text = "Użytkownik zablokowany";
				this.treeViewBidDetails.Nodes.Add(tNode);
			}
			//ilosc sztuk
			tNode = new TreeNode();
			tNode.ImageIndex = 1;
			tNode.SelectedImageIndex = 1;
			tNode.Text = "Ilość sztuk: " + bids.bidsarray[5];
			treeViewBidDetails.Nodes.Add(tNode);
			//kwota
			tNode = new TreeNode();
			tNode.ImageIndex = 3;
			tNode.SelectedImageIndex = 3;
			string b = bids.bidsarray[6];
			Double bDoubleAmount;
			// Invariant culture lets a dot separator parse whatever the device culture is, and "F"
			// then formats with two decimals in the current culture, so "12.5" shows as 12.50 with
			// the culture's separator.
			bDoubleAmount = Double.Parse(b, System.Globalization.CultureInfo.InvariantCulture);
			tNode.Text = "Kwota: " + bDoubleAmount.ToString("F") + " zł";
			treeViewBidDetails.Nodes.Add(tNode);
			
			//data
			tNode = new TreeNode();
			tNode.ImageIndex = 6;
			tNode.SelectedImageIndex = 6;
			
			// Slot 7 holds seconds since 1970-01-01, so a value of 86400 gives 1970-01-02 00:00:00
			// before the conversion to local time.
			DateTime time = new DateTime(1970, 1, 1, 0, 0, 0);
			time = TimeZone.CurrentTimeZone.ToLocalTime(time.AddSeconds(Double.Parse(bids.bidsarray[7])));
			time = TimeZone.CurrentTimeZone.ToLocalTime(time);;
			string str = time.ToString("yyyy-MM-dd HH:mm:ss");
			tNode.Text = "Data: " + str;
			treeViewBidDetails.Nodes.Add(tNode);
			
			//status
			string statusText = string.Empty;
			tNode = new TreeNode();
			tNode.ImageIndex = 5;
			tNode.SelectedImageIndex = 5;

			// Codes other than 1, 0 and -1 leave statusText empty, so the node shows only "Status:
			// ".
			int bnumstatus = int.Parse(bids.bidsarray[8]);
			switch (bnumstatus)
			{
				case 1: statusText = "oferta wygrywająca"; break;
				case 0: statusText = "oferta niewygrywająca"; break;
				case -1: statusText = "oferta odwołana"; break;
			}
			tNode.Text = "Status: " + statusText;
			// Nodes.Add returns the new node's index, which is kept so that the cancellation
			// details below attach as children of this status node.
			int parentStatusNode = treeViewBidDetails.Nodes.Add(tNode);
			// Only a cancelled bid (status -1) reads slots 9 to 11: the cancellation time in Unix
			// seconds, the reason text, and a code for who cancelled it. A slot 11 code outside 0
			// to 2 keeps the statusText set by the first switch.
			if (int.Parse(bids.bidsarray[8]) == -1)
			{
				time = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1, 0, 0, 0).AddSeconds(Double.Parse(bids.bidsarray[9])));
				str = time.ToString("yyyy-MM-dd HH:mm:ss");
				tNode = new TreeNode("Data odwołania: " + str);
				tNode.ImageIndex = 6;
				tNode.SelectedImageIndex = 6;
				treeViewBidDetails.Nodes[parentStatusNode].Nodes.Add(tNode);
				tNode = new TreeNode("Powód: " + bids.bidsarray[10]);
				tNode.ImageIndex = 2;
				tNode.SelectedImageIndex = 2;
				treeViewBidDetails.Nodes[parentStatusNode].Nodes.Add(tNode);

				switch (int.Parse(bids.bidsarray[11]))
				{
					case 0:	statusText = "oferta nieodwołana";	break;
					case 1: statusText = "oferta odwołana przez Sprzedającego"; break;
					case 2: statusText = "oferta odwołana przez Administratora"; break;
				}
				tNode = new TreeNode("Status: " + statusText);
				tNode.ImageIndex = 5; 
				tNode.SelectedImageIndex = 5;
				treeViewBidDetails.Nodes[parentStatusNode].Nodes.Add(tNode);		
			}

		}

		/// <summary>
		/// Replaces the designer's Back caption with the localized resource string.
		/// </summary>
		private void frmBidDetails_Load(object sender, EventArgs e)
		{		
			menuItemBack.Text = PocketAllegro.Properties.Resources.menuItemBack;
			
			this.Text = "PocketAllegro";
		}
		private void frmBidDetails_Activated(object sender, EventArgs e)
		{
		}
		private void frmBidDetails_Deactivate(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Despite its name, InitializeComponent wires this to menuItemBack's Click, and closing
		/// the form is the only action it offers.
		/// </summary>
		private void menuItem1_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		#region Windows Form Designer generated code
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBidDetails));
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItemNoName = new System.Windows.Forms.MenuItem();
			this.menuItemBack = new System.Windows.Forms.MenuItem();
			this.panel2 = new System.Windows.Forms.Panel();
			this.labelFrmBidDetails = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.treeViewBidDetails = new System.Windows.Forms.TreeView();
			this.imageListBid = new System.Windows.Forms.ImageList();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItemBack);
			this.mainMenu1.MenuItems.Add(this.menuItemNoName);
			// 
			// menuItemNoName
			// 
			this.menuItemNoName.Enabled = false;
			this.menuItemNoName.Text = "   ";
			// 
			// menuItemBack
			// 
			this.menuItemBack.Text = "Wstecz";
			this.menuItemBack.Click += new System.EventHandler(this.menuItem1_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.labelFrmBidDetails);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(240, 21);
			// 
			// labelFrmBidDetails
			// 
			this.labelFrmBidDetails.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.labelFrmBidDetails.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.labelFrmBidDetails.Location = new System.Drawing.Point(10, 2);
			this.labelFrmBidDetails.Name = "labelFrmBidDetails";
			this.labelFrmBidDetails.Size = new System.Drawing.Size(223, 20);
			this.labelFrmBidDetails.Text = "labelFrmBidDetails";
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
			this.panel3.Controls.Add(this.treeViewBidDetails);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 22);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(240, 246);
			// 
			// treeViewBidDetails
			// 
			this.treeViewBidDetails.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeViewBidDetails.ImageIndex = 0;
			this.treeViewBidDetails.ImageList = this.imageListBid;
			this.treeViewBidDetails.Indent = 20;
			this.treeViewBidDetails.Location = new System.Drawing.Point(0, 0);
			this.treeViewBidDetails.Name = "treeViewBidDetails";
			this.treeViewBidDetails.SelectedImageIndex = 0;
			this.treeViewBidDetails.Size = new System.Drawing.Size(240, 246);
			this.treeViewBidDetails.TabIndex = 0;
			// 
			// imageListBid
			// 
			this.imageListBid.Images.Clear();
			this.imageListBid.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
			this.imageListBid.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
			this.imageListBid.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
			this.imageListBid.Images.Add(((System.Drawing.Image)(resources.GetObject("resource3"))));
			this.imageListBid.Images.Add(((System.Drawing.Image)(resources.GetObject("resource4"))));
			this.imageListBid.Images.Add(((System.Drawing.Image)(resources.GetObject("resource5"))));
			this.imageListBid.Images.Add(((System.Drawing.Image)(resources.GetObject("resource6"))));
			// 
			// frmBidDetails
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "frmBidDetails";
			this.Text = "PocketAllegro";
			this.Deactivate += new System.EventHandler(this.frmBidDetails_Deactivate);
			this.Activated += new System.EventHandler(this.frmBidDetails_Activated);
			this.Load += new System.EventHandler(this.frmBidDetails_Load);
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		#endregion
	}
}
