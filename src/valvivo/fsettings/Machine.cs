/*
 * Builds a machine's starting configuration in its constructor. It first creates fresh support,
 * drainage, base-plate and scaffolding setting objects and empty profile and export lists, then
 * writes a block of values common to every machine type. It then picks one of three branches by
 * the numeric value of the machine type and writes that branch's values through static setter
 * members, each taking this instance and one value. Numbers and flags come from ConstantTable by
 * offset, with a flag true for any nonzero integer, and text comes from ResourceKeys. Several text
 * values are seeded and then extended by chained calls that read the instance between writes, so
 * their order matters; after the branch, a support profile and a print profile are built from the
 * finished instance for any type.
 */
using App;
using valvivo.objects;
using valvivo.slicer.gcode;
using System;
using System.Collections.Generic;

namespace valvivo.fsettings
{
    public partial class Machine
    {
        /// <summary>
        /// Takes the machine type, which selects the branch of type-specific values below, and the
        /// string v, which is stored only inside those branches through SingletonHolder0103. A type
        /// matching none of the three branches leaves v, the stored type and every branch value
        /// unwritten by this constructor, while the shared block above the type test and the two
        /// profile calls at the end still run.
        /// </summary>
        public Machine(MachineType mType, string v)
        {
            #region Support Settings
            // Each support-related settings object is created new per machine, so two machines
            // never share one. They exist before any later call in the constructor, including the
            // profile construction at the end, which passes this instance to ProfileSource.
            SupportSingleSetting = new FSupportSingleSettings();
            SupportLatticeSetting = new FSupportLatticeSettings();
            SupportTreeSetting = new FSupportTreeSettings();
            SupportInternalSetting = new FSupportInternalSettings();
            SupportInternalTreeSetting = new FSupportInternalTreeSettings();
            SupportBasePlateSetting = new FSupportBasePlateSetting();
            SupportLatticeSplitSetting = new FSupportLatticeSplitSettings();
            DrainageHoleSettings = new FDrainageHoleSettings();
            #endregion
            // These two settings objects sit outside the region but are built the same way, before
            // any value is written.
            SupportBaseConnectorSetting = new FSupportBaseConnectorSettings();
            SupportScaffoldingSettings = new FSupportScaffoldingSettings();

            // The profile and export lists start empty, and the constructor never adds to them
            // directly.
            SupportProfiles = new List<SupportProfile>();
            PrintProfiles = new List<PrintProfile>();
            ExportFiles = new List<MachineExportFile>();

            // Values written here apply to every machine type, because they run before the type
            // test. Each float comes from ConstantTable.GetSingle at its offset, and the offsets
            // step by four, one table slot per value. NovaToken is written a second time at the
            // end of the third branch.
            NovaToken.Invoke(this, ConstantTable.GetSingle(93900));
            Sentinel025.Invoke(this, ConstantTable.GetSingle(93904));
            Holder64.Invoke(this, ConstantTable.GetSingle(93908));
            // Flags are read as integers and become true for any nonzero entry, so a table value
            // of 2 gives true just as 1 does, and only 0 gives false.
            StaticHolder1052.Invoke(this, ConstantTable.GetInt32(93912) != 0);
            AntiAliasEnabled.Invoke(this, ConstantTable.GetInt32(93916) != 0);
            MirrorImage.Invoke(this, ConstantTable.GetInt32(93920) != 0);
            // StaticHolder0242 is invoked once per target, so SharedHolder138 and
            // InstanceHolder13210 each receive the result of a separate call rather than one
            // shared result. The second and third branches call it again for SharedHolder138.
            SharedHolder138.Invoke(this, StaticHolder0242.Invoke());
            InstanceHolder13210.Invoke(this, StaticHolder0242.Invoke());

            // default(MachineType) is the enum's zero value, so this branch is taken when the type
            // converts to 0. The next two tests compare the type's integer against numbers read
            // from ConstantTable, and the first test that matches wins.
            if (mType == default(MachineType))
            {
                // Each branch writes largely the same list of members in the same order with its
                // own table offsets, so the three types differ mainly where their table entries or
                // strings differ.
                SettingsGateway.Invoke(this, ResourceKeys.GetString(47262));
                InstanceHolder12012.Invoke(this, ConstantTable.GetSingle(93924));
                StaticHolder1234.Invoke(this, ConstantTable.GetSingle(93928));
                SingletonHolder0842.Invoke(this, ConstantTable.GetSingle(93932));
                InstanceHolder7.Invoke(this, ConstantTable.GetInt32(93936) != 0);
                InstanceHolder1232.Invoke(this, ConstantTable.GetInt32(93940) != 0);
                NoiseGenerator.Invoke(this, ConstantTable.GetSingle(93944));
                Almond.Invoke(this, ConstantTable.GetSingle(93948));
                JadeToken.Invoke(this, ConstantTable.GetSingle(93952));
                AmberProvider.Invoke(this, ConstantTable.GetSingle(93956));
                PathIndex.Invoke(this, ConstantTable.GetInt32(93960) != 0);
                // v is stored here and in the matching line of each other branch, not in the
                // shared block above.
                SingletonHolder0103.Invoke(this, v);
                // DeltaSlot starts as Guid.Empty in all three branches rather than a newly
                // generated GUID.
                DeltaSlot.Invoke(this, Guid.Empty);
                Hollyhock.Invoke(this, ConstantTable.GetSingle(93964));
                ResinPrice.Invoke(this, ConstantTable.GetSingle(93968));
                InstanceHolder0413.Invoke(this, ConstantTable.GetInt32(93972));
                ZAxisSteps.Invoke(this, ConstantTable.GetInt32(93976));
                // Several text members are passed the empty string rather than null.
                SingletonHolder1162.Invoke(this, "");
                SingletonHolder0163.Invoke(this, "");
                Holder117.Invoke(this, ConstantTable.GetInt32(93980) != 0);
                InstanceHolder1352.Invoke(this, "");
                InstanceHolder343.Invoke(this, ConstantTable.GetInt32(93984) != 0);
                StaticHolder0633.Invoke(this, ResourceKeys.GetString(89553));
                // The table integer is cast to StlLinkTyp. A C# enum cast does not check that the
                // number names a defined member, so an entry outside the enum still yields a value
                // of that type.
                InstanceHolder0606.Invoke(this, (StlLinkTyp)ConstantTable.GetInt32(93988));
                VelvetSlot.Invoke(this, "");
                Holder192.Invoke(this, ConstantTable.GetInt32(93992) != 0);
                InstanceHolder0588.Invoke(this, ConstantTable.GetInt32(93996) != 0);
                Sentinel089.Invoke(this, ConstantTable.GetInt32(94000) != 0);
                MetricsTracker.Invoke(this, ConstantTable.GetInt32(94004) != 0);
                InstanceHolder1137.Invoke(this, ConstantTable.GetInt32(94008) != 0);
                Holder522.Invoke(this, ConstantTable.GetInt32(94012) != 0);
                Hollow.Invoke(this, ConstantTable.GetInt32(94016) != 0);
                SingletonHolder102.Invoke(this, ConstantTable.GetInt32(94020) != 0);
                SharedHolder006.Invoke(this, "");
                InstanceHolder1014.Invoke(this, "");
                // CreateDefaults runs once in each branch, and its result goes straight to
                // InstanceHolder10511, so each machine receives whatever that call returns at
                // construction time.
                InstanceHolder10511.Invoke(this, CreateDefaults());
                InstanceHolder1097.Invoke(this, ConstantTable.GetInt32(94024));
                ScreenWidth.Invoke(this, ConstantTable.GetInt32(94028));
                InstanceHolder0686.Invoke(this, ConstantTable.GetInt32(94032));
                // This is the same unchecked enum cast as above, here into GCodeEndOfLineChar.
                LineEnding.Invoke(this, (GCodeEndOfLineChar)ConstantTable.GetInt32(94036));
                // These three members are seeded with the same resource string before the chained
                // calls near the end of this branch. Those calls pass this instance to
                // InstanceHolder0332, HolderPair029 and Maple while building each later value, so
                // moving the seeds after them would change what those reads see.
                StaticHolder0203.Invoke(this, ResourceKeys.GetString(89596));
                StaticHolder0962.Invoke(this, ResourceKeys.GetString(89596));
                ServiceHolder73.Invoke(this, ResourceKeys.GetString(89596));
                InstanceHolder0648.Invoke(this, ConstantTable.GetInt32(94040) != 0);
                // TileCatalog, Holder68 and LayerTimer receive the same resource strings in all
                // three branches.
                TileCatalog.Invoke(this, ResourceKeys.GetString(56000));
                // DefaultFactory is invoked per machine. FernProvider.Payload on the next line is
                // a static member read as it stands, so each machine receives whatever that member
                // holds at that moment.
                ServiceHolder114.Invoke(this, DefaultFactory.Invoke());
                InstanceHolder0939.Invoke(this, FernProvider.Payload);
                Holder68.Invoke(this, ResourceKeys.GetString(87288));
                LayerTimer.Invoke(this, ResourceKeys.GetString(89607));
                HolderPair017.Invoke(this, ConstantTable.GetInt32(94044) != 0);
                StaticHolder2.Invoke(this, "");
                SingletonHolder077.Invoke(this, "");
                // The machine type is recorded only inside the branches, so it is stored for the
                // three handled values alone.
                InstanceHolder090.Invoke(this, mType);
                InstanceHolder932.Invoke(this, ConstantTable.GetInt32(94048) != 0);
                Smooth.Invoke(this, ConstantTable.GetInt32(94052) != 0);
                Wireframe.Invoke(this, ConstantTable.GetInt32(94056) != 0);
                InstanceHolder263.Invoke(this, ConstantTable.GetInt32(94060) != 0);
                Holder74.Invoke(this, ConstantTable.GetInt32(94064) != 0);
                InstanceHolder0044.Invoke(this, ConstantTable.GetInt32(94068) != 0);
                JoystickReader.Invoke(this, ConstantTable.GetInt32(94072) != 0);
                ShutterGate.Invoke(this, ConstantTable.GetInt32(94076) != 0);
                SupportModule64.Invoke(this, ConstantTable.GetInt32(94080) != 0);
                Perforated.Invoke(this, ConstantTable.GetInt32(94084) != 0);
                InstanceHolder0029.Invoke(this, ResourceKeys.GetString(89337));
                // This is an unchecked cast into SliceFormat, like the line-ending cast above.
                OutputFormat.Invoke(this, (SliceFormat)ConstantTable.GetInt32(94088));
                StaticHolder0982.Invoke(this, ConstantTable.GetInt32(94092) != 0);
                Ember.Invoke(this, ConstantTable.GetInt32(94096) != 0);
                // A chain starts here. InstanceHolder1074 combines the first resource string with
                // InstanceHolder1212's result, and each following Binder call takes
                // InstanceHolder0332's result for this instance, another string and a fresh
                // InstanceHolder1212 result. Each read of the instance happens after the previous
                // write, so the lines must keep this order, and inserting a line inserts a step at
                // that point.
                ServiceHolder73.Invoke(this, InstanceHolder1074.Invoke(ResourceKeys.GetString(87490), InstanceHolder1212.Invoke()));
                ServiceHolder73.Invoke(this, Binder.Invoke(InstanceHolder0332.Invoke(this), ResourceKeys.GetString(71833), InstanceHolder1212.Invoke()));
                ServiceHolder73.Invoke(this, Binder.Invoke(InstanceHolder0332.Invoke(this), ResourceKeys.GetString(71884), InstanceHolder1212.Invoke()));
                // The StaticHolder0962 chain follows the same pattern, reading the instance
                // through HolderPair029 between its writes.
                StaticHolder0962.Invoke(this, InstanceHolder1074.Invoke(ResourceKeys.GetString(87554), InstanceHolder1212.Invoke()));
                StaticHolder0962.Invoke(this, Binder.Invoke(HolderPair029.Invoke(this), ResourceKeys.GetString(87609), InstanceHolder1212.Invoke()));
                StaticHolder0962.Invoke(this, Binder.Invoke(HolderPair029.Invoke(this), ResourceKeys.GetString(72479), InstanceHolder1212.Invoke()));
                StaticHolder0962.Invoke(this, Binder.Invoke(HolderPair029.Invoke(this), ResourceKeys.GetString(72740), InstanceHolder1212.Invoke()));
                StaticHolder0962.Invoke(this, Binder.Invoke(HolderPair029.Invoke(this), ResourceKeys.GetString(87712), InstanceHolder1212.Invoke()));
                StaticHolder0962.Invoke(this, Binder.Invoke(HolderPair029.Invoke(this), ResourceKeys.GetString(87745), InstanceHolder1212.Invoke()));
                // StaticHolder0203's chain uses Maple for its read and has two steps in this
                // branch.
                StaticHolder0203.Invoke(this, InstanceHolder1074.Invoke(ResourceKeys.GetString(87796), InstanceHolder1212.Invoke()));
                StaticHolder0203.Invoke(this, Binder.Invoke(Maple.Invoke(this), ResourceKeys.GetString(73141), InstanceHolder1212.Invoke()));
                // InstanceHolder0772 and SharedHolder019 are written after all chains, each from
                // its own resource string or table slot.
                InstanceHolder0772.Invoke(this, ResourceKeys.GetString(89722));
                SharedHolder019.Invoke(this, ConstantTable.GetInt32(94100) != 0);
            }
            else if ((int)mType == ConstantTable.GetInt32(94104))
            {
                // The second branch repeats the first branch's writes in the same order, with
                // offsets from 94108 onward. It also writes SharedHolder138 again and builds
                // longer chains below.
                SettingsGateway.Invoke(this, ResourceKeys.GetString(47262));
                InstanceHolder12012.Invoke(this, ConstantTable.GetSingle(94108));
                StaticHolder1234.Invoke(this, ConstantTable.GetSingle(94112));
                SingletonHolder0842.Invoke(this, ConstantTable.GetSingle(94116));
                InstanceHolder7.Invoke(this, ConstantTable.GetInt32(94120) != 0);
                InstanceHolder1232.Invoke(this, ConstantTable.GetInt32(94124) != 0);
                NoiseGenerator.Invoke(this, ConstantTable.GetSingle(94128));
                Almond.Invoke(this, ConstantTable.GetSingle(94132));
                JadeToken.Invoke(this, ConstantTable.GetSingle(94136));
                AmberProvider.Invoke(this, ConstantTable.GetSingle(94140));
                PathIndex.Invoke(this, ConstantTable.GetInt32(94144) != 0);
                SingletonHolder0103.Invoke(this, v);
                DeltaSlot.Invoke(this, Guid.Empty);
                // SharedHolder138 receives a fresh StaticHolder0242 result here, after the one
                // written before the type test.
                SharedHolder138.Invoke(this, StaticHolder0242.Invoke());
                Hollyhock.Invoke(this, ConstantTable.GetSingle(94148));
                ResinPrice.Invoke(this, ConstantTable.GetSingle(94152));
                InstanceHolder0413.Invoke(this, ConstantTable.GetInt32(94156));
                ZAxisSteps.Invoke(this, ConstantTable.GetInt32(94160));
                SingletonHolder1162.Invoke(this, "");
                SingletonHolder0163.Invoke(this, "");
                Holder117.Invoke(this, ConstantTable.GetInt32(94164) != 0);
                InstanceHolder1352.Invoke(this, "");
                InstanceHolder343.Invoke(this, ConstantTable.GetInt32(94168) != 0);
                StaticHolder0633.Invoke(this, ResourceKeys.GetString(89553));
                InstanceHolder0606.Invoke(this, (StlLinkTyp)ConstantTable.GetInt32(94172));
                VelvetSlot.Invoke(this, "");
                Holder192.Invoke(this, ConstantTable.GetInt32(94176) != 0);
                InstanceHolder0588.Invoke(this, ConstantTable.GetInt32(94180) != 0);
                Sentinel089.Invoke(this, ConstantTable.GetInt32(94184) != 0);
                MetricsTracker.Invoke(this, ConstantTable.GetInt32(94188) != 0);
                InstanceHolder1137.Invoke(this, ConstantTable.GetInt32(94192) != 0);
                Holder522.Invoke(this, ConstantTable.GetInt32(94196) != 0);
                Hollow.Invoke(this, ConstantTable.GetInt32(94200) != 0);
                SingletonHolder102.Invoke(this, ConstantTable.GetInt32(94204) != 0);
                SharedHolder006.Invoke(this, "");
                InstanceHolder1014.Invoke(this, "");
                InstanceHolder10511.Invoke(this, CreateDefaults());
                InstanceHolder1097.Invoke(this, ConstantTable.GetInt32(94208));
                ScreenWidth.Invoke(this, ConstantTable.GetInt32(94212));
                InstanceHolder0686.Invoke(this, ConstantTable.GetInt32(94216));
                LineEnding.Invoke(this, (GCodeEndOfLineChar)ConstantTable.GetInt32(94220));
                StaticHolder0203.Invoke(this, ResourceKeys.GetString(89596));
                StaticHolder0962.Invoke(this, ResourceKeys.GetString(89596));
                ServiceHolder73.Invoke(this, ResourceKeys.GetString(89596));
                InstanceHolder0648.Invoke(this, ConstantTable.GetInt32(94224) != 0);
                TileCatalog.Invoke(this, ResourceKeys.GetString(56000));
                ServiceHolder114.Invoke(this, DefaultFactory.Invoke());
                InstanceHolder0939.Invoke(this, FernProvider.Payload);
                Holder68.Invoke(this, ResourceKeys.GetString(87288));
                LayerTimer.Invoke(this, ResourceKeys.GetString(89607));
                HolderPair017.Invoke(this, ConstantTable.GetInt32(94228) != 0);
                // Unlike the first branch, StaticHolder2 and SingletonHolder077 are seeded with a
                // resource string here, and both are extended by chains at the end of this branch.
                StaticHolder2.Invoke(this, ResourceKeys.GetString(89596));
                SingletonHolder077.Invoke(this, ResourceKeys.GetString(89596));
                InstanceHolder090.Invoke(this, mType);
                InstanceHolder932.Invoke(this, ConstantTable.GetInt32(94232) != 0);
                Smooth.Invoke(this, ConstantTable.GetInt32(94236) != 0);
                Wireframe.Invoke(this, ConstantTable.GetInt32(94240) != 0);
                InstanceHolder263.Invoke(this, ConstantTable.GetInt32(94244) != 0);
                Holder74.Invoke(this, ConstantTable.GetInt32(94248) != 0);
                InstanceHolder0044.Invoke(this, ConstantTable.GetInt32(94252) != 0);
                JoystickReader.Invoke(this, ConstantTable.GetInt32(94256) != 0);
                ShutterGate.Invoke(this, ConstantTable.GetInt32(94260) != 0);
                SupportModule64.Invoke(this, ConstantTable.GetInt32(94264) != 0);
                Perforated.Invoke(this, ConstantTable.GetInt32(94268) != 0);
                InstanceHolder0029.Invoke(this, ResourceKeys.GetString(89337));
                OutputFormat.Invoke(this, (SliceFormat)ConstantTable.GetInt32(94272));
                StaticHolder0982.Invoke(this, ConstantTable.GetInt32(94276) != 0);
                Ember.Invoke(this, ConstantTable.GetInt32(94280) != 0);
                // ServiceHolder73's chain is longer in this branch. Its fifth step is built from a
                // string array rather than by Binder.
                ServiceHolder73.Invoke(this, InstanceHolder1074.Invoke(ResourceKeys.GetString(87843), InstanceHolder1212.Invoke()));
                ServiceHolder73.Invoke(this, Binder.Invoke(InstanceHolder0332.Invoke(this), ResourceKeys.GetString(87872), InstanceHolder1212.Invoke()));
                ServiceHolder73.Invoke(this, Binder.Invoke(InstanceHolder0332.Invoke(this), ResourceKeys.GetString(87911), InstanceHolder1212.Invoke()));
                ServiceHolder73.Invoke(this, Binder.Invoke(InstanceHolder0332.Invoke(this), ResourceKeys.GetString(87960), InstanceHolder1212.Invoke()));
                // The array length and every slot index come from ConstantTable. If two index
                // entries are equal, the later assignment replaces the earlier one, and any slot
                // left unassigned stays null. An index outside the array length throws
                // IndexOutOfRangeException, which stops construction.
                string[] parts = StringArrayFactory.CreateStringArray(ConstantTable.GetInt32(94284));
                // Like the Binder steps, this slot reads the instance through InstanceHolder0332
                // after the previous ServiceHolder73 write, so it belongs at this point in the
                // chain.
                parts[ConstantTable.GetInt32(94288)] = InstanceHolder0332.Invoke(this);
                parts[ConstantTable.GetInt32(94292)] = ResourceKeys.GetString(89781);
                parts[ConstantTable.GetInt32(94296)] = InstanceHolder0153.Invoke();
                parts[ConstantTable.GetInt32(94300)] = ResourceKeys.GetString(1744);
                // BoundsCalculator.Value is read as a member, not called, so it supplies whatever
                // it holds when this line runs.
                parts[ConstantTable.GetInt32(94304)] = BoundsCalculator.Value;
                parts[ConstantTable.GetInt32(94308)] = InstanceHolder1212.Invoke();
                // InstanceHolder072 receives the whole array, with slots placed by their table
                // indices rather than by the order of the assignments above.
                ServiceHolder73.Invoke(this, InstanceHolder072.Invoke(parts));
                ServiceHolder73.Invoke(this, Binder.Invoke(InstanceHolder0332.Invoke(this), ResourceKeys.GetString(88094), InstanceHolder1212.Invoke()));
                ServiceHolder73.Invoke(this, Binder.Invoke(InstanceHolder0332.Invoke(this), ResourceKeys.GetString(88153), InstanceHolder1212.Invoke()));
                ServiceHolder73.Invoke(this, Binder.Invoke(InstanceHolder0332.Invoke(this), ResourceKeys.GetString(88172), InstanceHolder1212.Invoke()));
                ServiceHolder73.Invoke(this, Binder.Invoke(InstanceHolder0332.Invoke(this), ResourceKeys.GetString(88223), InstanceHolder1212.Invoke()));
                StaticHolder0962.Invoke(this, Binder.Invoke(HolderPair029.Invoke(this), ResourceKeys.GetString(88232), InstanceHolder1212.Invoke()));
                StaticHolder0962.Invoke(this, Binder.Invoke(HolderPair029.Invoke(this), ResourceKeys.GetString(88287), InstanceHolder1212.Invoke()));
                StaticHolder0962.Invoke(this, Binder.Invoke(HolderPair029.Invoke(this), ResourceKeys.GetString(88342), InstanceHolder1212.Invoke()));
                StaticHolder0962.Invoke(this, Binder.Invoke(HolderPair029.Invoke(this), ResourceKeys.GetString(88375), InstanceHolder1212.Invoke()));
                // StaticHolder0203's first two steps reuse keys 88287 and 88232. These are the
                // keys given to StaticHolder0962's second and first Binder steps above, here in
                // reverse order.
                StaticHolder0203.Invoke(this, InstanceHolder1074.Invoke(ResourceKeys.GetString(88287), InstanceHolder1212.Invoke()));
                StaticHolder0203.Invoke(this, Binder.Invoke(Maple.Invoke(this), ResourceKeys.GetString(88232), InstanceHolder1212.Invoke()));
                StaticHolder0203.Invoke(this, Binder.Invoke(Maple.Invoke(this), ResourceKeys.GetString(88450), InstanceHolder1212.Invoke()));
                StaticHolder0203.Invoke(this, Binder.Invoke(Maple.Invoke(this), ResourceKeys.GetString(88465), InstanceHolder1212.Invoke()));
                StaticHolder0203.Invoke(this, Binder.Invoke(Maple.Invoke(this), ResourceKeys.GetString(88480), InstanceHolder1212.Invoke()));
                StaticHolder0203.Invoke(this, Binder.Invoke(Maple.Invoke(this), ResourceKeys.GetString(88499), InstanceHolder1212.Invoke()));
                StaticHolder0203.Invoke(this, Binder.Invoke(Maple.Invoke(this), ResourceKeys.GetString(88506), InstanceHolder1212.Invoke()));
                StaticHolder0203.Invoke(this, Binder.Invoke(Maple.Invoke(this), ResourceKeys.GetString(88563), InstanceHolder1212.Invoke()));
                InstanceHolder0772.Invoke(this, ResourceKeys.GetString(89722));
                // SharedHolder019 is set here, from its own table entry, as in the zero-type
                // branch.
                SharedHolder019.Invoke(this, ConstantTable.GetInt32(94312) != 0);
                // StaticHolder2's chain, seeded near the top of this branch, reads the instance
                // through SiblingRef between steps. It has twelve steps, counting the
                // InstanceHolder1074 start.
                StaticHolder2.Invoke(this, InstanceHolder1074.Invoke(ResourceKeys.GetString(88597), InstanceHolder1212.Invoke()));
                StaticHolder2.Invoke(this, Binder.Invoke(SiblingRef.Invoke(this), ResourceKeys.GetString(88614), InstanceHolder1212.Invoke()));
                StaticHolder2.Invoke(this, Binder.Invoke(SiblingRef.Invoke(this), ResourceKeys.GetString(88633), InstanceHolder1212.Invoke()));
                StaticHolder2.Invoke(this, Binder.Invoke(SiblingRef.Invoke(this), ResourceKeys.GetString(88652), InstanceHolder1212.Invoke()));
                StaticHolder2.Invoke(this, Binder.Invoke(SiblingRef.Invoke(this), ResourceKeys.GetString(88671), InstanceHolder1212.Invoke()));
                StaticHolder2.Invoke(this, Binder.Invoke(SiblingRef.Invoke(this), ResourceKeys.GetString(88690), InstanceHolder1212.Invoke()));
                StaticHolder2.Invoke(this, Binder.Invoke(SiblingRef.Invoke(this), ResourceKeys.GetString(88709), InstanceHolder1212.Invoke()));
                StaticHolder2.Invoke(this, Binder.Invoke(SiblingRef.Invoke(this), ResourceKeys.GetString(88724), InstanceHolder1212.Invoke()));
                StaticHolder2.Invoke(this, Binder.Invoke(SiblingRef.Invoke(this), ResourceKeys.GetString(88739), InstanceHolder1212.Invoke()));
                StaticHolder2.Invoke(this, Binder.Invoke(SiblingRef.Invoke(this), ResourceKeys.GetString(88754), InstanceHolder1212.Invoke()));
                StaticHolder2.Invoke(this, Binder.Invoke(SiblingRef.Invoke(this), ResourceKeys.GetString(88769), InstanceHolder1212.Invoke()));
                StaticHolder2.Invoke(this, Binder.Invoke(SiblingRef.Invoke(this), ResourceKeys.GetString(88784), InstanceHolder1212.Invoke()));
                // SingletonHolder077's chain works the same way, using ServiceHolder98 for its
                // reads, and also has twelve steps.
                SingletonHolder077.Invoke(this, InstanceHolder1074.Invoke(ResourceKeys.GetString(88797), InstanceHolder1212.Invoke()));
                SingletonHolder077.Invoke(this, Binder.Invoke(ServiceHolder98.Invoke(this), ResourceKeys.GetString(88816), InstanceHolder1212.Invoke()));
                SingletonHolder077.Invoke(this, Binder.Invoke(ServiceHolder98.Invoke(this), ResourceKeys.GetString(88835), InstanceHolder1212.Invoke()));
                SingletonHolder077.Invoke(this, Binder.Invoke(ServiceHolder98.Invoke(this), ResourceKeys.GetString(88852), InstanceHolder1212.Invoke()));
                SingletonHolder077.Invoke(this, Binder.Invoke(ServiceHolder98.Invoke(this), ResourceKeys.GetString(88869), InstanceHolder1212.Invoke()));
                SingletonHolder077.Invoke(this, Binder.Invoke(ServiceHolder98.Invoke(this), ResourceKeys.GetString(88888), InstanceHolder1212.Invoke()));
                SingletonHolder077.Invoke(this, Binder.Invoke(ServiceHolder98.Invoke(this), ResourceKeys.GetString(88905), InstanceHolder1212.Invoke()));
                SingletonHolder077.Invoke(this, Binder.Invoke(ServiceHolder98.Invoke(this), ResourceKeys.GetString(88918), InstanceHolder1212.Invoke()));
                SingletonHolder077.Invoke(this, Binder.Invoke(ServiceHolder98.Invoke(this), ResourceKeys.GetString(88933), InstanceHolder1212.Invoke()));
                SingletonHolder077.Invoke(this, Binder.Invoke(ServiceHolder98.Invoke(this), ResourceKeys.GetString(88946), InstanceHolder1212.Invoke()));
                SingletonHolder077.Invoke(this, Binder.Invoke(ServiceHolder98.Invoke(this), ResourceKeys.GetString(88959), InstanceHolder1212.Invoke()));
                SingletonHolder077.Invoke(this, Binder.Invoke(ServiceHolder98.Invoke(this), ResourceKeys.GetString(88972), InstanceHolder1212.Invoke()));
            }
            else if ((int)mType == ConstantTable.GetInt32(94316))
            {
                // The third branch writes the shared list with offsets from 94320 onward. It seeds
                // StaticHolder0203, StaticHolder0962 and ServiceHolder73 with resource 47262, the
                // string also given to SettingsGateway, and builds no chains afterwards. It writes
                // neither InstanceHolder0772 nor SharedHolder019.
                SettingsGateway.Invoke(this, ResourceKeys.GetString(47262));
                InstanceHolder12012.Invoke(this, ConstantTable.GetSingle(94320));
                StaticHolder1234.Invoke(this, ConstantTable.GetSingle(94324));
                SingletonHolder0842.Invoke(this, ConstantTable.GetSingle(94328));
                InstanceHolder7.Invoke(this, ConstantTable.GetInt32(94332) != 0);
                InstanceHolder1232.Invoke(this, ConstantTable.GetInt32(94336) != 0);
                NoiseGenerator.Invoke(this, ConstantTable.GetSingle(94340));
                Almond.Invoke(this, ConstantTable.GetSingle(94344));
                JadeToken.Invoke(this, ConstantTable.GetSingle(94348));
                AmberProvider.Invoke(this, ConstantTable.GetSingle(94352));
                PathIndex.Invoke(this, ConstantTable.GetInt32(94356) != 0);
                SingletonHolder0103.Invoke(this, v);
                DeltaSlot.Invoke(this, Guid.Empty);
                SharedHolder138.Invoke(this, StaticHolder0242.Invoke());
                Hollyhock.Invoke(this, ConstantTable.GetSingle(94360));
                ResinPrice.Invoke(this, ConstantTable.GetSingle(94364));
                InstanceHolder0413.Invoke(this, ConstantTable.GetInt32(94368));
                ZAxisSteps.Invoke(this, ConstantTable.GetInt32(94372));
                SingletonHolder1162.Invoke(this, "");
                SingletonHolder0163.Invoke(this, "");
                Holder117.Invoke(this, ConstantTable.GetInt32(94376) != 0);
                InstanceHolder1352.Invoke(this, "");
                InstanceHolder343.Invoke(this, ConstantTable.GetInt32(94380) != 0);
                StaticHolder0633.Invoke(this, ResourceKeys.GetString(89553));
                InstanceHolder0606.Invoke(this, (StlLinkTyp)ConstantTable.GetInt32(94384));
                VelvetSlot.Invoke(this, "");
                Holder192.Invoke(this, ConstantTable.GetInt32(94388) != 0);
                InstanceHolder0588.Invoke(this, ConstantTable.GetInt32(94392) != 0);
                Sentinel089.Invoke(this, ConstantTable.GetInt32(94396) != 0);
                MetricsTracker.Invoke(this, ConstantTable.GetInt32(94400) != 0);
                InstanceHolder1137.Invoke(this, ConstantTable.GetInt32(94404) != 0);
                Holder522.Invoke(this, ConstantTable.GetInt32(94408) != 0);
                Hollow.Invoke(this, ConstantTable.GetInt32(94412) != 0);
                SingletonHolder102.Invoke(this, ConstantTable.GetInt32(94416) != 0);
                SharedHolder006.Invoke(this, "");
                InstanceHolder1014.Invoke(this, "");
                InstanceHolder10511.Invoke(this, CreateDefaults());
                InstanceHolder1097.Invoke(this, ConstantTable.GetInt32(94420));
                ScreenWidth.Invoke(this, ConstantTable.GetInt32(94424));
                InstanceHolder0686.Invoke(this, ConstantTable.GetInt32(94428));
                LineEnding.Invoke(this, (GCodeEndOfLineChar)ConstantTable.GetInt32(94432));
                StaticHolder0203.Invoke(this, ResourceKeys.GetString(47262));
                StaticHolder0962.Invoke(this, ResourceKeys.GetString(47262));
                ServiceHolder73.Invoke(this, ResourceKeys.GetString(47262));
                InstanceHolder0648.Invoke(this, ConstantTable.GetInt32(94436) != 0);
                TileCatalog.Invoke(this, ResourceKeys.GetString(56000));
                ServiceHolder114.Invoke(this, DefaultFactory.Invoke());
                InstanceHolder0939.Invoke(this, FernProvider.Payload);
                Holder68.Invoke(this, ResourceKeys.GetString(87288));
                LayerTimer.Invoke(this, ResourceKeys.GetString(89607));
                HolderPair017.Invoke(this, ConstantTable.GetInt32(94440) != 0);
                StaticHolder2.Invoke(this, "");
                SingletonHolder077.Invoke(this, "");
                InstanceHolder090.Invoke(this, mType);
                InstanceHolder932.Invoke(this, ConstantTable.GetInt32(94444) != 0);
                Smooth.Invoke(this, ConstantTable.GetInt32(94448) != 0);
                Wireframe.Invoke(this, ConstantTable.GetInt32(94452) != 0);
                InstanceHolder263.Invoke(this, ConstantTable.GetInt32(94456) != 0);
                Holder74.Invoke(this, ConstantTable.GetInt32(94460) != 0);
                InstanceHolder0044.Invoke(this, ConstantTable.GetInt32(94464) != 0);
                JoystickReader.Invoke(this, ConstantTable.GetInt32(94468) != 0);
                ShutterGate.Invoke(this, ConstantTable.GetInt32(94472) != 0);
                SupportModule64.Invoke(this, ConstantTable.GetInt32(94476) != 0);
                Perforated.Invoke(this, ConstantTable.GetInt32(94480) != 0);
                InstanceHolder0029.Invoke(this, ResourceKeys.GetString(89337));
                OutputFormat.Invoke(this, (SliceFormat)ConstantTable.GetInt32(94484));
                StaticHolder0982.Invoke(this, ConstantTable.GetInt32(94488) != 0);
                Ember.Invoke(this, ConstantTable.GetInt32(94492) != 0);
                // NovaToken is written a second time here, after the shared write before the type
                // test, and only this branch does so.
                NovaToken.Invoke(this, ConstantTable.GetSingle(94496));
            }

            // This runs after every branch, so ProfileSource receives the populated instance. A
            // new SupportProfile is built from ProfileSource's result for this instance and
            // passed, with SingletonHolder0574's result, to Sentinel126.Run. A type that matched
            // no branch reaches here with only the shared values written.
            Sentinel126.Run(SingletonHolder0574.Invoke(this), new SupportProfile(ProfileSource.Invoke(this)));
            // The print profile follows the same pattern with a separate ProfileSource call, so
            // the two profiles are built from two results of that call. It runs after the support
            // profile, so any change the first Run call makes to this instance is visible to this
            // line's ProfileSource call.
            RavenSlot.Run(InstanceHolder94.Invoke(this), new PrintProfile(ProfileSource.Invoke(this)));
        }
    }
}
