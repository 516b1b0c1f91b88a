/*
 * Exposes read-only static string properties that fetch one localized text on every read and keep
 * nothing in a field. Every getter takes the same path: it asks App.ResourceSource for a resource
 * manager, turns a fixed integer into a lookup key through App.ResourceKeys.Get, and passes both,
 * with resourceCulture, to App.SupportModule38.GetString, returning its result as is. Any
 * exception on that path goes to App.ErrorReporter.Report and is then rethrown, so callers see the
 * same failure the lookup raised. The properties depend on nothing but those App members and
 * resourceCulture, and they can be read in any order.
 */
namespace valvivo.flanguage {
    using System;
    
    
    public partial class FLang {
        
        /// <summary>
        /// Nothing is cached, so each read repeats the whole lookup. A change to resourceCulture,
        /// or to what App.ResourceSource returns, shows up on the next read of this or any other
        /// property here. The integer 104828 is the only thing that sets this getter apart from its
        /// neighbours. It is not used as the key directly: App.ResourceKeys.Get receives it and
        /// returns the key that GetString uses.
        /// </summary>
        public static string MachineDeleteConfirm {
            get {
                try {
                    // C# evaluates arguments left to right, so GetResourceManager runs first, then
                    // ResourceKeys.Get(104828), then resourceCulture is read, and only then
                    // GetString runs. A failure in either earlier call lands in the same catch
                    // block as a failure in GetString.
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(104828), resourceCulture);
                }
                catch (Exception e) {
                    // The exception is reported before it is rethrown, so it reaches the reporter
                    // even if a caller further up catches and ignores it. If Report throws, that
                    // new exception leaves the getter in place of e.
                    App.ErrorReporter.Report(e);
                    // A bare throw rethrows e with its original stack trace, so the trace still
                    // points into the failing lookup and not at this catch block. No fallback
                    // string is returned, so a failed lookup ends in an exception rather than an
                    // empty label.
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Same pattern as MachineDeleteConfirm, but it passes 104869. Nothing in this class ties
        /// the two getters together, so changing one integer leaves the other property's lookup as
        /// it was.
        /// </summary>
        public static string MachineDeleteError {
            get {
                try {
                    // The resource manager is requested again here rather than shared with the
                    // getter above, because each property calls GetResourceManager on every read.
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(104869), resourceCulture);
                }
                catch (Exception e) {
                    // Reporting happens per property, so the same underlying fault is reported
                    // once for every getter that hits it, and again each time one is read.
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 75916 and otherwise matches the getters above line for line. A copy made to add a
        /// new property only needs its name and this integer changed.
        /// </summary>
        public static string MachineInformation {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(75916), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 104906. The property returns only the looked-up string, so any wording or format
        /// in it comes from the resource data and not from this code.
        /// </summary>
        public static string MachineProfileFileType {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(104906), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 104951. The getter takes no parameters and does no formatting, so any values a
        /// caller wants inserted into this text must be added after reading it.
        /// </summary>
        public static string MachineProfileV1ImportedPleaseCheck {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(104951), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 76163. A caller that reads this property inside a loop repeats the full lookup on
        /// every pass, because nothing is stored between reads.
        /// </summary>
        public static string MachineProperties {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(76163), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 1230, far smaller than its neighbours' integers. The getter treats it exactly
        /// like the larger values, handing it straight to ResourceKeys.Get.
        /// </summary>
        public static string Machines {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(1230), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 86875. The result follows whatever resourceCulture holds at the moment of the
        /// read, so a value read earlier and kept by a caller does not update when that culture
        /// changes.
        /// </summary>
        public static string MachineSelectionAtStartup {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(86875), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 53523. The properties are not listed in numeric order of their integers, so when
        /// adding one, check the existing integers rather than picking the next number in sequence.
        /// </summary>
        public static string MachinesMovementAndExposure {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(53523), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 105022 and follows the same report-then-rethrow handling, so a lookup failure
        /// here surfaces to the caller as the original exception type.
        /// </summary>
        public static string MachineXml {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(105022), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 56547, a value unrelated to the 10xxxx range many nearby getters use. The code
        /// does not group integers in any way it relies on.
        /// </summary>
        public static string Macros {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(56547), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 105043. Like every property here it is static, so it can be read without an
        /// instance of FLang.
        /// </summary>
        public static string MainDiameter {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(105043), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string MainPoleDistance {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(70949), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 74030. The exception filter is the general Exception type, so every failure is
        /// reported, not just resource-related ones.
        /// </summary>
        public static string MakeDefault {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(74030), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ManualArrayPlacement {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(67727), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string ManualSupports {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(77055), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 105068. This long name maps to a single lookup like every other property, with no
        /// combination of several strings.
        /// </summary>
        public static string MaskBlocksAddedAndSliceModeGradientActivated {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(105068), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 105157. MaskCreated and MaskCreatedActivateForProfiles below share a name prefix
        /// but pass different integers, so they are two separate lookups.
        /// </summary>
        public static string MaskCreated {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(105157), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 105180 and is independent of MaskCreated despite the shared prefix; editing one
        /// getter does not affect the other.
        /// </summary>
        public static string MaskCreatedActivateForProfiles {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(105180), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string MaskExportedTo {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(105241), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string Masking {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(105270), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 105285. The getter does not check the result, so whatever GetString returns,
        /// including an empty value, reaches the caller unchanged.
        /// </summary>
        public static string MaskNotFound {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(105285), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string MaskSettings {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(54587), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string MaskSliceModeActivated {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(68116), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 54998. MaskWizardStep1Desc further down passes 105339, so these similarly named
        /// properties are two separate lookups and can return different text.
        /// </summary>
        public static string MaskStep1V2Desc {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(54998), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 55476. It is independent of MaskWizardStep2Desc, which passes 105378.
        /// </summary>
        public static string MaskStep2V2Desc {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(55476), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 55652. It is independent of MaskWizardStep3Desc, which passes 105417.
        /// </summary>
        public static string MaskStep3V2Desc {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(55652), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 55860. It is independent of MaskWizardStep4Desc, which passes 105456.
        /// </summary>
        public static string MaskStep4V2Desc {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(55860), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 105310. It takes no step number, so the text is the same for every step unless a
        /// caller adds the number itself.
        /// </summary>
        public static string MaskWizardStep {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(105310), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 105339. The four MaskWizardStep getters use integers that rise by 39 each
        /// (105339, 105378, 105417, 105456), but no code here depends on that spacing.
        /// </summary>
        public static string MaskWizardStep1Desc {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(105339), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string MaskWizardStep2Desc {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(105378), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string MaskWizardStep3Desc {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(105417), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string MaskWizardStep4Desc {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(105456), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string MaterialAndPrintProfile {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(66527), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 6620, one of the smallest integers in this class; it goes through the same lookup
        /// and error handling as the rest.
        /// </summary>
        public static string MaterialiseMagicsThinSupports {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(6620), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string MaximizeOneItemOnPlatform {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(67258), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string MaximumAmountOfObjectsToPrint {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(65079), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 105495. The result is display text only; nothing in this getter reads or enforces
        /// a numeric limit.
        /// </summary>
        public static string MaximumColumnDistance {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(105495), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string MaximumDeviationFromCurve {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(61938), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 105538. Each getter has its own try block, so a failure here does not stop other
        /// properties from being read later.
        /// </summary>
        public static string MergedSupport {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(105538), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 11702. Mesh, MeshDetail, MeshDetails and the other Mesh-prefixed getters below
        /// all pass different integers, so each returns its own lookup.
        /// </summary>
        public static string Mesh {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(11702), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string MeshContainsMultiplePartsWarning {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(105565), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 85867. MeshDetails differs by one letter in its name but passes 28700, so using
        /// the wrong property at a call site still compiles and only shows up as different text.
        /// </summary>
        public static string MeshDetail {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(85867), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 85888, one of the few pairs in this class whose integers sit close together
        /// (85867 and 85888); the getters do not depend on that closeness.
        /// </summary>
        public static string MeshDetailDesc {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(85888), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 28700 and is a separate lookup from MeshDetail despite the near-identical name.
        /// </summary>
        public static string MeshDetails {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(28700), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 105630. The getter behaves the same as every other property here: one lookup per
        /// read, with errors reported and rethrown.
        /// </summary>
        public static string Meshing {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(105630), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string MeshInspection {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(28742), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string MeshParts {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(105645), resourceCulture);
                }
                catch (Exception e) {
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Passes 105664. It has the same structure as every getter above it, so any change to the
        /// shared lookup path has to be made in each property one by one.
        /// </summary>
        public static string MeshProblems {
            get {
                try {
                    // The resource manager, the key and resourceCulture are all fetched again on
                    // this read, as in every other getter, so nothing here depends on an earlier
                    // property having been read first.
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(105664), resourceCulture);
                }
                catch (Exception e) {
                    // Like every other catch block here, it reports and rethrows, and the getter
                    // never swallows the error.
                    App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
    }
}
