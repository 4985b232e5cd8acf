/*
 * Form for e-mailing a listing's link. On load, the message box is filled from a registry template
 * or the default text, and the listing title and link are appended. The contact button fills the
 * address, and Send validates it before mailing through the first Pocket Outlook e-mail account.
 * Showing or hiding the input panel re-docks the scrolling panel, and the title is cleared on
 * deactivate and restored on activate.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using shell = Microsoft.WindowsMobile;
using pim = Microsoft.WindowsMobile.PocketOutlook;
using Microsoft.WindowsMobile.PocketOutlook;
using Microsoft.WindowsMobile.Forms;
using Microsoft.Win32;

namespace PocketAllegro
{
	public class frmSendMessage : Form
	{
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelfrmSendMessage;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panelBack;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.TextBox textBoxMessage;
        private OpenNETCF.Windows.Forms.Button2 btnContactDialog;
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;

        /// <summary>
        /// The parameterless constructor keeps this empty instance; Load reads its itname and itid.
        /// </summary>
        private pl.allegro.webapi.ItemInfo info = new pl.allegro.webapi.ItemInfo();

        public frmSendMessage()
		{
			InitializeComponent();
		}

        public frmSendMessage(pl.allegro.webapi.ItemInfo info)
		{
			InitializeComponent();
            this.info = info;
		}

        private void button21_Click(object sender, EventArgs e)
        {

        }

        private void btnContactDialog_Click(object sender, EventArgs e)
        {
            ChooseContactDialog contactDialog = new ChooseContactDialog();

            contactDialog.HideNew = false;

// Specify the required properties for this OutlookDialog - in this case the e-mail address
            contactDialog.RequiredProperties = new ContactProperty[]{ ContactProperty.Email1Address };

//Set the title on the dialog
            contactDialog.Title = Properties.Resources.labelChooseEmailAddress;

            DialogResult dr = contactDialog.ShowDialog();
            // Both OK and Yes count as a confirmed choice.
            if (dr == DialogResult.OK || dr == DialogResult.Yes)
            {
                // RequiredProperties limits the dialog to contacts that have this address.
                this.textBoxEmail.Text = contactDialog.SelectedContact.Email1Address;
            }
        }
       
        private void frmSendMessage_Load(object sender, EventArgs e)
		{
            this.Text = "PocketAllegro";

            // Ustawiamy pasek przewijania dla panelBack
            pResizeScrollBar();

            try 
            {
                // If the stored value is not a string, the cast throws and the catch falls back to
                // an empty template.
                this.textBoxMessage.Text = (string)Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\PocketAllegro", "MessageTpl", "");
            }
            catch (Exception)
            {
                this.textBoxMessage.Text = "";
            }
            // A template that is missing, empty or whitespace-only is replaced by the default
            // text; the listing title and the listing link follow the template.
            if (this.textBoxMessage.Text.Trim().Length == 0)
            {
                this.textBoxMessage.Text = Properties.Resources.SendMessageTemplate;
            }
            // For example, with template "Hi" and item 123, the text becomes "Hi", the escaped
            // title, then the link ending in "?item=123", each on its own line.
            this.textBoxMessage.Text += "\r\n" + StringClass.HtmlEntities(info.itname) + "\r\nhttp://www.allegro.pl/show_item.php?item=" + info.itid;

            // Resources
            labelfrmSendMessage.Text = Properties.Resources.labelfrmSendMessage;
            labelEmail.Text = Properties.Resources.labelEmail;
            labelMessage.Text = Properties.Resources.labelMessage;
            btnSend.Text = Properties.Resources.btnSend;
            btnCancel.Text = Properties.Resources.btnCancel;
        }

        //close frmSendMessage
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                // An invalid address only shows an error; nothing is sent.
                if (StringClass.ValidateEmail(this.textBoxEmail.Text))
                {
                    Cursor.Current = Cursors.WaitCursor; 

                    EmailMessage email = new EmailMessage();
                    email.To.Add(new Recipient(this.textBoxEmail.Text));
                    email.Subject = Properties.Resources.labelSendMessageSubject;
                    email.BodyText = this.textBoxMessage.Text;
         
                    using(OutlookSession session = new OutlookSession())
                    {
                        // Uses only the first configured account; any exception raised here
                        // reaches the catch below, which shows its message.
                        session.EmailAccounts[0].Send(email);
                    }

                    // Resets the cursor before the confirmation box so it is not shown with the
                    // wait cursor; the finally block also resets it on failure.
                    Cursor.Current = Cursors.Default; 
                    MessageBox.Show(Properties.Resources.labelSendMessageDone + 
                                this.textBoxEmail.Text, 
                                Properties.Resources.rscInfoCaption, 
                                MessageBoxButtons.OK, 
                                MessageBoxIcon.Asterisk, 
                                MessageBoxDefaultButton.Button1);
                }
                else
                {
                    MessageBox.Show(Properties.Resources.labelNotValidEmail, 
                                    Properties.Resources.rscErrorCaption,
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation,
                                    MessageBoxDefaultButton.Button1);
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, 
                                Properties.Resources.rscErrorCaption,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation,
                                MessageBoxDefaultButton.Button1);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void frmSendMessage_Activated(object sender, EventArgs e)
        {
            this.Text = "PocketAllegro";
        }

        private void frmSendMessage_Deactivate(object sender, EventArgs e)
        {
            // Paired with the Activated handler, which restores the title.
            this.Text = string.Empty;
        }

        private void menuItemBack_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// When the input panel is enabled, panelBack is docked to the top and shortened by 80
        /// pixels, for example from 246 to 166; otherwise Fill stretches it back over the client
        /// area. Load and the input panel's EnabledChanged event both call this.
        /// </summary>
        private void pResizeScrollBar()
        {
            // Ustawiamy pasek przewijania dla panelBack
            if (inputPanel1.Enabled)
            {
                this.panelBack.Dock = DockStyle.Top;
                this.panelBack.Height -= 80;
            }
            else
            {
                this.panelBack.Dock = DockStyle.Fill;
            }

            this.Refresh();
        }

        private void inputPanel1_EnabledChanged(object sender, EventArgs e)
        {
            pResizeScrollBar();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docked controls are laid out in reverse order of addition, so panel2 takes the top, the
        /// one-pixel panel1 sits below it as a separator, and panelBack fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSendMessage));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelfrmSendMessage = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelBack = new System.Windows.Forms.Panel();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.btnContactDialog = new OpenNETCF.Windows.Forms.Button2();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.textBoxMessage = new System.Windows.Forms.TextBox();
            this.labelMessage = new System.Windows.Forms.Label();
            this.labelEmail = new System.Windows.Forms.Label();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
            this.panel2.SuspendLayout();
            this.panelBack.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelfrmSendMessage);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 21);
            // 
            // labelfrmSendMessage
            // 
            this.labelfrmSendMessage.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelfrmSendMessage.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelfrmSendMessage.Location = new System.Drawing.Point(10, 2);
            this.labelfrmSendMessage.Name = "labelfrmSendMessage";
            this.labelfrmSendMessage.Size = new System.Drawing.Size(223, 20);
            this.labelfrmSendMessage.Text = "labelfrmSendMessage";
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
            this.panelBack.Controls.Add(this.textBoxEmail);
            this.panelBack.Controls.Add(this.btnContactDialog);
            this.panelBack.Controls.Add(this.btnCancel);
            this.panelBack.Controls.Add(this.btnSend);
            this.panelBack.Controls.Add(this.textBoxMessage);
            this.panelBack.Controls.Add(this.labelMessage);
            this.panelBack.Controls.Add(this.labelEmail);
            this.panelBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBack.Location = new System.Drawing.Point(0, 22);
            this.panelBack.Name = "panelBack";
            this.panelBack.Size = new System.Drawing.Size(240, 246);
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Location = new System.Drawing.Point(10, 18);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(182, 25);
            this.textBoxEmail.TabIndex = 5;
            // 
            // btnContactDialog
            // 
            this.btnContactDialog.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnContactDialog.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnContactDialog.Image = ((System.Drawing.Image)(resources.GetObject("btnContactDialog.Image")));
            this.btnContactDialog.ImageIndex = -1;
            this.btnContactDialog.ImageList = null;
            this.btnContactDialog.Location = new System.Drawing.Point(198, 17);
            this.btnContactDialog.Name = "btnContactDialog";
            this.btnContactDialog.Size = new System.Drawing.Size(24, 24);
            this.btnContactDialog.TabIndex = 9;
            this.btnContactDialog.Click += new System.EventHandler(this.btnContactDialog_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnCancel.Location = new System.Drawing.Point(97, 140);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 20);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "btnCancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSend
            // 
            this.btnSend.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.btnSend.Location = new System.Drawing.Point(9, 140);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(72, 20);
            this.btnSend.TabIndex = 7;
            this.btnSend.Text = "btnSend";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // textBoxMessage
            // 
            this.textBoxMessage.AcceptsReturn = true;
            this.textBoxMessage.Location = new System.Drawing.Point(10, 61);
            this.textBoxMessage.Multiline = true;
            this.textBoxMessage.Name = "textBoxMessage";
            this.textBoxMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxMessage.Size = new System.Drawing.Size(215, 73);
            this.textBoxMessage.TabIndex = 6;
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point(10, 43);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(212, 20);
            this.labelMessage.Text = "labelMessage";
            // 
            // labelEmail
            // 
            this.labelEmail.Location = new System.Drawing.Point(10, 0);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(212, 20);
            this.labelEmail.Text = "labelEmail";
            // 
            // inputPanel1
            // 
            this.inputPanel1.EnabledChanged += new System.EventHandler(this.inputPanel1_EnabledChanged);
            // 
            // frmSendMessage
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
            this.Name = "frmSendMessage";
            this.Text = "PocketAllegro";
            this.Deactivate += new System.EventHandler(this.frmSendMessage_Deactivate);
            this.Activated += new System.EventHandler(this.frmSendMessage_Activated);
            this.Load += new System.EventHandler(this.frmSendMessage_Load);
            this.panel2.ResumeLayout(false);
            this.panelBack.ResumeLayout(false);
            this.ResumeLayout(false);
        }
	}
}
