/*
 * Exposes read-only static string properties on the partial FLang class, each obtaining its text
 * from one call to App.SupportModule38.GetString. That call takes three arguments: the manager
 * returned by App.ResourceSource.GetResourceManager, the value App.ResourceKeys.Get returns for
 * the property's own integer, and the class's resourceCulture member. Nothing is stored between
 * reads, so every access repeats the whole call chain. Any exception raised along that chain is
 * passed to App.ErrorReporter.Report and then rethrown, so callers still receive the failure. The
 * getters differ only in their name and the integer they pass.
 */
using App;
namespace valvivo.flanguage {
    using System;
    public partial class FLang {

            /// <summary>
            /// Reading FloorZCoordinate evaluates the arguments left to right: GetResourceManager
            /// runs first, then ResourceKeys.Get(101143), then resourceCulture is read, and only
            /// then is GetString called. A failure in any of these four steps lands in the catch
            /// below, not just a failure inside GetString.
            /// </summary>
            public static string FloorZCoordinate {
                get {
                    try {
                        
                        // No field caches the result, so resourceCulture is read again on every
                        // access. If its value changes between two reads of the same property, the
                        // later read passes the new value to GetString.
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                101143)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        // Report is called before the rethrow, so the failure is passed to the
                        // reporter even if a caller later swallows the exception. If Report itself
                        // throws, that new exception leaves the getter in place of the original
                        // one.
                        App.ErrorReporter.Report(e);
						// A bare throw rethrows the same exception object with its original stack
						// trace, unlike throw e. The caller therefore sees where GetString or one
						// of its argument calls failed, not just this getter.
						throw;
                    }
                }
            }
       
            /// <summary>
            /// FloorZCoordinateDesc runs the same three-argument call with 101176. Neither this
            /// getter nor FloorZCoordinate depends on the other having been read first.
            /// </summary>
            public static string FloorZCoordinateDesc {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                101176)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// Keys do not follow the order of the properties: FootHeight passes 24925 while its
            /// neighbours pass values above 75000. A new getter's integer therefore cannot be
            /// inferred from where it sits among the others.
            /// </summary>
            public static string FootHeight {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                24925)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        // The catch takes System.Exception, so it also intercepts failures thrown
                        // by ResourceSource.GetResourceManager and ResourceKeys.Get, not only by
                        // GetString.
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// ForceCpuSlicing has only a getter, so callers cannot assign text to it. What it
            /// yields can change only through what the three calls return for key 75393 and the
            /// current resourceCulture.
            /// </summary>
            public static string ForceCpuSlicing {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                75393)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// ForceCpuSlicingDesc passes 75424, which is near but not equal to ForceCpuSlicing's
            /// 75393. Each read runs its own call chain and its own catch.
            /// </summary>
            public static string ForceCpuSlicingDesc {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                75424)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// The integer literal is the only input that separates FormTitleGCodeHelp from its
            /// neighbours. A getter copied without changing 101217 would make two properties issue
            /// identical calls.
            /// </summary>
            public static string FormTitleGCodeHelp {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                101217)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        // Report receives only the exception e. Neither the property name nor the
                        // key 101217 is passed to it, so the stack trace is what ties the report
                        // to this getter.
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// Front is static and is read as FLang.Front without an instance. Trace:
            /// GetResourceManager(), then ResourceKeys.Get(101254), then resourceCulture, then
            /// GetString on those three values.
            /// </summary>
            public static string Front {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                101254)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// FrontView and Front pass different keys, 8961 and 101254. A shared name prefix does
            /// not mean a shared key.
            /// </summary>
            public static string FrontView {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                8961)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// The getter neither checks nor substitutes the returned string. Whatever GetString
            /// gives back for key 101265 is exactly what the caller receives.
            /// </summary>
            public static string FullBuildLayerCalc {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                101265)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// Despite its longer name, this getter contains no logic beyond the same
            /// three-argument call with 101302.
            /// </summary>
            public static string FunctionDisabled20MbMaxImport {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                101302)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// Nothing here tests any condition before retrieving the text. The getter only returns
            /// what GetString yields for key 101361.
            /// </summary>
            public static string FunctionDisabledInEvaluationVersion {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                101361)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// GetResourceManager is called again on this read as on every other, even though every
            /// getter passes the result of that same call. Key here is 101432.
            /// </summary>
            public static string FunctionDisabledOnlySaveAsProjectFile {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                101432)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// The only inputs reaching GetString are the manager, the value for 101507 and
            /// resourceCulture. No other argument is passed in.
            /// </summary>
            public static string FunctionNotActivatedForCurrentMachine {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                101507)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// GapsInXDirection and GapsInYDirection are separate getters with separate keys, 64703
            /// and 64757. Swapping the literals would swap the texts the two properties return.
            /// </summary>
            public static string GapsInXDirection {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                64703)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// Same steps as GapsInXDirection, with 64757 as the key.
            /// </summary>
            public static string GapsInYDirection {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                64757)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            public static string GCodeCompileError {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                101582)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            public static string GCodeCompileErrors {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                101617)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }

            public static string GCodeCompileOk {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                101654)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            public static string GCodeError {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                101683)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// GCodeFile passes 79058, while GCodeFileName below passes 56239. The two names are
            /// close, but their keys are not.
            /// </summary>
            public static string GCodeFile {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                79058)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// Same pattern, with key 56239.
            /// </summary>
            public static string GCodeFileName {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                56239)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// GCodeForSLAPrinters passes 101704 and takes no arguments of its own. Its result
            /// depends on nothing beyond the three values given to GetString.
            /// </summary>
            public static string GCodeForSLAPrinters {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                101704)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// GCodeGoodToGo passes 101743. If any step throws, the exception is reported and
            /// rethrown, and no text is returned.
            /// </summary>
            public static string GCodeGoodToGo {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                101743)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// GCodeLine passes 101770. GCodeLineFormat and GCodeLineFormatHelp below use different
            /// keys.
            /// </summary>
            public static string GCodeLine {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                101770)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// Worked trace for GCodeLineFormat: ResourceKeys.Get(57093) is evaluated after
            /// GetResourceManager. Its result goes to GetString as the second argument, with
            /// resourceCulture as the third.
            /// </summary>
            public static string GCodeLineFormat {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                57093)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// GCodeLineFormatHelp passes 101789, unrelated in order to the 57093 of
            /// GCodeLineFormat.
            /// </summary>
            public static string GCodeLineFormatHelp {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                101789)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// The property takes no arguments, so no count or other value is passed into
            /// GetString. The text for key 101828 is returned as is.
            /// </summary>
            public static string GCodeNrOfExpressionsFound {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                101828)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// GCodeParseError passes 101879. The three parse getters (error, errors, ok) each have
            /// their own key.
            /// </summary>
            public static string GCodeParseError {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                101879)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// GCodeParseErrors passes 101910, which is distinct from the 101879 of the singular
            /// form.
            /// </summary>
            public static string GCodeParseErrors {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                101910)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }

            /// <summary>
            /// GCodeParseOk passes 101943. Its exception path is the same report-then-rethrow as
            /// the other getters.
            /// </summary>
            public static string GCodeParseOk {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                101943)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// GCodeScript passes 101968.
            /// </summary>
            public static string GCodeScript {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                101968)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// GCodeSettings passes 101991. It is distinct from GeneralSettings and
            /// GraphicsSettings further down.
            /// </summary>
            public static string GCodeSettings {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                101991)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// GCodeSummary passes 102018.
            /// </summary>
            public static string GCodeSummary {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                102018)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// GCodeWarning passes 102043. It returns text only and performs no other action.
            /// </summary>
            public static string GCodeWarning {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                102043)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }

            /// <summary>
            /// GCodeWriteError passes 102068. The getter writes nothing itself; any exception it
            /// raises comes from retrieving the text.
            /// </summary>
            public static string GCodeWriteError {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                102068)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// GeneralSettings passes 963, one of the smallest keys here. Key size follows no rule
            /// tied to the property names.
            /// </summary>
            public static string GeneralSettings {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                963)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// GeneralSupportSettings passes 102099, which is distinct from the 963 of
            /// GeneralSettings.
            /// </summary>
            public static string GeneralSupportSettings {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                102099)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// GenerateInfill passes 62363. The getter only returns text and does not run any
            /// generation itself.
            /// </summary>
            public static string GenerateInfill {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                62363)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// GenerateMask passes 55627. The two GenerateMask-prefixed getters below use 55064 and
            /// 55413.
            /// </summary>
            public static string GenerateMask {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                55627)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// The long name changes nothing in the mechanics: the same three-argument call is made
            /// with 55064.
            /// </summary>
            public static string GenerateMaskBlocksAndActivateGradientSliceMode {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                55064)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// GenerateMaskColors passes 55413.
            /// </summary>
            public static string GenerateMaskColors {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                55413)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// GenerateSupports passes 26474.
            /// </summary>
            public static string GenerateSupports {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                26474)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// GenerateVerificationBlocks passes 55807.
            /// </summary>
            public static string GenerateVerificationBlocks {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                55807)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// GPUSlicing passes 81418, and GPUSlicingDesc below passes 81439. Each is read
            /// independently.
            /// </summary>
            public static string GPUSlicing {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                81418)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// Same steps as GPUSlicing, with key 81439.
            /// </summary>
            public static string GPUSlicingDesc {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                81439)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// Graphics passes 1101, while GraphicsSettings passes 102144. The two names are close,
            /// but their keys are not.
            /// </summary>
            public static string Graphics {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                1101)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// GraphicsSettings passes 102144.
            /// </summary>
            public static string GraphicsSettings {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                102144)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// GridLineColor passes 85202 and returns a string, not a colour value. Any conversion
            /// would have to be done by the caller.
            /// </summary>
            public static string GridLineColor {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                85202)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
       
            /// <summary>
            /// GridSnap passes 82748 and is the last getter here. A new getter added after it needs
            /// its own name and its own integer passed to ResourceKeys.Get.
            /// </summary>
            public static string GridSnap {
                get {
                    try {
                        
                        return App.SupportModule38.GetString(
                            (App.ResourceSource.GetResourceManager()), 
                            (App.ResourceKeys.Get(
                                82748)), 
                            resourceCulture
                        );
                    
                    } catch (System.Exception e) {
                        // As in every getter, reporting happens before the rethrow, so a failure
                        // reading GridSnap reaches Report and then the caller.
                        App.ErrorReporter.Report(e);
						throw;
                    }
                }
            }
    }
}
