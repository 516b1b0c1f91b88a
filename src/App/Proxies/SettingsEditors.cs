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
        internal static void SetValue(NumericUpDown box, decimal value) => box.Value = value;
        internal static void SetFloatValue(NumericUpDown box, float value) => box.Value = (decimal)value;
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

    /// <summary>A text from the resources.</summary>
    internal static partial class ResourceApplier
    {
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

namespace App
{
    /// <summary>Creates a component container.</summary>
    internal sealed partial class Holder119 { internal static IContainer Call() => new Container(); }

    /// <summary>Creates a tool tip.</summary>
    internal sealed partial class MeshTable { internal static ToolTip Call(IContainer components) => new ToolTip(components); }

    /// <summary>Creates a check box.</summary>
    internal sealed partial class LumenVault { internal static CheckBox Call() => new CheckBox(); }

    /// <summary>Creates a number box.</summary>
    internal sealed partial class Holder1002 { internal static NumericUpDown Call() => new NumericUpDown(); }

    /// <summary>Creates a label.</summary>

    /// <summary>Creates a colour dialog.</summary>
    internal sealed partial class SupportModule122 { internal static ColorDialog Call() => new ColorDialog(); }

    /// <summary>Creates a group box.</summary>
    internal sealed partial class Bramble { internal static GroupBox Call() => new GroupBox(); }

    /// <summary>Creates a track bar.</summary>
    internal sealed partial class StaticHolder1104 { internal static TrackBar Call() => new TrackBar(); }

    /// <summary>Creates a radio button.</summary>
    internal sealed partial class Edelweiss { internal static RadioButton Call() => new RadioButton(); }

    /// <summary>Starts a control's initialisation.</summary>
    internal sealed partial class InstanceHolder13 { internal static void Invoke(ISupportInitialize control) => control.BeginInit(); }

    /// <summary>Ends a control's initialisation.</summary>
    internal sealed partial class SingletonHolder0944 { internal static void Invoke(ISupportInitialize control) => control.EndInit(); }

    /// <summary>Suspends a control's layout.</summary>
    internal sealed partial class BirchCatalog
    {
        internal static void Invoke(Control control) => control.SuspendLayout();
        internal static void Call(Control control) => control.SuspendLayout();
    }

    /// <summary>Resumes a control's layout.</summary>
    internal sealed partial class SharedHolder67
    {
        internal static void Invoke(Control control, bool performLayout) => control.ResumeLayout(performLayout);
        internal static void Call(Control control, bool performLayout) => control.ResumeLayout(performLayout);
    }

    /// <summary>Lays a control out.</summary>
    internal sealed partial class FormPostInitializer { internal static void Invoke(Control control) => control.PerformLayout(); }

    /// <summary>A control's children.</summary>
    internal sealed partial class Holder423
    {
    }

    /// <summary>Adds a child control.</summary>

    /// <summary>Sets a control's anchors.</summary>
    internal sealed partial class SingletonHolder114 { internal static void Invoke(Control control, AnchorStyles anchor) => control.Anchor = anchor; }

    /// <summary>Sets a control's place.</summary>

    /// <summary>Sets a control's name.</summary>
    internal sealed partial class InstanceHolder43
    {
        internal static void Call(Control control, string name) => control.Name = name;
    }

    /// <summary>Sets a control's size, or a form's client size.</summary>
    internal sealed partial class SizeSetter
    {
        internal static void Call(Form form, Size size) => form.ClientSize = size;
    }

    /// <summary>Sets a control's tab order.</summary>
    internal sealed partial class ChunkStreamer { internal static void Invoke(Control control, int index) => control.TabIndex = index; }

    /// <summary>Sets whether a control sizes itself.</summary>

    /// <summary>Sets whether tabbing stops at a control.</summary>
    internal sealed partial class StaticHolder74 { internal static void Invoke(Control control, bool tabStop) => control.TabStop = tabStop; }

    /// <summary>Sets whether tabbing stops at a radio button.</summary>
    internal sealed partial class SingletonHolder0862 { internal static void Invoke(RadioButton button, bool tabStop) => button.TabStop = tabStop; }

    /// <summary>Sets how a button's text and image share it.</summary>
    internal sealed partial class StaticHolder1082 { internal static void Invoke(ButtonBase button, TextImageRelation relation) => button.TextImageRelation = relation; }

    /// <summary>Sets whether a button paints its back with the visual style (the last line of each button block).</summary>
    internal sealed partial class EnabledSetter { internal static void Invoke(ButtonBase button, bool value) => button.UseVisualStyleBackColor = value; }

    /// <summary>Sets a control's tool tip.</summary>
    internal sealed partial class Aspen { internal static void Invoke(ToolTip toolTip, Control control, string text) => toolTip.SetToolTip(control, text); }

    /// <summary>Sets a label's text alignment.</summary>

    /// <summary>Sets a number box's text alignment.</summary>
    internal sealed partial class SharedHolder076 { internal static void Invoke(NumericUpDown box, HorizontalAlignment alignment) => box.TextAlign = alignment; }

    /// <summary>Sets a number box's decimal places.</summary>
    internal sealed partial class Holder972 { internal static void Invoke(NumericUpDown box, int places) => box.DecimalPlaces = places; }

    /// <summary>Sets a number box's step.</summary>
    internal sealed partial class InstanceHolder1233 { internal static void Invoke(NumericUpDown box, decimal step) => box.Increment = step; }

    /// <summary>Sets a number box's maximum.</summary>
    internal sealed partial class DecimalSetter { internal static void Invoke(NumericUpDown box, decimal maximum) => box.Maximum = maximum; }

    /// <summary>Sets a number box's minimum.</summary>
    internal sealed partial class DefaultHolder004 { internal static void Invoke(NumericUpDown box, decimal minimum) => box.Minimum = minimum; }

    /// <summary>Sets a number box's value.</summary>
    internal sealed partial class InstanceHolder0754 { internal static void Invoke(NumericUpDown box, decimal value) => box.Value = value; }

    /// <summary>A number as a decimal.</summary>
    internal sealed partial class DecimalConverter { internal static decimal Call(float value) => (decimal)value; }

    /// <summary>Sets a track bar's large step.</summary>
    internal sealed partial class SingletonHolder0174 { internal static void Invoke(TrackBar bar, int step) => bar.LargeChange = step; }

    /// <summary>Sets a track bar's maximum.</summary>
    internal sealed partial class StaticHolder1162 { internal static void Invoke(TrackBar bar, int maximum) => bar.Maximum = maximum; }

    /// <summary>Sets a track bar's minimum.</summary>
    internal sealed partial class FocusTracker { internal static void Invoke(TrackBar bar, int minimum) => bar.Minimum = minimum; }

    /// <summary>Sets a track bar's small step.</summary>
    internal sealed partial class JointFactory { internal static void Invoke(TrackBar bar, int step) => bar.SmallChange = step; }

    /// <summary>Sets a track bar's value.</summary>
    internal sealed partial class Holder823 { internal static void Invoke(TrackBar bar, int value) => bar.Value = value; }

    /// <summary>Reads a track bar's value.</summary>
    internal sealed partial class InstanceHolder0905 { internal static int Invoke(TrackBar bar) => bar.Value; }

    /// <summary>Sets a radio button.</summary>
    internal sealed partial class InstanceHolder0919 { internal static void Invoke(RadioButton button, bool value) => button.Checked = value; }

    /// <summary>Reads a radio button.</summary>
    internal sealed partial class ViewportClamp { internal static bool Invoke(RadioButton button) => button.Checked; }

    /// <summary>Sets whether a colour dialog offers every colour.</summary>
    internal sealed partial class InstanceHolder004 { internal static void Invoke(ColorDialog dialog, bool value) => dialog.AnyColor = value; }

    /// <summary>Sets whether a colour dialog opens in full.</summary>
    internal sealed partial class StaticHolder0642 { internal static void Invoke(ColorDialog dialog, bool value) => dialog.FullOpen = value; }

    /// <summary>Sets a form's scaling base size.</summary>
    internal sealed partial class SharedHolder79 { internal static void Call(Form form, SizeF size) => form.AutoScaleDimensions = size; }

    /// <summary>Sets a form's scaling mode.</summary>
    internal sealed partial class SingletonHolder1034 { internal static void Call(Form form, AutoScaleMode mode) => form.AutoScaleMode = mode; }

    /// <summary>The dialogs' back colour.</summary>

    /// <summary>Disposes the components.</summary>
    internal sealed partial class StaticHolder082 { internal static void Invoke(IContainer components) => components.Dispose(); }

    /// <summary>The base dialog's own dispose.</summary>
    internal sealed partial class StaticHolder0332 { internal static void Call(BaseForm form, bool disposing) => form.DisposeForm(disposing); }

    /// <summary>Makes the main window a dialog's owner.</summary>
    internal sealed partial class InstanceHolder0443 { internal static void Call(Form form, MainForm owner) => form.Owner = owner; }

    /// <summary>A dialog's owning main window.</summary>
    internal sealed partial class OwnerAccessor { internal static MainForm Call(Form form) => (MainForm)form.Owner; }

    /// <summary>Handles the pending window messages.</summary>
    internal sealed partial class ActionRunner { internal static void Run() => Application.DoEvents(); }

    /// <summary>The preferences dialog's title.</summary>
    internal sealed partial class SignalMonitor { internal static string Call() => FLang.Options; }

    /// <summary>New whole-number arrays.</summary>
}

/// <summary>Colours, enum lists and form set-up shared by the forms.</summary>
internal static partial class BitmapFactory
{
    internal static Color Create(string html) => ColorTranslator.FromHtml(html);
    internal static string Create(Color color) => ColorTranslator.ToHtml(color);
    internal static void Prepare(Form form) => form.AutoScaleMode = AutoScaleMode.Font;

    internal static void FillEnum<T>(ComboBox box) => box.Items.AddRange(Enum.GetValues(typeof(T)).Cast<object>().ToArray());
}
