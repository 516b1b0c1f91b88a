using System;
using System.Globalization;
using System.Windows.Forms;
using valvivo.flanguage;

namespace App
{
    /// <summary>
    /// Applies the localized texts to a form's controls: each text comes from FLang's resources
    /// under the control's name, and stays as it is where no resource holds one.
    /// </summary>
    internal static partial class ResourceApplier
    {
        private static string Localize(string key, string text)
        {
            if (string.IsNullOrEmpty(key))
                return text;
            string value = FLang.ResourceManager.GetString(key, FLang.Culture);
            return value == null || value == key ? text : value;
        }

        internal static void Apply(Control control, ToolTip toolTip)
        {
            control.Text = Localize(control.Name, control.Text);
            // A control's description (the resource "<name>Desc") is its tool tip.
            string tip = Localize(control.Name + "Desc", null);
            if (tip != null && toolTip != null)
                toolTip.SetToolTip(control, tip);
            if (control is ToolStrip strip)
                LocalizeStrip(strip);
            foreach (Control child in control.Controls)
                Apply(child, toolTip);
        }

        internal static void ApplyTo(Control control, ToolTip toolTip) => Apply(control, toolTip);

        internal static void LocalizeForm(Form form, ToolTip toolTip) => Apply(form, toolTip);

        internal static void LocalizeStrip(ToolStrip strip)
        {
            foreach (ToolStripItem item in strip.Items)
                LocalizeItem(item);
        }

        private static void LocalizeItem(ToolStripItem item)
        {
            item.Text = Localize(item.Name, item.Text);
            if (item is ToolStripDropDownItem dropDown)
                foreach (ToolStripItem child in dropDown.DropDownItems)
                    LocalizeItem(child);
        }

        /// <summary>Localizes a dialog and gives it the icon of the program's main window.</summary>
        internal static void setDialogIcon(Form dialog, ToolTip toolTip)
        {
            Apply(dialog, toolTip);
            if (Application.OpenForms.Count > 0 && Application.OpenForms[0] != dialog)
                dialog.Icon = Application.OpenForms[0].Icon;
        }

        /// <summary>A setting's value as its label shows it, in the current culture.</summary>
        internal static string Format(object value) => Convert.ToString(value, CultureInfo.CurrentCulture);
    }
}
