/*
 * Registers the device with a remote service. On Load the form fills its labels from resources and
 * shows the device identifier. The Register button checks the email and the identifier, sends both
 * as query parameters in an HTTP GET, and shows the server's reply in a message box. The reply is
 * read as '|'-separated fields, and the first field is the outcome.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace PocketAllegro
{
	/// <summary>
	/// Summary description for frmRegister.
	/// </summary>
	public class frmRegister : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Label labelDeviceID;
		private System.Windows.Forms.TextBox textBoxDeviceID;
		private System.Windows.Forms.Label labelEmail;
		private System.Windows.Forms.TextBox textBoxEmail;
		private System.Windows.Forms.Label labelDescr;
		private System.Windows.Forms.Button btnRegister;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label labelFrmRegister;
		private System.Windows.Forms.Panel panel1;
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.labelDeviceID = new System.Windows.Forms.Label();
			this.textBoxDeviceID = new System.Windows.Forms.TextBox();
			this.labelEmail = new System.Windows.Forms.Label();
			this.textBoxEmail = new System.Windows.Forms.TextBox();
			this.labelDescr = new System.Windows.Forms.Label();
			this.btnRegister = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.labelFrmRegister = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// labelDeviceID
			// 
			this.labelDeviceID.Location = new System.Drawing.Point(2, 24);
			this.labelDeviceID.Name = "labelDeviceID";
			this.labelDeviceID.Size = new System.Drawing.Size(220, 18);
			this.labelDeviceID.Text = "Identyfikator urządzenia:";
			// 
			// textBoxDeviceID
			// 
			this.textBoxDeviceID.Location = new System.Drawing.Point(4, 44);
			this.textBoxDeviceID.Name = "textBoxDeviceID";
			this.textBoxDeviceID.ReadOnly = true;
			this.textBoxDeviceID.Size = new System.Drawing.Size(233, 25);
			this.textBoxDeviceID.TabIndex = 1;
			this.textBoxDeviceID.Text = "textBoxDeviceID";
			// 
			// labelEmail
			// 
			this.labelEmail.Location = new System.Drawing.Point(4, 72);
			this.labelEmail.Name = "labelEmail";
			this.labelEmail.Size = new System.Drawing.Size(233, 20);
			this.labelEmail.Text = "labelEmail";
			// 
			// textBoxEmail
			// 
			this.textBoxEmail.Location = new System.Drawing.Point(4, 92);
			this.textBoxEmail.Name = "textBoxEmail";
			this.textBoxEmail.Size = new System.Drawing.Size(233, 25);
			this.textBoxEmail.TabIndex = 4;
			this.textBoxEmail.Text = "textBox2";
			// 
			// labelDescr
			// 
			this.labelDescr.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.labelDescr.Location = new System.Drawing.Point(3, 120);
			this.labelDescr.Name = "labelDescr";
			this.labelDescr.Size = new System.Drawing.Size(234, 42);
			this.labelDescr.Text = "label2";
			// 
			// btnRegister
			// 
			this.btnRegister.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.btnRegister.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.btnRegister.Location = new System.Drawing.Point(63, 222);
			this.btnRegister.Name = "btnRegister";
			this.btnRegister.Size = new System.Drawing.Size(114, 20);
			this.btnRegister.TabIndex = 6;
			this.btnRegister.Text = "button1";
			this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.labelFrmRegister);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(240, 21);
			// 
			// labelFrmRegister
			// 
			this.labelFrmRegister.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.labelFrmRegister.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.labelFrmRegister.Location = new System.Drawing.Point(10, 2);
			this.labelFrmRegister.Name = "labelFrmRegister";
			this.labelFrmRegister.Size = new System.Drawing.Size(223, 20);
			this.labelFrmRegister.Text = "labelFrmRegister";
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.SystemColors.WindowText;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 21);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(240, 1);
			// 
			// frmRegister
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.btnRegister);
			this.Controls.Add(this.labelDescr);
			this.Controls.Add(this.textBoxEmail);
			this.Controls.Add(this.labelEmail);
			this.Controls.Add(this.textBoxDeviceID);
			this.Controls.Add(this.labelDeviceID);
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "frmRegister";
			this.Text = "PocketAllegro";
			this.Load += new System.EventHandler(this.frmRegister_Load);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public frmRegister()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Runs after InitializeComponent and overwrites the designer's placeholder texts; the
		/// email box is cleared so the user starts with an empty field.
		/// </summary>
		private void frmRegister_Load(object sender, System.EventArgs e)
		{
			Text = "PocketAllegro";
			labelFrmRegister.Text = PocketAllegro.Properties.Resources.menuItemRegister;
			labelEmail.Text = PocketAllegro.Properties.Resources.labelEmail;
			labelDeviceID.Text = PocketAllegro.Properties.Resources.labelDeviceID;
			labelDescr.Text = "Prosimy o podanie poprawnego adresu e-mail.";
			textBoxDeviceID.Text = DeviceID.GetDeviceID();
			textBoxEmail.Text = string.Empty;
			btnRegister.Text = PocketAllegro.Properties.Resources.btnRegister;

			
		}

        private const string URL_REGISTER = "https://register.example/service/register.php?";
		private void btnRegister_Click(object sender, System.EventArgs e)
		{
			string email = textBoxEmail.Text.Trim();
			// Validation stops at the first failure, shows a single message and sends no request;
			// an email that passes still goes on to the device-identifier check below.
			if (!StringClass.ValidateEmail(email))
			{
				MessageBox.Show(PocketAllegro.Properties.Resources.NotValidEmail, PocketAllegro.Properties.Resources.rscErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				return;				
			}
			else if (textBoxDeviceID.Text.Trim() == string.Empty)
			{
				MessageBox.Show(PocketAllegro.Properties.Resources.NotValidDeviceID, PocketAllegro.Properties.Resources.rscErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
				return;				
			}
            try
            {
                //rejestracja wysłanie email i device id
                string sNote = string.Empty;
                // The constant ends in '?', and the d and e parameters are appended to whatever
                // CSettings.ServiceUrl returns for it. Both values are URL-encoded so that
                // characters such as '@' or '&' in the email do not break the parameters.
                string requestUrl = CSettings.ServiceUrl(URL_REGISTER) + "d=" + StringClass.UrlEncode(textBoxDeviceID.Text) + "&e=" + StringClass.UrlEncode(textBoxEmail.Text);
                Cursor.Current = Cursors.WaitCursor;
                string strRes = Utils.RequestGET(requestUrl);
                Cursor.Current = Cursors.Default;

                // A reply such as "OK|text" or "FALSE|text" shows the part after the first '|',
                // and any other first field shows a fixed server-unavailable notice. If the reply
                // has no '|', reading response[1] throws and the catch shows that exception's
                // message.
                string[] response = strRes.Split(new char[] { '|' });

                if (response[0] == "OK")
                {
                    sNote = response[1];
                }
                else if (response[0] == "FALSE")
                {
                    sNote = response[1];
                }
                else
                {
                    sNote = "Serwer tymczasowo jest niedostępny. Spróbuj ponowić próbę za kilka minut";
                }
                MessageBox.Show(sNote, PocketAllegro.Properties.Resources.rscInfoCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            }
            catch (Exception ex)
            {
                // Any failure from the request or from reading the reply ends here, with the
                // exception's message shown as an error.
                MessageBox.Show(ex.Message, PocketAllegro.Properties.Resources.rscErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                // Restores the cursor even when RequestGET throws, because the reset right after
                // that call is skipped in that case.
                Cursor.Current = Cursors.Default;
            }
        }
	}
}
