/*
 * The main window of the program: at load it replaces the menu captions with resource strings, and
 * each menu item opens a dialog, a list form or a tool. A shared AllegroUtils client is built and
 * logged in lazily by MyAllegroInit when a list, billing or new-auctions item is chosen, using
 * account settings that LoadSettigs reads from the registry. The data_changed flag, set at
 * construction and after the settings dialog, makes the next such action read the settings again,
 * log in again and load its list. List forms are kept in fields and reused as modal dialogs until
 * a settings change disposes them. The time tool uses its own short-lived client and can set the
 * device clock.
 */
using System.Reflection;
using System;
using System.Windows.Forms;
using System.Data;
using System.Net;
using Microsoft.Win32;
using System.Diagnostics;
using Microsoft.WindowsCE.Forms;
using System.IO;

namespace PocketAllegro
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        #region Constructor and Destructor

        // Variables
        #region Variables
        public const string VERSION = "1.0.0";
        public const string APP_TITLE = "PocketAllegro";
        public const string BASE_URL = "https://appserver.example/~vendor/";
        #endregion

        /// <summary>
        /// Filled once in the constructor from DeviceID.GetDeviceID() and not changed by the code
        /// here.
        /// </summary>
        public string DEVICE_ID = "";
        /// <summary>
        /// Besides a settings change, it is set in the constructor and whenever a list form is
        /// newly built, and cleared once a list has loaded its data.
        /// </summary>
        private bool data_changed; // Zeigt an das der die Zugangsdaten vom Benutzer geändert wurden
#region Forms
        /// <summary>
        /// The one logged-in client passed by ref to every list form and to the new-auctions form.
        /// It stays null until the first MyAllegroInit, and a settings change keeps the object but
        /// logs it in again.
        /// </summary>
        private AllegroUtils allegro;
        /// <summary>
        /// Built on first use and then reused, so the search dialog keeps its state from one
        /// opening to the next.
        /// </summary>
        private frmFind FindForm;
        /// <summary>
        /// One form per list kind, each null until its menu item is first used and set back to null
        /// after the settings dialog closes.
        /// </summary>
        private frmMyAllegro MyAllegroFormBid;
        private frmMyAllegro MyAllegroFormWon;
        private frmMyAllegro MyAllegroFormNotWon;
        private frmMyAllegro MyAllegroFormWatch;
        private frmMyAllegro MyAllegroFormWatchCl;
        private frmMyAllegro MyAllegroFormSell;
        private frmMyAllegro MyAllegroFormSold;
        private frmMyAllegro MyAllegroFormNotSold;
        private frmMyAllegro MyAllegroFormFuture;
        private frmNewAuctions MyAllegroNewAuctions;
        #endregion
        /// <summary>
        /// The designer must run first, because the fields it creates are used by every handler
        /// below.
        /// </summary>
        public frmMain()
        {

            InitializeComponent();
            DEVICE_ID = DeviceID.GetDeviceID();
            // Starting with the flag set makes the first list, billing or new-auctions action read
            // the settings and log in.
            data_changed = true;
        }
        #endregion

        #region Events

        /// <summary>
        /// The captions set by the designer are overwritten here, so the resource file decides the
        /// text shown on every menu item; the title label also shows VERSION.
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {

            this.Text = APP_TITLE;
            labelTitle.Text = APP_TITLE + " " + VERSION;
            menuItemExit.Text = (string)(global::PocketAllegro.Properties.Resources.rscMenuExit);
            menuItemFile.Text = (string)(global::PocketAllegro.Properties.Resources.rscMenuFile);
            menuItemFind.Text = (string)(global::PocketAllegro.Properties.Resources.rscMenuFind);
            menuItemMyAllegro.Text = (string)(global::PocketAllegro.Properties.Resources.rscMenuMyAllegro);
            menuItemSettings.Text = (string)(global::PocketAllegro.Properties.Resources.rscMenuSettings);
            menuItemTools.Text = (string)(global::PocketAllegro.Properties.Resources.rscMenuTools);
            menuItemTimeInAllegro.Text = (string)(global::PocketAllegro.Properties.Resources.rscMenuTimeInAllegro);
            menuItemAbout.Text = (string)(global::PocketAllegro.Properties.Resources.rscMenuAbout);
            mnuMyAllegroBid.Text = (string)(global::PocketAllegro.Properties.Resources.mnuMyAllegroBid);
            mnuMyAllegroFuture.Text = (string)(global::PocketAllegro.Properties.Resources.mnuMyAllegroFuture);
            mnuMyAllegroNotSold.Text = (string)(global::PocketAllegro.Properties.Resources.mnuMyAllegroNotSold);
            mnuMyAllegroNotWon.Text = (string)(global::PocketAllegro.Properties.Resources.mnuMyAllegroNotWon);
            mnuMyAllegroSell.Text = (string)(global::PocketAllegro.Properties.Resources.mnuMyAllegroSell);
            mnuMyAllegroSold.Text = (string)(global::PocketAllegro.Properties.Resources.mnuMyAllegroSold);
            mnuMyAllegroWatch.Text = (string)(global::PocketAllegro.Properties.Resources.mnuMyAllegroWatch);
            mnuMyAllegroWatchCl.Text = (string)(global::PocketAllegro.Properties.Resources.mnuMyAllegroWatchCl);
            mnuMyAllegroWon.Text = (string)(global::PocketAllegro.Properties.Resources.mnuMyAllegroWon);
            menuItemRegister.Text = (string)(global::PocketAllegro.Properties.Resources.menuItemRegister);
            menuItemNewAuctions.Text = (string)(global::PocketAllegro.Properties.Resources.menuItemNewAuctions);
            menuItemHelp.Text = (string)(global::PocketAllegro.Properties.Resources.menuItemHelp);
        }

        private void menuItemExit_Click(object sender, EventArgs e)
        {
            // The second button, No, is the default, so confirming with the default key does not
            // quit.
            DialogResult result = MessageBox.Show(global::PocketAllegro.Properties.Resources.rscEndAppQuestion, 
                global::PocketAllegro.Properties.Resources.rscQuestionCaption,
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);



            if (result == DialogResult.Yes)
            {
                // This is the form given to Application.Run, so closing it ends the message loop
                // and the program.
                Close();
            }
        }

        /// <summary>
        /// Shows the server's time and, after confirmation, sets the device clock from it; all
        /// failures end in a warning box and the cursor is reset in finally.
        /// </summary>
        private void menuItemTimeInAllegro_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string user;
                string pass;
                string countrycode;
                string webapi;
                string codeversion;
                bool SecureLogin; // Use secure login with SSL
                LoadSettigs(out user, out pass, out countrycode, out webapi, out codeversion, out SecureLogin);
                // A separate client built only from the saved settings; the shared allegro field
                // is neither used nor changed, and no login is made here.
                AllegroUtils tmpAllegro = new AllegroUtils(countrycode, codeversion);
                string time = tmpAllegro.GetAllegroTime("yyyy-MM-dd HH:mm:ss");
                // The wait cursor is dropped before the dialog so the user is not shown it while
                // answering.
                Cursor.Current = Cursors.Default;
                string currtime = String.Format(global::PocketAllegro.Properties.Resources.rscCurrentAllegroTime, time);
                // The question defaults to No, so the clock changes only on an explicit Yes.
                DialogResult result = MessageBox.Show(currtime,
                    global::PocketAllegro.Properties.Resources.rscQuestionCaption,
                                                MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                MessageBoxDefaultButton.Button2);

                if (result == DialogResult.Yes)
                {
                    // The UTC value is fetched again at this point, not taken from the string
                    // shown above. A confirmation appears only when SetSystemDateTime returns
                    // true; on false nothing is shown.
                    if (DateTimeUtils.SetSystemDateTime(tmpAllegro.GetAllegroTimeUTC()))
                    {
                        MessageBox.Show(PocketAllegro.Properties.Resources.rscTimeSetDone,
                            PocketAllegro.Properties.Resources.rscInfoCaption,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(
                    ex.Message, PocketAllegro.Properties.Resources.rscErrorCaption,
                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Runs the settings dialog and then forces everything that depends on the saved account to
        /// be rebuilt; the title is restored in finally even when something throws.
        /// </summary>
        private void menuItemSettings_Click(object sender, EventArgs e)
        {
            try
            {
                this.Text = string.Empty;
                frmSettings tmpForm = new frmSettings();
                tmpForm.ShowDialog();
                tmpForm.Dispose();
                // Set whatever the dialog's outcome, so the next MyAllegroInit reads the registry
                // and logs in again even when nothing was saved.
                data_changed = true;
                // Every list was loaded for the old settings: each is built and loaded anew when it
                // is next opened.
                foreach (Form list in new Form[] { MyAllegroFormBid, MyAllegroFormWon, MyAllegroFormNotWon, MyAllegroFormWatch, MyAllegroFormWatchCl,
                    MyAllegroFormSell, MyAllegroFormSold, MyAllegroFormNotSold, MyAllegroFormFuture, MyAllegroNewAuctions })
                    if (list != null) list.Dispose();
                // Nulling the fields makes each list handler's null check build a new form, since
                // a disposed form cannot be shown again.
                MyAllegroFormBid = MyAllegroFormWon = MyAllegroFormNotWon = MyAllegroFormWatch = MyAllegroFormWatchCl =
                    MyAllegroFormSell = MyAllegroFormSold = MyAllegroFormNotSold = MyAllegroFormFuture = null;
                MyAllegroNewAuctions = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                this.Text = APP_TITLE;
            }
        }

        /// <summary>
        /// The same search form instance is shown modally each time; the title is emptied while it
        /// is open and restored when it closes.
        /// </summary>
        private void menuItemFind_Click(object sender, EventArgs e)
        {
            this.Text = string.Empty;
            if (FindForm == null)
            {
                FindForm = new frmFind();
            }
            FindForm.ShowDialog();
            this.Text = APP_TITLE;
        }

        /// <summary>
        /// Wired by the designer and empty, as is Deactivate below; removing them needs the
        /// designer wiring removed too.
        /// </summary>
        private void frmMain_Activated(object sender, EventArgs e)
        {

        }

        private void frmMain_Deactivate(object sender, EventArgs e)
        {
        }
        #endregion
        #region Methods

        /// <summary>
        /// Reads the account settings from HKCU\Software\PocketAllegro and hands them back through
        /// the out parameters in the order they are declared here. Missing values come back as
        /// empty strings, except that user, codeversion and countrycode become null when the key
        /// itself is missing, since Registry.GetValue returns null then.
        /// </summary>
        public static void LoadSettigs(out string user, out string pass, out string webapi, out string codeversion, out string countrycode, out bool SecureLogin)
        {
            string strPass = string.Empty;
            // The default "" only applies when the key exists but the value does not.
            user = (string)Microsoft.Win32.Registry.GetValue (@"HKEY_CURRENT_USER\Software\PocketAllegro", "user", "");
            strPass = (string)Microsoft.Win32.Registry.GetValue (@"HKEY_CURRENT_USER\Software\PocketAllegro", "pass", "");
            try
			{
				// Any failure to decrypt, including a missing or damaged stored value, gives an
				// empty password instead of an exception.
				pass = CryptUtils.Decrypt(strPass);
			}
			catch (Exception)
			{
				pass = "";
			}
            // The "wak" value is decrypted the same way and lands in the third out parameter; a
            // decrypt failure leaves it empty.
            strPass =  (string)Microsoft.Win32.Registry.GetValue (@"HKEY_CURRENT_USER\Software\PocketAllegro", "wak", "");
            try
            {
                webapi = CryptUtils.Decrypt(strPass); 
            }
            catch (Exception)
            {
                webapi = "";
            }
            codeversion = (string)Microsoft.Win32.Registry.GetValue (@"HKEY_CURRENT_USER\Software\PocketAllegro", "codeversion", "");
            countrycode = (string)Microsoft.Win32.Registry.GetValue (@"HKEY_CURRENT_USER\Software\PocketAllegro", "countrycode", "");
            // The flag is stored as an integer; a missing key yields null and a non-integer value
            // fails the cast, and both throw and are caught as 0.
            int DWORD=0;
            try 
            { 
                DWORD =(int)Microsoft.Win32.Registry.GetValue (@"HKEY_CURRENT_USER\Software\PocketAllegro", "securelogin", 0);
            }
            catch (Exception ex)
            {
                DWORD = 0;
                System.Console.WriteLine(ex.Message);
            }

            // Only a nonzero stored value turns it on: securelogin = 1 gives true, 0 or a missing
            // value gives false.
            if (DWORD!=0)
                SecureLogin = true; 
            else
                SecureLogin = false;

        }


        /// <summary>
        /// The parent of the list submenu; choosing it only opens the submenu, so nothing happens
        /// here.
        /// </summary>
        private void menuItemMyAllegro_Click(object sender, EventArgs e)
        {



        }

        /// <summary>
        /// Makes sure the shared client exists and is logged in with the current settings; every
        /// list, billing and new-auctions handler calls it first.
        /// </summary>
        private void MyAllegroInit()
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                string user = string.Empty;
                string pass = string.Empty;
                string countrycode = string.Empty;
                string webapi = string.Empty;
                string codeversion = string.Empty;
                bool SecureLogin=false; // Use secure login with SSL
                // Settings are read only when they will be used below, so later calls with an
                // unchanged flag touch neither the registry nor the network.
                if (allegro == null || data_changed)
                {
                    LoadSettigs(out user, out pass, out countrycode, out webapi, out codeversion, out SecureLogin);
                }
                if (allegro == null)
                {
                    allegro = new AllegroUtils(user, pass, countrycode, webapi, codeversion, SecureLogin);
                }
                // Past the previous block allegro exists, so in practice a login happens only when
                // data_changed is set. The flag is left set here so that the calling handler still
                // loads its list.
                if (data_changed || allegro == null)
                {
                    allegro.Login(user, pass, countrycode, webapi, codeversion, SecureLogin);
                }

            }
            catch (Exception ex)
            {
                // Errors, including a failed login, are only written to the console and not
                // rethrown, so the caller goes on with whatever state allegro has.
                System.Console.WriteLine(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }






        /// <summary>
        /// Opens the list of items being bid on. A new form forces a load; an existing form is
        /// shown with the data it already holds unless the settings changed.
        /// </summary>
        private void mnuMyAllegroBid_Click(object sender, EventArgs e)
        {
            try
            {
                MyAllegroInit();
                if (MyAllegroFormBid == null)
                {
                    MyAllegroFormBid = new frmMyAllegro(ref allegro);
                    data_changed=true;
                }
                if (data_changed)
                {
                    MyAllegroFormBid.LoadData(0, "bid");
                    // The flag is shared by all list forms and cleared by whichever one loads
                    // first; a change of settings drops the built forms, so each one still loads.
                    data_changed = false;
                }
                this.Text = string.Empty;
                // Modal; the form is kept after closing so the next opening can reuse it.
                MyAllegroFormBid.ShowDialog();
                this.Text = APP_TITLE;
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Same flow as the bid list, for won items; errors are swallowed without any message.
        /// </summary>
        private void mnuMyAllegroWon_Click(object sender, EventArgs e)
        {
            try
            {
                MyAllegroInit();
                if (MyAllegroFormWon == null)
                {
                    MyAllegroFormWon = new frmMyAllegro(ref allegro);
                    data_changed=true;
                }
                if (data_changed)
                {
                    MyAllegroFormWon.LoadData(0, "won");
                    data_changed = false;
                }
                this.Text = string.Empty;
                MyAllegroFormWon.ShowDialog();
                this.Text = APP_TITLE;
            }
            catch (Exception )
            {
            }
        }

        /// <summary>
        /// Same flow for items not won; errors are swallowed without any message.
        /// </summary>
        private void mnuMyAllegroNotWon_Click(object sender, EventArgs e)
        {
            try
            {
                MyAllegroInit();
                if (MyAllegroFormNotWon == null)
                {
                    MyAllegroFormNotWon = new frmMyAllegro(ref allegro);
                    data_changed=true;
                }
                if (data_changed)
                {
                    MyAllegroFormNotWon.LoadData(0, "not_won");
                    data_changed = false;
                }
                this.Text = string.Empty;
                MyAllegroFormNotWon.ShowDialog();
                this.Text = APP_TITLE;
            }
            catch (Exception )
            {
            }

        }

        /// <summary>
        /// Same flow for the watched list; here and in the handlers below, errors are written to
        /// the console.
        /// </summary>
        private void mnuMyAllegroWatch_Click(object sender, EventArgs e)
        {
            try
            {
                MyAllegroInit();
                if (MyAllegroFormWatch == null)
                {
                    MyAllegroFormWatch = new frmMyAllegro(ref allegro);
                    data_changed=true;
                }
                if (data_changed)
                {
                    MyAllegroFormWatch.LoadData(0, "watch");
                    data_changed = false;
                }
                this.Text = string.Empty;
                MyAllegroFormWatch.ShowDialog();
                this.Text = APP_TITLE;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);

            }
        }

        /// <summary>
        /// Same flow for the list selected by "watch_cl".
        /// </summary>
        private void mnuMyAllegroWatchCl_Click(object sender, EventArgs e)
        {
            try
            {
                MyAllegroInit();
                if (MyAllegroFormWatchCl == null)
                {
                    MyAllegroFormWatchCl = new frmMyAllegro(ref allegro);
                    data_changed=true;
                }
                if (data_changed)
                {
                    MyAllegroFormWatchCl.LoadData(0, "watch_cl");
                    data_changed = false;
                }
                this.Text = string.Empty;
                MyAllegroFormWatchCl.ShowDialog();
                this.Text = APP_TITLE;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Same flow for items being sold.
        /// </summary>
        private void mnuMyAllegroSell_Click(object sender, EventArgs e)
        {
            try
            {
                MyAllegroInit();
                if (MyAllegroFormSell == null)
                {
                    MyAllegroFormSell = new frmMyAllegro(ref allegro);
                    data_changed=true;
                }
                if (data_changed)
                {
                    MyAllegroFormSell.LoadData(0, "sell");
                    data_changed = false;
                }
                this.Text = string.Empty;
                MyAllegroFormSell.ShowDialog();
                this.Text = APP_TITLE;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }

        }

        /// <summary>
        /// Same flow for sold items.
        /// </summary>
        private void mnuMyAllegroSold_Click(object sender, EventArgs e)
        {
            try
            {
                MyAllegroInit();
                if (MyAllegroFormSold == null)
                {
                    MyAllegroFormSold = new frmMyAllegro(ref allegro);
                    data_changed=true;
                }
                if (data_changed)
                {
                    MyAllegroFormSold.LoadData(0, "sold");
                    data_changed = false;
                }
                this.Text = string.Empty;
                MyAllegroFormSold.ShowDialog();
                this.Text = APP_TITLE;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }

        }

        /// <summary>
        /// Same flow for items not sold.
        /// </summary>
        private void mnuMyAllegroNotSold_Click(object sender, EventArgs e)
        {
            try
            {
                MyAllegroInit();
                if (MyAllegroFormNotSold == null)
                {
                    MyAllegroFormNotSold = new frmMyAllegro(ref allegro);
                    data_changed=true;
                }
                if (data_changed)
                {
                    MyAllegroFormNotSold.LoadData(0, "not_sold");
                    data_changed = false;
                }
                this.Text = string.Empty;
                MyAllegroFormNotSold.ShowDialog();
                this.Text = APP_TITLE;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }

        }

        /// <summary>
        /// Same flow for the list selected by "future".
        /// </summary>
        private void mnuMyAllegroFuture_Click(object sender, EventArgs e)
        {
            try
            {
                MyAllegroInit();
                if (MyAllegroFormFuture == null)
                {
                    MyAllegroFormFuture = new frmMyAllegro(ref allegro);
                    data_changed=true;
                }
                if (data_changed)
                {
                    MyAllegroFormFuture.LoadData(0, "future");
                    data_changed = false;
                }
                this.Text = string.Empty;
                MyAllegroFormFuture.ShowDialog();
                this.Text = APP_TITLE;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
            }

        }

        #endregion

        /// <summary>
        /// Logs in if needed, fetches the billing text and shows it inside the msgBillingTpl
        /// template.
        /// </summary>
        private void menuItemBilling_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                MyAllegroInit();
                // Failures inside MyAllegroInit are not reported, so any error shown below comes
                // from this call or from formatting.
                string  bill = allegro.GetBilling();
                bill = String.Format(PocketAllegro.Properties.Resources.msgBillingTpl,bill);
                System.Windows.Forms.MessageBox.Show(
                bill , PocketAllegro.Properties.Resources.rscInfoCaption,
                                     MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(
                ex.Message, PocketAllegro.Properties.Resources.rscErrorCaption,
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// The handler of the new-auctions menu item. It follows the list forms' pattern: build
        /// once, load when the shared flag is set, and clear the flag.
        /// </summary>
        private void menuItem1_Click(object sender, EventArgs e)
        {
            try
            {


                MyAllegroInit();
                if (MyAllegroNewAuctions == null)
                {
                    MyAllegroNewAuctions = new frmNewAuctions(ref allegro);
                    data_changed = true;
                }
                if (data_changed)
                {
                    MyAllegroNewAuctions.LoadData();
                    data_changed = false;
                }
                // Unlike the list handlers, the window title is left as it is while this dialog is
                // open.
                MyAllegroNewAuctions.ShowDialog();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(
                ex.Message, PocketAllegro.Properties.Resources.rscErrorCaption,
                                     MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

            }
        }

        /// <summary>
        /// Opens help\index.html from the program's folder in the default browser; any failure,
        /// such as a missing registry key or browser file, ends in a message box.
        /// </summary>
        private void menuItemHelp_Click(object sender, EventArgs e)
        {
            try
            {
                string placInstalacji = null;
                ProcessStartInfo IEStartInfo = new ProcessStartInfo();

                // The folder is taken from the first module's full path, so the help folder must
                // sit beside the executable.
                string asemblyName=Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetModules()[0].FullyQualifiedName);
                placInstalacji = Path.Combine(Path.Combine(asemblyName, "help"), "index.html");
                // For example, a command value of "\windows\iexplore.exe" %1 becomes
                // \windows\iexplore.exe %1 after quotes are removed and it is lowercased; as it
                // does not end in exe, it is cut after the last ".exe", giving
                // \windows\iexplore.exe.
                String browserName = Utils.getDefaultBrowser();
                IEStartInfo.FileName = browserName;
                IEStartInfo.Arguments = placInstalacji;
                // The HTML path is passed as the browser's argument and the process is not waited
                // for.
                Process.Start(IEStartInfo);

	        }
	        catch(Exception ex)
	        {
		        MessageBox.Show(ex.Message,PocketAllegro.Properties.Resources.rscErrorCaption);
	        }
        }

        /// <summary>
        /// A new about form is created, shown modally and disposed each time; errors are ignored
        /// and the title is restored in finally.
        /// </summary>
        private void menuItemAbout_Click(object sender, EventArgs e)
        {
            try
            {
                this.Text = string.Empty;
                frmAbout tmpForm = new frmAbout();
                tmpForm.ShowDialog();
                tmpForm.Dispose();
            }
            catch (Exception)
            {
            }
            finally { this.Text = APP_TITLE; }
        }

        /// <summary>
        /// A new registration form is created, shown modally and disposed each time; errors are
        /// ignored.
        /// </summary>
        private void menuItemRegister_Click(object sender, EventArgs e)
        {
            try
            {
                frmRegister tmpForm = new frmRegister();
                tmpForm.ShowDialog();
                tmpForm.Dispose();
            }
            catch (Exception)
            {
            }
            finally { this.Text = APP_TITLE; }

        }

	}
}
