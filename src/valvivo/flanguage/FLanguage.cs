/*
 * Exposes text as static read-only properties of the partial class FLang, each looked up by name
 * rather than written inline. Every getter passes one fixed key, spelled the same as the property,
 * to ResourceManager.GetString together with resourceCulture. The returned text therefore depends
 * on whatever resourceCulture holds at the moment of the call. None of these properties stores its
 * result, so each read performs a fresh lookup. Callers use a property wherever they would
 * otherwise put a literal string, and the properties do not depend on each other or on any call
 * order.
 */
namespace valvivo.flanguage {
    public partial class FLang {
        
        /// <summary>
        /// Only the string literal passed to GetString decides which entry is read; the property
        /// name plays no part. Renaming the property alone leaves its text unchanged, while editing
        /// the literal points it at a different entry.
        /// </summary>
        public static string AdvancedSettings {
            get {
                // The lookup runs on every access with the current resourceCulture instead of
                // being cached. A change to that field is therefore seen by the next read of any
                // property in this class, with no need to rebuild anything.
                return ResourceManager.GetString("AdvancedSettings", resourceCulture);
            }
        }
        
        /// <summary>
        /// Each getter follows the same single-line pattern. To add a new entry, copy this shape
        /// and give the property and the literal the same spelling, so that a search for either
        /// name finds the other.
        /// </summary>
        public static string AllCompatibleFileTypes {
            get {
                return ResourceManager.GetString("AllCompatibleFileTypes", resourceCulture);
            }
        }
        
        public static string AllMachineTypes {
            get {
                return ResourceManager.GetString("AllMachineTypes", resourceCulture);
            }
        }
        
        public static string AmountOfCalculations {
            get {
                return ResourceManager.GetString("AmountOfCalculations", resourceCulture);
            }
        }
        
        public static string AmountOfSlices {
            get {
                return ResourceManager.GetString("AmountOfSlices", resourceCulture);
            }
        }
        
        public static string AnalysisSamplingDoneIn {
            get {
                return ResourceManager.GetString("AnalysisSamplingDoneIn", resourceCulture);
            }
        }
        
        public static string Analyzing {
            get {
                return ResourceManager.GetString("Analyzing", resourceCulture);
            }
        }
        
        public static string AntiAliasing {
            get {
                return ResourceManager.GetString("AntiAliasing", resourceCulture);
            }
        }
        
        /// <summary>
        /// AntiAliasing2, AntiAliasing4 and AntiAliasing8 are three separate keys. Each getter
        /// reads only its own entry and shares no text with AntiAliasing, so changing one entry
        /// leaves the other three unchanged.
        /// </summary>
        public static string AntiAliasing2 {
            get {
                return ResourceManager.GetString("AntiAliasing2", resourceCulture);
            }
        }
        
        public static string AntiAliasing3DView {
            get {
                return ResourceManager.GetString("AntiAliasing3DView", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys ending in Desc sit beside a key with the same stem, here AntiAliasing3DView. The
        /// two are fetched independently, so the naming is the only link between a label and its
        /// description.
        /// </summary>
        public static string AntiAliasing3DViewDesc {
            get {
                return ResourceManager.GetString("AntiAliasing3DViewDesc", resourceCulture);
            }
        }
        
        public static string AntiAliasing4 {
            get {
                return ResourceManager.GetString("AntiAliasing4", resourceCulture);
            }
        }
        
        public static string AntiAliasing8 {
            get {
                return ResourceManager.GetString("AntiAliasing8", resourceCulture);
            }
        }
        
        public static string AntiAliasingSamplingDesc {
            get {
                return ResourceManager.GetString("AntiAliasingSamplingDesc", resourceCulture);
            }
        }
        
        public static string AntiAliasingSlices {
            get {
                return ResourceManager.GetString("AntiAliasingSlices", resourceCulture);
            }
        }
        
        public static string Appearance {
            get {
                return ResourceManager.GetString("Appearance", resourceCulture);
            }
        }
        
        public static string Apply {
            get {
                return ResourceManager.GetString("Apply", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like every getter here, this returns the looked-up text exactly as stored. Nothing is
        /// trimmed, formatted or combined with other entries on the way out.
        /// </summary>
        public static string ApplyAllThreeTranslations {
            get {
                return ResourceManager.GetString("ApplyAllThreeTranslations", resourceCulture);
            }
        }
        
        public static string ApplyChanges {
            get {
                return ResourceManager.GetString("ApplyChanges", resourceCulture);
            }
        }
        
        public static string ApplyDiamondShapeSlices {
            get {
                return ResourceManager.GetString("ApplyDiamondShapeSlices", resourceCulture);
            }
        }
        
        public static string ApplyInkjetSupportFilter {
            get {
                return ResourceManager.GetString("ApplyInkjetSupportFilter", resourceCulture);
            }
        }
        
        public static string ApplySpatialMaskToSlices {
            get {
                return ResourceManager.GetString("ApplySpatialMaskToSlices", resourceCulture);
            }
        }
        
        public static string ApplyToSelection {
            get {
                return ResourceManager.GetString("ApplyToSelection", resourceCulture);
            }
        }
        
        /// <summary>
        /// The lookup is by exact key, not by prefix. Reading AreYouSure returns only that entry
        /// and never the text of AreYouSureToStopSlicing or any other key that starts the same way.
        /// </summary>
        public static string AreYouSure {
            get {
                return ResourceManager.GetString("AreYouSure", resourceCulture);
            }
        }
        
        public static string AreYouSureToDeleteTheseItemsQuestion {
            get {
                return ResourceManager.GetString("AreYouSureToDeleteTheseItemsQuestion", resourceCulture);
            }
        }
        
        public static string AreYouSureToStopAutoOrientation {
            get {
                return ResourceManager.GetString("AreYouSureToStopAutoOrientation", resourceCulture);
            }
        }
        
        public static string AreYouSureToStopNesting {
            get {
                return ResourceManager.GetString("AreYouSureToStopNesting", resourceCulture);
            }
        }
        
        public static string AreYouSureToStopSlicing {
            get {
                return ResourceManager.GetString("AreYouSureToStopSlicing", resourceCulture);
            }
        }
        
        /// <summary>
        /// Long keys such as this one are passed exactly as written. A typo in the literal would
        /// make the lookup look for a name that differs from the property, so the property and the
        /// literal should be kept in step.
        /// </summary>
        public static string AreYouSureToUpdateTheseMachinesSettingWillOverwrite {
            get {
                return ResourceManager.GetString("AreYouSureToUpdateTheseMachinesSettingWillOverwrite", resourceCulture);
            }
        }
        
        public static string AreYouSureToUpdateYourMeasurementBoxes {
            get {
                return ResourceManager.GetString("AreYouSureToUpdateYourMeasurementBoxes", resourceCulture);
            }
        }
        
        public static string Ascii {
            get {
                return ResourceManager.GetString("Ascii", resourceCulture);
            }
        }
        
        /// <summary>
        /// AsciiDesc pairs with Ascii by its stem only. Each getter calls GetString separately, so
        /// reading both costs two lookups.
        /// </summary>
        public static string AsciiDesc {
            get {
                return ResourceManager.GetString("AsciiDesc", resourceCulture);
            }
        }
        
        public static string AutoCreateOctree {
            get {
                return ResourceManager.GetString("AutoCreateOctree", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the description entry that goes with AutoCreateOctree and follows the same
        /// pattern. The key differs from its label's key only by the Desc suffix.
        /// </summary>
        public static string AutoCreateOctreeDesc {
            get {
                return ResourceManager.GetString("AutoCreateOctreeDesc", resourceCulture);
            }
        }
        
        public static string AutoOrientation {
            get {
                return ResourceManager.GetString("AutoOrientation", resourceCulture);
            }
        }
        
        public static string AutoOrientationDesc {
            get {
                return ResourceManager.GetString("AutoOrientationDesc", resourceCulture);
            }
        }
        
        public static string AutoPlacement {
            get {
                return ResourceManager.GetString("AutoPlacement", resourceCulture);
            }
        }
        
        public static string AutoScaleAtStartUp {
            get {
                return ResourceManager.GetString("AutoScaleAtStartUp", resourceCulture);
            }
        }
        
        public static string AverageDistanceOffBarSprue {
            get {
                return ResourceManager.GetString("AverageDistanceOffBarSprue", resourceCulture);
            }
        }
        
        public static string AverageLayerTime {
            get {
                return ResourceManager.GetString("AverageLayerTime", resourceCulture);
            }
        }
        
        public static string AxesColor {
            get {
                return ResourceManager.GetString("AxesColor", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is the single word Back, and the exact same literal is passed. Nothing in the
        /// getter adds context that would tell this entry apart from another entry with a similar
        /// meaning.
        /// </summary>
        public static string Back {
            get {
                return ResourceManager.GetString("Back", resourceCulture);
            }
        }
        
        public static string BackgroundColor {
            get {
                return ResourceManager.GetString("BackgroundColor", resourceCulture);
            }
        }
        
        public static string BaseConnector {
            get {
                return ResourceManager.GetString("BaseConnector", resourceCulture);
            }
        }
        
        /// <summary>
        /// BasePlate uses a capital P, while the keys just below begin with Baseplate. Each literal
        /// is passed with its own casing, so these keys should be treated as distinct spellings and
        /// each edited on its own.
        /// </summary>
        public static string BasePlate {
            get {
                return ResourceManager.GetString("BasePlate", resourceCulture);
            }
        }
        
        public static string BaseplateAddHoles {
            get {
                return ResourceManager.GetString("BaseplateAddHoles", resourceCulture);
            }
        }
        
        public static string BaseplateAddText {
            get {
                return ResourceManager.GetString("BaseplateAddText", resourceCulture);
            }
        }
        
        public static string BaseplateHoleDiameter {
            get {
                return ResourceManager.GetString("BaseplateHoleDiameter", resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last entry in this part of FLang. It uses the same pattern: one fixed key
        /// and the shared resourceCulture, with no other state touched.
        /// </summary>
        public static string BaseplateShape {
            get {
                return ResourceManager.GetString("BaseplateShape", resourceCulture);
            }
        }
    }
}
