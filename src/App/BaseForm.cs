using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    /// <summary>Base of the settings dialogs: a titled window whose OK button saves the page.</summary>
    public class BaseForm : Form
    {
        private readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel();
        private readonly Button okButton = new Button();
        private readonly Button cancelButton = new Button();

        public BaseForm() : this("", 0)
        {
        }

        public BaseForm(string title, int pageIndex)
        {
            Text = title;
            PageIndex = pageIndex;
            okButton.Text = "OK";
            okButton.DialogResult = DialogResult.OK;
            okButton.Click += OnOkClick;
            cancelButton.Text = "Cancel";
            cancelButton.DialogResult = DialogResult.Cancel;
            buttonPanel.FlowDirection = FlowDirection.RightToLeft;
            buttonPanel.Dock = DockStyle.Bottom;
            buttonPanel.Height = 36;
            buttonPanel.Controls.Add(cancelButton);
            buttonPanel.Controls.Add(okButton);
            Controls.Add(buttonPanel);
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new Size(640, 520);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>The page's place among the settings pages.</summary>
        public int PageIndex { get; }

        /// <summary>Writes the page's values back; by default through LoadSettingsIntoControls.</summary>
        public virtual void Save() => LoadSettingsIntoControls();

        public virtual void LoadSettingsIntoControls()
        {
        }

        private void OnOkClick(object sender, EventArgs e) => Save();

        /// <summary>Form's own dispose, for the pages that override Dispose.</summary>
        internal void DisposeForm(bool disposing) => base.Dispose(disposing);
    }
}
