using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    /// <summary>The machine page's controls and their layout.</summary>
    public sealed partial class MachineSettingsPage
    {
        private valvivo.fsettings.Machine cd9d266e8d457a46f744696332d770c28;
        private PanelConfig cb85a7ac2c8520163b9029e8744713051;
        private Guid profilePanelId;
        private bool isLoaded;

        private ToolTip mainToolTip;
        private TabControl settingsTabControl;
        private TextBox profileNameBox, materialNameTextBox, logPathBox, rotateTextBox, flipHorizontalTextBox, footerBox, hostBox,
            liftSpeedTextBox, exposureTextBox, imagePathTextBox, userBox, exportNameBox, notesBox, secondaryBox, tertiaryBox, httpUploadBox;
        private CheckBox debugModeCheck, autoSaveCheckBox, flipImageCheckBox, enableLoggingCheck, topLiftCheckBox, bottomLiftCheckBox,
            bottomFlipCheckBox, checkUpdatesCheck, compactModeCheck, darkThemeCheck, autoStartCheck, enableLiftCheckBox, useProxyCheck,
            confirmExitCheck;
        private NumericUpDown heightUpDown, marginTop, marginUpDown, bottomExposureTime, bottomLayerCount, layerHeight, exposureTime,
            liftDistance, liftSpeed, contrastLevel, brightnessLevel, retryUpDown;
        private ComboBox languageCombo, themeCombo;
        private Label dateLabel, extraLabel, extraValueLabel, sliceInfoLabel, materialLabel, machineLabel, resinLabel,
            bottomSettingLabel1, bottomSettingLabel2, bottomSettingLabel3;
        private Panel statusPanel, extraPanel;
        private GroupBox advancedGroup, followingGroup, retryGroup, modeOptionA, modeOptionB, featureGroupA, featureGroupB, featureGroupC,
            optionGroup1, optionGroup2, optionGroup3, optionGroup4;
        private PictureBox logoPictureBox, topImageBox, bottomImageBox, previewPictureBox, exposurePictureBox, materialImageBox,
            secondaryImageBox, iconPictureBox1, iconPictureBox2, iconPictureBox3, iconPictureBox4, iconPictureBox5, catalogPictureBox,
            accountPictureBox, notesPictureBox;
        private ListView firstListView, secondListView, thirdListView;

        private void InitializeComponent()
        {
            mainToolTip = new ToolTip();
            settingsTabControl = new TabControl { Dock = DockStyle.Fill };

            // The machine: name, state, sizes, format and the two previews.
            TabPage general = AddPage("MachineInformation", "MachineInformation");
            profileNameBox = Row(general, "ProfileName", new TextBox(), 10, 250);
            debugModeCheck = Put(general, new CheckBox { Text = "Default" }, 410, 10, 120);
            dateLabel = Row(general, "LastUpdated", new Label { AutoSize = true }, 38, 0);
            statusPanel = Put(general, new Panel { BorderStyle = BorderStyle.FixedSingle }, 10, 62, 130);
            statusPanel.Height = 22;
            Put(statusPanel, new Label { Name = "Badge", Text = "Badge", AutoSize = true }, 4, 3, 0);
            extraPanel = Put(general, new Panel(), 150, 62, 380);
            extraPanel.Height = 22;
            extraLabel = Put(extraPanel, new Label { Name = "UserRemarks", Text = "UserRemarks", AutoSize = true }, 0, 3, 0);
            extraValueLabel = Put(extraPanel, new Label { AutoSize = true }, 130, 3, 0);
            iconPictureBox4 = Glyph(general, 10, 94);
            heightUpDown = Row(general, "BuildPlatformSize", Number(2), 94, 80);
            marginTop = Put(general, Number(2), 240, 94, 80);
            marginUpDown = Put(general, Number(2), 330, 94, 80);
            bottomSettingLabel1 = Put(general, new Label { Name = "Resolution", Text = "Resolution", AutoSize = true }, 30, 124, 0);
            bottomLayerCount = Put(general, Number(0), 150, 122, 80);
            bottomSettingLabel2 = Put(general, new Label { Text = "x", AutoSize = true }, 232, 124, 0);
            bottomExposureTime = Put(general, Number(0), 240, 122, 80);
            bottomSettingLabel3 = Put(general, new Label { Text = "px", AutoSize = true }, 325, 124, 0);
            iconPictureBox5 = Glyph(general, 10, 152);
            languageCombo = Row(general, "SliceImageFormat", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 152, 200);
            materialLabel = Put(general, new Label { AutoSize = true }, 30, 182, 0);
            materialNameTextBox = Put(general, new TextBox(), 150, 180, 200);
            materialImageBox = Glyph(general, 355, 182);
            resinLabel = Put(general, new Label { AutoSize = true, Text = valvivo.fsettings.Machine.LabelsPrimary }, 376, 182, 0);
            machineLabel = Put(general, new Label { AutoSize = true }, 30, 210, 0);
            logPathBox = Put(general, new TextBox(), 150, 208, 200);
            secondaryImageBox = Glyph(general, 355, 210);
            sliceInfoLabel = Put(general, new Label { AutoSize = true }, 30, 236, 0);
            topLiftCheckBox = Check(general, "FlipInXDirection", 30, 258);
            bottomLiftCheckBox = Check(general, "FlipInYDirection", 210, 258);
            checkUpdatesCheck = Check(general, "ApplyDiamondShapeSlices", 390, 258);
            autoStartCheck = Check(general, "DrawMachinePlatform", 30, 282);
            confirmExitCheck = Check(general, "ForceCpuSlicing", 210, 282);
            bottomFlipCheckBox = Check(general, "ExportGCodeAdditionalToSlices", 390, 282);
            logoPictureBox = Put(general, new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, Height = 96 }, 560, 10, 120);
            topImageBox = Put(general, new PictureBox(), 30, 312, 300);
            bottomImageBox = Put(general, new PictureBox(), 350, 312, 300);

            // The build platform's dead zone, origin and build properties.
            TabPage platform = AddPage("BuildPlatform", "BuildPlatform");
            advancedGroup = Group(platform, "BuildPlatformDeadZone", 10, 10, 660, 84);
            iconPictureBox1 = Glyph(advancedGroup, 10, 20);
            layerHeight = Row(advancedGroup, "DeadzoneLeft", Number(2), 20, 80);
            exposureTime = Row(advancedGroup, "DeadzoneRight", Number(2), 48, 80);
            liftDistance = Put(advancedGroup, Number(2), 440, 20, 80);
            liftSpeed = Put(advancedGroup, Number(2), 440, 48, 80);
            Put(advancedGroup, new Label { Name = "DeadzoneBottom", Text = "DeadzoneBottom", AutoSize = true }, 320, 22, 0);
            Put(advancedGroup, new Label { Name = "DeadzoneTop", Text = "DeadzoneTop", AutoSize = true }, 320, 50, 0);
            followingGroup = Group(platform, "Origin", 10, 100, 660, 56);
            iconPictureBox2 = Glyph(followingGroup, 10, 20);
            contrastLevel = Row(followingGroup, "Origin", Number(2), 20, 80);
            brightnessLevel = Put(followingGroup, Number(2), 240, 20, 80);
            retryGroup = Group(platform, "MachineProperties", 10, 162, 660, 56);
            iconPictureBox3 = Glyph(retryGroup, 10, 20);
            retryUpDown = Row(retryGroup, "CriticalBuildAngle", Number(2), 20, 80);

            // The light mask (DLP/LCD machines) and the SLA coordinate correction (SLA machines).
            TabPage mask = AddPage(ResourceKeys.GetString(77172), "LightMask");
            modeOptionA = Group(mask, "LightMask", 10, 0, 660, 250);
            enableLoggingCheck = Check(modeOptionA, "ApplySpatialMaskToSlices", 10, 20);
            darkThemeCheck = Check(modeOptionA, "CustomMask", 10, 46);
            catalogPictureBox = Glyph(modeOptionA, 10, 76);
            imagePathTextBox = Row(modeOptionA, "FilePath", new TextBox(), 74, 400);
            previewPictureBox = Put(modeOptionA, new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle, Height = 140 }, 30, 102, 200);
            exposurePictureBox = Put(modeOptionA, new PictureBox { SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle, Height = 140 }, 250, 102, 200);
            modeOptionB = Group(mask, "ProfileSLACorrection", 10, 256, 660, 110);
            flipImageCheckBox = Check(modeOptionB, "ProfileSLACorrection", 10, 20);
            rotateTextBox = Row(modeOptionB, "X", new TextBox(), 48, 300);
            flipHorizontalTextBox = Row(modeOptionB, "Y", new TextBox(), 76, 300);

            // Where the slices go: zipped, to an outside program, to a NanoDLP machine.
            TabPage output = AddPage("SliceExportOptions", "SliceExportOptions");
            featureGroupA = Group(output, "ZipSliceExport", 10, 10, 660, 84);
            autoSaveCheckBox = Check(featureGroupA, "ZipSliceExport", 10, 20);
            compactModeCheck = Check(featureGroupA, "DeleteSlicerFolderAfterZip", 240, 20);
            footerBox = Row(featureGroupA, "FileType", new TextBox(), 50, 120);
            featureGroupB = Group(output, "ExternalProgram", 10, 100, 660, 136);
            enableLiftCheckBox = Check(featureGroupB, "ExternalProgram", 10, 20);
            hostBox = Row(featureGroupB, "FilePath", new TextBox(), 48, 400);
            liftSpeedTextBox = Row(featureGroupB, "FileNameExe", new TextBox(), 76, 400);
            exposureTextBox = Row(featureGroupB, "FilePathArgumentsOptional", new TextBox(), 104, 400);
            featureGroupC = Group(output, "NanoDLP", 10, 242, 660, 84);
            accountPictureBox = Glyph(featureGroupC, 10, 22);
            useProxyCheck = Check(featureGroupC, "NanoDLPActivateSendToMachine", 30, 20);
            userBox = Row(featureGroupC, "NanoDLPMachineIpAddress", new TextBox(), 50, 200);

            // Files written beside the slices: the STL link, the other export files, the upload and the G-code.
            TabPage export = AddPage(ResourceKeys.GetString(79272), "OtherExportFiles");
            optionGroup1 = Group(export, "ExportToProgramAsStl", 10, 0, 320, 84);
            themeCombo = Put(optionGroup1, new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 10, 22, 120);
            exportNameBox = Put(optionGroup1, new TextBox(), 10, 52, 290);
            optionGroup2 = Group(export, "OtherExportFiles", 10, 84, 320, 180);
            thirdListView = Put(optionGroup2, NewList(View.Details, "FileName", "Type", "SizesInPixels"), 10, 20, 300);
            thirdListView.Height = 150;
            optionGroup3 = Group(export, "HttpPostMachineUpload", 10, 264, 320, 56);
            httpUploadBox = Put(optionGroup3, new TextBox { ReadOnly = true }, 10, 22, 290);
            optionGroup4 = Group(export, "GCodeSettings", 340, 0, 330, 400);
            notesPictureBox = Glyph(optionGroup4, 10, 20);
            notesBox = Put(optionGroup4, Multiline(), 10, 40, 310);
            secondaryBox = Put(optionGroup4, Multiline(), 10, 160, 310);
            tertiaryBox = Put(optionGroup4, Multiline(), 10, 280, 310);

            // The machine's print and support profiles.
            TabPage profiles = AddPage("PrintProfiles", "PrintProfiles");
            firstListView = Put(profiles, NewList(View.Details, "Name", "ZResolution", "ExposureTime", "ExposureTimeBottom", "BottomSlicesAmount"), 10, 10, 660);
            firstListView.Height = 220;
            Put(profiles, new Label { Name = "SupportProfiles", Text = "SupportProfiles", AutoSize = true }, 10, 240, 0);
            secondListView = Put(profiles, NewList(View.List), 10, 260, 660);
            secondListView.Height = 120;

            foreach (NumericUpDown box in new[] { heightUpDown, marginTop, bottomExposureTime, bottomLayerCount, layerHeight, exposureTime,
                liftDistance, liftSpeed, contrastLevel, brightnessLevel })
                box.ValueChanged += OnInputChanged;
            foreach (CheckBox box in new[] { flipImageCheckBox, enableLiftCheckBox, topLiftCheckBox, bottomLiftCheckBox, checkUpdatesCheck })
                box.CheckedChanged += OnInputChanged;
            languageCombo.SelectedIndexChanged += OnInputChanged;
            imagePathTextBox.TextChanged += OnInputChanged;
            Load += OnLogoLoaded;

            Controls.Add(settingsTabControl);
            settingsTabControl.BringToFront();
            ClientSize = new Size(720, 640);
        }

        private TabPage AddPage(string key, string title)
        {
            TabPage page = new TabPage(title) { Name = key, AutoScroll = true };
            settingsTabControl.TabPages.Add(page);
            return page;
        }

        private static T Put<T>(Control parent, T control, int x, int y, int width) where T : Control
        {
            control.Location = new Point(x, y);
            if (width > 0)
                control.Width = width;
            parent.Controls.Add(control);
            return control;
        }

        /// <summary>A caption named by its language key, with the control beside it.</summary>
        private static T Row<T>(Control parent, string key, T control, int y, int width) where T : Control
        {
            Put(parent, new Label { Name = key, Text = key, AutoSize = true }, 30, y + 2, 0);
            return Put(parent, control, 150, y, width);
        }

        private static CheckBox Check(Control parent, string text, int x, int y) =>
            Put(parent, new CheckBox { Text = text, AutoSize = true }, x, y, 0);

        private static GroupBox Group(Control parent, string key, int x, int y, int width, int height) =>
            Put(parent, new GroupBox { Name = key, Text = key, Height = height }, x, y, width);

        private static PictureBox Glyph(Control parent, int x, int y) =>
            Put(parent, new PictureBox { Size = new Size(Pictures.Side, Pictures.Side) }, x, y, 0);

        private static NumericUpDown Number(int decimals) =>
            new NumericUpDown { Minimum = -100000, Maximum = 100000, DecimalPlaces = decimals };

        private static TextBox Multiline() =>
            new TextBox { Multiline = true, ScrollBars = ScrollBars.Vertical, Height = 110, AcceptsReturn = true };

        private static ListView NewList(View view, params string[] columns)
        {
            ListView list = new ListView { View = view, FullRowSelect = true, HideSelection = false, MultiSelect = false };
            foreach (string column in columns)
                list.Columns.Add(column, 120);
            return list;
        }
    }
}
