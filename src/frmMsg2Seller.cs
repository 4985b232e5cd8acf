/*
 * A form for writing a message to the seller of one item and posting it to a web service. On load,
 * the labels are filled from resources, and the header is formatted with the seller's login. On
 * send, the text is checked to be non-empty, and a URL-encoded form body is built from the stored
 * credentials, the item data and the device id. That body is POSTed with limited retries; the
 * result is shown, and the form closes on success. When the input panel is toggled, the scrolling
 * panel is resized.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Data;
using Microsoft.WindowsMobile.PocketOutlook;
using PocketAllegro.pl.allegro.webapi;

namespace PocketAllegro
{
	public class frmMsg2Seller : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label labelSellerMsg;
		private System.Windows.Forms.Panel panel1;
		private OpenNETCF.Windows.Forms.CheckBox2 checkBoxSendCopy;
		private System.Windows.Forms.TextBox textBoxMsg;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnSend;
		private System.Windows.Forms.Panel panelBack;
		private System.Windows.Forms.Label labelMsg;
		private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;
		const string URL_SEND2SELLER = "https://service.example/service/sendmsg2seller.php";
		/// <summary>
		/// The item the message concerns; the constructor replaces this default instance with the
		/// caller's.
		/// </summary>
		ItemInfo info = new ItemInfo();

		public frmMsg2Seller(ItemInfo info)
		{
			InitializeComponent();
			this.info = info;
		}


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.panel2 = new System.Windows.Forms.Panel();
			this.labelSellerMsg = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panelBack = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnSend = new System.Windows.Forms.Button();
			this.checkBoxSendCopy = new OpenNETCF.Windows.Forms.CheckBox2();
			this.textBoxMsg = new System.Windows.Forms.TextBox();
			this.labelMsg = new System.Windows.Forms.Label();
			this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
			this.panel2.SuspendLayout();
			this.panelBack.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.labelSellerMsg);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(240, 21);
			// 
			// labelSellerMsg
			// 
			this.labelSellerMsg.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.labelSellerMsg.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.labelSellerMsg.Location = new System.Drawing.Point(10, 2);
			this.labelSellerMsg.Name = "labelSellerMsg";
			this.labelSellerMsg.Size = new System.Drawing.Size(230, 20);
			this.labelSellerMsg.Text = "labelSellerMsg";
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
			this.panelBack.Controls.Add(this.btnCancel);
			this.panelBack.Controls.Add(this.btnSend);
			this.panelBack.Controls.Add(this.checkBoxSendCopy);
			this.panelBack.Controls.Add(this.textBoxMsg);
			this.panelBack.Controls.Add(this.labelMsg);
			this.panelBack.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelBack.Location = new System.Drawing.Point(0, 22);
			this.panelBack.Name = "panelBack";
			this.panelBack.Size = new System.Drawing.Size(240, 246);
			// 
			// btnCancel
			//
			this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.btnCancel.Location = new System.Drawing.Point(99, 134);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(72, 20);
			this.btnCancel.TabIndex = 10;
			this.btnCancel.Text = "btnCancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnSend
			// 
			this.btnSend.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
			this.btnSend.Location = new System.Drawing.Point(11, 134);
			this.btnSend.Name = "btnSend";
			this.btnSend.Size = new System.Drawing.Size(72, 20);
			this.btnSend.TabIndex = 9;
			this.btnSend.Text = "btnSend";
			this.btnSend.Click += new System.EventHandler(this.btnSend_Click_1);
			// 
			// checkBoxSendCopy
			// 
			this.checkBoxSendCopy.CheckAlign = ((System.Drawing.ContentAlignment)(System.Drawing.ContentAlignment.TopLeft));
			this.checkBoxSendCopy.CheckBoxColor = System.Drawing.SystemColors.ControlText;
			this.checkBoxSendCopy.Checked = true;
			this.checkBoxSendCopy.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxSendCopy.Location = new System.Drawing.Point(10, 108);
			this.checkBoxSendCopy.Name = "checkBoxSendCopy";
			this.checkBoxSendCopy.Size = new System.Drawing.Size(223, 20);
			this.checkBoxSendCopy.TabIndex = 2;
			this.checkBoxSendCopy.Text = "checkBoxSendCopy";
			// 
			// textBoxMsg
			// 
			this.textBoxMsg.AcceptsReturn = true;
			this.textBoxMsg.Location = new System.Drawing.Point(10, 18);
			this.textBoxMsg.Multiline = true;
			this.textBoxMsg.Name = "textBoxMsg";
			this.textBoxMsg.Size = new System.Drawing.Size(223, 86);
			this.textBoxMsg.TabIndex = 1;
			// 
			// labelMsg
			// 
			this.labelMsg.Location = new System.Drawing.Point(10, 0);
			this.labelMsg.Name = "labelMsg";
			this.labelMsg.Size = new System.Drawing.Size(227, 20);
			this.labelMsg.Text = "labelMsg";
			// 
			// inputPanel1
			// 
			this.inputPanel1.EnabledChanged += new System.EventHandler(this.inputPanel1_EnabledChanged);
			// 
			// frmMsg2Seller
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
			this.Name = "frmMsg2Seller";
			this.Text = "PocketAllegro";
			this.Deactivate += new System.EventHandler(this.frmMsg2Seller_Deactivate);
			this.Activated += new System.EventHandler(this.frmMsg2Seller_Activated);
			this.Load += new System.EventHandler(this.frmMsg2Seller_Load);
			this.panel2.ResumeLayout(false);
			this.panelBack.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void btnSend_Click(object sender, System.EventArgs e)
		{
			
		}
		/// <summary>
		/// Closes the form without sending anything.
		/// </summary>
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void frmMsg2Seller_Load(object sender, System.EventArgs e)
		{
		  this.Text = "PocketAllegro";

		  // The resource string is a format whose placeholder receives the seller's login.
		  labelSellerMsg.Text = String.Format(PocketAllegro.Properties.Resources.labelSellerMsg,
		                                      info.itsellerlogin);

		  labelMsg.Text = PocketAllegro.Properties.Resources.labelMsg;
		  checkBoxSendCopy.Text = PocketAllegro.Properties.Resources.checkBoxSendCopy;
		  btnCancel.Text = PocketAllegro.Properties.Resources.btnCancel;
		  btnSend.Text = PocketAllegro.Properties.Resources.btnSend;

		}

		private void frmMsg2Seller_Activated(object sender, System.EventArgs e)
		{
			
		}

		private void frmMsg2Seller_Deactivate(object sender, System.EventArgs e)
		{
			
		}

		private void btnSend_Click_1(object sender, System.EventArgs e)
		{
		  // Whitespace-only text counts as empty: "  " trims to length 0, so a warning appears and
		  // nothing is sent.
		  if (textBoxMsg.Text.Trim().Length <= 0)
		  {
		    MessageBox.Show(PocketAllegro.Properties.Resources.MessageBoxEmpty,
		                  PocketAllegro.Properties.Resources.rscErrorCaption,
		                  MessageBoxButtons.OK,
		                  MessageBoxIcon.Warning, 
		                  MessageBoxDefaultButton.Button1);
		    return;
		  }

			string username;
			string pwd;
			string proxy;
			string proxyusername;
			string proxypasswd;
			bool bUseProxy;

			string sellerID  = info.itsellerid.ToString();
			string itemID    = info.itid.ToString();
			// The message text passes through pl2ascii before URL-encoding, while the item name
			// passes through HtmlEntities.
			string message   = StringClass.UrlEncode(StringClass.pl2ascii(textBoxMsg.Text));
			string itemname  = StringClass.UrlEncode(StringClass.HtmlEntities(info.itname));
			// The subject is built from a fixed prefix, the HTML-entity-encoded item name and the
			// item id in parentheses, and is then URL-encoded as a whole.
			string subject   = StringClass.UrlEncode(String.Concat("Pytanie o przedmiot:",
			  StringClass.HtmlEntities(info.itname), " (numer: ", info.itid, ")"));
			string copy2me   = "";

			UTF8Encoding encoding   = null;
			Stream RequestStream    = null;
			HttpWebRequest httpWReq = null;
			byte[] requestBytes = null;
			string requestData  = "";

			int retry = 0;
			bool req = false;

			Cursor.Current = Cursors.WaitCursor;

			// copy_to_me is sent as "1" when the box is checked and as an empty value otherwise.
			if (checkBoxSendCopy.Checked)
			{
			  copy2me = "1";
			}

			// Reads the stored credentials and proxy settings; only the username and password are
			// used here.
			frmMain.LoadSettigs(out username, out pwd, out proxy, 
			                        out proxyusername, out proxypasswd,
                                    out bUseProxy);

			try 
			{

			  // The body is encoded to UTF-8 bytes once, before the loop, so every attempt sends
			  // identical bytes.
			  encoding = new UTF8Encoding();
			
			  //// kodujemy dane formularza jako tablice bajtow
			  requestData = "user=" + StringClass.UrlEncode(username);
			  requestData = requestData + "&pass=" + StringClass.UrlEncode(pwd);
			  requestData = requestData + "&item_id="    + itemID;
			  requestData = requestData + "&subject="    + subject;
			  requestData = requestData + "&itemname="   + itemname;
			  requestData = requestData + "&uid="        + sellerID;
			  requestData = requestData + "&message="    + message;
			  requestData = requestData + "&d=" + DeviceID.GetDeviceID();
			  requestData = requestData + "&message="    + message;
			  requestData = requestData + "&copy_to_me=" + copy2me;

			  requestBytes = encoding.GetBytes(requestData);

			  retry = 0;
			  req = false;
			  // This makes at most five attempts. A failure before the request reached the service
			  // increments retry, and the loop repeats only while retry is below 5. Any other
			  // failure, or the fifth, is thrown and shown: a message that may have been delivered
			  // is not sent again.
			  do {
				try 
				{
				  req = false;
				  // A new request is created for each attempt, with the service URL passed through
				  // CSettings.ServiceUrl.
				  httpWReq = (HttpWebRequest)WebRequest.Create(CSettings.ServiceUrl(URL_SEND2SELLER));
				  httpWReq.AllowWriteStreamBuffering = true;
				  // POST
				  httpWReq.Method = "POST";
				  httpWReq.ContentType = "application/x-www-form-urlencoded";
				  // This must equal the number of bytes written below, not the character count of
				  // requestData.
				  httpWReq.ContentLength = requestBytes.Length;
				  RequestStream = httpWReq.GetRequestStream();
				  RequestStream.Write(requestBytes, 0, requestBytes.Length);
				  RequestStream.Close();
				  // The response is closed without being read; reaching this line counts as
				  // success and ends the loop, because req stays false.
				  httpWReq.GetResponse().Close();

				}
				catch (Exception ex)
				{
				  retry++;
				  if (retry < 5 && Utils.NotDelivered(ex))
				  {
					req = true;
				  }
				  else
				  {
					throw;
				  }
				}
			  } while (req == true);
			  MessageBox.Show(PocketAllegro.Properties.Resources.MessageSent,
			                                PocketAllegro.Properties.Resources.rscInfoCaption,
			                                MessageBoxButtons.OK,
			                                MessageBoxIcon.Warning,
			                                MessageBoxDefaultButton.Button1);
			  Close();
			}
			catch (Exception ex)
			{
			  // A failure rethrown from the loop, or raised before it, shows its message and
			  // leaves the form open with the text intact.
			  MessageBox.Show(ex.Message,
			                        PocketAllegro.Properties.Resources.rscErrorCaption,
			                        MessageBoxButtons.OK,
			                        MessageBoxIcon.Warning,
			                        MessageBoxDefaultButton.Button1);
			}
			finally 
			{
			  Cursor.Current = Cursors.Default;
			  if (RequestStream != null)
			  {
			    RequestStream.Close();
			  }
			}
		}

		/// <summary>
		/// When the input panel is enabled, docks panelBack to the top and reduces its height by
		/// 80, so 246 becomes 166. When it is disabled, Fill docking sizes the panel to the
		/// remaining client area again.
		/// </summary>
		private void pResizeScrollBar()
		{
		  if (inputPanel1.Enabled)
		  {
			panelBack.Dock = DockStyle.Top;
			panelBack.Height = panelBack.Height - 80;
		  }else {
		    panelBack.Dock = DockStyle.Fill;
		  }
		  this.Refresh();
		}

		private void inputPanel1_EnabledChanged(object sender, System.EventArgs e)
		{
			// Runs on every enable or disable of the input panel.
			pResizeScrollBar();
		}
	}
}
