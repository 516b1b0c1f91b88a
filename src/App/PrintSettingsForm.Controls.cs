/*
 * Builds the print-profile editor: InitializeComponent creates every control, then AddPage, AddRow
 * and AddGroup lay them out as label and control pairs in two-column tables, one table per tab
 * page. The 36 numeric boxes share a range of -100000 to 100000 with three decimals, and seven of
 * them are cut to whole numbers. Clicking the colour panel opens a colour dialog, and the OK
 * button's click runs PopulateControls.
 */
using System;
using System.Resources;
using valvivo.flanguage;
using System.Drawing;
using System.Windows.Forms;
using valvivo.fsettings;

namespace App
{
    /// <summary>The print-profile editor's controls and their layout.</summary>
    public sealed partial class PrintSettingsForm
    {
        private PrintProfile profile;
        internal Machine machine;
        private bool isLoaded;

        private ResourceManager resources;
        private ColorDialog colorDialog;
        private TabControl settingsTabs;
        private TextBox nameBox, pathBox;
        private Panel previewPanel;
        /// <summary>
        /// Field names don't say which row a box fills; the AddRow and AddGroup calls do. The order
        /// here matches the array indexes the fields are taken from.
        /// </summary>
        private NumericUpDown marginTop, marginLeft, marginRight, marginBottom, headerHeight, footerHeight, paperWidth, paperHeight,
            copiesCount, scaleFactor, offsetX, offsetY, spacingX, spacingY, columns, sheetCount, quality, rowsPerPage, pageStart,
            pageEnd, bleed, gutter, leftPadding, lineWidth, rotation, brightness, opacity, contrast, dpi, inkDensity, colorDepth,
            dotGain, saturation, gamma, threshold, sharpness;
        private CheckBox landscapeCheck, duplexCheck, grayscaleCheck;
        private ComboBox paperSizeBox;
        private Label dotGainLabel, saturationLabel, gammaLabel, thresholdLabel, sharpnessLabel;
        private GroupBox machineOptionBox1, machineOptionBox2, machineOptionBox3, machineOptionBox4, machineOptionBox5, machineOptionBox6;
        /// <summary>
        /// Second names for controls placed elsewhere: modeOne for three Pixel groups, modeZero for
        /// the two SLA check boxes, and limited for two empty labels on the General page.
        /// </summary>
        private Control modeZeroControl1, modeZeroControl2, modeOneControl1, modeOneControl2, modeOneControl3, limitedControl1, limitedControl2;
        private Button okButton, cancelButton;

        private void InitializeComponent()
        {
            resources = FLang.ResourceManager;
            colorDialog = new ColorDialog();
            settingsTabs = new TabControl { Dock = DockStyle.Fill };
            nameBox = new TextBox();
            pathBox = new TextBox();
            previewPanel = new Panel { Size = new Size(60, 20), BorderStyle = BorderStyle.FixedSingle };
            previewPanel.Click += (s, e) => PickColor();
            NumericUpDown[] numbers = new NumericUpDown[36];
            for (int i = 0; i < numbers.Length; i++)
                numbers[i] = new NumericUpDown { Minimum = -100000, Maximum = 100000, DecimalPlaces = 3 };
            marginTop = numbers[0]; marginLeft = numbers[1]; marginRight = numbers[2]; marginBottom = numbers[3];
            headerHeight = numbers[4]; footerHeight = numbers[5]; paperWidth = numbers[6]; paperHeight = numbers[7];
            copiesCount = numbers[8]; scaleFactor = numbers[9]; offsetX = numbers[10]; offsetY = numbers[11];
            spacingX = numbers[12]; spacingY = numbers[13]; columns = numbers[14]; sheetCount = numbers[15];
            quality = numbers[16]; rowsPerPage = numbers[17]; pageStart = numbers[18]; pageEnd = numbers[19];
            bleed = numbers[20]; gutter = numbers[21]; leftPadding = numbers[22]; lineWidth = numbers[23];
            rotation = numbers[24]; brightness = numbers[25]; opacity = numbers[26]; contrast = numbers[27];
            dpi = numbers[28]; inkDensity = numbers[29]; colorDepth = numbers[30]; dotGain = numbers[31];
            saturation = numbers[32]; gamma = numbers[33]; threshold = numbers[34]; sharpness = numbers[35];
            foreach (NumericUpDown whole in new[] { copiesCount, spacingX, spacingY, columns, sheetCount, quality, colorDepth })
                whole.DecimalPlaces = 0;
            landscapeCheck = new CheckBox();
            duplexCheck = new CheckBox();
            grayscaleCheck = new CheckBox();
            paperSizeBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            dotGainLabel = new Label();
            saturationLabel = new Label();
            gammaLabel = new Label();
            thresholdLabel = new Label();
            sharpnessLabel = new Label();

            // The tabs the constructor may remove are named by the keys it removes them by.
            TableLayoutPanel general = AddPage("general", "General");
            AddRow(general, "Name", nameBox);
            AddRow(general, "Color", previewPanel);
            AddRow(general, "ResinCostCurrency", pathBox);
            AddRow(general, "ResinDensityGramPerMl", paperWidth);
            AddRow(general, "ResinCostPerLiter", footerHeight);
            AddRow(general, "ZResolution", marginLeft);
            AddRow(general, "ExposureTime", spacingX);
            AddRow(general, "ExposureTimeBottom", spacingY);
            AddRow(general, "BottomSlicesAmount", sheetCount);
            AddRow(general, "OffTimeBetweenLayers", columns);
            AddRow(general, "ZLiftDistance", rowsPerPage);
            AddRow(general, "ZLiftSpeed", pageStart);
            AddRow(general, "ZLiftSpeedBottom", pageEnd);
            AddRow(general, "ZRetractSpeed", bleed);
            AddRow(general, "BottomLiftDistance", contrast);
            AddRow(general, "BottomLightOffDelay", gutter);
            AddRow(general, "TwoStageLift", grayscaleCheck);
            AddRow(general, "RestTimeBeforeLift", leftPadding);
            AddRow(general, "RestTimeAfterLift", lineWidth);
            AddRow(general, "RestTimeAfterRetract", rotation);
            limitedControl1 = new Label { AutoSize = true };
            limitedControl2 = new Label { AutoSize = true };
            general.Controls.Add(limitedControl1);
            general.Controls.Add(limitedControl2);
            TableLayoutPanel pixel = AddPage(ResourceKeys.GetString(53578), "Pixel");
            machineOptionBox1 = AddGroup(pixel, "ShrinkageScale", "X", offsetY, "Y", marginTop, "Z", marginRight);
            machineOptionBox2 = AddGroup(pixel, "ZBleedCorrection", "", inkDensity);
            machineOptionBox3 = AddGroup(pixel, "PixelXYCorrectionMm", "", dpi);
            machineOptionBox4 = AddGroup(pixel, "AntiAliasing", "", paperSizeBox);
            machineOptionBox5 = AddGroup(pixel, "PixelDimming", "Pct", brightness, "WallThicknessMm", opacity);
            machineOptionBox6 = AddGroup(pixel, "CurveReduction");
            modeOneControl1 = machineOptionBox2;
            modeOneControl2 = machineOptionBox3;
            modeOneControl3 = machineOptionBox5;
            TableLayoutPanel sla = AddPage(ResourceKeys.GetString(53490), "SLA");
            AddRow(sla, "SlaSpotsizeMm", marginBottom);
            AddRow(sla, "SlaWallThicknessMm", headerHeight);
            AddRow(sla, "SlaInfillPct", paperHeight);
            AddRow(sla, "SlaInfillPctBottomTop", scaleFactor);
            AddRow(sla, "SlaOverlapInfillWall", offsetX);
            AddRow(sla, "SlaBottomLayersCount", copiesCount);
            AddRow(sla, "SlaSpeedLayers", quality);
            AddRow(sla, "SlaSpeedBottomLayers", colorDepth);
            AddRow(sla, "SlaSmoothSharpCorners", landscapeCheck);
            AddRow(sla, "SlaSmoothHatchTransition", duplexCheck);
            modeZeroControl1 = landscapeCheck;
            modeZeroControl2 = duplexCheck;
            TableLayoutPanel custom = AddPage(ResourceKeys.GetString(53599), "Custom");
            AddRow(custom, dotGainLabel, dotGain);
            AddRow(custom, saturationLabel, saturation);
            AddRow(custom, gammaLabel, gamma);
            AddRow(custom, thresholdLabel, threshold);
            AddRow(custom, sharpnessLabel, sharpness);

            okButton = new Button();
            okButton.Click += PopulateControls;
            cancelButton = new Button();
            Controls.Add(settingsTabs);
            DialogButtons.Add(this, okButton, cancelButton);
            ClientSize = new Size(560, 640);
            StartPosition = FormStartPosition.CenterParent;
        }

        /// <summary>Marks the form loaded once the constructor has filled every control.</summary>
        private void CompleteInitialization() => loaded = true;

        private void PickColor()
        {
            colorDialog.Color = previewPanel.BackColor;
            if (colorDialog.ShowDialog(this) == DialogResult.OK)
                previewPanel.BackColor = colorDialog.Color;
        }

        /// <summary>
        /// The key becomes the page's Name, so pages are found by key while the title is only shown
        /// text. The table scrolls when its rows outgrow the page.
        /// </summary>
        private TableLayoutPanel AddPage(string key, string title)
        {
            TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true };
            TabPage page = new TabPage(title) { Name = key };
            page.Controls.Add(table);
            settingsTabs.TabPages.Add(page);
            return table;
        }

        private static void AddRow(TableLayoutPanel table, string label, Control control) =>
            AddRow(table, new Label { Text = label }, control);

        /// <summary>
        /// Each call fills two consecutive cells, which a two-column table lays out as one row.
        /// </summary>
        private static void AddRow(TableLayoutPanel table, Label label, Control control)
        {
            label.AutoSize = true;
            table.Controls.Add(label);
            table.Controls.Add(control);
        }

        /// <summary>
        /// rows must alternate a label string and its control. Height is 40 plus 28 per pair: three
        /// pairs give 124, and none give 40. Spanning both columns keeps the pairs added after the
        /// group aligned.
        /// </summary>
        private static GroupBox AddGroup(TableLayoutPanel table, string title, params object[] rows)
        {
            TableLayoutPanel inner = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2 };
            for (int i = 0; i < rows.Length; i += 2)
                AddRow(inner, (string)rows[i], (Control)rows[i + 1]);
            GroupBox group = new GroupBox { Text = title, Width = 400, Height = 40 + 28 * (rows.Length / 2) };
            group.Controls.Add(inner);
            table.Controls.Add(group);
            table.SetColumnSpan(group, 2);
            return group;
        }
    }
}
