using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using valvivo.flanguage;
using valvivo.fsettings;
using valvivo.objects;

namespace App
{
    /// <summary>Sets a control's text.</summary>
    internal sealed partial class InstanceHolder0877
    {
        internal static void Invoke(Control control, string text) => control.Text = text;
    }

    /// <summary>Reads a control's text.</summary>
    internal sealed partial class TextSource
    {
        internal static string Invoke(Control control) => control.Text;
    }

    /// <summary>Shows or hides a control.</summary>
    internal sealed partial class SingletonHolder0032
    {
        internal static void Invoke(Control control, bool visible) => control.Visible = visible;
    }

    /// <summary>Tags a control with a value.</summary>
    internal sealed partial class ChromaKey
    {
        internal static void Invoke(Control control, object tag) => control.Tag = tag;
    }

    /// <summary>Sets a check box.</summary>
    internal sealed partial class ValueBinder
    {
        internal static void Invoke(CheckBox box, bool value) => box.Checked = value;
    }

    /// <summary>Reads a check box.</summary>
    internal sealed partial class SharedHolder1252
    {
        internal static bool Invoke(CheckBox box) => box.Checked;
    }

    /// <summary>Sets a number box.</summary>
    internal sealed partial class ControlBinder
    {
        internal static void SetValue(NumericUpDown box, float value) => box.Value = (decimal)value;
        internal static void SetConverted(NumericUpDown box, decimal value) => box.Value = value;
    }

    /// <summary>Reads a number box.</summary>
    internal sealed partial class SingletonHolder088
    {
        internal static decimal Invoke(NumericUpDown box) => box.Value;
    }

    /// <summary>A whole number as a decimal.</summary>
    internal sealed partial class SingletonHolder0315
    {
        internal static decimal Call(int value) => value;
    }

    /// <summary>A decimal as a double.</summary>
    internal sealed partial class InstanceHolder10412
    {
        internal static double Call(decimal value) => Convert.ToDouble(value);
    }

    /// <summary>A decimal as a whole number.</summary>
    internal sealed partial class InstanceHolder0454
    {
        internal static int Call(decimal value) => Convert.ToInt32(value);
    }

    /// <summary>Whether a text is empty.</summary>
    internal sealed partial class InstanceHolder1128
    {
        internal static bool Call(string text) => string.IsNullOrEmpty(text);
    }

    /// <summary>Selects an item of a list box.</summary>
    internal sealed partial class ObjectBinder
    {
        internal static void Invoke(ComboBox box, object item) => box.SelectedItem = item;
    }

    /// <summary>The selected item of a list box.</summary>
    internal sealed partial class InstanceHolder0765
    {
        internal static object Invoke(ComboBox box) => box.SelectedItem;
    }

    /// <summary>Unboxes an anti-aliasing value.</summary>
    internal sealed partial class AntiAliasingUnboxer
    {
        internal static AntiAliasing ToAntiAliasing(object value) => (AntiAliasing)value;
    }

    /// <summary>Removes the tab of a key.</summary>
    internal sealed partial class SweepIndex
    {
        internal static void Invoke(TabControl.TabPageCollection pages, string key) => pages.RemoveByKey(key);
    }

    /// <summary>The tabs of a tab control.</summary>
    internal partial class Resources
    {
        internal static TabControl.TabPageCollection Invoke(TabControl tabs) => tabs.TabPages;
    }

    /// <summary>Sets a control's background colour.</summary>
    internal sealed partial class LogWriter2
    {
        internal static void Invoke(Control control, Color color) => control.BackColor = color;
    }

    /// <summary>Reads a control's background colour.</summary>
    internal sealed partial class InstanceHolderSixteen
    {
        internal static Color Invoke(Control control) => control.BackColor;
    }

    /// <summary>Sets a colour dialog's custom colours.</summary>
    internal sealed partial class ArchiveHolder
    {
        internal static void Invoke(ColorDialog dialog, int[] colors) => dialog.CustomColors = colors;
    }

    /// <summary>Reads a colour dialog's custom colours.</summary>
    internal sealed partial class SharedHolder116
    {
        internal static int[] Invoke(ColorDialog dialog) => dialog.CustomColors;
    }

    /// <summary>Splits a text.</summary>
    internal sealed partial class StringSplitter
    {
        internal static string[] Invoke(string text, string[] separators, StringSplitOptions options) => text.Split(separators, options);
    }

    /// <summary>Reads the user's custom colours.</summary>
    internal sealed partial class Mistletoe
    {
        internal static string Invoke(UserSettings settings) => settings.CustomColors;
    }

    /// <summary>Sets the user's custom colours.</summary>
    internal sealed partial class InstanceHolder0467
    {
        internal static void Invoke(UserSettings settings, string colors) => settings.CustomColors = colors;
    }

    /// <summary>Texts of the forms from the resources.</summary>
    internal sealed partial class ResourceApplier
    {
        internal static void Apply(Control root, ResourceManager resources)
        {
            root.Text = resources.GetString(root.Text, FLang.Culture);
            foreach (Control control in root.Controls)
                Apply(control, resources);
        }
        internal static string Format(string key) => FLang.ResourceManager.GetString(key, FLang.Culture);
    }

    /// <summary>Sets the print-profile editor's profile.</summary>
    internal sealed partial class SupportModule06
    {
        internal static void Call(PrintSettingsForm form, PrintProfile profile) => form.Profile = profile;
    }

    /// <summary>The print-profile editor's profile.</summary>
    internal sealed partial class SingletonHolder0965
    {
        internal static PrintProfile Call(PrintSettingsForm form) => form.Profile;
    }

    /// <summary>Sets the print-profile editor's machine.</summary>
    internal sealed partial class SingletonHolder1313
    {
        internal static void Call(PrintSettingsForm form, Machine machine) => form.machine = machine;
    }

    /// <summary>Closes the print-profile editor.</summary>
    internal sealed partial class StaticHolder0872
    {
        internal static void Call(PrintSettingsForm form) => form.Close();
    }

    /// <summary>Shows the print-profile editor in the task bar or not.</summary>
    internal sealed partial class ThemeApplier
    {
        internal static void Call(PrintSettingsForm form, bool value) => form.ShowInTaskbar = value;
    }
}

/// <summary>Colours, enum lists and form set-up shared by the forms.</summary>
internal sealed partial class BitmapFactory
{
    internal static Color Create(string html) => ColorTranslator.FromHtml(html);
    internal static string Create(Color color) => ColorTranslator.ToHtml(color);
    internal static void Prepare(Form form) => form.AutoScaleMode = AutoScaleMode.Font;

    internal static void FillEnum<T>(ComboBox box) => box.Items.AddRange(Enum.GetValues(typeof(T)).Cast<object>().ToArray());
}
