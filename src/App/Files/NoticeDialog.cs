using System;
using System.Windows.Forms;

namespace App
{
    /// <summary>The start-up notice (MainForm3.cs): its buttons close it, the first with OK and the second with Cancel.</summary>
    public sealed partial class NoticeDialog
    {
        internal NoticeDialog(MainForm owner) : this()
        {
            PrimaryClick += (s, e) => DialogResult = DialogResult.OK;
            SecondaryClick += (s, e) => DialogResult = DialogResult.Cancel;
        }

        /// <summary>A click on the notice's label.</summary>
        public event EventHandler Clicked
        {
            add { label1.Click += value; }
            remove { label1.Click -= value; }
        }
    }
}
