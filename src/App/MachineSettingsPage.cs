/*
 * Builds the machine settings form from one machine object. After the designer controls exist,
 * values read from the machine are written into their controls, and groups tied to optional
 * features are toggled and moved up so that later groups take the place of earlier ones. These
 * layout steps must run in the written order, because several positions are computed from controls
 * that earlier steps have already moved. The four section loaders fill the list views before their
 * draw and mouse handlers are attached, and RefreshPreviews runs last, once all values are in
 * place.
 */
using System;
using System.Windows.Forms;

namespace App {
    public sealed partial class MachineSettingsPage : BaseForm {
        /// <summary>
        /// The machine is read many times and never stored here, so every binding below reflects
        /// the machine's state at construction time.
        /// </summary>
        public MachineSettingsPage(valvivo.fsettings.Machine machine)
            : base(ServiceHolder122.Invoke(machine), ConstantTable.Get(82368)) {

            // Must come first, because every step below touches controls that the designer code
            // creates.
            InitializeComponent();

            // All four tooltips use the same ResourceKeys format string. The material name box and
            // its image share LabelsPrimary, and the log path box and the secondary image share
            // LabelsSecondary.
            Aspen.Invoke(mainToolTip, materialNameTextBox, ExposureTimer.Resolve(ResourceKeys.GetString(63960), valvivo.fsettings.Machine.LabelsPrimary));
            Aspen.Invoke(mainToolTip, logPathBox, ExposureTimer.Resolve(ResourceKeys.GetString(63960), valvivo.fsettings.Machine.LabelsSecondary));
            Aspen.Invoke(mainToolTip, materialImageBox, ExposureTimer.Resolve(ResourceKeys.GetString(63960), valvivo.fsettings.Machine.LabelsPrimary));
            Aspen.Invoke(mainToolTip, secondaryImageBox, ExposureTimer.Resolve(ResourceKeys.GetString(63960), valvivo.fsettings.Machine.LabelsSecondary));
            SingletonHolder1045.Invoke(materialImageBox, InstanceHolder95.Resolve());
            SingletonHolder1045.Invoke(secondaryImageBox, InstanceHolder95.Resolve());
            // Runs after the four tooltips are attached, so it receives the tooltip component with
            // those entries already set.
            ResourceApplier.ApplyTo(this, mainToolTip);
            InstanceHolder075.Resolve(this, machine);
            InstanceHolder0877.Invoke(profileNameBox, ServiceHolder122.Invoke(machine));
            ValueBinder.Invoke(debugModeCheck, DebugModeAccessor.Invoke(machine));

            // FlintVessel.Resolve takes the date by ref, so the value must sit in a local
            // variable; a method result cannot be passed by ref.
            DateTime created = ManifestReader.Invoke(machine);
            InstanceHolder0877.Invoke(dateLabel, FlintVessel.Resolve(ref created));
            // The bool is mapped to 0 or 1 and compared with a table value. For example, if
            // NickelBox's result passes InstanceHolder1128 (giving 1) and the table holds 1,
            // statusPanel gets true; if the table holds 0, the same result gives false.
            SingletonHolder0032.Invoke(statusPanel, (InstanceHolder1128.Resolve(NickelBox.Invoke(machine)) ? 1 : 0) == ConstantTable.Get(82372));
            // Computed once and reused for the label, the value label and the panel, so the three
            // controls always get the same flag.
            bool hasExtra = (InstanceHolder1128.Resolve(InstanceHolder1319.Invoke(machine)) ? 1 : 0) == ConstantTable.Get(82376);
            SingletonHolder0032.Invoke(extraLabel, hasExtra);
            SingletonHolder0032.Invoke(extraValueLabel, hasExtra);
            SingletonHolder0032.Invoke(extraPanel, hasExtra);
            // The extra value text is written only when the flag is set, so a hidden label keeps
            // its designer text.
            if (hasExtra) {
                InstanceHolder0877.Invoke(extraValueLabel, InstanceHolder1319.Invoke(machine));
            }

            ControlBinder.Assign(heightUpDown, StaticHolder0683.Invoke(machine));
            ControlBinder.Assign(marginTop, ScaleYConverter.Invoke(machine));
            ControlBinder.Assign(marginUpDown, Holder983.Invoke(machine));
            // These two values pass through SingletonHolder0315 before they are bound, unlike the
            // direct Assign calls around them.
            ControlBinder.AssignConverted(bottomExposureTime, SingletonHolder0315.Resolve(InstanceHolder0177.Invoke(machine)));
            ControlBinder.AssignConverted(bottomLayerCount, SingletonHolder0315.Resolve(InstanceHolder0759.Invoke(machine)));
            ValueBinder.Invoke(autoSaveCheckBox, SingletonHolder0723.Invoke(machine));
            ControlBinder.Assign(layerHeight, SupportModule129.Invoke(machine));
            ControlBinder.Assign(exposureTime, SingletonHolder0694.Invoke(machine));
            ControlBinder.Assign(liftDistance, InstanceHolder0634.Invoke(machine));
            ControlBinder.Assign(liftSpeed, SingletonHolder0685.Invoke(machine));
            SingletonHolder0032.Invoke(advancedGroup, InstanceHolder423.Invoke(machine));
            ControlBinder.Assign(contrastLevel, SharedHolder1052.Invoke(machine));
            ControlBinder.Assign(brightnessLevel, BrightnessAccessor.Invoke(machine));
            SingletonHolder0032.Invoke(followingGroup, InstanceHolder071.Invoke(machine));
            // When the advanced group is off, followingGroup takes advancedGroup's top reading and
            // so moves into the advanced group's slot.
            if (!InstanceHolder423.Invoke(machine)) {
                InstanceHolder0399.Invoke(followingGroup, ControlTopReader.Invoke(advancedGroup));
            }

            SingletonHolder1045.Invoke(iconPictureBox1, Holder492.Resolve());
            SingletonHolder1045.Invoke(iconPictureBox2, Brazil.Resolve());
            SingletonHolder1045.Invoke(iconPictureBox3, VibrationSensor.Resolve());
            SingletonHolder1045.Invoke(iconPictureBox4, InstanceHolder0703.Resolve());
            SingletonHolder1045.Invoke(iconPictureBox5, InstanceHolderEighteen.Resolve());
            ControlBinder.Assign(retryUpDown, PineMarker.Invoke(machine));
            SingletonHolder0032.Invoke(retryGroup, SingletonHolder0282.Invoke(machine));
            // retryGroup has three cases: with advanced on it stays put; with advanced and
            // following both off it takes advancedGroup's top reading.
            if (!InstanceHolder423.Invoke(machine)) {
                if (!InstanceHolder071.Invoke(machine)) {
                    InstanceHolder0399.Invoke(retryGroup, ControlTopReader.Invoke(advancedGroup));
                }
            }
            // With advanced off and following on, retryGroup is placed at followingGroup's
            // InstanceHolder1057 reading plus a table offset. That reading is taken after the
            // earlier step has already moved followingGroup, so this block must stay after it.
            if (!InstanceHolder423.Invoke(machine)) {
                if (InstanceHolder071.Invoke(machine)) {
                    InstanceHolder0399.Invoke(retryGroup, InstanceHolder1057.Invoke(followingGroup) + ConstantTable.Get(82380));
                }
            }

            // The list views are filled here, before their owner-draw and mouse handlers are
            // attached below.
            LoadFirstSection();
            LoadSecondSection();
            LoadThirdSection();
            LoadFourthSection();

            // firstListView and thirdListView get the same full set of item, subitem, header,
            // mouse-move, mouse-leave, mouse-up and invalidate handlers. secondListView gets only
            // the item draw, mouse-up and invalidate handlers.
            SharedHolder012.Invoke(firstListView, new DrawListViewItemEventHandler(firstListView_DrawItem));
            ThornToken.Invoke(firstListView, new DrawListViewSubItemEventHandler(firstListView_DrawSubItem));
            ListViewDrawHeaderHook.Invoke(firstListView, new DrawListViewColumnHeaderEventHandler(firstListView_DrawColumnHeader));
            Chicory.Invoke(firstListView, new MouseEventHandler(firstListView_MouseMove));
            InstanceHolder0035.Invoke(firstListView, new EventHandler(firstListView_MouseLeave));
            SingletonHolder1275.Invoke(firstListView, new MouseEventHandler(firstListView_MouseUp));
            InstanceHolder1153.Invoke(firstListView, new InvalidateEventHandler(firstListView_Invalidated));
            ControlRefresher.Enable(firstListView);

            SharedHolder012.Invoke(secondListView, new DrawListViewItemEventHandler(secondListView_DrawItem));
            SingletonHolder1275.Invoke(secondListView, new MouseEventHandler(secondListView_MouseUp));
            InstanceHolder1153.Invoke(secondListView, new InvalidateEventHandler(secondListView_Invalidated));
            ControlRefresher.Enable(secondListView);

            SharedHolder012.Invoke(thirdListView, new DrawListViewItemEventHandler(thirdListView_DrawItem));
            ThornToken.Invoke(thirdListView, new DrawListViewSubItemEventHandler(thirdListView_DrawSubItem));
            ListViewDrawHeaderHook.Invoke(thirdListView, new DrawListViewColumnHeaderEventHandler(thirdListView_DrawColumnHeader));
            Chicory.Invoke(thirdListView, new MouseEventHandler(thirdListView_MouseMove));
            InstanceHolder0035.Invoke(thirdListView, new EventHandler(thirdListView_MouseLeave));
            SingletonHolder1275.Invoke(thirdListView, new MouseEventHandler(thirdListView_MouseUp));
            InstanceHolder1153.Invoke(thirdListView, new InvalidateEventHandler(thirdListView_Invalidated));
            ControlRefresher.Enable(thirdListView);

            ValueBinder.Invoke(autoStartCheck, InstanceHolder00510.Invoke(machine));
            ValueBinder.Invoke(flipImageCheckBox, FlipImageAccessor.Invoke(machine));
            InstanceHolder0877.Invoke(rotateTextBox, SiblingRef.Invoke(machine));
            InstanceHolder0877.Invoke(flipHorizontalTextBox, ServiceHolder98.Invoke(machine));
            ValueBinder.Invoke(enableLoggingCheck, ServiceHolder128.Invoke(machine));
            // The combo is filled with the SliceFormat values that pass SliceFormatOptions.Filter
            // before the machine's value is bound, so the binding runs against a filled list.
            BitmapFactory.FillEnum<valvivo.fsettings.SliceFormat>(languageCombo, SliceFormatOptions.Filter);
            ObjectBinder.Invoke(languageCombo, ContextCodeReader.Invoke(machine));
            InstanceHolder0877.Invoke(materialNameTextBox, InstanceHolderFiftyOne.Invoke(machine));
            InstanceHolder0877.Invoke(logPathBox, InstanceHolder0865.Invoke(machine));
            ValueBinder.Invoke(topLiftCheckBox, InstanceHolder0878.Invoke(machine));
            ValueBinder.Invoke(bottomLiftCheckBox, InstanceHolder03510.Invoke(machine));
            ValueBinder.Invoke(bottomFlipCheckBox, InstanceHolder0977.Invoke(machine));
            ValueBinder.Invoke(checkUpdatesCheck, InstanceHolder1294.Invoke(machine));
            ValueBinder.Invoke(compactModeCheck, Nutmeg.Invoke(machine));
            ValueBinder.Invoke(darkThemeCheck, DefaultHolder003.Invoke(machine));
            InstanceHolder0877.Invoke(footerBox, InstanceHolder0266.Invoke(machine));
            ValueBinder.Invoke(enableLiftCheckBox, SingletonHolder1154.Invoke(machine));
            InstanceHolder0877.Invoke(hostBox, HostAccessor.Invoke(machine));
            InstanceHolder0877.Invoke(liftSpeedTextBox, InstanceHolder0327.Invoke(machine));
            InstanceHolder0877.Invoke(exposureTextBox, InstanceHolder0339.Invoke(machine));
            // themeCombo is filled with StlLinkTyp values without a filter, then bound the same
            // way.
            BitmapFactory.FillEnum<valvivo.fsettings.StlLinkTyp>(themeCombo);
            ObjectBinder.Invoke(themeCombo, Holder38.Invoke(machine));
            InstanceHolder0877.Invoke(imagePathTextBox, SupportModule15.Invoke(machine));
            SingletonHolder1045.Invoke(catalogPictureBox, WalnutCatalog.Resolve());
            ValueBinder.Invoke(useProxyCheck, Holder393.Invoke(machine));
            InstanceHolder0877.Invoke(userBox, UserAccessor.Invoke(machine));
            SingletonHolder1045.Invoke(accountPictureBox, AccountImage.Resolve());
            ValueBinder.Invoke(confirmExitCheck, SingletonHolder0096.Invoke(machine));
            InstanceHolder0877.Invoke(notesBox, SharedHolder37.Invoke(machine));
            InstanceHolder0877.Invoke(secondaryBox, InstanceHolder08410.Invoke(machine));
            InstanceHolder0877.Invoke(tertiaryBox, StaticHolder109.Invoke(machine));
            SingletonHolder1045.Invoke(notesPictureBox, SingletonHolder0424.Resolve());

            // The machine's mode value is cast to int and split three ways: zero, the table value
            // checked next, and everything else.
            if ((int)InstanceHolder0743.Invoke(machine) == 0) {
                SingletonHolder0032.Invoke(modeOptionA, InstanceHolder0803.Invoke(machine));
                SingletonHolder0032.Invoke(modeOptionB, ConstantTable.Get(82384) != 0);
                // In mode zero, when InstanceHolder0803's flag is false, the tab control's
                // Resources result is passed to SweepIndex together with a ResourceKeys string.
                if (!InstanceHolder0803.Invoke(machine)) {
                    SweepIndex.Invoke(Resources.Invoke(settingsTabControl), ResourceKeys.GetString(77172));
                }
            } else if ((int)InstanceHolder0743.Invoke(machine) == ConstantTable.Get(82388)) {
                SingletonHolder0032.Invoke(modeOptionA, ConstantTable.Get(82392) != 0);
                SingletonHolder0032.Invoke(modeOptionB, DefaultHolder064.Invoke(machine));
                // In this mode modeOptionB gets a fixed position from the table, and the bottom
                // exposure and layer-count controls and their three labels get table flags, unlike
                // the other two modes.
                InstanceHolder0399.Invoke(modeOptionB, ConstantTable.Get(82396));
                if (!DefaultHolder064.Invoke(machine)) {
                    SweepIndex.Invoke(Resources.Invoke(settingsTabControl), ResourceKeys.GetString(77172));
                }
                SingletonHolder0032.Invoke(bottomExposureTime, ConstantTable.Get(82400) != 0);
                SingletonHolder0032.Invoke(bottomSettingLabel1, ConstantTable.Get(82404) != 0);
                SingletonHolder0032.Invoke(bottomSettingLabel2, ConstantTable.Get(82408) != 0);
                SingletonHolder0032.Invoke(bottomSettingLabel3, ConstantTable.Get(82412) != 0);
                SingletonHolder0032.Invoke(bottomLayerCount, ConstantTable.Get(82416) != 0);
            } else {
                SingletonHolder0032.Invoke(modeOptionA, ConstantTable.Get(82420) != 0);
                SingletonHolder0032.Invoke(modeOptionB, ConstantTable.Get(82424) != 0);
            }

            SingletonHolder0032.Invoke(featureGroupC, YarrowHolder2.Invoke(machine));
            SingletonHolder0032.Invoke(featureGroupA, InstanceHolder762.Invoke(machine));
            SingletonHolder0032.Invoke(featureGroupB, InstanceHolder27.Invoke(machine));
            // With featureGroupA off, groups B and C are each moved by A's SingletonHolder0804
            // reading plus a gap. For example, with B at 200, A reading 80 and a gap of 10, B
            // becomes 110.
            if (!InstanceHolder762.Invoke(machine)) {
                InstanceHolder0399.Invoke(featureGroupB, ControlTopReader.Invoke(featureGroupB) - (SingletonHolder0804.Invoke(featureGroupA) + ConstantTable.Get(82428)));
                InstanceHolder0399.Invoke(featureGroupC, ControlTopReader.Invoke(featureGroupC) - (SingletonHolder0804.Invoke(featureGroupA) + ConstantTable.Get(82432)));
            }
            // This shift stacks on the previous one, so with both A and B off, featureGroupC is
            // moved by the readings of both groups plus both gaps.
            if (!InstanceHolder27.Invoke(machine)) {
                InstanceHolder0399.Invoke(featureGroupC, ControlTopReader.Invoke(featureGroupC) - (SingletonHolder0804.Invoke(featureGroupB) + ConstantTable.Get(82436)));
            }

            SingletonHolder0032.Invoke(optionGroup1, Holder115.Invoke(machine));
            SingletonHolder0032.Invoke(optionGroup2, StaticHolder013.Invoke(machine));
            SingletonHolder0032.Invoke(optionGroup3, InstanceHolder202.Invoke(machine));
            SingletonHolder0032.Invoke(optionGroup4, InstanceHolderTwentyEight.Invoke(machine));
            // With all four option groups off, SweepIndex is called with a different key. If only
            // group 1 is off while group 2 is on, groups 2 and 3 move up by group 1's reading; if
            // groups 1 and 2 are both off, group 3 takes group 1's top. When group 1 is on, no
            // group moves.
            if (!Holder115.Invoke(machine) && !StaticHolder013.Invoke(machine) && !InstanceHolder202.Invoke(machine) && !InstanceHolderTwentyEight.Invoke(machine)) {
                SweepIndex.Invoke(Resources.Invoke(settingsTabControl), ResourceKeys.GetString(79272));
            } else if (!Holder115.Invoke(machine) && StaticHolder013.Invoke(machine)) {
                InstanceHolder0399.Invoke(optionGroup2, ControlTopReader.Invoke(optionGroup2) - SingletonHolder0804.Invoke(optionGroup1));
                InstanceHolder0399.Invoke(optionGroup3, ControlTopReader.Invoke(optionGroup3) - SingletonHolder0804.Invoke(optionGroup1));
            } else if (!Holder115.Invoke(machine) && !StaticHolder013.Invoke(machine)) {
                InstanceHolder0399.Invoke(optionGroup3, ControlTopReader.Invoke(optionGroup1));
            }

            InstanceHolder0877.Invoke(exportNameBox, JuniperNode.Invoke(machine));
            TileTable.Resolve(this, ConstantTable.Get(82440) != 0);
            // Runs after all bindings and layout steps, so the previews are drawn from the final
            // control values.
            RefreshPreviews();
        }

    }
}
