using System;
using System.Drawing;
using System.Windows.Forms;

namespace PocketAllegro
{
	/// <summary>
	/// Strona WWW (aukcja, "O mnie") w przeglądarce osadzonej w oknie.
	/// </summary>
	public class frmWWW : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItemBack;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label labelFrmWWW;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.WebBrowser webBrowser1;

		public frmWWW()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Shows the text in the header label.
		/// </summary>
		public void setWindowTitle(string text)
		{
			labelFrmWWW.Text = text;
		}

		/// <summary>
		/// Opens the page in the embedded browser. A failure is reported in a message box.
		/// </summary>
		public void setURL(string url)
		{
			// Navigate only starts loading and returns, so the wait cursor is reset once the
			// request is issued, and only errors raised while starting it reach the message box.
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				webBrowser1.Navigate(url);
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

		private void frmWWW_Load(object sender, EventArgs e)
		{
			this.Text = "PocketAllegro";
			// The resource text replaces the designer's default "Wstecz" on the Back item.
			menuItemBack.Text = Properties.Resources.menuItemBack;
		}

		private void menuItemBack_Click(object sender, EventArgs e)
		{
			// Back closes the window; it does not step back through the browser's history.
			this.Close();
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
			this.panel2 = new System.Windows.Forms.Panel();
			this.labelFrmWWW = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.webBrowser1 = new System.Windows.Forms.WebBrowser();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItemBack);
			// 
			// menuItemBack
			// 
			this.menuItemBack.Text = "Wstecz";
			this.menuItemBack.Click += new System.EventHandler(this.menuItemBack_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.labelFrmWWW);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(240, 21);
			// 
			// labelFrmWWW
			// 
			this.labelFrmWWW.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.labelFrmWWW.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.labelFrmWWW.Location = new System.Drawing.Point(10, 2);
			this.labelFrmWWW.Name = "labelFrmWWW";
			this.labelFrmWWW.Size = new System.Drawing.Size(223, 20);
			this.labelFrmWWW.Text = "";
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
			this.panel3.Controls.Add(this.webBrowser1);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 22);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(240, 246);
			// 
			// webBrowser1
			// 
			this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.webBrowser1.Location = new System.Drawing.Point(0, 0);
			this.webBrowser1.Name = "webBrowser1";
			this.webBrowser1.Size = new System.Drawing.Size(240, 246);
			this.webBrowser1.TabIndex = 0;
			// 
			// frmWWW
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "frmWWW";
			this.Text = "PocketAllegro";
			this.Load += new System.EventHandler(this.frmWWW_Load);
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
