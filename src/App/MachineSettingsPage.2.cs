using System;
using System.Windows.Forms;

namespace App
{
    public sealed partial class MachineSettingsPage : BaseForm
    {
        /// <summary>
        /// Save writes into whichever Machine is assigned here. The setter accepts null, but Save
        /// then fails.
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

        private bool loaded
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
        /// Copies the page into machine and overwrites every listed field on each call. If machine
        /// is null, the first assignment throws NullReferenceException. Only these lines decide
        /// which control feeds which field, so trust the assignment, not the control's name.
        /// </summary>
        public override void Save()
        {
            this.machine.profilename = this.profileNameBox.Text;
            this.machine.bedcooling = this.debugModeCheck.Checked;
            // NumericUpDown.Value is a decimal. Going through double to float keeps about seven
            // significant digits, so 0.05 is stored as the nearest float, not exactly.
            this.machine.nozzle_diameter = (float)(Convert.ToDouble(this.heightUpDown.Value));
            this.machine.filament_diameter = (float)(Convert.ToDouble(this.marginTop.Value));
            this.machine.temperature = (float)(Convert.ToDouble(this.marginUpDown.Value));
            // Convert.ToInt32 on a decimal rounds half to even, so 2.5 becomes 2 and 3.5 becomes
            // 4. A fractional entry is rounded, not truncated.
            this.machine.first_layer_speed = Convert.ToInt32(this.bottomExposureTime.Value);
            // Same half-to-even rounding as first_layer_speed.
            this.machine.walldistance = Convert.ToInt32(this.bottomLayerCount.Value);
            this.machine.conservative_settings = this.autoSaveCheckBox.Checked;
            this.machine.lift_height = (float)(Convert.ToDouble(this.layerHeight.Value));
            this.machine.overwidth = (float)(Convert.ToDouble(this.exposureTime.Value));
            this.machine.firstlayer_height = (float)(Convert.ToDouble(this.liftDistance.Value));
            this.machine.firstlayer_feedrate = (float)(Convert.ToDouble(this.liftSpeed.Value));
            this.machine.second_layer_speed = (float)(Convert.ToDouble(this.contrastLevel.Value));
            this.machine.z_offset_up_mm = (float)(Convert.ToDouble(this.brightnessLevel.Value));
            this.machine.bedtemp = (float)(Convert.ToDouble(this.retryUpDown.Value));
            this.machine.use_marlin_gcode = this.flipImageCheckBox.Checked;
            this.machine.start_gcode = this.rotateTextBox.Text;
            this.machine.end_gcode = this.flipHorizontalTextBox.Text;
            this.machine.findDifferentZ_IslandToolpaths = this.enableLoggingCheck.Checked;
            // SelectedItem is passed as a plain object. The caster alone decides the result when
            // nothing is selected.
            this.machine.generator_type = SliceFormatCaster.ToSliceFormat(this.languageCombo.SelectedItem);
            this.machine.color = this.materialNameTextBox.Text;
            this.machine.layer_end_gcode = this.logPathBox.Text;
            this.machine.firstlayer_bed_temp = this.topLiftCheckBox.Checked;
            this.machine.minimiseMovementsOnLiftOff = this.bottomLiftCheckBox.Checked;
            this.machine.removeloops = this.bottomFlipCheckBox.Checked;
            this.machine.generate_perimeters_of_first_layer = this.checkUpdatesCheck.Checked;
            this.machine.generate_support_perimeters = this.compactModeCheck.Checked;
            this.machine.enableupdates = this.darkThemeCheck.Checked;
            this.machine.use_blocks = this.footerBox.Text;
            this.machine.optimize_movement_on_infill = this.autoStartCheck.Checked;
            this.machine.only_retract_when_crossing_perimeters = this.enableLiftCheckBox.Checked;
            this.machine.infill = this.hostBox.Text;
            this.machine.sparse_infill_pattern = this.liftSpeedTextBox.Text;
            this.machine.external_infill_pattern = this.exposureTextBox.Text;
            this.machine.first_layer_pattern = StlLinkTypeCaster.ToStlLinkType(this.themeCombo.SelectedItem);
            this.machine.gcode_letters = this.imagePathTextBox.Text;
            this.machine.scale_speed_on_curves = this.useProxyCheck.Checked;
            this.machine.gcode_newline = this.userBox.Text;
            this.machine.pause_print_1time_gcode = this.confirmExitCheck.Checked;
            this.machine.perimeter_on_top_bridges_first_layer = this.notesBox.Text;
            this.machine.fill_perimeter_gaps = this.tertiaryBox.Text;
            this.machine.support_material_build = this.secondaryBox.Text;
            this.machine.support_material_xy_distance = this.exportNameBox.Text;
        }
    }
}
