/*
 * Provides static, read-only string properties on FLang. Each one fetches its text on every read
 * by passing App.SupportModule38.GetString three arguments: the resource manager from
 * App.ResourceSource, a key that App.ResourceKeys.GetKey builds from a fixed integer, and the
 * resourceCulture member of FLang. Nothing is cached, so each read repeats the whole lookup, and
 * the properties can be read in any order without affecting one another. Every getter wraps its
 * lookup in the same try/catch, which passes any failure to App.ErrorReporter.Report and rethrows
 * it, so a caller gets either the fetched string or the exception.
 */
namespace valvivo.flanguage {
    using System;
    
    
    public partial class FLang {

        /// <summary>
        /// Reading this property runs GetResourceManager first, then GetKey(8517), then reads
        /// resourceCulture, because C# evaluates arguments left to right. GetString runs only after
        /// all three. There is no setter, so the text can differ between reads only through what
        /// those calls produce, for example when resourceCulture holds another culture at the
        /// moment of the read.
        /// </summary>
        public static string PerspectiveView {
            get {
                // The try covers all four calls on the next line. A failure while getting the
                // manager or building the key is handled the same way as a failure inside
                // GetString.
                try {
					// Whatever GetString returns is handed back unchanged. This getter checks for
					// neither null nor empty and applies no formatting.
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(8517), resourceCulture);
                } catch (Exception ex) {
                    // Catching the base Exception type sends every failure through Report before
                    // it leaves the getter. If Report throws, its exception propagates in place of
                    // the original one.
                    App.ErrorReporter.Report(ex);
                    // A bare throw rethrows the same exception object with its original stack
                    // trace. The caller still sees the failure, because the getter never falls
                    // back to a default string.
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Same steps as PerspectiveView with 108199. The lookup depends only on that integer, so
        /// renaming the property leaves its text as it is, while editing the integer changes which
        /// key GetKey is asked for.
        /// </summary>
        public static string PixelCocoonThickness {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(108199), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Each read calls GetResourceManager again. The getter keeps no reference to the manager
        /// or the key between reads.
        /// </summary>
        public static string PixelDimming {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(52233), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// No two properties in this file pass the same integer to GetKey, so each property asks
        /// for its text with its own argument. Keep that in mind when adding or copying a property.
        /// </summary>
        public static string PixelWallSpacing {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(108240), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// PixelWallSpacing and PixelWallThickness sit next to each other but pass 108240 and
        /// 52380. A property's integer therefore can't be worked out from its name or position and
        /// has to be read from its own getter.
        /// </summary>
        public static string PixelWallThickness {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(52380), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// PlaceAboveBaseAt passes 25231, and PlaceAboveBaseDesc below it passes 25264. The two
        /// lookups are separate, so changing one integer leaves the other property's text alone.
        /// </summary>
        public static string PlaceAboveBaseAt {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(25231), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string PlaceAboveBaseDesc {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(25264), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// The getter takes no input from the caller. Two reads made while resourceCulture holds
        /// the same value make identical calls.
        /// </summary>
        public static string PlaceHoleError {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(108273), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string PlaceOnPlatform {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(108302), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// PlanarHoles passes 30592, and PlanarHolesDesc after it passes the smaller 29130. The
        /// integers do not follow the order of the properties in this file.
        /// </summary>
        public static string PlanarHoles {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(30592), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string PlanarHolesDesc {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(29130), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Callers cannot pick a culture for this text. The culture always comes from
        /// resourceCulture when the getter runs.
        /// </summary>
        public static string PleaseAcceptOurEULA {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(60190), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// A caller that catches an exception from this property has already had it reported once.
        /// Reporting it again in the caller would report the same failure twice.
        /// </summary>
        public static string PleaseConfirm {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(108333), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// A new property should copy this whole body, try/catch included. A getter without it
        /// would let failures escape without going through Report.
        /// </summary>
        public static string PleaseEnterIntegerDataGrid {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(108360), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// This getter uses the same three App members as the other properties in this file. A
        /// change to what any of them returns affects all of these properties at once.
        /// </summary>
        public static string PleaseSelectAnItem {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(108413), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Reading this property does not read PleaseSelectAnItem or any other property. Each
        /// getter makes its own separate call chain.
        /// </summary>
        public static string PleaseSelectObjects {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(108450), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// The long property name has no effect on the lookup. Only the integer 108489 and
        /// resourceCulture shape the call.
        /// </summary>
        public static string PleaseUpdateYourSoftwareToSupportThisMachine {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(108489), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// PNG24bit, PNG32bit and PNG8bit pass 108578, 108595 and 108612 as separate lookups. The
        /// bit figures in their names play no part in the call.
        /// </summary>
        public static string PNG24bit {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(108578), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string PNG32bit {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(108595), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string PNG8bit {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(108612), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// PointLineIntersectionMode, PointLineMode and PointMode pass 9824, 9627 and 9720. Reading
        /// any one of them never runs the lookup of another.
        /// </summary>
        public static string PointLineIntersectionMode {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(9824), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string PointLineMode {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(9627), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string PointMode {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(9720), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Points passes 108627. Its plural name does not make it return anything but the single
        /// string from GetString.
        /// </summary>
        public static string Points {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(108627), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Like the others, this getter returns a plain string. It does not return a flag or any
        /// parsed value.
        /// </summary>
        public static string PointShaderOn {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(86064), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// PoleDiameter passes 25644, and PoleDiameterDesc below passes 25581. The Desc text is
        /// fetched on its own, not derived from this one.
        /// </summary>
        public static string PoleDiameter {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(25644), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string PoleDiameterDesc {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(25581), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// PoleWideningFactor passes 25330 and PoleWideningFactorDesc passes 25367. As with the
        /// other name pairs, each integer can be edited without touching its partner.
        /// </summary>
        public static string PoleWideningFactor {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(25330), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string PoleWideningFactorDesc {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(25367), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// When this getter throws, the exception reaches whatever code read the property, after
        /// Report has run. Code that reads it inside a long operation receives that exception
        /// mid-operation.
        /// </summary>
        public static string PolygonizingLayer {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(108640), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Like every getter here, this one performs the lookup itself and adds no message text or
        /// detail of its own.
        /// </summary>
        public static string PossibleMeshErrors {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(108675), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Reading this property repeatedly, such as on each progress update, repeats the full
        /// chain of calls each time, because nothing is stored.
        /// </summary>
        public static string PreparingGeometry {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(108712), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// PreviewImage1 and PreviewImage2 pass 108747 and 108774. The digits in their names are
        /// not used in the lookup.
        /// </summary>
        public static string PreviewImage1 {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(108747), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string PreviewImage2 {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(108774), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// PreviewImages passes 108801. It is looked up independently of the two numbered
        /// PreviewImage properties above it.
        /// </summary>
        public static string PreviewImages {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(108801), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// PreviewImageSize passes 57449, and PreviewPng below it passes 57428. The two are
        /// unrelated calls despite their shared prefix.
        /// </summary>
        public static string PreviewImageSize {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(57449), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string PreviewPng {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(57428), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Printer, PrinterName and PrintingVolume pass 108828, 73243 and 108843. Each reaches
        /// GetString through its own GetKey call.
        /// </summary>
        public static string Printer {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(108828), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string PrinterName {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(73243), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string PrintingVolume {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(108843), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// PrintJob, PrintJobDesc and PrintJobFolderName pass 59860, 64201 and 67986. Changing one
        /// property's integer leaves the other two unchanged.
        /// </summary>
        public static string PrintJob {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(59860), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string PrintJobDesc {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(64201), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string PrintJobFolderName {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(67986), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// PrintProfiles passes 1294 to GetKey in exactly the same way as the six-digit integers
        /// elsewhere. GetKey's argument is just an int here.
        /// </summary>
        public static string PrintProfiles {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(1294), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// This property returns only the string from GetString. It does not open, load or parse
        /// anything itself.
        /// </summary>
        public static string PrintProfileXml {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(108872), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Failures here follow the common path: Report is called, then the same exception is
        /// rethrown to the reader.
        /// </summary>
        public static string PrintTime {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(23837), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// Profile passes 108903, and ProfileName below passes 108918. They are two separate
        /// lookups that share no result.
        /// </summary>
        public static string Profile {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(108903), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        public static string ProfileName {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(108918), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
        
        /// <summary>
        /// This is the last property in the class body. Its failure handling matches the rest, so
        /// any exception from the lookup is reported and rethrown.
        /// </summary>
        public static string ProfileSLACorrection {
            get {
                try {
					return App.SupportModule38.GetString(App.ResourceSource.GetResourceManager(), App.ResourceKeys.GetKey(77252), resourceCulture);
                } catch (Exception ex) {
                    App.ErrorReporter.Report(ex);
                    throw;
                }
            }
        }
    }
}
