namespace PocketAllegro
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItemFile;
        private System.Windows.Forms.MenuItem menuItemExit;
        private System.Windows.Forms.MenuItem menuItemFind;
        private System.Windows.Forms.MenuItem menuItemMyAllegro;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItemSettings;
        private System.Windows.Forms.Label labelTitle;
        private System.Windows.Forms.PictureBox pictureBoxSplash;
        private System.Windows.Forms.MenuItem menuItemTools;
        private System.Windows.Forms.MenuItem menuItemTimeInAllegro;
        private System.Windows.Forms.MenuItem menuItemSep;
        private System.Windows.Forms.MenuItem menuItemAbout;
        private System.Windows.Forms.MenuItem mnuMyAllegroBid;
        private System.Windows.Forms.MenuItem mnuMyAllegroSell;
        private System.Windows.Forms.MenuItem mnuMyAllegroWon;
        private System.Windows.Forms.MenuItem mnuMyAllegroNotWon;
        private System.Windows.Forms.MenuItem mnuMyAllegroSold;
        private System.Windows.Forms.MenuItem mnuMyAllegroNotSold;
        private System.Windows.Forms.MenuItem mnuMyAllegroWatch;
        private System.Windows.Forms.MenuItem mnuMyAllegroWatchCl;
        private System.Windows.Forms.MenuItem mnuMyAllegroFuture;
        private System.Windows.Forms.MenuItem menuItemBilling;
        private Microsoft.WindowsCE.Forms.Notification notification1;
        private System.Windows.Forms.MenuItem menuItemRegister;
        private System.Windows.Forms.MenuItem menuItemNewAuctions;
        private System.Windows.Forms.MenuItem menuItemHelp;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItemExit = new System.Windows.Forms.MenuItem();
            this.menuItemFile = new System.Windows.Forms.MenuItem();
            this.menuItemFind = new System.Windows.Forms.MenuItem();
            this.menuItemMyAllegro = new System.Windows.Forms.MenuItem();
            this.mnuMyAllegroBid = new System.Windows.Forms.MenuItem();
            this.mnuMyAllegroSell = new System.Windows.Forms.MenuItem();
            this.mnuMyAllegroWon = new System.Windows.Forms.MenuItem();
            this.mnuMyAllegroNotWon = new System.Windows.Forms.MenuItem();
            this.mnuMyAllegroSold = new System.Windows.Forms.MenuItem();
            this.mnuMyAllegroNotSold = new System.Windows.Forms.MenuItem();
            this.mnuMyAllegroWatch = new System.Windows.Forms.MenuItem();
            this.mnuMyAllegroWatchCl = new System.Windows.Forms.MenuItem();
            this.mnuMyAllegroFuture = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.menuItemTools = new System.Windows.Forms.MenuItem();
            this.menuItemTimeInAllegro = new System.Windows.Forms.MenuItem();
            this.menuItemBilling = new System.Windows.Forms.MenuItem();
            this.menuItemSettings = new System.Windows.Forms.MenuItem();
            this.menuItemSep = new System.Windows.Forms.MenuItem();
            this.menuItemAbout = new System.Windows.Forms.MenuItem();
            this.menuItemRegister = new System.Windows.Forms.MenuItem();
            this.menuItemNewAuctions = new System.Windows.Forms.MenuItem();
            this.menuItemHelp = new System.Windows.Forms.MenuItem();
            this.labelTitle = new System.Windows.Forms.Label();
            this.pictureBoxSplash = new System.Windows.Forms.PictureBox();
            this.notification1 = new Microsoft.WindowsCE.Forms.Notification();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItemExit);
            this.mainMenu1.MenuItems.Add(this.menuItemFile);
            // 
            // menuItemExit
            // 
            this.menuItemExit.Text = "Koniec";
            this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
            // 
            // menuItemFile
            // 
            this.menuItemFile.MenuItems.Add(this.menuItemFind);
            this.menuItemFile.MenuItems.Add(this.menuItemMyAllegro);
            this.menuItemFile.MenuItems.Add(this.menuItemNewAuctions);
            this.menuItemFile.MenuItems.Add(this.menuItem3);
            this.menuItemFile.MenuItems.Add(this.menuItemTools);
            this.menuItemFile.MenuItems.Add(this.menuItemSettings);
            this.menuItemFile.MenuItems.Add(this.menuItemSep);
            this.menuItemFile.MenuItems.Add(this.menuItemAbout);
            this.menuItemFile.MenuItems.Add(this.menuItemHelp);
            this.menuItemFile.MenuItems.Add(this.menuItemRegister);
            this.menuItemFile.Text = "Plik";
            // 
            // menuItemFind
            // 
            this.menuItemFind.Text = "Szukaj";
            this.menuItemFind.Click += new System.EventHandler(this.menuItemFind_Click);
            // 
            // menuItemMyAllegro
            // 
            this.menuItemMyAllegro.MenuItems.Add(this.mnuMyAllegroBid);
            this.menuItemMyAllegro.MenuItems.Add(this.mnuMyAllegroSell);
            this.menuItemMyAllegro.MenuItems.Add(this.mnuMyAllegroWon);
            this.menuItemMyAllegro.MenuItems.Add(this.mnuMyAllegroNotWon);
            this.menuItemMyAllegro.MenuItems.Add(this.mnuMyAllegroSold);
            this.menuItemMyAllegro.MenuItems.Add(this.mnuMyAllegroNotSold);
            this.menuItemMyAllegro.MenuItems.Add(this.mnuMyAllegroWatch);
            this.menuItemMyAllegro.MenuItems.Add(this.mnuMyAllegroWatchCl);
            this.menuItemMyAllegro.MenuItems.Add(this.mnuMyAllegroFuture);
            this.menuItemMyAllegro.Text = "Moje Allegro";
            this.menuItemMyAllegro.Click += new System.EventHandler(this.menuItemMyAllegro_Click);
            // 
            // mnuMyAllegroBid
            // 
            this.mnuMyAllegroBid.Text = "Licytuje";
            this.mnuMyAllegroBid.Click += new System.EventHandler(this.mnuMyAllegroBid_Click);
            // 
            // mnuMyAllegroSell
            // 
            this.mnuMyAllegroSell.Text = "Sprzedaje";
            this.mnuMyAllegroSell.Click += new System.EventHandler(this.mnuMyAllegroSell_Click);
            // 
            // mnuMyAllegroWon
            // 
            this.mnuMyAllegroWon.Text = "Wygrałem";
            this.mnuMyAllegroWon.Click += new System.EventHandler(this.mnuMyAllegroWon_Click);
            // 
            // mnuMyAllegroNotWon
            // 
            this.mnuMyAllegroNotWon.Text = "Nie wygrałem";
            this.mnuMyAllegroNotWon.Click += new System.EventHandler(this.mnuMyAllegroNotWon_Click);
            // 
            // mnuMyAllegroSold
            // 
            this.mnuMyAllegroSold.Text = "Sprzedałem";
            this.mnuMyAllegroSold.Click += new System.EventHandler(this.mnuMyAllegroSold_Click);
            // 
            // mnuMyAllegroNotSold
            // 
            this.mnuMyAllegroNotSold.Text = "Nie sprzedałem";
            this.mnuMyAllegroNotSold.Click += new System.EventHandler(this.mnuMyAllegroNotSold_Click);
            // 
            // mnuMyAllegroWatch
            // 
            this.mnuMyAllegroWatch.Text = "Obserwuje";
            this.mnuMyAllegroWatch.Click += new System.EventHandler(this.mnuMyAllegroWatch_Click);
            // 
            // mnuMyAllegroWatchCl
            // 
            this.mnuMyAllegroWatchCl.Text = "Obswerwowałem";
            this.mnuMyAllegroWatchCl.Click += new System.EventHandler(this.mnuMyAllegroWatchCl_Click);
            // 
            // mnuMyAllegroFuture
            // 
            this.mnuMyAllegroFuture.Text = "Do wystawienia";
            this.mnuMyAllegroFuture.Click += new System.EventHandler(this.mnuMyAllegroFuture_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Text = "-";
            // 
            // menuItemTools
            // 
            this.menuItemTools.MenuItems.Add(this.menuItemTimeInAllegro);
            this.menuItemTools.MenuItems.Add(this.menuItemBilling);
            this.menuItemTools.Text = "Narzędzia";
            // 
            // menuItemTimeInAllegro
            // 
            this.menuItemTimeInAllegro.Text = "Czas w Allegro";
            this.menuItemTimeInAllegro.Click += new System.EventHandler(this.menuItemTimeInAllegro_Click);
            // 
            // menuItemBilling
            // 
            this.menuItemBilling.Text = "Mój rachunek";
            this.menuItemBilling.Click += new System.EventHandler(this.menuItemBilling_Click);
            // 
            // menuItemSettings
            // 
            this.menuItemSettings.Text = "Ustawienia";
            this.menuItemSettings.Click += new System.EventHandler(this.menuItemSettings_Click);
            // 
            // menuItemSep
            // 
            this.menuItemSep.Text = "-";
            // 
            // menuItemAbout
            // 
            this.menuItemAbout.Text = "O aplikacji";
            this.menuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);
            // 
            // menuItemNewAuctions
            // 
            this.menuItemNewAuctions.Text = "Nowe aukcje";
            this.menuItemNewAuctions.Click += new System.EventHandler(this.menuItem1_Click);
            // 
            // menuItemHelp
            // 
            this.menuItemHelp.Text = "Pomoc";
            this.menuItemHelp.Click += new System.EventHandler(this.menuItemHelp_Click);
            // 
            // menuItemRegister
            // 
            this.menuItemRegister.Text = "Rejestracja";
            this.menuItemRegister.Click += new System.EventHandler(this.menuItemRegister_Click);
            // 
            // labelTitle
            // 
            this.labelTitle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Location = new System.Drawing.Point(0, 233);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(240, 35);
            this.labelTitle.Text = "PocketAllegro 1.0";
            this.labelTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pictureBoxSplash
            // 
            this.pictureBoxSplash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBoxSplash.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSplash.Image")));
            this.pictureBoxSplash.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxSplash.Name = "pictureBoxSplash";
            this.pictureBoxSplash.Size = new System.Drawing.Size(240, 233);
            this.pictureBoxSplash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // notification1
            // 
            this.notification1.Text = "notification1";
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.pictureBoxSplash);
            this.Controls.Add(this.labelTitle);
            this.Menu = this.mainMenu1;
            this.Name = "frmMain";
            this.Text = APP_TITLE;
            this.Deactivate += new System.EventHandler(this.frmMain_Deactivate);
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
