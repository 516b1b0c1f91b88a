/*
 * Builds three small dialogs: one asks a height, one shows the product's name and version, and one
 * shows a settings object in a property grid. All three get their OK and Cancel bar, fixed border
 * and centring from AddButtons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using valvivo.flanguage;

namespace App
{
    /// <summary>Asks the height above the platform to move the selected models to.</summary>
    internal sealed class LayerHeightDialog : Form
    {
        /// <summary>
        /// Accepts 0 to 1000 with two decimals, stepping by 0.5.
        /// </summary>
        readonly NumericUpDown height = new NumericUpDown { DecimalPlaces = 2, Minimum = 0, Maximum = 1000, Increment = 0.5m, Dock = DockStyle.Top };

        internal LayerHeightDialog()
        {
            Text = FLang.MoveToHeightAbovePlatform;
            var label = new Label { Text = FLang.Height, Dock = DockStyle.Top, AutoSize = true };
            // WinForms docks controls in reverse of the order they were added, so the label, added
            // last, sits topmost with the box under it.
            AddButtons(this);
            Controls.Add(height);
            Controls.Add(label);
            ClientSize = new Size(280, 110);
        }

        /// <summary>
        /// NumericUpDown holds a decimal, so the value is narrowed to float here.
        /// </summary>
        internal float GetHeight() => (float)height.Value;

        /// <summary>Puts OK and Cancel at the foot of a dialog.</summary>
        internal static void AddButtons(Form dialog)
        {
            // Setting DialogResult on a button closes a modal dialog with that result when it is
            // clicked.
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            var bar = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            bar.Controls.Add(ok);
            bar.Controls.Add(cancel);
            dialog.Controls.Add(bar);
            // These settings make Enter press OK and Escape press Cancel.
            dialog.AcceptButton = ok;
            dialog.CancelButton = cancel;
            dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
            dialog.StartPosition = FormStartPosition.CenterParent;
            dialog.MinimizeBox = dialog.MaximizeBox = false;
        }
    }

    /// <summary>The program's name and version.</summary>
    internal sealed class AboutDialog : Form
    {
        internal AboutDialog()
        {
            Text = Application.ProductName;
            Controls.Add(new Label { Text = Application.ProductName + " " + Application.ProductVersion, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            LayerHeightDialog.AddButtons(this);
            ClientSize = new Size(300, 120);
        }
    }

    /// <summary>The user's settings in a property grid.</summary>
    internal sealed class SettingsDialog : Form
    {
        internal SettingsDialog()
        {
            Text = FLang.OtherSettings;
            Controls.Add(new PropertyGrid { SelectedObject = SharedHolder47.Get(), Dock = DockStyle.Fill });
            LayerHeightDialog.AddButtons(this);
            ClientSize = new Size(420, 480);
        }
    }
}
