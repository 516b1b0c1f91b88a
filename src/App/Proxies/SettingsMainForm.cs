using System.Windows.Forms;
using valvivo.fsettings;

namespace App
{
    public sealed partial class MainForm : Form
    {
        /// <summary>The chosen machine; the rest of the program reads it as the current machine.</summary>
        private Machine selectedmachine { get => Config.Instance; set => Config.Instance = value; }

        /// <summary>The chosen print profile; the rest of the program reads it as the current profile.</summary>
        private PrintProfile selectedprintprofile { get => Config.PrintProfile; set => Config.PrintProfile = value; }

        /// <summary>Enables or disables the main window.</summary>
        internal void SetState(bool enabled) => Enabled = enabled;

        /// <summary>Copies a support profile's sizes into the current machine's support settings, which the generator clones.</summary>
        internal static void ApplySupportProfile(SupportProfile profile)
        {
            Machine machine = Config.Instance;
            if (profile == null || machine == null)
                return;

            var single = machine.SupportSingleSetting;
            single.DiameterTop = profile.tip_diameter;
            single.DiameterMiddle = profile.diameter;
            single.DiameterBottom = profile.diameter;
            single.FootHeight = profile.foot_height;
            single.DiameterFootTop = profile.foot_diameter_top;
            single.DiameterFootBottom = profile.foot_diameter_bottom;

            var inside = machine.SupportInternalSetting;
            inside.DiameterTop = profile.tip_diameter;
            inside.DiameterMiddle = profile.diameter;
            inside.DiameterBottom = profile.diameter;

            var lattice = machine.SupportLatticeSetting;
            lattice.Diameter = profile.diameter;
            lattice.DiameterTop = profile.tip_diameter;
            lattice.FootHeight = profile.foot_height;
            lattice.DiameterFootTop = profile.foot_diameter_top;
            lattice.DiameterFootBottom = profile.foot_diameter_bottom;

            var split = machine.SupportLatticeSplitSetting;
            split.Diameter = profile.diameter;
            split.DiameterTop = profile.tip_diameter;
            split.DiameterScaleFactor = profile.pole_widening_factor;
            split.FootHeight = profile.foot_height;
            split.UseAbsoluteFootDiameters = profile.use_absolute_foot_diameters;
            split.DiameterFootTop = profile.foot_diameter_top;
            split.DiameterFootBottom = profile.foot_diameter_bottom;
            split.TopJointThicknessMultiplier = profile.topjoint_thickness_factor;
            split.Density = profile.density_factor_maincolumns;

            machine.SupportBasePlateSetting.Height = profile.base_thickness;
        }
    }
}
