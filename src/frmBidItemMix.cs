/*
 * Two Windows CE forms let the user bid on, or buy at the buy-now price, one item described by a
 * pl.allegro.webapi.ItemInfo. Each form's Load handler fills its labels from the resources and the
 * item, sizes the quantity spinner from itquantity, and re-lays the scroll panel whenever the
 * input panel is switched on or off. frmBidItemMix offers both actions at once and hands the offer
 * to AllegroUtils.BidItem. frmBidItem settles on one mode in its constructor from itbuynowactive
 * and posts the offer to the bid service itself, retrying only while a request provably did not
 * arrive. Both ask for confirmation with BidConfirmText before anything is sent.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.IO;
using System.Net;
using System.Threading;
using System.ComponentModel;



namespace PocketAllegro
{
    public class frmBidItemMix : Form
    {
        private const string BID_URL = "https://bid.example/service/bidauction.php";
        /// <summary>
        /// The item being offered on; Load reads its name, prices and quantity, and BidItem reads
        /// its id and buy-now price.
        /// </summary>
        private pl.allegro.webapi.ItemInfo info;
        /// <summary>
        /// Object that actually sends the offer in BidItem; the form keeps the reference it was
        /// given and never replaces it.
        /// </summary>
        private AllegroUtils AllegroWS;
        private IContainer components;
        private MainMenu mainMenu1;
        private Label labelCurrentValue;
        private Label labelDescr;
        private Button btnBidItem;
        private NumericUpDown numericUpDownQnty;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
        private Label labelQnty;
        private TextBox textBoxPrice;
        private Label labelMaxPrice;
        private MenuItem menuItem1;
        private MenuItem menuItemBack;
        private Panel panelBack;
        private Label labelValue;
        private MainMenu mainMenu2;
        private Panel panel1;
        private Panel panel2;
        private Label labelFrmBidItem;
        private Button btnBidItemBuyNow;
        private Label labelPriceBuyNow;
        private Label labelBuyNow;
        /// <summary>
        /// Leaves info and AllegroWS null, and the Load handler dereferences info, so a form built
        /// this way cannot be shown without a NullReferenceException.
        /// </summary>
        public frmBidItemMix()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// InitializeComponent runs first so the controls exist; the ref parameter is only read,
        /// and the form stores the object it refers to.
        /// </summary>
        public frmBidItemMix(ref AllegroUtils a, pl.allegro.webapi.ItemInfo info)
        {
            this.InitializeComponent();
            this.info = info;
            this.AllegroWS = a;
        }

        /// <summary>
        /// Both buttons share BidItem and differ only in the flag: false sends the typed price,
        /// true the buy-now price.
        /// </summary>
        private void btnBidItem_Click(object sender, EventArgs e)
        {
            BidItem(false);
        }

        private void btnBidItemBuyNow_Click(object sender, EventArgs e)
        {
            BidItem(true);
        }

        /// <summary>
        /// A bid takes the entered price (parsed as frmBidItem does) and quantity; buy-now takes
        /// the buy-now price. After the same confirmation as frmBidItem, the offer goes through
        /// AllegroUtils.BidItem and its answer or error is shown.
        /// </summary>
        private void BidItem(bool buynow)
        {
            try
            {
                // In buy-now mode the price box is ignored, so a bad entry there cannot block a
                // purchase; otherwise a comma is mapped to a dot and the text parsed invariantly,
                // so "123,67" and "123.67" both give 123.67.
                double num = buynow ? this.info.itbuynowprice
                    : double.Parse(StringClass.Replace2(this.textBoxPrice.Text, ",", "."), CultureInfo.InvariantCulture);
                // No is the default choice; any answer other than Yes returns before the cursor
                // changes or anything is sent.
                if (MessageBox.Show(string.Format(PocketAllegro.Properties.Resources.BidConfirmText,
                    StringClass.HtmlEntities(this.info.itname), num, this.numericUpDownQnty.Value),
                    PocketAllegro.Properties.Resources.rscQuestionCaption,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                {
                    return;
                }
                Cursor.Current = Cursors.WaitCursor;
                // The price is narrowed to float and the decimal quantity cast to int; whatever
                // string BidItem returns is shown unchanged as the outcome.
                string result = AllegroWS.BidItem(this.info.itid, (float)num, (int)this.numericUpDownQnty.Value, buynow);
                Cursor.Current = Cursors.Default;
                MessageBox.Show(result, PocketAllegro.Properties.Resources.rscInfoCaption, MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            catch (FormatException)
            {
                // Reached only when the typed price is not a number, so nothing has been sent yet.
                MessageBox.Show(PocketAllegro.Properties.Resources.NoValidBidData, PocketAllegro.Properties.Resources.rscErrorCaption,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                // Catches everything else, such as an OverflowException from double.Parse or any
                // failure thrown by AllegroUtils.BidItem, and shows its message.
                MessageBox.Show(ex.Message, PocketAllegro.Properties.Resources.rscErrorCaption, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                // Runs on every path, so an exception thrown while the wait cursor is up still
                // restores the default cursor.
                Cursor.Current = Cursors.Default;
            }
        }
        private void inputPanel1_EnabledChanged(object sender, EventArgs e)
        {

        }
        private void menuItemBack_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// This form fills both prices at once: the current price goes into the editable box and
        /// the buy-now price into its own label. Bid offers the entered price and Buy now the
        /// buy-now price, both through AllegroUtils.BidItem.
        /// </summary>
        private void frmBitItemMix_Load(object sender, EventArgs e)
        {
            this.Text = "PocketAllegro";
            pResizeScrollBar();
            labelDescr.Text = StringClass.HtmlEntities(this.info.itname);
            this.labelCurrentValue.Text = PocketAllegro.Properties.Resources.labelCurrentValue;
            this.labelFrmBidItem.Text = PocketAllegro.Properties.Resources.labelFrmBidItem;
            this.labelQnty.Text = PocketAllegro.Properties.Resources.labelQnty;
            this.labelMaxPrice.Text = PocketAllegro.Properties.Resources.labelMaxPrice1;
            this.labelPriceBuyNow.Text = this.info.itbuynowprice.ToString("F") ;
            this.labelBuyNow.Text = PocketAllegro.Properties.Resources.labelMaxPrice2;
            this.btnBidItem.Text = PocketAllegro.Properties.Resources.btnBidItem1;
            this.btnBidItemBuyNow.Text = PocketAllegro.Properties.Resources.btnBidItem2;

            this.textBoxPrice.Text = this.info.itprice.ToString("F");
            this.textBoxPrice.Enabled = true;
            this.btnBidItem.Text = PocketAllegro.Properties.Resources.btnBidItem1;
            this.labelValue.Text = this.textBoxPrice.Text;
            // An item with a quantity of 1 or less (including 0) hides the spinner and fixes the
            // quantity at 1, which is always what gets sent.
            if (this.info.itquantity <= 1)
            {
                this.numericUpDownQnty.Enabled = false;
                this.numericUpDownQnty.Visible = false;
                this.labelQnty.Visible = false;
                this.numericUpDownQnty.Value = 1;
            }
            else
            {
                this.numericUpDownQnty.Minimum = 1;
                // For itquantity 5 the user can pick 1 to 5; Maximum is at least 2 here, so the
                // following Value of 1 is always in range.
                this.numericUpDownQnty.Maximum = (decimal)this.info.itquantity;
                this.numericUpDownQnty.Value = 1;
                this.numericUpDownQnty.Visible = true;
                this.numericUpDownQnty.Enabled = true;
                this.labelQnty.Visible = true;
            }
            this.menuItemBack.Text = PocketAllegro.Properties.Resources.menuItemBack;
        }
        /// <summary>
        /// With the input panel on, panelBack is docked to the top and made 80 pixels shorter,
        /// leaving room below it; with it off, Fill gives the panel the whole client area again.
        /// </summary>
        private void pResizeScrollBar()
        {
            if (this.inputPanel1.Enabled)
            {
                panelBack.Dock = DockStyle.Top;
                panelBack.Height = panelBack.Height - 80;
            }
            else
            {
                panelBack.Dock = DockStyle.Fill;
            }
            this.Refresh();
        }
        /// <summary>
        /// Fired when the input panel is shown or hidden, so the layout follows it.
        /// </summary>
        private void inputPanel1_EnabledChanged_1(object sender, EventArgs e)
        {
            pResizeScrollBar();
        }
        private void menuItemBack_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Releases the component container when one exists before the base form disposes its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and wires the controls. panel2 is added last, so docking places it at the top
        /// first, then the one-pixel panel1 below it, and panelBack fills what remains. The Back
        /// item and the input panel are hooked to the _1 handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.labelCurrentValue = new System.Windows.Forms.Label();
            this.labelDescr = new System.Windows.Forms.Label();
            this.btnBidItem = new System.Windows.Forms.Button();
            this.numericUpDownQnty = new System.Windows.Forms.NumericUpDown();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
            this.labelQnty = new System.Windows.Forms.Label();
            this.textBoxPrice = new System.Windows.Forms.TextBox();
            this.labelMaxPrice = new System.Windows.Forms.Label();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItemBack = new System.Windows.Forms.MenuItem();
            this.panelBack = new System.Windows.Forms.Panel();
            this.labelPriceBuyNow = new System.Windows.Forms.Label();
            this.labelBuyNow = new System.Windows.Forms.Label();
            this.btnBidItemBuyNow = new System.Windows.Forms.Button();
            this.labelValue = new System.Windows.Forms.Label();
            this.mainMenu2 = new System.Windows.Forms.MainMenu();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelFrmBidItem = new System.Windows.Forms.Label();
            this.panelBack.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelCurrentValue
            // 
            this.labelCurrentValue.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelCurrentValue.Location = new System.Drawing.Point(8, 39);
            this.labelCurrentValue.Name = "labelCurrentValue";
            this.labelCurrentValue.Size = new System.Drawing.Size(157, 20);
            this.labelCurrentValue.Text = "labelCurrentValue";
            // 
            // labelDescr
            // 
            this.labelDescr.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelDescr.Location = new System.Drawing.Point(8, 3);
            this.labelDescr.Name = "labelDescr";
            this.labelDescr.Size = new System.Drawing.Size(223, 33);
            this.labelDescr.Text = "label1";
            // 
            // btnBidItem
            // 
            this.btnBidItem.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnBidItem.Location = new System.Drawing.Point(15, 141);
            this.btnBidItem.Name = "btnBidItem";
            this.btnBidItem.Size = new System.Drawing.Size(96, 20);
            this.btnBidItem.TabIndex = 4;
            this.btnBidItem.Text = "Licytuj";
            this.btnBidItem.Click += new System.EventHandler(this.btnBidItem_Click);
            // 
            // numericUpDownQnty
            // 
            this.numericUpDownQnty.Enabled = false;
            this.numericUpDownQnty.Location = new System.Drawing.Point(158, 108);
            this.numericUpDownQnty.Name = "numericUpDownQnty";
            this.numericUpDownQnty.Size = new System.Drawing.Size(61, 26);
            this.numericUpDownQnty.TabIndex = 3;
            // 
            // inputPanel1
            // 
            this.inputPanel1.EnabledChanged += new System.EventHandler(this.inputPanel1_EnabledChanged_1);
            // 
            // labelQnty
            // 
            this.labelQnty.Location = new System.Drawing.Point(8, 113);
            this.labelQnty.Name = "labelQnty";
            this.labelQnty.Size = new System.Drawing.Size(157, 20);
            this.labelQnty.Text = "labelQnty";
            // 
            // textBoxPrice
            // 
            this.textBoxPrice.Location = new System.Drawing.Point(158, 81);
            this.textBoxPrice.Name = "textBoxPrice";
            this.textBoxPrice.Size = new System.Drawing.Size(64, 25);
            this.textBoxPrice.TabIndex = 1;
            this.textBoxPrice.Text = "123,67";
            // 
            // labelMaxPrice
            // 
            this.labelMaxPrice.Location = new System.Drawing.Point(8, 85);
            this.labelMaxPrice.Name = "labelMaxPrice";
            this.labelMaxPrice.Size = new System.Drawing.Size(157, 20);
            this.labelMaxPrice.Text = "labelMaxPrice";
            // 
            // menuItem1
            // 
            this.menuItem1.Enabled = false;
            this.menuItem1.Text = " ";
            // 
            // menuItemBack
            // 
            this.menuItemBack.Text = "Wstecz";
            this.menuItemBack.Click += new System.EventHandler(this.menuItemBack_Click_1);
            // 
            // panelBack
            // 
            this.panelBack.AutoScroll = true;
            this.panelBack.Controls.Add(this.labelPriceBuyNow);
            this.panelBack.Controls.Add(this.labelBuyNow);
            this.panelBack.Controls.Add(this.btnBidItemBuyNow);
            this.panelBack.Controls.Add(this.labelValue);
            this.panelBack.Controls.Add(this.labelCurrentValue);
            this.panelBack.Controls.Add(this.labelDescr);
            this.panelBack.Controls.Add(this.btnBidItem);
            this.panelBack.Controls.Add(this.numericUpDownQnty);
            this.panelBack.Controls.Add(this.labelQnty);
            this.panelBack.Controls.Add(this.textBoxPrice);
            this.panelBack.Controls.Add(this.labelMaxPrice);
            this.panelBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBack.Location = new System.Drawing.Point(0, 22);
            this.panelBack.Name = "panelBack";
            this.panelBack.Size = new System.Drawing.Size(240, 246);
            // 
            // labelPriceBuyNow
            // 
            this.labelPriceBuyNow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelPriceBuyNow.Location = new System.Drawing.Point(158, 60);
            this.labelPriceBuyNow.Name = "labelPriceBuyNow";
            this.labelPriceBuyNow.Size = new System.Drawing.Size(75, 20);
            this.labelPriceBuyNow.Text = "label1";
            // 
            // labelBuyNow
            // 
            this.labelBuyNow.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelBuyNow.Location = new System.Drawing.Point(8, 60);
            this.labelBuyNow.Name = "labelBuyNow";
            this.labelBuyNow.Size = new System.Drawing.Size(157, 20);
            this.labelBuyNow.Text = "labelBuyNow";
            // 
            // btnBidItemBuyNow
            // 
            this.btnBidItemBuyNow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBidItemBuyNow.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnBidItemBuyNow.Location = new System.Drawing.Point(129, 141);
            this.btnBidItemBuyNow.Name = "btnBidItemBuyNow";
            this.btnBidItemBuyNow.Size = new System.Drawing.Size(96, 20);
            this.btnBidItemBuyNow.TabIndex = 7;
            this.btnBidItemBuyNow.Text = "Kup Teraz";
            this.btnBidItemBuyNow.Click += new System.EventHandler(this.btnBidItemBuyNow_Click);
            // 
            // labelValue
            // 
            this.labelValue.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelValue.Location = new System.Drawing.Point(158, 39);
            this.labelValue.Name = "labelValue";
            this.labelValue.Size = new System.Drawing.Size(75, 20);
            this.labelValue.Text = "label1";
            // 
            // mainMenu2
            // 
            this.mainMenu2.MenuItems.Add(this.menuItemBack);
            this.mainMenu2.MenuItems.Add(this.menuItem1);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(240, 1);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelFrmBidItem);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 21);
            // 
            // labelFrmBidItem
            // 
            this.labelFrmBidItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelFrmBidItem.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelFrmBidItem.Location = new System.Drawing.Point(10, 2);
            this.labelFrmBidItem.Name = "labelFrmBidItem";
            this.labelFrmBidItem.Size = new System.Drawing.Size(223, 20);
            this.labelFrmBidItem.Text = "labelFrmBidItem";
            // 
            // frmBidItemMix
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.panelBack);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Menu = this.mainMenu2;
            this.Name = "frmBidItemMix";
            this.Text = "PocketAllegro";
            this.Load += new System.EventHandler(this.frmBitItemMix_Load);
            this.panelBack.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
    /// <summary>
    /// Single-mode form: the constructor decides between bid and buy-now, and the click handler
    /// builds and posts the offer itself instead of using AllegroUtils.
    /// </summary>
    public class frmBidItem : Form
    {
        /// <summary>
        /// Passed through CSettings.ServiceUrl on every attempt to get the address the request is
        /// sent to.
        /// </summary>
        private const string BID_URL = "https://bid.example/service/bidauction.php";
        private IContainer components;

        private MainMenu mainMenu1;
        private Panel panel2;
        private Label labelFrmBidItem;
        private Panel panel1;
        private Panel panelBack;
        private Label labelMaxPrice;
        private TextBox textBoxPrice;
        private Label labelQnty;
        private Button btnBidItem;
        private NumericUpDown numericUpDownQnty;
        private MenuItem menuItem1;
        private MenuItem menuItemBack;
        private Label labelDescr;
        private Label labelValue;
        private Label labelCurrentValue;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;

        private pl.allegro.webapi.ItemInfo info;
        /// <summary>
        /// Set once by the constructor; picks the price label, the shown price, whether the price
        /// can be edited, the button text and the type field of the post.
        /// </summary>
        private bool isbuynow;
        private AllegroUtils AllegroWS;
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItemBack = new System.Windows.Forms.MenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelFrmBidItem = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelBack = new System.Windows.Forms.Panel();
            this.labelValue = new System.Windows.Forms.Label();
            this.labelCurrentValue = new System.Windows.Forms.Label();
            this.labelDescr = new System.Windows.Forms.Label();
            this.btnBidItem = new System.Windows.Forms.Button();
            this.numericUpDownQnty = new System.Windows.Forms.NumericUpDown();
            this.labelQnty = new System.Windows.Forms.Label();
            this.textBoxPrice = new System.Windows.Forms.TextBox();
            this.labelMaxPrice = new System.Windows.Forms.Label();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
            this.panel2.SuspendLayout();
            this.panelBack.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItemBack);
            this.mainMenu1.MenuItems.Add(this.menuItem1);
            // 
            // menuItem1
            // 
            this.menuItem1.Enabled = false;
            this.menuItem1.Text = " ";
            // 
            // menuItemBack
            // 
            this.menuItemBack.Text = "Wstecz";
            this.menuItemBack.Click += new System.EventHandler(this.menuItemBack_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelFrmBidItem);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 21);
            // 
            // labelFrmBidItem
            // 
            this.labelFrmBidItem.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelFrmBidItem.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelFrmBidItem.Location = new System.Drawing.Point(10, 2);
            this.labelFrmBidItem.Name = "labelFrmBidItem";
            this.labelFrmBidItem.Size = new System.Drawing.Size(223, 20);
            this.labelFrmBidItem.Text = "labelFrmBidItem";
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
            this.panelBack.Controls.Add(this.labelValue);
            this.panelBack.Controls.Add(this.labelCurrentValue);
            this.panelBack.Controls.Add(this.labelDescr);
            this.panelBack.Controls.Add(this.btnBidItem);
            this.panelBack.Controls.Add(this.numericUpDownQnty);
            this.panelBack.Controls.Add(this.labelQnty);
            this.panelBack.Controls.Add(this.textBoxPrice);
            this.panelBack.Controls.Add(this.labelMaxPrice);
            this.panelBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBack.Location = new System.Drawing.Point(0, 22);
            this.panelBack.Name = "panelBack";
            this.panelBack.Size = new System.Drawing.Size(240, 246);
            // 
            // labelValue
            // 
            this.labelValue.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelValue.Location = new System.Drawing.Point(158, 44);
            this.labelValue.Name = "labelValue";
            this.labelValue.Size = new System.Drawing.Size(75, 20);
            this.labelValue.Text = "label1";
            // 
            // labelCurrentValue
            // 
            this.labelCurrentValue.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelCurrentValue.Location = new System.Drawing.Point(8, 44);
            this.labelCurrentValue.Name = "labelCurrentValue";
            this.labelCurrentValue.Size = new System.Drawing.Size(157, 20);
            this.labelCurrentValue.Text = "labelCurrentValue";
            // 
            // labelDescr
            // 
            this.labelDescr.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelDescr.Location = new System.Drawing.Point(8, 3);
            this.labelDescr.Name = "labelDescr";
            this.labelDescr.Size = new System.Drawing.Size(223, 33);
            this.labelDescr.Text = "label1";
            // 
            // btnBidItem
            // 
            this.btnBidItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBidItem.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnBidItem.Location = new System.Drawing.Point(83, 129);
            this.btnBidItem.Name = "btnBidItem";
            this.btnBidItem.Size = new System.Drawing.Size(72, 20);
            this.btnBidItem.TabIndex = 4;
            this.btnBidItem.Text = "Licytuj";
            this.btnBidItem.Click += new System.EventHandler(this.btnBidItem_Click);
            // 
            // numericUpDownQnty
            // 
            this.numericUpDownQnty.Enabled = false;
            this.numericUpDownQnty.Location = new System.Drawing.Point(158, 92);
            this.numericUpDownQnty.Name = "numericUpDownQnty";
            this.numericUpDownQnty.Size = new System.Drawing.Size(61, 26);
            this.numericUpDownQnty.TabIndex = 3;
            // 
            // labelQnty
            // 
            this.labelQnty.Location = new System.Drawing.Point(8, 97);
            this.labelQnty.Name = "labelQnty";
            this.labelQnty.Size = new System.Drawing.Size(157, 20);
            this.labelQnty.Text = "labelQnty";
            // 
            // textBoxPrice
            // 
            this.textBoxPrice.Location = new System.Drawing.Point(158, 65);
            this.textBoxPrice.Name = "textBoxPrice";
            this.textBoxPrice.Size = new System.Drawing.Size(64, 25);
            this.textBoxPrice.TabIndex = 1;
            this.textBoxPrice.Text = "123,67";
            // 
            // labelMaxPrice
            // 
            this.labelMaxPrice.Location = new System.Drawing.Point(8, 69);
            this.labelMaxPrice.Name = "labelMaxPrice";
            this.labelMaxPrice.Size = new System.Drawing.Size(157, 20);
            this.labelMaxPrice.Text = "labelMaxPrice";
            // 
            // inputPanel1
            // 
            this.inputPanel1.EnabledChanged += new System.EventHandler(this.inputPanel1_EnabledChanged);
            // 
            // frmBidItem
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
            this.Name = "frmBidItem";
            this.Text = "PocketAllegro";
            this.Deactivate += new System.EventHandler(this.frmBidItem_Deactivate);
            this.Activated += new System.EventHandler(this.frmBidItem_Activated);
            this.Load += new System.EventHandler(this.frmBidItem_Load);
            this.panel2.ResumeLayout(false);
            this.panelBack.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// Releases the component container when one exists, then lets the base form dispose the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Only an itbuynowactive of exactly 1 selects buy-now; 0, 2 or any other value leaves the
        /// form in bid mode.
        /// </summary>
        public frmBidItem(ref AllegroUtils a, pl.allegro.webapi.ItemInfo info)
        {
            this.InitializeComponent();
            this.info = info;
            this.AllegroWS = a;

            if (this.info.itbuynowactive == 1)
            {
                this.isbuynow = true;
                return;
            }
            this.isbuynow = false;
        }
        public int ParseValue()
        {
            return 0;
        }
        /// <summary>
        /// Load uses isbuynow, so it depends on the constructor having run with a non-null info.
        /// </summary>
        private void frmBidItem_Load(object sender, EventArgs e)
        {
            this.Text = "PocketAllegro";
            pResizeScrollBar();
            labelDescr.Text = StringClass.HtmlEntities(this.info.itname);
            this.labelCurrentValue.Text = PocketAllegro.Properties.Resources.labelCurrentValue;
            this.labelFrmBidItem.Text = PocketAllegro.Properties.Resources.labelFrmBidItem;
            this.labelQnty.Text = PocketAllegro.Properties.Resources.labelQnty;

            // Buy-now shows the buy-now price in a disabled box, so the price the click handler
            // parses and posts is always the buy-now price.
            if (this.isbuynow)
            {
                this.labelMaxPrice.Text = PocketAllegro.Properties.Resources.labelMaxPrice2;
                this.textBoxPrice.Text = this.info.itbuynowprice.ToString("F");
                this.textBoxPrice.Enabled = false;
                this.btnBidItem.Text = PocketAllegro.Properties.Resources.btnBidItem2;
            }
            else
            {
                this.labelMaxPrice.Text = PocketAllegro.Properties.Resources.labelMaxPrice1;
                this.textBoxPrice.Text = this.info.itprice.ToString("F");
                this.textBoxPrice.Enabled = true;
                this.btnBidItem.Text = PocketAllegro.Properties.Resources.btnBidItem1;
            }
            // Copies the box text, so in buy-now mode this label shows the buy-now price rather
            // than the current one.
            this.labelValue.Text = this.textBoxPrice.Text;
            if (this.info.itquantity <= 1)
            {
                this.numericUpDownQnty.Enabled = false;
                this.numericUpDownQnty.Visible = false;
                this.labelQnty.Visible = false;
                this.numericUpDownQnty.Value = 1;
            }
            else
            {
                this.numericUpDownQnty.Minimum = 1;
                this.numericUpDownQnty.Maximum = (decimal)this.info.itquantity;
                this.numericUpDownQnty.Value = 1;
                this.numericUpDownQnty.Visible = true;
                this.numericUpDownQnty.Enabled = true;
                this.labelQnty.Visible = true;
            }
            this.menuItemBack.Text = PocketAllegro.Properties.Resources.menuItemBack;
        }
        private void menuItemBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmBidItem_Activated(object sender, EventArgs e)
        {
        }
        private void frmBidItem_Deactivate(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Flow: normalise the quantity, parse the price, confirm, read the stored login, post the
        /// offer with limited retries, then show the second '|' field of the reply.
        /// </summary>
        private void btnBidItem_Click(object sender, EventArgs e)
        {
            double num = 0.0;

            try
            {
                // When the spinner is shown, its value is parsed as an int and written back; a
                // value that does not parse, or is out of range, leaves it unchanged because the
                // exception is ignored.
                if (this.numericUpDownQnty.Visible == true)
                {
                    int inof2 = int.Parse(this.numericUpDownQnty.Value.ToString());
                    this.numericUpDownQnty.Value = inof2;
                }
            }
            catch (Exception) { }

            try
            {
                // Same parsing as frmBidItemMix: a comma is mapped to a dot and the text read with
                // the invariant culture. A FormatException here skips the dialog and lands in the
                // outer catch.
                string text = StringClass.Replace2(this.textBoxPrice.Text, ",", ".");
                num = double.Parse(text, CultureInfo.InvariantCulture);
                if (MessageBox.Show(string.Format(PocketAllegro.Properties.Resources.BidConfirmText,
                    StringClass.HtmlEntities(this.info.itname), num, this.numericUpDownQnty.Value),
                    PocketAllegro.Properties.Resources.rscQuestionCaption,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    bool autologin;
                    string userName;
                    string accountPass;
                    string country, soapUrl, webKey;
                    // Only userName and accountPass are used below; the other settings are read
                    // because the method returns them all through out parameters.
                    frmMain.LoadSettigs(out userName, out accountPass, out country, out soapUrl, out webKey, out autologin);
                    Stream stream = null;
                    WebResponse webResponse = null;
                    
                    try
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        string text2 = string.Empty;
                        string postData = string.Empty;
                        HttpWebRequest webRequest = null;
                        Stream requestStream = null;
                        StreamReader streamReader = null;
                        string textResult = string.Empty;
                        bool retry = false;
                        int retryCounter = 0;
                        // Each pass builds a fresh request, because a used HttpWebRequest cannot
                        // be sent again. A pass that failed before the request reached the bid
                        // service adds one to retryCounter and loops again while the counter is
                        // under 5, so at most five attempts are made. Any other failure, or the
                        // fifth, is thrown: a request that may have reached the service is not
                        // sent again, so a bid or a purchase is not placed twice.
                        do
                        {
                            retry = false;
                            try
                            {
                                text2 = CSettings.ServiceUrl(BID_URL);
                                webRequest = (HttpWebRequest)WebRequest.Create(text2);
                                webRequest.Method = "POST";
                                // Two minutes in milliseconds for each attempt.
                                webRequest.Timeout = 120000;
                                webRequest.ContentType = "application/x-www-form-urlencoded";
                                webRequest.AllowWriteStreamBuffering = true;
                                // Login and price are URL-encoded. The item id, quantity and
                                // device id go in as they are, and type is 2 for buy-now or 1 for
                                // a bid.
                                postData = "user=" + StringClass.UrlEncode(userName);
                                postData = postData + "&pass=" + StringClass.UrlEncode(accountPass);
                                postData = postData + "&item_id=" + this.info.itid;
                                postData = postData + "&price=" + StringClass.UrlEncode(string.Format("{0:F2}", (float)num));
                                postData = postData + "&qnty=" + this.numericUpDownQnty.Value;
                                postData = postData + "&d=" + DeviceID.GetDeviceID();
                                if (this.isbuynow)
                                {
                                    postData += "&type=2";
                                }
                                else
                                {
                                    postData += "&type=1";
                                }
                                // ContentLength must be the UTF-8 byte count, not the string
                                // length, or a non-ASCII login would send a wrong length.
                                byte[] bytes = Encoding.UTF8.GetBytes(postData);
                                webRequest.ContentLength = (long)bytes.Length;
                                requestStream = webRequest.GetRequestStream();
                                requestStream.Write(bytes, 0, bytes.Length);
                                requestStream.Close();
                                // Once the request has been written, a failure here may leave an
                                // offer already received, which is why the catch below asks
                                // NotDelivered before retrying.
                                webResponse = webRequest.GetResponse();
                                stream = webResponse.GetResponseStream();
                                streamReader = new StreamReader(stream);
                                textResult = streamReader.ReadToEnd();
                                webResponse.Close();
                            }
                            catch (Exception ex)
                            {
                                retryCounter++;
                                if (retryCounter < 5 && Utils.NotDelivered(ex))
                                    retry = true;
                                else
                                    throw;
                            }
                        }
                        while (retry);

                        string text3 = StringClass.HtmlEntities(textResult);
                        string[] array = text3.Split('|');
                        string title = PocketAllegro.Properties.Resources.rscInfoCaption;
                        // The reply is split on '|' and its second field is shown. A reply with no
                        // '|' has no index 1, so this throws. The outer catch then reports it as
                        // NoValidBidData.
                        string text4 = array[1];
                        Cursor.Current = Cursors.Default;
                        MessageBox.Show(text4, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                            MessageBoxDefaultButton.Button1);
                        Console.WriteLine(textResult);
                    }
                    catch (WebException wex)
                    {
                        // A WebException rethrown by the loop lands here; closing its response
                        // frees the connection before the message is shown.
                        if (wex.Response != null)
                            wex.Response.Close();
                        string title = PocketAllegro.Properties.Resources.rscErrorCaption;
                        MessageBox.Show(wex.Message, title, MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                            MessageBoxDefaultButton.Button1);
                    }
                    finally
                    {
                        // Closes the last response again, covering paths that threw after
                        // GetResponse but before its Close.
                        Cursor.Current = Cursors.Default;
                        if (webResponse != null)
                            webResponse.Close();
                    }
                }
            }
            catch (Exception)
            {
                // Catches parse failures, a reply without a second field, and any non-web
                // exception, all reported with the same NoValidBidData message.
                num = 0.0;
                string title = PocketAllegro.Properties.Resources.rscErrorCaption;
                MessageBox.Show(PocketAllegro.Properties.Resources.NoValidBidData, title, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }
        /// <summary>
        /// Same layout rule as frmBidItemMix: shorten and top-dock panelBack while the input panel
        /// is on, otherwise fill.
        /// </summary>
        private void pResizeScrollBar()
        {
            if (this.inputPanel1.Enabled)
            {
                panelBack.Dock = DockStyle.Top;
                panelBack.Height = panelBack.Height - 80;
            }
            else
            {
                panelBack.Dock = DockStyle.Fill;
            }
            this.Refresh();
        }
        private void inputPanel1_EnabledChanged(object sender, EventArgs e)
        {
            pResizeScrollBar();
        }

    }
}
