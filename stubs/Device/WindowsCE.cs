// Stand-in for Microsoft.WindowsCE.Forms (the Windows Mobile device library): a plain
// InputPanel (the soft keyboard, which this host never shows) and Notification, called
// members only.
using System;
using System.ComponentModel;

namespace Microsoft.WindowsCE.Forms
{
    public class InputPanel : Component
    {
        private bool enabled;

        public event EventHandler EnabledChanged;

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                if (enabled == value) return;
                enabled = value;
                if (EnabledChanged != null) EnabledChanged(this, EventArgs.Empty);
            }
        }
    }

    public class Notification : Component
    {
        public string Text { get; set; }
    }
}
