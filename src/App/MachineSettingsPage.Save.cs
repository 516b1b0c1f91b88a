/*
 * Exposes the page's machine, panel id, panel config and loaded flag as pass-through properties
 * over backing fields, and copies the page's control values back into the machine object on Save.
 * Save assigns text box, check box, numeric and combo box values to machine members in place, so a
 * machine must be assigned before Save runs. No validation happens here: values are taken as the
 * controls hold them, apart from numeric conversions and the two combo-box casts.
 */
using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class MachineSettingsPage : BaseForm
    {
        /// <summary>
        /// Save writes into whatever object this holds and never creates one, so a null machine
        /// makes the first assignment in Save throw NullReferenceException.
        /// </summary>
        public valvivo.fsettings.Machine machine
        {
            get
            {
                return this.cd9d266e8d457a46f744696332d770c28;
            }
            set
            {
                this.cd9d266e8d457a46f744696332d770c28 = value;
            }
        }

        public System.Guid profilepanelid
        {
            get
            {
                return this.profilePanelId;
            }
            set
            {
                this.profilePanelId = value;
            }
        }

        public App.PanelConfig Config
        {
            get
            {
                return this.cb85a7ac2c8520163b9029e8744713051;
            }
            set
            {
                this.cb85a7ac2c8520163b9029e8744713051 = value;
            }
        }

        internal bool loaded
        {
            get
            {
                return this.isLoaded;
            }
            set
            {
                this.isLoaded = value;
            }
        }

        /// <summary>
        /// Overrides the base form's save hook, but only mutates machine in place and persists
        /// nothing itself, so the caller decides when the updated machine is stored.
        /// </summary>
        public override void Save()
        {
            this.machine.Name = this.profileNameBox.Text;
            this.machine.Default = this.debugModeCheck.Checked;
            // The decimal control value passes through double to float and is rounded twice; for
            // example 0.1m ends up as the float nearest 0.1, about 0.100000001.
            this.machine.SizeX = (float)(Convert.ToDouble(this.heightUpDown.Value));
            this.machine.SizeY = (float)(Convert.ToDouble(this.marginTop.Value));
            this.machine.SizeZ = (float)(Convert.ToDouble(this.marginUpDown.Value));
            // Convert.ToInt32 on a decimal rounds to the nearest integer with ties to even, so 2.5
            // stores 2 and 3.5 stores 4; values outside the Int32 range throw OverflowException.
            this.machine.PixelsY = Convert.ToInt32(this.bottomExposureTime.Value);
            // Same half-to-even rounding as PixelsY.
            this.machine.PixelsX = Convert.ToInt32(this.bottomLayerCount.Value);
            this.machine.Zip = this.autoSaveCheckBox.Checked;
            this.machine.DeadzoneXmin = (float)(Convert.ToDouble(this.layerHeight.Value));
            this.machine.DeadzoneXmax = (float)(Convert.ToDouble(this.exposureTime.Value));
            this.machine.DeadzoneYmin = (float)(Convert.ToDouble(this.liftDistance.Value));
            this.machine.DeadzoneYmax = (float)(Convert.ToDouble(this.liftSpeed.Value));
            this.machine.OriginX = (float)(Convert.ToDouble(this.contrastLevel.Value));
            this.machine.OriginY = (float)(Convert.ToDouble(this.brightnessLevel.Value));
            this.machine.CriticalBuildAngle = (float)(Convert.ToDouble(this.retryUpDown.Value));
            this.machine.SlaCoordinateCorrection = this.flipImageCheckBox.Checked;
            this.machine.SlaCoordinateCorrectionX = this.rotateTextBox.Text;
            this.machine.SlaCoordinateCorrectionY = this.flipHorizontalTextBox.Text;
            this.machine.LightMaskActivated = this.enableLoggingCheck.Checked;
            // SelectedItem is handed to the caster as an object, and it is null when the combo box
            // has no selection.
            this.machine.SliceFormatId = SliceFormatCaster.ToSliceFormat(this.languageCombo.SelectedItem);
            this.machine.SliceFileName = this.materialNameTextBox.Text;
            this.machine.SliceJobName = this.logPathBox.Text;
            this.machine.FlipX = this.topLiftCheckBox.Checked;
            this.machine.FlipY = this.bottomLiftCheckBox.Checked;
            this.machine.GCodeExportForDlp = this.bottomFlipCheckBox.Checked;
            this.machine.DiamondShapePixelSlices = this.checkUpdatesCheck.Checked;
            this.machine.DeleteFolderAfterZip = this.compactModeCheck.Checked;
            this.machine.LightMaskCustom = this.darkThemeCheck.Checked;
            this.machine.ZipExtension = this.footerBox.Text;
            this.machine.DrawMachinePlatform = this.autoStartCheck.Checked;
            this.machine.ExternalProgram = this.enableLiftCheckBox.Checked;
            this.machine.ExternalProgramPath = this.hostBox.Text;
            this.machine.ExternalProgramName = this.liftSpeedTextBox.Text;
            this.machine.ExternalProgramArguments = this.exposureTextBox.Text;
            this.machine.StlLinkFileType = StlLinkTypeCaster.ToStlLinkType(this.themeCombo.SelectedItem);
            this.machine.LightMaskCustomPath = this.imagePathTextBox.Text;
            this.machine.NanoDLP = this.useProxyCheck.Checked;
            this.machine.NanoDLPIPAddress = this.userBox.Text;
            this.machine.ForceCpuSlicing = this.confirmExitCheck.Checked;
            // The three G-code text blocks are stored verbatim, including any line breaks typed
            // into the multiline boxes.
            this.machine.GCodeStart = this.notesBox.Text;
            this.machine.GCodeEnd = this.tertiaryBox.Text;
            this.machine.GCodeLayer = this.secondaryBox.Text;
            this.machine.StlLinkPath = this.exportNameBox.Text;
        }
    }
}
