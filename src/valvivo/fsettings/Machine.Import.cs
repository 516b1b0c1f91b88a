/*
 * Converts one FMachine into a new, saved Machine. Machine-wide values come from the FMachine
 * itself, while many others come only from the first element of Holder723.Apply(machine). Booleans
 * and a machine type are filled from ConstantTable, and some strings come from ResourceKeys. Later
 * steps overwrite some of those values under three conditions, attach a machine image, add up to
 * four MachineExportFile entries and build one PrintProfile per element of that sequence. Any
 * exception is reported together with the intermediate locals and then rethrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using App;
using valvivo.code;

namespace valvivo.fsettings
{
    public partial class Machine
    {
        /// <summary>
        /// Steps run in a fixed order: defaults first, then condition-based overrides, then the
        /// image, export files, per-profile copies and Save. Moving an override above the default
        /// it replaces would let the default win.
        /// </summary>
        public static Machine ImportFromFMachine(FMachine machine)
        {
            // All intermediates are declared before the try so the catch block can still read
            // them. Any that were not reached yet are reported as null or default.
            FMachinePrintProfile firstProfile = null;
            Machine result = null;
            WhiteLabel whiteLabel = default(WhiteLabel);
            Bitmap bitmap = null;
            MemoryStream memoryStream = null;
            Exception imageError = null;
            MachineExportFile firstExport = null;
            MachineExportFile secondExport = null;
            MachineExportFile thirdExport = null;
            MachineExportFile fourthExport = null;
            List<FMachinePrintProfile>.Enumerator enumerator = default(List<FMachinePrintProfile>.Enumerator);
            FMachinePrintProfile current = null;
            PrintProfile printProfile = null;
            try
            {
                // Enumerable.First throws InvalidOperationException on an empty sequence, so a
                // machine with no profiles fails here and is reported with firstProfile still
                // null.
                firstProfile = Holder723.Apply(machine).First();
                // m receives every base setting and is only published to result once the base copy
                // is finished, so a failure before that point reports result as null.
                Machine m = StaticHolder0973.Call();
                // The white-label value is stored as its ToString() text. StaticHolder096 is
                // called again later to decide one more override.
                whiteLabel = StaticHolder096.Call();
                SettingsGateway.Apply(m, whiteLabel.ToString());
                InstanceHolder12012.Apply(m, SingletonHolder0112.Apply(machine));
                StaticHolder1234.Apply(m, ClockSync.Apply(machine));
                SingletonHolder0842.Apply(m, InstanceHolderOneHundredThirty.Apply(machine));
                // Boolean settings taken from ConstantTable are the int entry compared with zero,
                // so any nonzero entry means true.
                InstanceHolder7.Apply(m, ConstantTable.GetInt(92564) != 0);
                InstanceHolder1232.Apply(m, ConstantTable.GetInt(92568) != 0);
                NoiseGenerator.Apply(m, InstanceHolder0610.Apply(machine));
                Almond.Apply(m, DefaultHolder028.Apply(machine));
                JadeToken.Apply(m, InstanceHolder0773.Apply(machine));
                AmberProvider.Apply(m, InstanceHolder0396.Apply(machine));
                PathIndex.Apply(m, Accessor01.Apply(machine));
                StaticHolder1052.Apply(m, ConstantTable.GetInt(92572) != 0);
                SingletonHolder0103.Apply(m, InstanceHolder1105.Apply(machine));
                DeltaSlot.Apply(m, Guid.Empty);
                SharedHolder138.Apply(m, StaticHolder0242.Call());
                InstanceHolder13210.Apply(m, StaticHolder0242.Call());
                Hollyhock.Apply(m, SingletonHolder1113.Apply(machine));
                ResinPrice.Apply(m, InstanceHolder0548.Apply(machine));
                InstanceHolder0413.Apply(m, Holder822.Apply(machine));
                ZAxisSteps.Apply(m, InstanceHolder1343.Apply(machine));
                SingletonHolder1162.Apply(m, Holder54.Apply(machine));
                SingletonHolder0163.Apply(m, Accessor02.Apply(machine));
                Holder117.Apply(m, Accessor03.Apply(machine));
                InstanceHolder1352.Apply(m, InstanceHolder0719.Apply(machine));
                InstanceHolder343.Apply(m, SingletonHolder0115.Apply(machine));
                StaticHolder0633.Apply(m, InstanceHolder07.Apply(machine));
                InstanceHolder0606.Apply(m, InstanceHolderFifty.Apply(machine));
                VelvetSlot.Apply(m, InstanceHolder0739.Apply(machine));
                // From here most values are taken from firstProfile rather than from machine.
                // Other profiles only reach the result through the loop further down.
                Holder192.Apply(m, Accessor04.Apply(firstProfile));
                InstanceHolder0588.Apply(m, ConstantTable.GetInt(92576) != 0);
                Sentinel089.Apply(m, ConstantTable.GetInt(92580) != 0);
                MetricsTracker.Apply(m, ConstantTable.GetInt(92584) != 0);
                InstanceHolder1137.Apply(m, ConstantTable.GetInt(92588) != 0);
                Holder522.Apply(m, ConstantTable.GetInt(92592) != 0);
                Hollow.Apply(m, ConstantTable.GetInt(92596) != 0);
                SingletonHolder102.Apply(m, Quinoa.Apply(firstProfile));
                SharedHolder006.Apply(m, SingletonHolder0464.Apply(firstProfile));
                InstanceHolder1014.Apply(m, InstanceHolder0815.Apply(firstProfile));
                // The FernProvider.Payload written through InstanceHolder10511 is only a starting
                // value. The image step below writes the same setter again when conversion
                // succeeds.
                InstanceHolder10511.Apply(m, FernProvider.Payload);
                InstanceHolder1097.Apply(m, ConstantTable.GetInt(92600));
                ScreenWidth.Apply(m, Accessor05.Apply(firstProfile));
                InstanceHolder0686.Apply(m, StaticHolder0312.Apply(firstProfile));
                LineEnding.Apply(m, Accessor06.Apply(firstProfile));
                StaticHolder0203.Apply(m, InstanceHolder0952.Apply(firstProfile));
                StaticHolder0962.Apply(m, IndigoVault.Apply(firstProfile));
                ServiceHolder73.Apply(m, InstanceHolder1323.Apply(firstProfile));
                // flagValue takes one ConstantTable entry when the SingletonHolder0426 value of
                // firstProfile is nonzero and differs from a second entry, and another entry
                // otherwise. The chosen int becomes a boolean by comparing it with zero.
                int flagValue;
                if ((int)SingletonHolder0426.Apply(firstProfile) != 0
                    && (int)SingletonHolder0426.Apply(firstProfile) != ConstantTable.GetInt(92604))
                {
                    flagValue = ConstantTable.GetInt(92608);
                }
                else
                {
                    flagValue = ConstantTable.GetInt(92612);
                }
                InstanceHolder0648.Apply(m, flagValue != 0);
                TileCatalog.Apply(m, Accessor07.Apply(firstProfile));
                ServiceHolder114.Apply(m, DefaultFactory.Call());
                InstanceHolder0939.Apply(m, FernProvider.Payload);
                Holder68.Apply(m, SingletonHolder1252.Apply(firstProfile));
                LayerTimer.Apply(m, HueShifter.Apply(firstProfile));
                HolderPair017.Apply(m, SharedHolder042.Apply(firstProfile));
                StaticHolder2.Apply(m, InstanceHolder0567.Apply(firstProfile));
                SingletonHolder077.Apply(m, Sentinel035.Apply(firstProfile));
                InstanceHolder090.Apply(m, (MachineType)ConstantTable.GetInt(92616));
                InstanceHolder932.Apply(m, ConstantTable.GetInt(92620) != 0);
                Smooth.Apply(m, ConstantTable.GetInt(92624) != 0);
                Wireframe.Apply(m, ConstantTable.GetInt(92628) != 0);
                InstanceHolder263.Apply(m, ConstantTable.GetInt(92632) != 0);
                Holder74.Apply(m, ConstantTable.GetInt(92636) != 0);
                InstanceHolder0044.Apply(m, ConstantTable.GetInt(92640) != 0);
                JoystickReader.Apply(m, ConstantTable.GetInt(92644) != 0);
                ShutterGate.Apply(m, ConstantTable.GetInt(92648) != 0);
                SupportModule64.Apply(m, ConstantTable.GetInt(92652) != 0);
                Perforated.Apply(m, Accessor08.Apply(firstProfile));
                InstanceHolder0029.Apply(m, ResourceKeys.GetString(89337));
                // GetOutputFormat receives the same SingletonHolder0426 value that chose
                // flagValue, and that value later also gates the override block and the pair of
                // extra export files.
                OutputFormat.Apply(m, GetOutputFormat(SingletonHolder0426.Apply(firstProfile)));
                StaticHolder0982.Apply(m, Accessor09.Apply(firstProfile));
                Ember.Apply(m, SupportModule90.Apply(firstProfile));
                StaticHolder0052.Apply(m, "");
                Holder64.Apply(m, Accessor10.Apply(firstProfile));
                Sentinel025.Apply(m, InstanceHolder11810.Apply(firstProfile));
                NovaToken.Apply(m, SingletonHolder0192.Apply(firstProfile));
                Sentinel080.Apply(m, InstanceHolder1196.Apply(firstProfile));
                SharedHolder1042.Apply(m, ReedSentinel.Apply(firstProfile));
                // From here on result is the same object as m.
                result = m;
                // When the string from the ServiceHolder122 and StaticHolder54 chain passes the
                // InstanceHolder1346 check against a resource string, eight settings written
                // earlier are replaced. Three of them are read from different accessors of
                // firstProfile than the ones used above.
                if (InstanceHolder1346.Apply(StaticHolder54.Apply(ServiceHolder122.Apply(result)), ResourceKeys.GetString(89344)))
                {
                    Hollow.Apply(result, ConstantTable.GetInt(92656) != 0);
                    StaticHolder0962.Apply(result, Accessor11.Apply(firstProfile));
                    StaticHolder0203.Apply(result, CodecSlot.Apply(firstProfile));
                    ServiceHolder73.Apply(result, InstanceHolder0412.Apply(firstProfile));
                    Sentinel089.Apply(result, ConstantTable.GetInt(92660) != 0);
                    Holder522.Apply(result, ConstantTable.GetInt(92664) != 0);
                    InstanceHolder0588.Apply(result, ConstantTable.GetInt(92668) != 0);
                    InstanceHolder090.Apply(result, (MachineType)ConstantTable.GetInt(92672));
                }
                // This runs after the previous block, so when both conditions hold, the Hollow
                // value set here is the one kept.
                if ((int)StaticHolder096.Call() == ConstantTable.GetInt(92676))
                {
                    Hollow.Apply(result, ConstantTable.GetInt(92680) != 0);
                }
                // For this profile value, Perforated, InstanceHolder0029, TileCatalog and Holder68
                // are replaced by a ConstantTable boolean and three resource strings.
                if ((int)SingletonHolder0426.Apply(firstProfile) == ConstantTable.GetInt(92684))
                {
                    Perforated.Apply(result, ConstantTable.GetInt(92688) != 0);
                    InstanceHolder0029.Apply(result, ResourceKeys.GetString(71460));
                    TileCatalog.Apply(result, ResourceKeys.GetString(71526));
                    Holder68.Apply(result, ResourceKeys.GetString(71467));
                }
                // Image failures are caught and kept in imageError instead of ending the import.
                // The machine is still built and saved, and imageError only appears in a report if
                // a later step throws.
                try
                {
                    // The bitmap is written into the stream by Rambutan with the Holder77 value.
                    // BeepPattern's result from that stream then replaces the starting image
                    // value.
                    bitmap = machine.GetMachineImage();
                    memoryStream = StaticHolder86.Call();
                    Rambutan.Apply(bitmap, memoryStream, Holder77.Call());
                    InstanceHolder10511.Apply(result, BeepPattern.Apply(memoryStream));
                }
                catch (Exception ex)
                {
                    imageError = ex;
                }
                // If ShutdownHook yields null for result, CreateDummyImage supplies a value
                // through the same InstanceHolder10511 setter, whether or not the conversion above
                // threw.
                if (ShutdownHook.Apply(result) == null)
                {
                    InstanceHolder10511.Apply(result, result.CreateDummyImage());
                }
                Sentinel042.Apply(result, Accessor12.Call());
                SharedHolder061.Apply(result, Accessor13.Call());
                TokenHolder.Apply(result, Holder612.Call());
                // Each export file is built the same way: a new instance from InstanceHolder1103,
                // its own StaticHolder0242 value, the ProfileSource value of result, and a flag
                // and a type from ConstantTable. Fields from firstProfile follow, and the file is
                // appended through ListAppender to HolderPair018 of result.
                if (ServiceHolder92.Apply(firstProfile))
                {
                    MachineExportFile exportFile = InstanceHolder1103.Call();
                    TouchScreen.Apply(exportFile, StaticHolder0242.Call());
                    ServiceHolder77.Apply(exportFile, ProfileSource.Apply(result));
                    ServiceHolder106.Apply(exportFile, ConstantTable.GetInt(92692) != 0);
                    SharedHolder59.Apply(exportFile, InstanceHolder0066.Apply(firstProfile));
                    RouterHolder.Apply(exportFile, Accessor14.Apply(firstProfile));
                    InstanceHolder78.Apply(exportFile, StaticHolder0892.Apply(firstProfile));
                    StaticHolder1044.Apply(exportFile, (MachineExportFileType)ConstantTable.GetInt(92696));
                    InstanceHolder0608.Apply(exportFile, Accessor15.Apply(firstProfile));
                    firstExport = exportFile;
                    ListAppender.Apply(HolderPair018.Apply(result), firstExport);
                }
                // The second export file reads different firstProfile accessors and uses its own
                // ConstantTable type entry. Appends happen in order: first, second, then the pair
                // below.
                if (ElmLocker.Apply(firstProfile))
                {
                    MachineExportFile exportFile = InstanceHolder1103.Call();
                    TouchScreen.Apply(exportFile, StaticHolder0242.Call());
                    ServiceHolder77.Apply(exportFile, ProfileSource.Apply(result));
                    ServiceHolder106.Apply(exportFile, ConstantTable.GetInt(92700) != 0);
                    SharedHolder59.Apply(exportFile, Accessor16.Apply(firstProfile));
                    RouterHolder.Apply(exportFile, Accessor17.Apply(firstProfile));
                    InstanceHolder78.Apply(exportFile, SupportModule46.Apply(firstProfile));
                    StaticHolder1044.Apply(exportFile, (MachineExportFileType)ConstantTable.GetInt(92704));
                    InstanceHolder0608.Apply(exportFile, InstanceHolder0263.Apply(firstProfile));
                    secondExport = exportFile;
                    ListAppender.Apply(HolderPair018.Apply(result), secondExport);
                }
                // When the SingletonHolder0426 value is zero, two more export files are added.
                // Each gets only a resource string in SharedHolder59 and no RouterHolder,
                // InstanceHolder78 or InstanceHolder0608 values.
                if ((int)SingletonHolder0426.Apply(firstProfile) == 0)
                {
                    MachineExportFile exportFile = InstanceHolder1103.Call();
                    TouchScreen.Apply(exportFile, StaticHolder0242.Call());
                    ServiceHolder77.Apply(exportFile, ProfileSource.Apply(result));
                    ServiceHolder106.Apply(exportFile, ConstantTable.GetInt(92708) != 0);
                    SharedHolder59.Apply(exportFile, ResourceKeys.GetString(89353));
                    StaticHolder1044.Apply(exportFile, (MachineExportFileType)ConstantTable.GetInt(92712));
                    thirdExport = exportFile;
                    ListAppender.Apply(HolderPair018.Apply(result), thirdExport);
                    MachineExportFile exportFile2 = InstanceHolder1103.Call();
                    TouchScreen.Apply(exportFile2, StaticHolder0242.Call());
                    ServiceHolder77.Apply(exportFile2, ProfileSource.Apply(result));
                    ServiceHolder106.Apply(exportFile2, ConstantTable.GetInt(92716) != 0);
                    SharedHolder59.Apply(exportFile2, ResourceKeys.GetString(89378));
                    StaticHolder1044.Apply(exportFile2, (MachineExportFileType)ConstantTable.GetInt(92720));
                    fourthExport = exportFile2;
                    ListAppender.Apply(HolderPair018.Apply(result), fourthExport);
                }
                // Holder723.Apply(machine) is fetched again and walked in full. If it yields the
                // same elements as before, the element that supplied firstProfile also gets its
                // own PrintProfile here.
                enumerator = StaticHolder1173.Apply(Holder723.Apply(machine));
                try
                {
                    while (SingletonHolder0713.Call(ref enumerator))
                    {
                        // current and printProfile are kept in outer locals so the error report
                        // can show which element was being converted when a failure occurred.
                        current = SharedHolder26.Call(ref enumerator);
                        // Each PrintProfile gets its own StaticHolder0242 value and the result's
                        // ProfileSource value. It then copies per-element values from current,
                        // mixed with fixed numbers and flags from ConstantTable.
                        PrintProfile profile = Holder36.Call();
                        Accessor18.Apply(profile, StaticHolder0242.Call());
                        MarginCalculator.Apply(profile, ProfileSource.Apply(result));
                        // The starting profile type is chosen by
                        // PrintProfile.GetDefaultPrintProfileTypeForPrinterVendor from current's
                        // Holder41 value, not from firstProfile.
                        InstanceHolderOneHundredThirtyOne.Apply(profile, PrintProfile.GetDefaultPrintProfileTypeForPrinterVendor(Holder41.Apply(current)));
                        StaticHolder0712.Apply(profile, ConstantTable.GetInt(92724) != 0);
                        SingletonHolder1293.Apply(profile, PebbleSlot.Apply(current));
                        ConfigStore.Apply(profile, SingletonHolder0475.Apply(current));
                        InstanceHolder0582.Apply(profile, ConstantTable.GetNumber(92728));
                        InstanceHolder1284.Apply(profile, JuniperBox.Apply(current));
                        Accessor19.Apply(profile, InstanceHolder081.Apply(current));
                        LoggerSlot.Apply(profile, SingletonHolder1144.Apply(current));
                        InstanceHolder1147.Apply(profile, SharedHolder94.Apply(current));
                        InstanceHolder163.Apply(profile, InstanceHolder1246.Apply(current));
                        Accessor20.Apply(profile, StaticHolder44.Apply(current));
                        EdgeTable.Apply(profile, InstanceHolder0205.Apply(current));
                        Accessor21.Apply(profile, InstanceHolder1258.Apply(current));
                        OpacityTracker.Apply(profile, Vanilla.Apply(current));
                        InstanceHolder0159.Apply(profile, InstanceHolder117.Apply(current));
                        SingletonHolder0076.Apply(profile, Holder152.Apply(current));
                        SupportModule87.Apply(profile, UnitConverter.Apply(current));
                        AlarmBuzzer.Apply(profile, HolderPair077.Apply(current));
                        Accessor22.Apply(profile, InstanceHolder383.Apply(current));
                        DuneAnchor.Apply(profile, SingletonHolder0433.Apply(current));
                        InstanceHolder0985.Apply(profile, StaticHolder037.Apply(current));
                        InstanceHolder0997.Apply(profile, StaticHolder0922.Apply(current));
                        Holder383.Apply(profile, SingletonHolder0016.Apply(current));
                        StaticHolder1264.Apply(profile, Accessor23.Apply(current));
                        SingletonHolder049.Apply(profile, EmberVault.Apply(current));
                        FolderHolder.Apply(profile, InstanceHolder14.Apply(current));
                        Accessor24.Apply(profile, TextTokenizer.Apply(current));
                        Accessor25.Apply(profile, InstanceHolder0627.Apply(current));
                        HazeAnchor.Apply(profile, StaticHolder0022.Apply(current));
                        SingletonHolder1195.Apply(profile, Accessor26.Apply(current));
                        SingletonHolder0496.Apply(profile, ConstantTable.GetInt(92732) != 0);
                        Accessor27.Apply(profile, ConstantTable.GetNumber(92736));
                        InstanceHolder0273.Apply(profile, ConstantTable.GetNumber(92740));
                        InstanceHolder1102.Apply(profile, ConstantTable.GetNumber(92744));
                        InstanceHolder0866.Apply(profile, SingletonHolder0816.Apply(current));
                        StaticHolder0473.Apply(profile, ConstantTable.GetNumber(92748));
                        HolderPair113.Apply(profile, ResourceKeys.GetString(89413));
                        printProfile = profile;
                        // Each finished profile is passed to RavenSlot with InstanceHolder94 of
                        // result, one call per element, in enumeration order.
                        RavenSlot.Apply(InstanceHolder94.Apply(result), printProfile);
                    }
                }
                finally
                {
                    // List<T>.Enumerator is a struct advanced by ref, so this same local must be
                    // the one disposed. The catch block reports a boxed copy of it.
                    enumerator.Dispose();
                }
                // This runs only after every profile has been added, so StaticHolder0552 receives
                // the ProfileSource value of result once all profiles are attached.
                Sentinel126.Apply(SingletonHolder0574.Apply(result), StaticHolder0552.Call(ProfileSource.Apply(result)));
                // Saving happens last, after all settings, images, export files and profiles are
                // attached. The value Save returns does not change what the method returns.
                bool flag = result.Save();
                return result;
            }
            catch (Exception ex)
            {
                // The array length and each slot index come from ConstantTable entries, so the
                // layout of the report is set by those entries rather than by the order of the
                // assignments here.
                object[] details = ObjectArrayFactory.CreateArray(ConstantTable.GetInt(92752));
                details[ConstantTable.GetInt(92756)] = machine;
                details[ConstantTable.GetInt(92760)] = firstProfile;
                details[ConstantTable.GetInt(92764)] = result;
                details[ConstantTable.GetInt(92768)] = whiteLabel;
                details[ConstantTable.GetInt(92772)] = bitmap;
                details[ConstantTable.GetInt(92776)] = memoryStream;
                details[ConstantTable.GetInt(92780)] = imageError;
                details[ConstantTable.GetInt(92784)] = firstExport;
                details[ConstantTable.GetInt(92788)] = secondExport;
                details[ConstantTable.GetInt(92792)] = thirdExport;
                details[ConstantTable.GetInt(92796)] = fourthExport;
                details[ConstantTable.GetInt(92800)] = enumerator;
                details[ConstantTable.GetInt(92804)] = current;
                details[ConstantTable.GetInt(92808)] = printProfile;
                // throw; rethrows the original exception with its stack trace intact, so the
                // caller still sees the failure after it has been reported.
                ErrorReporter.Report(ex, details);
                throw;
            }
        }
    }
}
