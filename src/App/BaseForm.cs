using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    /// <summary>Base of the settings dialogs: a titled window whose OK button saves the page.</summary>
    public class BaseForm : Form
    {
        private readonly Button okButton = new Button();
        private readonly Button cancelButton = new Button();

        /// <param name="pageIndex">The page's place among the settings pages, which the pages pass; nothing reads it.</param>
        public BaseForm(string title, int pageIndex)
        {
            Text = title;
            okButton.Click += OnOkClick;
            DialogButtons.Add(this, okButton, cancelButton);
            ClientSize = new Size(640, 520);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>Writes the page's values back; by default through LoadSettingsIntoControls.</summary>
        public virtual void Save() => LoadSettingsIntoControls();

        public virtual void LoadSettingsIntoControls()
        {
        }

        private void OnOkClick(object sender, EventArgs e) => Save();

        /// <summary>Form's own dispose, for the pages that override Dispose.</summary>
        internal void DisposeForm(bool disposing) => base.Dispose(disposing);
    }

    /// <summary>The OK and Cancel buttons at the foot of a dialog, right to left, as its accept and cancel buttons.</summary>
    internal static class DialogButtons
    {
        internal static void Add(Form form, Button okButton, Button cancelButton)
        {
            okButton.Text = "OK";
            okButton.DialogResult = DialogResult.OK;
            cancelButton.Text = "Cancel";
            cancelButton.DialogResult = DialogResult.Cancel;
            var buttonPanel = new FlowLayoutPanel { FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Bottom, Height = 36 };
            buttonPanel.Controls.Add(cancelButton);
            buttonPanel.Controls.Add(okButton);
            form.Controls.Add(buttonPanel);
            form.AcceptButton = okButton;
            form.CancelButton = cancelButton;
        }
    }
}
