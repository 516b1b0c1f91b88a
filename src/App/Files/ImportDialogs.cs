using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using valvivo.flanguage;

namespace App
{
    /// <summary>A dialog of labelled number and check fields above OK and Cancel.</summary>
    internal class FieldsDialog : Form
    {
        readonly TableLayoutPanel fields = new TableLayoutPanel { ColumnCount = 2, Dock = DockStyle.Fill, AutoScroll = true };

        internal FieldsDialog(string title)
        {
            Text = title;
            Controls.Add(fields);
            LayerHeightDialog.AddButtons(this);
            ClientSize = new Size(360, 60);
        }

        protected NumericUpDown AddNumber(string label, decimal value, int decimals = 3)
        {
            var box = new NumericUpDown { DecimalPlaces = decimals, Minimum = -100000, Maximum = 100000, Value = value, Increment = 0.1m, Width = 120 };
            AddRow(label, box);
            return box;
        }

        protected CheckBox AddCheck(string label, bool value)
        {
            var box = new CheckBox { Checked = value, AutoSize = true };
            AddRow(label, box);
            return box;
        }

        protected TextBox AddText(string label, string value)
        {
            var box = new TextBox { Text = value, Width = 160 };
            AddRow(label, box);
            return box;
        }

        protected void AddRow(string label, Control control)
        {
            fields.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            fields.Controls.Add(control);
            ClientSize = new Size(ClientSize.Width, ClientSize.Height + 28);
        }
    }

    /// <summary>The AMF import options: a scale per direction and a turn about each axis (degrees).</summary>
    internal sealed class OptionsDialog : FieldsDialog
    {
        readonly NumericUpDown scaleX, scaleY, scaleZ, rotateX, rotateY, rotateZ;

        internal OptionsDialog(MainForm owner, string path) : base(FLang.ImportOptions + " " + Path.GetFileName(path))
        {
            scaleX = AddNumber(FLang.Scale + " X", 1m);
            scaleY = AddNumber(FLang.Scale + " Y", 1m);
            scaleZ = AddNumber(FLang.Scale + " Z", 1m);
            rotateX = AddNumber(FLang.Rotate + " X", 0m, 1);
            rotateY = AddNumber(FLang.Rotate + " Y", 0m, 1);
            rotateZ = AddNumber(FLang.Rotate + " Z", 0m, 1);
        }

        internal float GetValue1() => (float)scaleX.Value;
        internal float GetValue2() => (float)scaleY.Value;
        internal float GetValue3() => (float)scaleZ.Value;
        internal float GetValue4() => (float)rotateX.Value;
        internal float GetValue5() => (float)rotateY.Value;
        internal float GetValue6() => (float)rotateZ.Value;
    }

    /// <summary>The layered vector import options, titled with the file's name and its number of layers.</summary>
    internal sealed class WrlOptionsDialog : FieldsDialog
    {
        readonly NumericUpDown thickness, pixelWidth, pixelHeight;
        readonly CheckBox inPixels, flipY;

        internal WrlOptionsDialog(MainForm owner, string path) : base(FLang.ImportSVG + " " + Path.GetFileName(path) + " (" + WrlJob.ReadLayers(path).Count + " " + FLang.Layers + ")")
        {
            thickness = AddNumber(FLang.LayerThickness, 0.05m);
            inPixels = AddCheck(FLang.SizesInPixels, false);
            pixelWidth = AddNumber(FLang.XSize, 0.05m);
            pixelHeight = AddNumber(FLang.YSize, 0.05m);
            flipY = AddCheck(FLang.FlipInYDirection, true);
        }

        internal float GetValue1() => (float)thickness.Value;
        internal bool GetValue2() => inPixels.Checked;
        internal float GetValue3() => (float)pixelWidth.Value;
        internal float GetValue4() => (float)pixelHeight.Value;
        internal bool GetValue5() => flipY.Checked;
    }

    /// <summary>The sliced-contour import option: a scale.</summary>
    internal sealed class SvgOptionsDialog : FieldsDialog
    {
        readonly NumericUpDown scale;

        internal SvgOptionsDialog(MainForm owner) : base(FLang.ImportSLC)
        {
            scale = AddNumber(FLang.ScaleByFactor, 1m);
        }

        internal float GetValue() => (float)scale.Value;
    }

    /// <summary>The batch import options: a scale and the name part that marks support files.</summary>
    internal sealed class SettingsDialog2 : FieldsDialog
    {
        readonly NumericUpDown scale;
        readonly TextBox suffix;

        internal SettingsDialog2(MainForm owner) : base(FLang.SupportImportOptions)
        {
            scale = AddNumber(FLang.ScaleByFactor, 1m);
            suffix = AddText(FLang.SupportFileNameDistinction, "");
        }

        internal float GetScaleFactor() => (float)scale.Value;

        internal string GetFilterSuffix() => suffix.Text;
    }
}
