/*
 * A settings dialog for a Windows CE device that loads stored values from the registry key
 * HKEY_CURRENT_USER\Software\PocketAllegro into tabbed controls on Load, and writes them all back
 * when the form closes. Passwords and the web API key pass through CryptUtils in both directions,
 * while other fields are stored as plain values. The constructor hides one tab. Load fills
 * captions from resources before reading settings. The soft input panel's visibility shrinks or
 * restores the scrolling area so the focused field stays above the keyboard.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace PocketAllegro
{
    public class frmSettings : Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.MainMenu mainMenu1;
        /// <summary>
        /// Holds the tab control; pResizeScrollBar changes its docking and height to make room for
        /// the soft keyboard.
        /// </summary>
        private System.Windows.Forms.Panel panelBack;
        private System.Windows.Forms.TabControl tabControlSettings;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label labelFrmSettings;
        private System.Windows.Forms.Label labelPass;
        private System.Windows.Forms.Label labelUser;
        private System.Windows.Forms.TextBox textBoxPass;
        private System.Windows.Forms.TextBox textBoxUser;
        private System.Windows.Forms.Label labelCountryCode;
        private System.Windows.Forms.TextBox textBoxCountry;
        private System.Windows.Forms.TextBox textBoxCodeVersion;
        private System.Windows.Forms.Label labelCodeVersion;
        private System.Windows.Forms.TextBox textBoxWebApi;
        private System.Windows.Forms.Label labelWebApi;
        private System.Windows.Forms.CheckBox checkBoxSecureLogin;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label labelRemindMinute;
        private System.Windows.Forms.TextBox textBoxMessageTpl;
        private System.Windows.Forms.Label labelMessageTpl;
        /// <summary>
        /// Limited to 1 through 120 by InitializeComponent, so any value assigned to it must fall
        /// in that range.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numericRemindMiunute;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.ComboBox comboBoxProxy;
        private System.Windows.Forms.Label labelChooseProxy;
        private System.Windows.Forms.Label labelChooseProxyDescr;

        /// <summary>
        /// Its EnabledChanged event calls pResizeScrollBar each time the soft keyboard is shown or
        /// hidden.
        /// </summary>
        private Microsoft.WindowsCE.Forms.InputPanel inputPanel1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            this.mainMenu1 = new System.Windows.Forms.MainMenu();
            this.panelBack = new System.Windows.Forms.Panel();
            this.tabControlSettings = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.checkBoxSecureLogin = new System.Windows.Forms.CheckBox();
            this.labelPass = new System.Windows.Forms.Label();
            this.labelUser = new System.Windows.Forms.Label();
            this.textBoxPass = new System.Windows.Forms.TextBox();
            this.textBoxUser = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.labelCountryCode = new System.Windows.Forms.Label();
            this.textBoxCountry = new System.Windows.Forms.TextBox();
            this.textBoxCodeVersion = new System.Windows.Forms.TextBox();
            this.labelCodeVersion = new System.Windows.Forms.Label();
            this.textBoxWebApi = new System.Windows.Forms.TextBox();
            this.labelWebApi = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.textBoxMessageTpl = new System.Windows.Forms.TextBox();
            this.labelMessageTpl = new System.Windows.Forms.Label();
            this.numericRemindMiunute = new System.Windows.Forms.NumericUpDown();
            this.labelRemindMinute = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.labelChooseProxyDescr = new System.Windows.Forms.Label();
            this.comboBoxProxy = new System.Windows.Forms.ComboBox();
            this.labelChooseProxy = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelFrmSettings = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.inputPanel1 = new Microsoft.WindowsCE.Forms.InputPanel();
            this.panelBack.SuspendLayout();
            this.tabControlSettings.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBack
            // 
            this.panelBack.AutoScroll = true;
            this.panelBack.Controls.Add(this.tabControlSettings);
            this.panelBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBack.Location = new System.Drawing.Point(0, 0);
            this.panelBack.Name = "panelBack";
            this.panelBack.Size = new System.Drawing.Size(240, 268);
            // 
            // tabControlSettings
            // 
            this.tabControlSettings.Controls.Add(this.tabPage1);
            this.tabControlSettings.Controls.Add(this.tabPage3);
            this.tabControlSettings.Controls.Add(this.tabPage4);
            this.tabControlSettings.Controls.Add(this.tabPage2);
            this.tabControlSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlSettings.Location = new System.Drawing.Point(0, 0);
            this.tabControlSettings.Name = "tabControlSettings";
            this.tabControlSettings.SelectedIndex = 0;
            this.tabControlSettings.Size = new System.Drawing.Size(240, 268);
            this.tabControlSettings.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.AutoScrollMargin = new System.Drawing.Size(0, 10);
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Controls.Add(this.checkBoxSecureLogin);
            this.tabPage1.Controls.Add(this.labelPass);
            this.tabPage1.Controls.Add(this.labelUser);
            this.tabPage1.Controls.Add(this.textBoxPass);
            this.tabPage1.Controls.Add(this.textBoxUser);
            this.tabPage1.Location = new System.Drawing.Point(0, 0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(240, 241);
            this.tabPage1.Text = "tabPage1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(10, 135);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(18, 18);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            // 
            // checkBoxSecureLogin
            // 
            this.checkBoxSecureLogin.Location = new System.Drawing.Point(29, 125);
            this.checkBoxSecureLogin.Name = "checkBoxSecureLogin";
            this.checkBoxSecureLogin.Size = new System.Drawing.Size(177, 40);
            this.checkBoxSecureLogin.TabIndex = 2;
            this.checkBoxSecureLogin.Text = "checkBoxSecureLogin";
            // 
            // labelPass
            // 
            this.labelPass.Location = new System.Drawing.Point(10, 74);
            this.labelPass.Name = "labelPass";
            this.labelPass.Size = new System.Drawing.Size(100, 20);
            this.labelPass.Text = "labelPass";
            // 
            // labelUser
            // 
            this.labelUser.Location = new System.Drawing.Point(10, 24);
            this.labelUser.Name = "labelUser";
            this.labelUser.Size = new System.Drawing.Size(101, 20);
            this.labelUser.Text = "labelUser";
            // 
            // textBoxPass
            // 
            this.textBoxPass.Location = new System.Drawing.Point(10, 94);
            this.textBoxPass.Name = "textBoxPass";
            this.textBoxPass.PasswordChar = '*';
            this.textBoxPass.Size = new System.Drawing.Size(184, 25);
            this.textBoxPass.TabIndex = 1;
            // 
            // textBoxUser
            // 
            this.textBoxUser.Location = new System.Drawing.Point(10, 44);
            this.textBoxUser.Name = "textBoxUser";
            this.textBoxUser.Size = new System.Drawing.Size(184, 25);
            this.textBoxUser.TabIndex = 0;
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.AutoScrollMargin = new System.Drawing.Size(0, 10);
            this.tabPage2.Controls.Add(this.labelCountryCode);
            this.tabPage2.Controls.Add(this.textBoxCountry);
            this.tabPage2.Controls.Add(this.textBoxCodeVersion);
            this.tabPage2.Controls.Add(this.labelCodeVersion);
            this.tabPage2.Controls.Add(this.textBoxWebApi);
            this.tabPage2.Controls.Add(this.labelWebApi);
            this.tabPage2.Location = new System.Drawing.Point(0, 0);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(240, 241);
            this.tabPage2.Text = "tabPage2";
            // 
            // labelCountryCode
            // 
            this.labelCountryCode.Location = new System.Drawing.Point(140, 24);
            this.labelCountryCode.Name = "labelCountryCode";
            this.labelCountryCode.Size = new System.Drawing.Size(100, 20);
            this.labelCountryCode.Text = "labelCountryCode";
            // 
            // textBoxCountry
            // 
            this.textBoxCountry.Location = new System.Drawing.Point(140, 44);
            this.textBoxCountry.Name = "textBoxCountry";
            this.textBoxCountry.Size = new System.Drawing.Size(81, 25);
            this.textBoxCountry.TabIndex = 5;
            // 
            // textBoxCodeVersion
            // 
            this.textBoxCodeVersion.Location = new System.Drawing.Point(10, 94);
            this.textBoxCodeVersion.Name = "textBoxCodeVersion";
            this.textBoxCodeVersion.Size = new System.Drawing.Size(124, 25);
            this.textBoxCodeVersion.TabIndex = 3;
            // 
            // labelCodeVersion
            // 
            this.labelCodeVersion.Location = new System.Drawing.Point(10, 74);
            this.labelCodeVersion.Name = "labelCodeVersion";
            this.labelCodeVersion.Size = new System.Drawing.Size(136, 20);
            this.labelCodeVersion.Text = "labelCodeVersion";
            // 
            // textBoxWebApi
            // 
            this.textBoxWebApi.Location = new System.Drawing.Point(10, 44);
            this.textBoxWebApi.Name = "textBoxWebApi";
            this.textBoxWebApi.Size = new System.Drawing.Size(124, 25);
            this.textBoxWebApi.TabIndex = 1;
            // 
            // labelWebApi
            // 
            this.labelWebApi.Location = new System.Drawing.Point(10, 24);
            this.labelWebApi.Name = "labelWebApi";
            this.labelWebApi.Size = new System.Drawing.Size(100, 20);
            this.labelWebApi.Text = "labelWebApi";
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Controls.Add(this.textBoxMessageTpl);
            this.tabPage3.Controls.Add(this.labelMessageTpl);
            this.tabPage3.Controls.Add(this.numericRemindMiunute);
            this.tabPage3.Controls.Add(this.labelRemindMinute);
            this.tabPage3.Location = new System.Drawing.Point(0, 0);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(240, 241);
            this.tabPage3.Text = "tabPage3";
            // 
            // textBoxMessageTpl
            // 
            this.textBoxMessageTpl.AcceptsReturn = true;
            this.textBoxMessageTpl.Location = new System.Drawing.Point(10, 94);
            this.textBoxMessageTpl.Multiline = true;
            this.textBoxMessageTpl.Name = "textBoxMessageTpl";
            this.textBoxMessageTpl.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxMessageTpl.Size = new System.Drawing.Size(220, 66);
            this.textBoxMessageTpl.TabIndex = 5;
            // 
            // labelMessageTpl
            // 
            this.labelMessageTpl.Location = new System.Drawing.Point(10, 76);
            this.labelMessageTpl.Name = "labelMessageTpl";
            this.labelMessageTpl.Size = new System.Drawing.Size(212, 20);
            this.labelMessageTpl.Text = "labelMessageTpl";
            // 
            // numericRemindMiunute
            // 
            this.numericRemindMiunute.Location = new System.Drawing.Point(10, 42);
            this.numericRemindMiunute.Maximum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.numericRemindMiunute.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericRemindMiunute.Name = "numericRemindMiunute";
            this.numericRemindMiunute.Size = new System.Drawing.Size(100, 26);
            this.numericRemindMiunute.TabIndex = 2;
            this.numericRemindMiunute.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelRemindMinute
            // 
            this.labelRemindMinute.Location = new System.Drawing.Point(10, 23);
            this.labelRemindMinute.Name = "labelRemindMinute";
            this.labelRemindMinute.Size = new System.Drawing.Size(212, 20);
            this.labelRemindMinute.Text = "labelRemindMinute";
            // 
            // tabPage4
            // 
            this.tabPage4.AutoScroll = true;
            this.tabPage4.Controls.Add(this.labelChooseProxyDescr);
            this.tabPage4.Controls.Add(this.comboBoxProxy);
            this.tabPage4.Controls.Add(this.labelChooseProxy);
            this.tabPage4.Location = new System.Drawing.Point(0, 0);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(240, 241);
            this.tabPage4.Text = "tabPage4";
            // 
            // labelChooseProxyDescr
            // 
            this.labelChooseProxyDescr.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
            this.labelChooseProxyDescr.Location = new System.Drawing.Point(10, 78);
            this.labelChooseProxyDescr.Name = "labelChooseProxyDescr";
            this.labelChooseProxyDescr.Size = new System.Drawing.Size(223, 78);
            this.labelChooseProxyDescr.Text = "labelChooseProxyDescr";
            // 
            // comboBoxProxy
            // 
            this.comboBoxProxy.Location = new System.Drawing.Point(10, 44);
            this.comboBoxProxy.Name = "comboBoxProxy";
            this.comboBoxProxy.Size = new System.Drawing.Size(223, 26);
            this.comboBoxProxy.TabIndex = 1;
            // 
            // labelChooseProxy
            // 
            this.labelChooseProxy.Location = new System.Drawing.Point(10, 24);
            this.labelChooseProxy.Name = "labelChooseProxy";
            this.labelChooseProxy.Size = new System.Drawing.Size(227, 20);
            this.labelChooseProxy.Text = "labelChooseProxy";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelFrmSettings);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(240, 21);
            // 
            // labelFrmSettings
            // 
            this.labelFrmSettings.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.labelFrmSettings.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelFrmSettings.Location = new System.Drawing.Point(10, 2);
            this.labelFrmSettings.Name = "labelFrmSettings";
            this.labelFrmSettings.Size = new System.Drawing.Size(223, 20);
            this.labelFrmSettings.Text = "labelFrmSettings";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 21);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(240, 1);
            // 
            // inputPanel1
            // 
            this.inputPanel1.EnabledChanged += new System.EventHandler(this.inputPanel1_EnabledChanged);
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.panelBack);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "frmSettings";
            this.Text = "PocketAllegro";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.frmSettings_Closing);
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.panelBack.ResumeLayout(false);
            this.tabControlSettings.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public frmSettings() {
            InitializeComponent();

            try {
                // Tabs were added in the order tabPage1, tabPage3, tabPage4, tabPage2, so index 3
                // is tabPage2 (web API key, code version, country code). Its controls are still
                // loaded and saved even though the user cannot see them.
                tabControlSettings.TabPages.RemoveAt(3);
            } catch (Exception ex) {
                // A failed removal is only written to the console, and the form still opens.
                Console.Out.Write(ex.Message);
            }
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            this.Text = "PocketAllegro";
            // Sizes the panel for the input panel's current state before any settings are shown.
            pResizeScrollBar();

            labelRemindMinute.Text = PocketAllegro.Properties.Resources.labelRemindMinute;
            labelMessageTpl.Text = PocketAllegro.Properties.Resources.labelMessageTpl;
            labelChooseProxy.Text = PocketAllegro.Properties.Resources.labelChooseProxy;
            labelChooseProxyDescr.Text = PocketAllegro.Properties.Resources.labelChooseProxyDescr;

            // These indices assume tabPage2 has already been removed, leaving tabPage1, tabPage3
            // and tabPage4 at 0, 1 and 2.
            tabControlSettings.TabPages[0].Text = PocketAllegro.Properties.Resources.rscSettingTab1;
            tabControlSettings.TabPages[1].Text = PocketAllegro.Properties.Resources.rscSettingTab3;
            tabControlSettings.TabPages[2].Text = PocketAllegro.Properties.Resources.rscSettingTab4;
            labelFrmSettings.Text = PocketAllegro.Properties.Resources.labelFrmSettings;

            labelUser.Text = PocketAllegro.Properties.Resources.labelUser;
            labelPass.Text = PocketAllegro.Properties.Resources.labelPass;
            checkBoxSecureLogin.Text = PocketAllegro.Properties.Resources.checkBoxSecureLogin;

            labelWebApi.Text = PocketAllegro.Properties.Resources.labelWebApi;
            labelCodeVersion.Text = PocketAllegro.Properties.Resources.labelCodeVersion;
            labelCountryCode.Text = PocketAllegro.Properties.Resources.labelCountryCode;

            // Runs after the captions are set, so the registry values fill fields that already
            // have their labels.
            LoadSettigs();

            tabControlSettings.SelectedIndex = 0;
        }

        /// <summary>
        /// Load settings from registry
        /// </summary>
        private void LoadSettigs()
        {
            string wx_string = "";

            // Registry.GetValue returns the default "" when the value is missing, so the cast
            // yields an empty string instead of failing.
            textBoxUser.Text = (string)Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\PocketAllegro", "user", "");
            wx_string = (string)Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\PocketAllegro", "pass", "");

            try {
                // Text that cannot be decrypted, such as a corrupted value, leaves the field empty
                // instead of stopping the load.
                textBoxPass.Text = CryptUtils.Decrypt(wx_string);
            } catch (System.Exception) { 
                textBoxPass.Text = "";
            }

            wx_string = (string)Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\PocketAllegro", "wak", "");

            try {
                textBoxWebApi.Text = CryptUtils.Decrypt(wx_string);
            } catch (System.Exception) {
                textBoxWebApi.Text = "";
            }

            textBoxCodeVersion.Text = (string)Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\PocketAllegro", "codeversion", "");
            textBoxCountry.Text = (string)Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\PocketAllegro", "countrycode", "");
            int rv_int = 0;

            try {
                // The cast throws if the stored value is not an int, and that case is treated as
                // 0, meaning unchecked.
                rv_int = (int)Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\PocketAllegro", "securelogin", 0);
            } catch (Exception ex) {
                rv_int = 0;
                Console.WriteLine(ex.Message);
            }

            if (0 != rv_int)
            {
                checkBoxSecureLogin.Checked = true;
            }
            else
            {
                checkBoxSecureLogin.Checked = false;
            }


            try {
                wx_string = (string)Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\PocketAllegro", "RemindMinute", "15");
                // A missing value parses the default "15". A non-numeric string or a non-string
                // value falls back to 15 in the catch.
                rv_int = int.Parse(wx_string);
            } catch (System.Exception) {
                rv_int = 15;
            }

            // The control accepts only 1 to 120, so the parsed number must lie in that range.
            numericRemindMiunute.Value = rv_int;

            try {
                textBoxMessageTpl.Text = (string)Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\PocketAllegro", "MessageTpl", "");
            } catch (System.Exception) {
            } finally {
                // The finally block runs even if the read fails, so an empty or whitespace-only
                // template is replaced by the resource default.
                if (textBoxMessageTpl.Text.Trim().Length == 0) {
                    textBoxMessageTpl.Text = PocketAllegro.Properties.Resources.SendMessageTemplate;
                }
            }

            comboBoxProxy.Items.Clear();
            try
            {
                // Index 0 is always the no-proxy entry, so proxy entries start at index 1 and the
                // saved "used" value refers to this list.
                comboBoxProxy.Items.Add(PocketAllegro.Properties.Resources.NoWWWProxy);
                rv_int = (int)Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\PocketAllegro\\WebProxy", "count", 0);

                int top_int = rv_int;

                if (rv_int > 0)
                {
                    // Reads Proxy_1 through Proxy_count. For example, count 2 reads Proxy_1 and
                    // Proxy_2.
                    for (rv_int = 1; rv_int <= top_int; rv_int++)
                    {
                        wx_string = (string)Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\PocketAllegro\\WebProxy", "Proxy_" + rv_int, "");
                        // Only the text before the first '|' is shown. A value with no '|' is used
                        // whole, and an entry whose name is blank is not added.
                        string[] ap = wx_string.Split('|');

                        if (ap[0].Trim().Length > 0)
                        {
                            comboBoxProxy.Items.Add(ap[0].Trim());
                        }
                    }
                }

                rv_int = (int)Microsoft.Win32.Registry.GetValue("HKEY_CURRENT_USER\\Software\\PocketAllegro\\WebProxy", "used", 0);
                // An out-of-range index throws here, and the empty catch swallows it. Items
                // already added stay in the list.
                comboBoxProxy.SelectedIndex = rv_int;
            }
            catch (System.Exception)
            {
            }

        }

        //-------------------------------------------------------------
        //--Save setting to registry
        //--
        private void SaveSettings()
        {
            string wx_string = "";

            Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\Software\\PocketAllegro", "user", textBoxUser.Text);
            // The password and API key are encrypted before storage, matching the Decrypt calls in
            // LoadSettigs.
            wx_string = CryptUtils.Encrypt(textBoxPass.Text);
            Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\Software\\PocketAllegro", "pass", wx_string);

            wx_string = CryptUtils.Encrypt(textBoxWebApi.Text);
            Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\Software\\PocketAllegro", "wak", wx_string);

            Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\Software\\PocketAllegro", "codeversion", textBoxCodeVersion.Text);
            Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\Software\\PocketAllegro", "countrycode", textBoxCountry.Text);
            // The checkbox is stored as int 1 or 0, the form LoadSettigs casts back to int.
            Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\Software\\PocketAllegro", "securelogin", (checkBoxSecureLogin.Checked)?1:0);

            // Stores the decimal from the numeric control, which LoadSettigs reads back as a
            // string and parses.
            Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\Software\\PocketAllegro", "RemindMinute", numericRemindMiunute.Value);
            Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\Software\\PocketAllegro", "MessageTpl", textBoxMessageTpl.Text);

            // Saves the list position, where 0 is the no-proxy entry. It is not the proxy's text.
            Microsoft.Win32.Registry.SetValue("HKEY_CURRENT_USER\\Software\\PocketAllegro\\WebProxy", "used", comboBoxProxy.SelectedIndex);
        }

        private void frmSettings_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Saving happens on every close, so edits are kept however the form is dismissed.
            SaveSettings();
            // As with the device's OK button, the caller sees the settings confirmed.
            DialogResult = DialogResult.OK;
        }

        private void pResizeScrollBar()
        {
            // When the soft keyboard is shown, the panel is undocked and cut by 80 pixels. For
            // example, a height of 268 becomes 188, leaving the lower part of the screen for the
            // keyboard.
            if (inputPanel1.Enabled)
            {
                panelBack.Dock = DockStyle.None;
                panelBack.Height = panelBack.Height - 80;
            }
            else
            {
                // Docking to Fill again restores the full client area once the keyboard is hidden.
                panelBack.Dock = DockStyle.Fill;
            }

            Refresh();
        }

        private void inputPanel1_EnabledChanged(object sender, EventArgs e)
        {
            // Keeps the layout in step with each change of the input panel's visibility.
            pResizeScrollBar();
        }
    }
}
