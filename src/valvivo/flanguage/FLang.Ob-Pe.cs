/*
 * Exposes a run of localized interface strings, with names from Ob to Pe, as static read-only
 * properties of FLang. Every getter follows the same path. It gets a resource manager from
 * App.ResourceSource, turns a fixed number into a key through App.ResourceKeys.Get, and passes
 * both, with the class's resourceCulture field, to App.SupportModule38.GetString. It returns that
 * result as is. Nothing in these getters stores the result, so every read repeats all three calls
 * with whatever resourceCulture holds at that moment. Any exception from those calls goes to
 * App.ErrorReporter.Report and is then rethrown, so callers still see the failure.
 */
namespace valvivo.flanguage {
    using System;
    
    
    public partial class FLang {
        
        /// <summary>
        /// Reading this property passes 107388 to App.ResourceKeys.Get. The returned key, the
        /// manager from GetResourceManager and resourceCulture then go to GetString, and its result
        /// is returned. The singular wording has its own key, separate from ObjectsCloseToBorder
        /// below, so the two strings are looked up and changed independently.
        /// </summary>
        public static string ObjectCloseToBorder {
            get {
                try {
                    // C# evaluates arguments left to right, so GetResourceManager runs before
                    // ResourceKeys.Get. A failure in either of them, or in GetString itself, lands
                    // in the same catch block below.
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(107388), resourceCulture);
                }
                catch (System.Exception exception) {
                    // The exception goes to the reporter before it leaves the getter, because the
                    // getter has no value to return. If Report itself throws, that new exception
                    // propagates instead, and the original one leaves this path.
                    App.ErrorReporter.Report(exception);
                    // A bare throw rethrows the same exception object with its original stack
                    // trace, unlike throw exception, so the caller sees where the lookup really
                    // failed. No getter here swallows an error or returns a fallback string.
                    throw;
                }
            }
        }
        
        /// <summary>
        /// This uses the same lookup with key number 107427. Like every getter here it takes no
        /// parameters, so the text can vary only through resourceCulture or the resources behind
        /// the manager.
        /// </summary>
        public static string ObjectLocation {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(107427), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// The numbers given to ResourceKeys.Get do not follow the order of the property names:
        /// 83454 here, 107427 just above and 60977 just below. A new entry's number therefore
        /// cannot be inferred from its neighbours.
        /// </summary>
        public static string ObjectManipulator {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(83454), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string ObjectMargin {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(60977), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string ObjectProperties {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(24035), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// This is the plural counterpart of ObjectCloseToBorder, under key 107456. Properties are
        /// ordered by name without regard to case, which is why ObjectsCloseToBorder sits between
        /// ObjectProperties and ObjectSize: c sorts before i.
        /// </summary>
        public static string ObjectsCloseToBorder {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(107456), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string ObjectSize {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(107497), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string ObjectSplitIntoNMeshes {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(107518), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Off, Offsetting, OffsetTriangleAvgSize and OffTimeBetweenLayers keep the same
        /// case-insensitive order. Offsetting comes before OffsetTriangle because i precedes t, and
        /// Offset comes before OffTime because s precedes t. The order has no effect at run time.
        /// </summary>
        public static string Off {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(107563), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string Offsetting {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(107570), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string OffsetTriangleAvgSize {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(63692), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string OffTimeBetweenLayers {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(51529), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string OfWhich {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(107591), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Ok and OkStartSliceBtn read different keys, 60453 and 67841, so changing the resource
        /// text behind one leaves the other as it was.
        /// </summary>
        public static string Ok {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(60453), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string OkStartSliceBtn {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(67841), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// OldOpenGLVersion and OldOpenGLVersionDesc read separate keys, 107606 and 107639. The two
        /// strings are fetched on their own and can be edited independently.
        /// </summary>
        public static string OldOpenGLVersion {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(107606), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string OldOpenGLVersionDesc {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(107639), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string OneMachineProfileRequired {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(107680), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string OnlyZipFoldersAllowed {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(107731), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Because the getter is static and repeats the lookup on each access, a caller that keeps
        /// the returned string holds the old text after resourceCulture changes. Reading the
        /// property again repeats the lookup with whatever resourceCulture then holds.
        /// </summary>
        public static string OpenFile {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(6348), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string OpenGLErrorLogging {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(81719), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string OpenGLShaderStatus {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(81756), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string OptimizeOrientationFor {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(65034), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Options follows OptimizeOrientationFor because i sorts before o. Placing a new property
        /// out of this order changes no behaviour; it only makes the name harder to find.
        /// </summary>
        public static string Options {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(1574), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string OrientToFace {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(10987), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Origin and OriginalObjectSize are distinct properties with distinct keys, 55450 and
        /// 107774. Their shared prefix does not link their lookups.
        /// </summary>
        public static string Origin {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(55450), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string OriginalObjectSize {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(107774), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string OtherCriticalEdges {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(107811), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string OtherExportFiles {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(78086), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string OtherMachines {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(107848), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string OtherSettings {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(53599), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string OuterDiameter {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(107875), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string OuterHoleDiameter {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(107902), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string OvercurePercentage {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(47842), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string OverhangBaseplate {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(107937), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// The getters carry no attributes and no caching fields. Adding a string means copying one
        /// block, changing the property name and key number, and keeping the try and catch, so that
        /// its failures are still reported and rethrown.
        /// </summary>
        public static string Packaging {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(78760), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string PaddingAllSides {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(67309), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string ParabolicSupportWidth {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(107972), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string ParseAndCompileTest {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(108015), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Part begins a run of Part-prefixed properties kept in alphabetical order. Each of them
        /// still reads its own key, 61117 here.
        /// </summary>
        public static string Part {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(61117), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string PartColor {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(108054), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string PartConnection {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(58946), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// PartContainsSupportsCantOrientate and PartContainsSupportsCantSplit read separate keys,
        /// 108073 and 108140, so the two messages cannot be swapped by changing one resource.
        /// </summary>
        public static string PartContainsSupportsCantOrientate {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(108073), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string PartContainsSupportsCantSplit {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(108140), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string PartName {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(61126), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string PartPreProcessing {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(53416), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// No trimming, formatting or null check happens between GetString and the return, so the
        /// caller receives GetString's result exactly as it came.
        /// </summary>
        public static string Paste {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(8050), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        public static string PercentageDimming {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(52478), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Performance sorts last here, after PercentageDimming, because c comes before f. That
        /// fits the Pe end of the file's name range.
        /// </summary>
        public static string Performance {
            get {
                try {
                    return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.Get(83528), resourceCulture);
                }
                catch (System.Exception exception) {
                    App.ErrorReporter.Report(exception);
                    throw;
                }
            }
        }
    }
}
