using System;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;
using valvivo.flanguage;

namespace App
{
    /// <summary>
    /// Applies the localized texts to a form's controls: each text comes from FLang's resources
    /// (or the resources given) under the control's name, and stays as it is where no resource holds one.
    /// </summary>
    internal static partial class ResourceApplier
    {
        private static string Localize(ResourceManager resources, string key, string text)
        {
            if (string.IsNullOrEmpty(key))
                return text;
            string value = resources.GetString(key, FLang.Culture);
            return value == null || value == key ? text : value;
        }

        internal static void Apply(Control control, ToolTip toolTip) => Apply(control, toolTip, FLang.ResourceManager);

        /// <summary>The texts of the control and all it holds from the resources; without a tool tip, the descriptions are left out.</summary>
        internal static void Apply(Control root, ResourceManager resources) => Apply(root, null, resources);

        private static void Apply(Control control, ToolTip toolTip, ResourceManager resources)
        {
            control.Text = Localize(resources, control.Name, control.Text);
            // A control's description (the resource "<name>Desc") is its tool tip.
            string tip = Localize(resources, control.Name + "Desc", null);
            if (tip != null && toolTip != null)
                toolTip.SetToolTip(control, tip);
            if (control is ToolStrip strip)
                LocalizeStrip(strip, resources);
            foreach (Control child in control.Controls)
                Apply(child, toolTip, resources);
        }

        internal static void ApplyTo(Control control, ToolTip toolTip) => Apply(control, toolTip);

        internal static void LocalizeForm(Form form, ToolTip toolTip) => Apply(form, toolTip);

        internal static void LocalizeStrip(ToolStrip strip) => LocalizeStrip(strip, FLang.ResourceManager);

        private static void LocalizeStrip(ToolStrip strip, ResourceManager resources)
        {
            foreach (ToolStripItem item in strip.Items)
                LocalizeItem(item, resources);
        }

        private static void LocalizeItem(ToolStripItem item, ResourceManager resources)
        {
            item.Text = Localize(resources, item.Name, item.Text);
            if (item is ToolStripDropDownItem dropDown)
                foreach (ToolStripItem child in dropDown.DropDownItems)
                    LocalizeItem(child, resources);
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
