namespace PocketAllegro
{
    partial class frmSellerCard
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Node0");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSellerCard));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItemAboutMe = new System.Windows.Forms.MenuItem();
            this.menuItemBack = new System.Windows.Forms.MenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelSellerCard = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tabControlSellerCard = new System.Windows.Forms.TabControl();
            this.tabPageSellerCard = new System.Windows.Forms.TabPage();
            this.treeViewSellerCard = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel5 = new System.Windows.Forms.Panel();
            this.treeViewAuctions = new System.Windows.Forms.TreeView();
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.menuItemGoToAuction = new System.Windows.Forms.MenuItem();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblSellerAuction = new System.Windows.Forms.Label();
            this.btnNext = new OpenNETCF.Windows.Forms.Button2();
            this.btnPrev = new OpenNETCF.Windows.Forms.Button2();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabControlSellerCard.SuspendLayout();
            this.tabPageSellerCard.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItemBack);
            this.mainMenu1.MenuItems.Add(this.menuItemAboutMe);
            // 
            // menuItemAboutMe
            // 
            this.menuItemAboutMe.Text = "O mnie..";
            this.menuItemAboutMe.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItemBack
            // 
            this.menuItemBack.Text = "Wstecz";
            this.menuItemBack.Click += new System.EventHandler(this.menuItemBack_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelSellerCard);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 21);
            // 
            // labelSellerCard
            // 
            this.labelSellerCard.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelSellerCard.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelSellerCard.Location = new System.Drawing.Point(10, 2);
            this.labelSellerCard.Name = "labelSellerCard";
            this.labelSellerCard.Size = new System.Drawing.Size(223, 20);
            this.labelSellerCard.Text = "labelSellerCard";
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
            this.panel3.Controls.Add(this.tabControlSellerCard);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 22);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(240, 246);
            // 
            // tabControlSellerCard
            // 
            this.tabControlSellerCard.Controls.Add(this.tabPageSellerCard);
            this.tabControlSellerCard.Controls.Add(this.tabPage2);
            this.tabControlSellerCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSellerCard.Location = new System.Drawing.Point(0, 0);
            this.tabControlSellerCard.Name = "tabControlSellerCard";
            this.tabControlSellerCard.SelectedIndex = 0;
            this.tabControlSellerCard.Size = new System.Drawing.Size(240, 246);
            this.tabControlSellerCard.TabIndex = 0;
            // 
            // tabPageSellerCard
            // 
            this.tabPageSellerCard.AutoScroll = true;
            this.tabPageSellerCard.Controls.Add(this.treeViewSellerCard);
            this.tabPageSellerCard.Location = new System.Drawing.Point(0, 0);
            this.tabPageSellerCard.Name = "tabPageSellerCard";
            this.tabPageSellerCard.Size = new System.Drawing.Size(240, 219);
            this.tabPageSellerCard.Text = "Info";
            // 
            // treeViewSellerCard
            // 
            this.treeViewSellerCard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewSellerCard.ImageIndex = 0;
            this.treeViewSellerCard.ImageList = this.imageList1;
            this.treeViewSellerCard.Indent = 20;
            this.treeViewSellerCard.Location = new System.Drawing.Point(0, 0);
            this.treeViewSellerCard.Name = "treeViewSellerCard";
            treeNode2.Text = "Node0";
            this.treeViewSellerCard.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode2});
            this.treeViewSellerCard.SelectedImageIndex = 0;
            this.treeViewSellerCard.Size = new System.Drawing.Size(240, 219);
            this.treeViewSellerCard.TabIndex = 0;
            // 
            // imageList1
            // 
            this.imageList1.Images.Clear();
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource"))));
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource1"))));
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource2"))));
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource3"))));
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource4"))));
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource5"))));
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource6"))));
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource7"))));
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource8"))));
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource9"))));
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource10"))));
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource11"))));
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource12"))));
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource13"))));
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource14"))));
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource15"))));
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource16"))));
            this.imageList1.Images.Add(((System.Drawing.Image)(resources.GetObject("resource17"))));
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel5);
            this.tabPage2.Controls.Add(this.panel4);
            this.tabPage2.Location = new System.Drawing.Point(0, 0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(232, 217);
            this.tabPage2.Text = "Aukcje";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.treeViewAuctions);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(232, 187);
            // 
            // treeViewAuctions
            // 
            this.treeViewAuctions.ContextMenu = this.contextMenu1;
            this.treeViewAuctions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewAuctions.ImageIndex = 17;
            this.treeViewAuctions.ImageList = this.imageList1;
            this.treeViewAuctions.Indent = 20;
            this.treeViewAuctions.Location = new System.Drawing.Point(0, 0);
            this.treeViewAuctions.Name = "treeViewAuctions";
            this.treeViewAuctions.SelectedImageIndex = 17;
            this.treeViewAuctions.Size = new System.Drawing.Size(232, 187);
            this.treeViewAuctions.TabIndex = 0;
            // 
            // contextMenu1
            // 
            this.contextMenu1.MenuItems.Add(this.menuItemGoToAuction);
            // 
            // menuItemGoToAuction
            // 
            this.menuItemGoToAuction.Text = "Idź do &aukcji";
            this.menuItemGoToAuction.Click += new System.EventHandler(this.menuItemGoToAuction_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.lblSellerAuction);
            this.panel4.Controls.Add(this.btnNext);
            this.panel4.Controls.Add(this.btnPrev);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 187);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(232, 30);
            // 
            // lblSellerAuction
            // 
            this.lblSellerAuction.Location = new System.Drawing.Point(71, 9);
            this.lblSellerAuction.Name = "lblSellerAuction";
            this.lblSellerAuction.Size = new System.Drawing.Size(162, 20);
            this.lblSellerAuction.Text = "label1";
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
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click_1);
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
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click_1);
            // 
            // frmSellerCard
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
            this.Name = "frmSellerCard";
            this.Text = "PocketAllegro";
            this.Deactivate += new System.EventHandler(this.frmSellerCard_Deactivate);
            this.Activated += new System.EventHandler(this.frmSellerCard_Activated);
            this.Load += new System.EventHandler(this.frmSellerCard_Load);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.tabControlSellerCard.ResumeLayout(false);
            this.tabPageSellerCard.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelSellerCard;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.TabControl tabControlSellerCard;
        private System.Windows.Forms.TabPage tabPageSellerCard;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TreeView treeViewSellerCard;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.MenuItem menuItemAboutMe;
        private System.Windows.Forms.MenuItem menuItemBack;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TreeView treeViewAuctions;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblSellerAuction;
        private OpenNETCF.Windows.Forms.Button2 btnNext;
        private OpenNETCF.Windows.Forms.Button2 btnPrev;
        private System.Windows.Forms.ContextMenu contextMenu1;
        private System.Windows.Forms.MenuItem menuItemGoToAuction;
    }
}
