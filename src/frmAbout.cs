using System;
using System.Drawing;
using System.Windows.Forms;

namespace PocketAllegro
{
	/// <summary>
	/// O programie: nazwa i wersja aplikacji.
	/// </summary>
	public class frmAbout : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItemBack;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label labelFrmAbout;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Label labelVersion;

		public frmAbout()
		{
			InitializeComponent();
			// Title and version come from frmMain and replace the designer's placeholder texts.
			labelTitle.Text = frmMain.APP_TITLE;
			labelVersion.Text = "Wersja " + frmMain.VERSION;
		}

		private void frmAbout_Load(object sender, EventArgs e)
		{
			// The caption is reset here because the details dialogs of other forms clear and
			// restore their own.
			this.Text = "PocketAllegro";
			menuItemBack.Text = Properties.Resources.menuItemBack;
			// The header reuses the main menu's caption, without an accelerator mark if it has one.
			string caption = Properties.Resources.rscMenuAbout;
			if (caption != null)
			{
				// Every '&' is removed, so "&Info" shows as "Info".
				labelFrmAbout.Text = caption.Replace("&", "");
			}
		}

		private void menuItemBack_Click(object sender, EventArgs e)
		{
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
			this.labelFrmAbout = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.labelTitle = new System.Windows.Forms.Label();
			this.labelVersion = new System.Windows.Forms.Label();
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
			this.panel2.Controls.Add(this.labelFrmAbout);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(240, 21);
			// 
			// labelFrmAbout
			// 
			this.labelFrmAbout.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.labelFrmAbout.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.labelFrmAbout.Location = new System.Drawing.Point(10, 2);
			this.labelFrmAbout.Name = "labelFrmAbout";
			this.labelFrmAbout.Size = new System.Drawing.Size(223, 20);
			this.labelFrmAbout.Text = "O aplikacji";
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
			this.panel3.Controls.Add(this.labelVersion);
			this.panel3.Controls.Add(this.labelTitle);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 22);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(240, 246);
			// 
			// labelTitle
			// 
			this.labelTitle.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
			this.labelTitle.ForeColor = System.Drawing.SystemColors.ActiveCaption;
			this.labelTitle.Location = new System.Drawing.Point(10, 60);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size(220, 30);
			this.labelTitle.Text = "PocketAllegro";
			this.labelTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// labelVersion
			// 
			this.labelVersion.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
			this.labelVersion.Location = new System.Drawing.Point(10, 95);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new System.Drawing.Size(220, 20);
			this.labelVersion.Text = "Wersja";
			this.labelVersion.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// frmAbout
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
			this.Name = "frmAbout";
			this.Text = "PocketAllegro";
			this.Load += new System.EventHandler(this.frmAbout_Load);
			this.panel2.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
