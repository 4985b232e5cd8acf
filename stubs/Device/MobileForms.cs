// Stand-in for Microsoft.WindowsMobile.Forms: the contact picker is a plain modal dialog
// listing the stand-in device's contacts, read from contacts.txt beside this assembly
// (one "name;e-mail" per line). It returns OK with the chosen contact.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.WindowsMobile.PocketOutlook;

namespace Microsoft.WindowsMobile.PocketOutlook
{
    public class Contact
    {
        public string FileAs { get; set; }
        public string Email1Address { get; set; }
        public override string ToString() { return FileAs + " <" + Email1Address + ">"; }
    }
}

namespace Microsoft.WindowsMobile.Forms
{
    public enum ContactProperty { Email1Address }

    public class ChooseContactDialog : Form
    {
        private readonly ListBox list = new ListBox();

        public ChooseContactDialog()
        {
            Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            list.Dock = DockStyle.Fill;
            list.DoubleClick += delegate { if (list.SelectedItem != null) DialogResult = DialogResult.OK; };
            Controls.Add(list);
            Controls.Add(ok);
            AcceptButton = ok;
            ClientSize = new System.Drawing.Size(240, 268);
            Load += delegate { Fill(); };
        }

        /// <summary>
        /// The device dialog hides its choice for creating a new contact when HideNew is set; this
        /// stub only stores the value.
        /// </summary>
        public bool HideNew { get; set; }
        public ContactProperty[] RequiredProperties { get; set; }
        public string Title { get { return Text; } set { Text = value; } }
        public Contact SelectedContact { get { return list.SelectedItem as Contact; } }

        private void Fill()
        {
            string file = Path.Combine(Path.GetDirectoryName(typeof(ChooseContactDialog).Assembly.Location), "contacts.txt");
            foreach (string line in File.ReadAllLines(file))
            {
                string[] parts = line.Split(';');
                if (parts.Length < 2) continue;
                if (RequiredProperties != null && parts[1].Trim().Length == 0) continue;
                list.Items.Add(new Contact { FileAs = parts[0].Trim(), Email1Address = parts[1].Trim() });
            }
            if (list.Items.Count > 0) list.SelectedIndex = 0;
        }
    }
}
