// Stand-in for OpenNETCF.Windows.Forms (no package serves it): plain controls over the
// WinForms ones, with the extra properties the forms set.
using System.Drawing;

namespace OpenNETCF.ComponentModel
{
    internal static class NamespaceMarker { }
}

namespace OpenNETCF.Windows.Forms
{
    public class Button2 : System.Windows.Forms.Button
    {
        public System.Windows.Forms.BorderStyle BorderStyle { get; set; }
        public Color DisabledBackColor { get; set; }
    }

    public class GroupBox : System.Windows.Forms.GroupBox
    {
    }

    public class CheckBox2 : System.Windows.Forms.CheckBox
    {
        public Color CheckBoxColor { get; set; }
    }
}
