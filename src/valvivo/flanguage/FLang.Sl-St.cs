/*
 * Exposes a batch of user-interface texts as static read-only string properties of the partial
 * FLang class, each a getter that fetches its text when read instead of storing it. Every getter
 * follows the same steps: it asks App.ResourceSource for a manager, turns a fixed integer into a
 * key through App.ResourceKeys.Get, and passes both, with the class's resourceCulture field, to
 * App.SupportModule38.GetString, returning that result unchanged. If any of those calls throws,
 * the getter hands the exception to App.ErrorReporter.Report and rethrows it, so callers still see
 * the failure. The only shared state is the culture field, and the properties can be read in any
 * order.
 */
namespace valvivo.flanguage {
    using System;
    
    
    public partial class FLang {
        
        /// <summary>
        /// Nothing is cached, so each read repeats the manager lookup, the key lookup and the
        /// GetString call. Reading the property inside a loop costs a full lookup on every pass,
        /// and a caller that needs the text many times can keep the returned string in a local.
        /// </summary>
        public static string SliceExportOptions {
            get {
                try {
                    // C# evaluates arguments left to right, so GetManager runs before
                    // ResourceKeys.Get, and resourceCulture is read at this moment; a later change
                    // to that field shows up on the next read of any property here. The integer
                    // alone picks the text, so renaming the property leaves the text as it is,
                    // while editing the number changes it.
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(110587), resourceCulture);
                }
                catch (Exception e) {
                    // Catching Exception covers whatever the three calls above throw, including
                    // failures inside GetManager or ResourceKeys.Get, not only a missing entry.
                    // The report runs before the rethrow, so if Report itself throws, that new
                    // exception reaches the caller in place of the original.
                    global::App.ErrorReporter.Report(e);
                    // A bare throw rethrows the caught exception with its original stack trace,
                    // whereas throw e would restart the trace at this line. There is no fallback
                    // text, so a lookup that throws ends in an exception for the caller and never
                    // in a substitute string.
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Uses the same pattern as SliceExportOptions with its own key. The numeric keys in this
        /// file are all different, so no two properties here read the same entry.
        /// </summary>
        public static string SliceFileNameErrorTitle {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(110624), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Paired by name with SliceFileNameMacroMissingError below, but the two read different
        /// keys (78688 and 110671), so editing one text leaves the other untouched.
        /// </summary>
        public static string SliceFileNameMacro {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(78688), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string SliceFileNameMacroMissingError {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(110671), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string SliceFolderExists {
            get {
                try {
                    // The try block wraps only the lookup expression, and its value is returned
                    // directly from inside it, with no trimming, formatting or other change on the
                    // way out.
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(110732), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string SliceHelp {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(110767), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string SliceImageFormat {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(110786), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string SliceMaskWizard {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(110819), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string SliceOverview {
            get {
                try {
                    // GetManager is called on every read of this property. Whether it hands back a
                    // shared manager or builds a new one is decided inside App.ResourceSource, not
                    // here.
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(68504), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string SlicePostProcessing {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(53451), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string SliceProgress {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(66415), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string SliceRepeated {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(56480), resourceCulture);
                }
                catch (Exception e) {
                    // The object passed to Report is the same one rethrown on the next line, so
                    // whatever Report records matches what the caller catches.
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string SliceResults {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(110850), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string SliceSetup {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(78016), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string SliceSizePixels {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(76521), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string SliceThickness {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(49301), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string SliceTrackBar {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(84208), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Separate from SliceTrackBar above: the keys 84208 and 84278 differ, so the two texts are
        /// looked up independently and neither is built from the other.
        /// </summary>
        public static string SliceTrackBarDouble {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(84278), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Distinct from StartSlicing and SplitStyleSlicing further down. Each reads its own key,
        /// and none of them builds its text from another property.
        /// </summary>
        public static string Slicing {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(1086), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string SmallInternalSupportFeetCount {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(110875), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// SmallInternalSupportFeetCount just above sits next to this property only because of its
        /// name. No object groups related texts, and each one is fetched on its own.
        /// </summary>
        public static string SmallInternalSupportIfLengthSmallerThan {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(110934), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Properties are ordered alphabetically by name. A new one placed out of order changes
        /// nothing at run time, since each getter stands alone and nothing enumerates them here.
        /// </summary>
        public static string Sort {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(111013), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string Spacing {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(67768), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// The singular name here and the plural SplitDisjointMeshes map to unrelated keys, 12438
        /// and 67580. No pluralizing code runs, so choosing the right one for a count is up to the
        /// caller.
        /// </summary>
        public static string SplitDisjointMesh {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(12438), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string SplitDisjointMeshes {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(67580), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string SplitLattice {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(48503), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string SplitLatticePoleWideningFactor {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(111022), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string SplitStyleSlicing {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(111083), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string SprueBar {
            get {
                try {
                    // Getters in this file take no arguments and format nothing. If the returned
                    // text holds placeholders, filling them is left to the caller.
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(803), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string Sprueing {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(1133), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string SprueInternalReservoir {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(1150), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string SprueInternalStar {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(1195), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string SprueLong {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(900), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string SprueMulti {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(759), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Not derived from SprueMulti: the suffix only sets the property name apart, and the text
        /// comes from its own key, 780, against 759 for SprueMulti.
        /// </summary>
        public static string SprueMulti2 {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(780), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string SprueRing {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(919), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string SprueSingle {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(736), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string StartAnotherExeFromInstallFolder {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(111118), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string StartBatchProcess {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(61002), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string StartExternalExeFromAppFolderAfterSlicing {
            get {
                try {
                    // The only use of resourceCulture is as an argument, read fresh on each
                    // access, so two reads of this property can return different texts if that
                    // field changes between them.
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(111183), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string StartExternalProgram {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(13853), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Starting, StartingExport and StartingImport are three independent lookups, and none
        /// concatenates another. A change to one entry's text therefore does not reach the other
        /// two.
        /// </summary>
        public static string Starting {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(111266), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string StartingExport {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(111283), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string StartingImport {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(111312), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string StartNesting {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(65379), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string StartProgramAfterSlicing {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(80086), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string StartRepair {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(62884), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string StartSlicing {
            get {
                try {
                    // If this lookup throws, control moves to the catch below, the exception is
                    // reported and then rethrown, and no value is returned from the getter.
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(13753), resourceCulture);
                }
                catch (Exception e) {
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
        
        public static string StartUp {
            get {
                try {
                    return global::App.SupportModule38.GetString(global::App.ResourceSource.GetManager(), global::App.ResourceKeys.Get(86533), resourceCulture);
                }
                catch (Exception e) {
                    // As in every getter above, Report is the only handling here. The rethrow on
                    // the next line means the caller reading this property must deal with the
                    // exception itself.
                    global::App.ErrorReporter.Report(e);
                    throw;
                }
            }
        }
    }
}
