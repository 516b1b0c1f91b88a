using System.Linq;

namespace App {
    public sealed partial class PrintSettingsForm : System.Windows.Forms.Form {
        public PrintSettingsForm(valvivo.fsettings.PrintProfile Profile, valvivo.fsettings.Machine Machine) {
            InitializeComponent();
            ResourceApplier.Apply(this, resources);
            BitmapFactory.Prepare(this);

            System.Windows.Forms.ColorDialog dialog = colorDialog;
            string storedColors = Mistletoe.Invoke(SharedHolder47.Call());
            string[] separators = StringArrayFactory.CreateStringArray(ConstantTable.GetInt(39832));
            separators[ConstantTable.GetInt(39836)] = ResourceKeys.GetString(48711);
            int[] customColors = StringSplitter.Invoke(storedColors, separators, (System.StringSplitOptions)ConstantTable.GetInt(39840))
                .Select<string, int>(int.Parse)
                .ToArray();
            ArchiveHolder.Invoke(dialog, customColors);

            SupportModule06.Call(this, Profile);
            var settings = SingletonHolder0965.Call(this);
            InstanceHolder0877.Invoke(this, PathFinder.Invoke(settings));
            SingletonHolder1313.Call(this, Machine);
            InstanceHolder0877.Invoke(nameBox, PathFinder.Invoke(settings));
            LogWriter2.Invoke(previewPanel, BitmapFactory.Create(InstanceHolder0373.Invoke(Profile)));
            InstanceHolder0877.Invoke(pathBox, FlintAnchor.Invoke(settings));

            ControlBinder.SetValue(marginTop, InstanceHolder0899.Invoke(settings));
            ControlBinder.SetValue(marginLeft, InstanceHolder063.Invoke(settings));
            ControlBinder.SetValue(marginRight, StaticHolder0302.Invoke(settings));
            ControlBinder.SetValue(marginBottom, InstanceHolder0835.Invoke(settings));
            ControlBinder.SetValue(headerHeight, ContourBank.Invoke(settings));
            ControlBinder.SetValue(footerHeight, InstanceHolder11210.Invoke(settings));
            ControlBinder.SetValue(paperWidth, DataMapper.Invoke(settings));
            ControlBinder.SetValue(paperHeight, PineCatalog.Invoke(settings));
            ValueBinder.Invoke(landscapeCheck, InstanceHolder1127.Invoke(settings));
            ValueBinder.Invoke(duplexCheck, SingletonHolder0304.Invoke(settings));
            ControlBinder.SetConverted(copiesCount, SingletonHolder0315.Call(ProfileToken.Invoke(settings)));
            ControlBinder.SetValue(scaleFactor, WrenSlot.Invoke(settings));
            ControlBinder.SetValue(offsetX, SingletonHolder0802.Invoke(settings));
            ControlBinder.SetValue(offsetY, InstanceHolder0436.Invoke(settings));
            ControlBinder.SetConverted(spacingX, SingletonHolder0315.Call(ProfileDepth.Invoke(settings)));
            ControlBinder.SetConverted(spacingY, SingletonHolder0315.Call(StaticHolder0062.Invoke(settings)));
            ControlBinder.SetConverted(columns, SingletonHolder0315.Call(InstanceHolder76.Invoke(settings)));
            ControlBinder.SetConverted(sheetCount, SingletonHolder0315.Call(Holder802.Invoke(settings)));
            ControlBinder.SetConverted(quality, SingletonHolder0315.Call(InstanceHolderNinetySix.Invoke(settings)));
            ControlBinder.SetValue(rowsPerPage, InstanceHolder024.Invoke(settings));
            ControlBinder.SetValue(pageStart, InstanceHolder992.Invoke(settings));
            ControlBinder.SetValue(pageEnd, InstanceHolder0408.Invoke(settings));
            ControlBinder.SetValue(bleed, InstanceHolder0289.Invoke(settings));
            ControlBinder.SetValue(gutter, PointCatalog.Invoke(settings));
            ControlBinder.SetValue(leftPadding, ServiceHolder33.Invoke(settings));
            ControlBinder.SetValue(lineWidth, YCoordinateReader.Invoke(settings));
            ControlBinder.SetValue(rotation, ZCoordinateReader.Invoke(settings));
            ValueBinder.Invoke(grayscaleCheck, InstanceHolder0518.Invoke(settings));

            BitmapFactory.FillEnum<valvivo.fsettings.AntiAliasing>(paperSizeBox);
            ObjectBinder.Invoke(paperSizeBox, (object)InstanceHolderOneHundredTwentyEight.Invoke(settings));

            ControlBinder.SetValue(brightness, InstanceHolder061.Invoke(settings));
            ControlBinder.SetValue(opacity, OpacityHolder.Invoke(settings));
            ControlBinder.SetValue(contrast, InstanceHolder0879.Invoke(settings));
            ControlBinder.SetValue(dpi, StaticHolder055.Invoke(settings));
            ControlBinder.SetValue(inkDensity, SingletonHolder0882.Invoke(settings));
            ControlBinder.SetConverted(colorDepth, SingletonHolder0315.Call(Jonquil.Invoke(settings)));

            InstanceHolder0877.Invoke(dotGainLabel, InstanceHolder1128.Call(InstanceHolder0012.Invoke(settings)) ? ResourceKeys.GetString(47262) : ResourceApplier.Format(InstanceHolder0012.Invoke(settings)));
            InstanceHolder0877.Invoke(saturationLabel, !InstanceHolder1128.Call(StaticHolder25.Invoke(settings)) ? ResourceApplier.Format(StaticHolder25.Invoke(settings)) : ResourceKeys.GetString(47262));
            InstanceHolder0877.Invoke(gammaLabel, !InstanceHolder1128.Call(SingletonHolder0705.Invoke(settings)) ? ResourceApplier.Format(SingletonHolder0705.Invoke(settings)) : ResourceKeys.GetString(47262));
            InstanceHolder0877.Invoke(thresholdLabel, !InstanceHolder1128.Call(InstanceHolderSeventeen.Invoke(settings)) ? ResourceApplier.Format(InstanceHolderSeventeen.Invoke(settings)) : ResourceKeys.GetString(47262));
            InstanceHolder0877.Invoke(sharpnessLabel, !InstanceHolder1128.Call(BadgeHolder.Invoke(settings)) ? ResourceApplier.Format(BadgeHolder.Invoke(settings)) : ResourceKeys.GetString(47262));

            ControlBinder.SetValue(dotGain, SingletonHolder0084.Invoke(settings));
            ControlBinder.SetValue(saturation, SingletonHolder0065.Invoke(settings));
            ControlBinder.SetValue(gamma, SharedHolder092.Invoke(settings));
            ControlBinder.SetValue(threshold, InstanceHolder293.Invoke(settings));
            ControlBinder.SetValue(sharpness, DialogHost.Invoke(settings));

            SingletonHolder0032.Invoke(dotGainLabel, (InstanceHolder1128.Call(InstanceHolder0012.Invoke(settings)) ? 1 : 0) == ConstantTable.GetInt(39844));
            SingletonHolder0032.Invoke(saturationLabel, (InstanceHolder1128.Call(StaticHolder25.Invoke(settings)) ? 1 : 0) == ConstantTable.GetInt(39848));
            SingletonHolder0032.Invoke(gammaLabel, (InstanceHolder1128.Call(SingletonHolder0705.Invoke(settings)) ? 1 : 0) == ConstantTable.GetInt(39852));
            SingletonHolder0032.Invoke(thresholdLabel, (InstanceHolder1128.Call(InstanceHolderSeventeen.Invoke(settings)) ? 1 : 0) == ConstantTable.GetInt(39856));
            SingletonHolder0032.Invoke(sharpnessLabel, (InstanceHolder1128.Call(BadgeHolder.Invoke(settings)) ? 1 : 0) == ConstantTable.GetInt(39860));
            SingletonHolder0032.Invoke(dotGain, (InstanceHolder1128.Call(InstanceHolder0012.Invoke(settings)) ? 1 : 0) == ConstantTable.GetInt(39864));
            SingletonHolder0032.Invoke(saturation, (InstanceHolder1128.Call(StaticHolder25.Invoke(settings)) ? 1 : 0) == ConstantTable.GetInt(39868));
            SingletonHolder0032.Invoke(gamma, (InstanceHolder1128.Call(SingletonHolder0705.Invoke(settings)) ? 1 : 0) == ConstantTable.GetInt(39872));
            SingletonHolder0032.Invoke(threshold, (InstanceHolder1128.Call(InstanceHolderSeventeen.Invoke(settings)) ? 1 : 0) == ConstantTable.GetInt(39876));
            SingletonHolder0032.Invoke(sharpness, (InstanceHolder1128.Call(BadgeHolder.Invoke(settings)) ? 1 : 0) == ConstantTable.GetInt(39880));

            SingletonHolder0032.Invoke(machineOptionBox1, VignetteEffect.Invoke(Machine));
            SingletonHolder0032.Invoke(machineOptionBox2, ErrorDialog.Invoke(Machine));
            SingletonHolder0032.Invoke(machineOptionBox3, StaticHolder079.Invoke(Machine));
            SingletonHolder0032.Invoke(machineOptionBox4, InstanceHolder0387.Invoke(Machine));
            SingletonHolder0032.Invoke(machineOptionBox5, ToolRegistry.Invoke(Machine));
            SingletonHolder0032.Invoke(machineOptionBox6, InstanceHolder0287.Invoke(Machine));
            ChromaKey.Invoke(machineOptionBox1, (object)VignetteEffect.Invoke(Machine));
            ChromaKey.Invoke(machineOptionBox2, (object)ErrorDialog.Invoke(Machine));
            ChromaKey.Invoke(machineOptionBox3, (object)StaticHolder079.Invoke(Machine));
            ChromaKey.Invoke(machineOptionBox4, (object)InstanceHolder0387.Invoke(Machine));
            ChromaKey.Invoke(machineOptionBox5, (object)ToolRegistry.Invoke(Machine));
            ChromaKey.Invoke(machineOptionBox6, (object)InstanceHolder0287.Invoke(Machine));

            if ((int)InstanceHolder0743.Invoke(Machine) == 0) {
                SweepIndex.Invoke(Resources.Invoke(settingsTabs), ResourceKeys.GetString(53490));
                ChromaKey.Invoke(modeZeroControl1, (object)(ConstantTable.GetInt(39884) != 0));
                ChromaKey.Invoke(modeZeroControl2, (object)(ConstantTable.GetInt(39888) != 0));
            }
            if ((int)InstanceHolder0743.Invoke(Machine) == ConstantTable.GetInt(39892)) {
                SweepIndex.Invoke(Resources.Invoke(settingsTabs), ResourceKeys.GetString(53578));
                ChromaKey.Invoke(modeOneControl1, (object)(ConstantTable.GetInt(39896) != 0));
                ChromaKey.Invoke(modeOneControl2, (object)(ConstantTable.GetInt(39900) != 0));
                ChromaKey.Invoke(modeOneControl3, (object)(ConstantTable.GetInt(39904) != 0));
            }
            if (!settings.IsAdvanced()) {
                SweepIndex.Invoke(Resources.Invoke(settingsTabs), ResourceKeys.GetString(53599));
            }
            if ((int)StaticHolder096.Call() == ConstantTable.GetInt(39908)) {
                SingletonHolder0032.Invoke(limitedControl1, ConstantTable.GetInt(39912) != 0);
                SingletonHolder0032.Invoke(sheetCount, ConstantTable.GetInt(39916) != 0);
                SingletonHolder0032.Invoke(limitedControl2, ConstantTable.GetInt(39920) != 0);
            }
            ThemeApplier.Call(this, ConstantTable.GetInt(39924) != 0);
            CompleteInitialization();
        }
    }
}
