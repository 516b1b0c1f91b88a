/*
 * Shows or hides the form's controls and removes pages from MainTabs according to edition flags in
 * Config, boolean values read from ScreenBrightness, SingletonHolder035 and SingletonHolder1196,
 * and the integer read from StaticHolder096. RunStartupChecks applies all of this as one ordered
 * sequence. Many controls are written more than once, so the last call that touches a control
 * decides its final state. Most values in the later conditional blocks come from ConstantTable
 * entries, where a nonzero entry means visible. Any exception is passed to ErrorReporter along
 * with the form and then rethrown.
 */
using System;
using System.Windows.Forms;

namespace App {
    public sealed partial class MainForm : System.Windows.Forms.Form {
        /// <summary>
        /// Calls run strictly from top to bottom with no return in between. Moving a call changes
        /// the result whenever a later call writes the same control: uiElement01 through
        /// uiElement04, for example, are set at the start and again by each branch of the check on
        /// StaticHolder096 further down.
        /// </summary>
        public void RunStartupChecks() {
            // Nothing is rolled back on failure, so controls changed before an exception keep
            // their new state.
            try {
                // These four follow Config.BasicTools here. Both branches of the check on
                // SingletonHolder035, ScreenBrightness and StaticHolder096 assign them again, and
                // that later value is the one that stays.
                Checker.SetVisible(uiElement01, Config.BasicTools);
                Checker.SetVisible(uiElement02, Config.BasicTools);
                Checker.SetVisible(uiElement03, Config.BasicTools);
                Checker.SetVisible(uiElement04, Config.BasicTools);
                // Controls tied to Config.FullEdition show when it is true and hide when it is
                // false. Several of them, such as uiElement12, uiElement16 and uiElement17, are
                // assigned again when StaticHolder096 matches ConstantTable entry 16888.
                Checker.SetVisible(uiElement05, Config.FullEdition);
                Checker.SetVisible(uiElement06, Config.FullEdition);
                Checker.SetVisible(uiElement07, Config.FullEdition);
                Checker.SetVisible(uiElement08, Config.FullEdition);
                Checker.SetVisible(uiElement09, Config.FullEdition);
                Checker.SetVisible(uiElement10, Config.FullEdition);
                Checker.SetVisible(uiElement11, Config.FullEdition);
                Checker.SetVisible(uiElement12, Config.FullEdition);
                Checker.SetVisible(uiElement13, Config.FullEdition);
                Checker.SetVisible(uiElement14, Config.FullEdition);
                Checker.SetVisible(uiElement15, Config.FullEdition);
                Checker.SetVisible(uiElement16, Config.FullEdition);
                Checker.SetVisible(uiElement17, Config.FullEdition);
                // When FullEdition is false, the tab pages keyed by ResourceKeys strings 3060,
                // 2229 and 2072 are removed from the collection that Resources returns for
                // MainTabs. When it is true, the tabs are left as they are at this point.
                if (!Config.FullEdition) {
                    SweepIndex.RemoveByKey(Resources.GetTabPages(MainTabs), ResourceKeys.GetString(3060));
                }
                if (!Config.FullEdition) {
                    SweepIndex.RemoveByKey(Resources.GetTabPages(MainTabs), ResourceKeys.GetString(2229));
                }
                if (!Config.FullEdition) {
                    SweepIndex.RemoveByKey(Resources.GetTabPages(MainTabs), ResourceKeys.GetString(2072));
                }
                Checker.SetVisible(uiElement18, Config.FullEdition);
                Checker.SetVisible(uiElement19, Config.FullEdition);
                Checker.SetVisible(uiElement20, Config.FullEdition);
                Checker.SetVisible(uiElement21, Config.FullEdition);
                Checker.SetVisible(uiElement22, Config.FullEdition);
                Checker.SetVisible(uiElement23, Config.FullEdition);
                Checker.SetVisible(uiElement24, Config.FullEdition);
                Checker.SetVisible(uiElement25, Config.FullEdition);
                Checker.SetVisible(uiElement26, Config.FullEdition);
                Checker.SetVisible(uiElement27, Config.FullEdition);
                Checker.SetVisible(uiElement28, Config.FullEdition);
                Checker.SetVisible(uiElement29, Config.FullEdition);
                Checker.SetVisible(uiElement30, Config.FullEdition);
                Checker.SetVisible(uiElement31, Config.FullEdition);
                Checker.SetVisible(uiElement32, Config.FullEdition);
                Checker.SetVisible(uiElement33, Config.FullEdition);
                Checker.SetVisible(uiElement34, Config.FullEdition);
                // Unlike its neighbours, uiElement35 follows ScreenBrightness.GetValue() rather
                // than the edition, so it is visible exactly when that call returns true.
                Checker.SetVisible(uiElement35, ScreenBrightness.GetValue());
                Checker.SetVisible(uiElement36, Config.FullEdition);
                Checker.SetVisible(uiElement37, Config.FullEdition);
                Checker.SetVisible(uiElement38, Config.FullEdition);
                Checker.SetVisible(uiElement39, Config.FullEdition);
                // Uses the same value: when ScreenBrightness.GetValue() is false, the page keyed
                // by ResourceKeys string 5805 is removed, in addition to uiElement35 being hidden
                // above.
                if (!ScreenBrightness.GetValue()) {
                    SweepIndex.RemoveByKey(Resources.GetTabPages(MainTabs), ResourceKeys.GetString(5805));
                }
                // The first branch runs only when at least one of the two flags is true and
                // StaticHolder096 reads 0. For example, SingletonHolder035 false, ScreenBrightness
                // true and StaticHolder096 at 0 takes this branch, while the same flags with
                // StaticHolder096 at 1 fall to the else branch. Both branches set the same nine
                // controls, each from its own ConstantTable index, and the indices advance in
                // steps of 4.
                if ((SingletonHolder035.GetValue() || ScreenBrightness.GetValue()) && (int)StaticHolder096.GetValue() == 0) {
                    Checker.SetVisible(uiElement40, ConstantTable.GetInt(16756) != 0);
                    Checker.SetVisible(uiElement01, ConstantTable.GetInt(16760) != 0);
                    Checker.SetVisible(uiElement02, ConstantTable.GetInt(16764) != 0);
                    Checker.SetVisible(uiElement03, ConstantTable.GetInt(16768) != 0);
                    Checker.SetVisible(uiElement04, ConstantTable.GetInt(16772) != 0);
                    Checker.SetVisible(uiElement41, ConstantTable.GetInt(16776) != 0);
                    Checker.SetVisible(uiElement42, ConstantTable.GetInt(16780) != 0);
                    Checker.SetVisible(uiElement43, ConstantTable.GetInt(16784) != 0);
                    Checker.SetVisible(uiElement44, ConstantTable.GetInt(16788) != 0);
                } else {
                    // The same nine controls, read from entries 16792 through 16824. This branch
                    // is used whenever the combined condition is false, which includes every case
                    // where StaticHolder096 is nonzero.
                    Checker.SetVisible(uiElement40, ConstantTable.GetInt(16792) != 0);
                    Checker.SetVisible(uiElement01, ConstantTable.GetInt(16796) != 0);
                    Checker.SetVisible(uiElement02, ConstantTable.GetInt(16800) != 0);
                    Checker.SetVisible(uiElement03, ConstantTable.GetInt(16804) != 0);
                    Checker.SetVisible(uiElement04, ConstantTable.GetInt(16808) != 0);
                    Checker.SetVisible(uiElement41, ConstantTable.GetInt(16812) != 0);
                    Checker.SetVisible(uiElement42, ConstantTable.GetInt(16816) != 0);
                    Checker.SetVisible(uiElement43, ConstantTable.GetInt(16820) != 0);
                    Checker.SetVisible(uiElement44, ConstantTable.GetInt(16824) != 0);
                }
                // When SingletonHolder1196 is true and StaticHolder096 reads 0, eight of the nine
                // controls just set are assigned again from entries 16828 through 16856, replacing
                // the branch result above. uiElement40 is not among them, so it keeps its earlier
                // value.
                if (SingletonHolder1196.GetValue()) {
                    if ((int)StaticHolder096.GetValue() == 0) {
                        Checker.SetVisible(uiElement01, ConstantTable.GetInt(16828) != 0);
                        Checker.SetVisible(uiElement02, ConstantTable.GetInt(16832) != 0);
                        Checker.SetVisible(uiElement03, ConstantTable.GetInt(16836) != 0);
                        Checker.SetVisible(uiElement04, ConstantTable.GetInt(16840) != 0);
                        Checker.SetVisible(uiElement41, ConstantTable.GetInt(16844) != 0);
                        Checker.SetVisible(uiElement42, ConstantTable.GetInt(16848) != 0);
                        Checker.SetVisible(uiElement43, ConstantTable.GetInt(16852) != 0);
                        Checker.SetVisible(uiElement44, ConstantTable.GetInt(16856) != 0);
                    }
                }
                // uiElement45 follows Config.SupportTools here, but it is reassigned from entry
                // 17040 when StaticHolder096 matches entry 16888.
                Checker.SetVisible(uiElement45, Config.SupportTools);
                Checker.SetVisible(uiElement46, Config.SupportTools);
                // uiElement29 was set from Config.FullEdition above. When
                // ScreenBrightness.GetValue() is false, entry 16864 replaces that value.
                if (!ScreenBrightness.GetValue()) {
                    Checker.SetVisible(uiElement47, ConstantTable.GetInt(16860) != 0);
                    Checker.SetVisible(uiElement29, ConstantTable.GetInt(16864) != 0);
                }
                Checker.SetVisible(uiElement48, Config.FullEdition);
                Checker.SetVisible(uiElement49, Config.FullEdition);
                // StaticHolder096 is compared against three ConstantTable entries in order: 16868,
                // 16888 and 17088. Only the first match runs, and when none match, the controls
                // keep their earlier values. The first and third branches set the same four
                // controls from different entries.
                if ((int)StaticHolder096.GetValue() == ConstantTable.GetInt(16868)) {
                    Checker.SetVisible(uiElement50, ConstantTable.GetInt(16872) != 0);
                    Checker.SetVisible(uiElement26, ConstantTable.GetInt(16876) != 0);
                    Checker.SetVisible(uiElement51, ConstantTable.GetInt(16880) != 0);
                    Checker.SetVisible(uiElement27, ConstantTable.GetInt(16884) != 0);
                } else if ((int)StaticHolder096.GetValue() == ConstantTable.GetInt(16888)) {
                    // This branch reassigns many controls first set from Config.FullEdition, so
                    // when it runs, its ConstantTable entries decide those controls instead of the
                    // edition.
                    Checker.SetVisible(uiElement12, ConstantTable.GetInt(16892) != 0);
                    Checker.SetVisible(uiElement16, ConstantTable.GetInt(16896) != 0);
                    Checker.SetVisible(uiElement17, ConstantTable.GetInt(16900) != 0);
                    Checker.SetVisible(uiElement52, ConstantTable.GetInt(16904) != 0);
                    Checker.SetVisible(uiElement53, ConstantTable.GetInt(16908) != 0);
                    Checker.SetVisible(uiElement54, ConstantTable.GetInt(16912) != 0);
                    Checker.SetVisible(uiElement55, ConstantTable.GetInt(16916) != 0);
                    Checker.SetVisible(uiElement56, ConstantTable.GetInt(16920) != 0);
                    Checker.SetVisible(uiElement57, ConstantTable.GetInt(16924) != 0);
                    Checker.SetVisible(uiElement58, ConstantTable.GetInt(16928) != 0);
                    Checker.SetVisible(uiElement59, ConstantTable.GetInt(16932) != 0);
                    Checker.SetVisible(uiElement60, ConstantTable.GetInt(16936) != 0);
                    Checker.SetVisible(uiElement50, ConstantTable.GetInt(16940) != 0);
                    Checker.SetVisible(uiElement26, ConstantTable.GetInt(16944) != 0);
                    Checker.SetVisible(uiElement51, ConstantTable.GetInt(16948) != 0);
                    Checker.SetVisible(uiElement27, ConstantTable.GetInt(16952) != 0);
                    Checker.SetVisible(uiElement24, ConstantTable.GetInt(16956) != 0);
                    Checker.SetVisible(uiElement25, ConstantTable.GetInt(16960) != 0);
                    Checker.SetVisible(uiElement18, ConstantTable.GetInt(16964) != 0);
                    Checker.SetVisible(uiElement20, ConstantTable.GetInt(16968) != 0);
                    Checker.SetVisible(uiElement19, ConstantTable.GetInt(16972) != 0);
                    Checker.SetVisible(uiElement21, ConstantTable.GetInt(16976) != 0);
                    Checker.SetVisible(uiElement22, ConstantTable.GetInt(16980) != 0);
                    Checker.SetVisible(uiElement18, ConstantTable.GetInt(16984) != 0);
                    Checker.SetVisible(uiElement23, ConstantTable.GetInt(16988) != 0);
                    Checker.SetVisible(uiElement28, ConstantTable.GetInt(16992) != 0);
                    Checker.SetVisible(uiElement05, ConstantTable.GetInt(16996) != 0);
                    Checker.SetVisible(uiElement06, ConstantTable.GetInt(17000) != 0);
                    Checker.SetVisible(uiElement07, ConstantTable.GetInt(17004) != 0);
                    Checker.SetVisible(uiElement08, ConstantTable.GetInt(17008) != 0);
                    Checker.SetVisible(uiElement14, ConstantTable.GetInt(17012) != 0);
                    Checker.SetVisible(uiElement09, ConstantTable.GetInt(17016) != 0);
                    Checker.SetVisible(uiElement10, ConstantTable.GetInt(17020) != 0);
                    Checker.SetVisible(uiElement30, ConstantTable.GetInt(17024) != 0);
                    Checker.SetVisible(uiElement15, ConstantTable.GetInt(17028) != 0);
                    Checker.SetVisible(uiElement11, ConstantTable.GetInt(17032) != 0);
                    Checker.SetVisible(uiElement61, ConstantTable.GetInt(17036) != 0);
                    Checker.SetVisible(uiElement45, ConstantTable.GetInt(17040) != 0);
                    Checker.SetVisible(uiElement62, ConstantTable.GetInt(17044) != 0);
                    Checker.SetVisible(uiElement63, ConstantTable.GetInt(17048) != 0);
                    Checker.SetVisible(uiElement64, ConstantTable.GetInt(17052) != 0);
                    Checker.SetVisible(uiElement13, ConstantTable.GetInt(17056) != 0);
                    Checker.SetVisible(uiElement65, ConstantTable.GetInt(17060) != 0);
                    Checker.SetVisible(uiElement66, ConstantTable.GetInt(17064) != 0);
                    Checker.SetVisible(uiElement67, ConstantTable.GetInt(17068) != 0);
                    // Apply receives what RecoveryManager.Resolve returns for uiElement68, the
                    // integer from entry 17072, and uiElement69.
                    InstanceHolder0226.Apply(RecoveryManager.Resolve(uiElement68), ConstantTable.GetInt(17072), uiElement69);
                    Checker.SetVisible(uiElement70, ConstantTable.GetInt(17076) != 0);
                    // These removals do not depend on Config.FullEdition, so in this branch the
                    // tabs keyed by strings 3060 and 2072 are removed even when the full edition
                    // is on.
                    SweepIndex.RemoveByKey(Resources.GetTabPages(MainTabs), ResourceKeys.GetString(3060));
                    SweepIndex.RemoveByKey(Resources.GetTabPages(MainTabs), ResourceKeys.GetString(2072));
                    // These calls go through SingletonHolder0032.SetFlag instead of
                    // Checker.SetVisible. Each still passes true for a nonzero entry.
                    SingletonHolder0032.SetFlag(uiElement71, ConstantTable.GetInt(17080) != 0);
                    SingletonHolder0032.SetFlag(uiElement72, ConstantTable.GetInt(17084) != 0);
                } else if ((int)StaticHolder096.GetValue() == ConstantTable.GetInt(17088)) {
                    Checker.SetVisible(uiElement50, ConstantTable.GetInt(17092) != 0);
                    Checker.SetVisible(uiElement26, ConstantTable.GetInt(17096) != 0);
                    Checker.SetVisible(uiElement51, ConstantTable.GetInt(17100) != 0);
                    Checker.SetVisible(uiElement27, ConstantTable.GetInt(17104) != 0);
                }
                // Runs after the chain above, so the final state of uiElement66 comes from entry
                // 17108 when StaticHolder096 reads 0, or from entry 17112 otherwise. This replaces
                // the value set from entry 17064 in the second branch.
                if ((int)StaticHolder096.GetValue() == 0) {
                    Checker.SetVisible(uiElement66, ConstantTable.GetInt(17108) != 0);
                } else {
                    Checker.SetVisible(uiElement66, ConstantTable.GetInt(17112) != 0);
                }
                // These five controls follow their own Config flags and are not written anywhere
                // else in this method's body.
                Checker.SetVisible(uiElement73, Config.ExportTools);
                Checker.SetVisible(uiElement74, Config.ExportTools);
                Checker.SetVisible(uiElement75, Config.ServiceTools);
                Checker.SetVisible(uiElement76, Config.ServiceTools);
                Checker.SetVisible(uiElement77, Config.ServiceTools);
                if (Config.ServiceTools) {
                    // Called last, after every visibility change, so nothing in this method
                    // overwrites what it sets.
                    ApplyServiceLayout();
                }
            } catch (System.Exception ex) {
                // ReportGetError receives the exception and this form. The bare throw then
                // rethrows the same exception with its stack trace kept, so callers still see the
                // failure.
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }
    }
}
