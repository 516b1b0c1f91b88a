/*
 * Exposes localized interface strings as static read-only properties of the partial class FLang.
 * Each getter passes three things to SupportModule38.GetString and returns its result: the
 * resource manager from ResourceSource.GetResourceManager, the key that ResourceKeys.Get builds
 * from a fixed integer, and the shared resourceCulture. No getter stores what it returns, so every
 * read repeats the lookup and uses the value resourceCulture holds at that moment. Any exception
 * raised while building the arguments or fetching the string goes to ErrorReporter.Report and is
 * then rethrown unchanged. Nothing in these getters requires them to be read in any order.
 */
using System;
using App;

namespace valvivo.flanguage
{
    public partial class FLang
    {
        /// <summary>
        /// Read-only, with no setter, so this text can change only through the resource data or
        /// resourceCulture, never by assignment.
        /// </summary>
        public static string CheckForUpdatesOnStartup
        {
            get
            {
                // The try wraps the whole argument list, so a failure in GetResourceManager or
                // ResourceKeys.Get is reported in the same way as one inside GetString.
                try
                {
                    // C# evaluates arguments left to right. The manager is fetched first, then the
                    // key is built from 87057, then resourceCulture is read. If the first call
                    // throws, the key is never computed.
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(87057), resourceCulture);
                }
                catch (Exception e)
                {
                    // Reporting runs before the rethrow. If Report itself throws, that new
                    // exception leaves the getter in place of the one caught here.
                    ErrorReporter.Report(e);
                    // A bare throw keeps the original stack trace, so the caller sees the same
                    // exception object and origin that was just reported.
                    throw;
                }
            }
        }

        /// <summary>
        /// The lookup has the same shape as the one above. Only the integer given to
        /// ResourceKeys.Get differs, and that integer alone decides which entry is read.
        /// </summary>
        public static string ChooseFloorDescription
        {
            get
            {
                try
                {
                    // Whatever GetString returns goes straight back to the caller. No fallback
                    // text or null check is applied here, so an empty or missing result passes
                    // through as-is.
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(64587), resourceCulture);
                }
                catch (Exception e)
                {
                    // The catch accepts every Exception type, so no lookup failure is swallowed or
                    // converted into another type. It is only recorded and raised again.
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// ChooseLanguage and ChooseLanguageDesc read separate keys. The label and its description
        /// are fetched independently, and one read can fail while the other succeeds.
        /// </summary>
        public static string ChooseLanguage
        {
            get
            {
                try
                {
                    // resourceCulture is read on every call. After it is changed, the next read of
                    // this property passes the new culture to GetString instead of reusing a value
                    // captured earlier.
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(65816), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// This is the description half of the pair above. Its key integer is distinct, so editing
        /// one of the two integers never affects the other property.
        /// </summary>
        public static string ChooseLanguageDesc
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(65746), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same lookup shape as the other properties. The only thing specific to this property is
        /// the fixed key integer.
        /// </summary>
        public static string ChooseMachineAndProfile
        {
            get
            {
                try
                {
                    // The manager is requested again on every read. Whether ResourceSource hands
                    // back the same instance each time is decided inside GetResourceManager, not
                    // by this getter.
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(66658), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Like every property here, this is static, so it can be read without an FLang instance.
        /// That is also why resourceCulture, which it reads, must be a static member.
        /// </summary>
        public static string ClearAll
        {
            get
            {
                try
                {
                    // Changing this integer changes which entry is fetched. It has to stay matched
                    // to what ResourceKeys.Get expects, because nothing in this getter checks the
                    // key or the returned text.
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(55353), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Uses an independent key of its own. Removing or renaming this property affects only
        /// callers that read it, not any neighbouring lookup.
        /// </summary>
        public static string ClearSupports
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(24534), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same lookup and error path as the others. A failure surfaces at the point where a caller
        /// reads this property, not when the class is first used.
        /// </summary>
        public static string ClickToAddRemovePoints
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(97100), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// The message is resolved only when read. If resourceCulture changes between two reads,
        /// the two results may differ.
        /// </summary>
        public static string ClickToRunSupportGeneration
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(26507), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same lookup shape as the other properties. Its fixed key integer is the only part that
        /// sets it apart.
        /// </summary>
        public static string ClickToSelectEditSurfacesCreases
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(97145), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Each property wraps its own call in its own try. An exception from one getter never
        /// stops other properties from being read afterwards.
        /// </summary>
        public static string ClippingLayer
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(97210), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Worked trace of one read: the steps below run in this order for every property, with
        /// only the integer changing.
        /// </summary>
        public static string Close
        {
            get
            {
                try
                {
                    // For Close, a read calls GetResourceManager(), then ResourceKeys.Get(97237),
                    // then reads resourceCulture, and returns GetString's result. If
                    // ResourceKeys.Get throws, ErrorReporter.Report receives that exception and
                    // the same exception then leaves this getter.
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(97237), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same lookup shape as the other properties. The fixed key integer is the only difference.
        /// </summary>
        public static string Colors
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(97248), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same lookup shape as the other properties. The key integer is specific to this property.
        /// </summary>
        public static string ColumnSize
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(64736), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// The integers given to ResourceKeys.Get do not follow the alphabetical order of the
        /// properties. Each integer is fixed per property, so reordering members in this file
        /// changes nothing at runtime.
        /// </summary>
        public static string Configuration
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(7179), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// The getter returns only the prompt text. It performs no license action itself, so
        /// reading it has no effect beyond the resource lookup and any error report.
        /// </summary>
        public static string ConfirmRemoveLicense
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(97261), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same lookup shape as the other properties. Only its key integer differs.
        /// </summary>
        public static string Connecting
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(81230), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// ContextMenuEnabled and ContextMenuEnabledDesc use different keys, so their texts are
        /// resolved separately.
        /// </summary>
        public static string ContextMenuEnabled
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(82530), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// This is the description half of the pair above. It has a separate key integer and its
        /// own try and catch.
        /// </summary>
        public static string ContextMenuEnabledDesc
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(82567), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Capitalised, Continue is an ordinary identifier and not the lowercase C# keyword, so
        /// this property name needs no escaping.
        /// </summary>
        public static string Continue
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(97302), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// ConvertingToSlc and ConvertingToStl differ only in their key integers. Swapping the two
        /// integers would swap the texts the two properties return.
        /// </summary>
        public static string ConvertingToSlc
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(97319), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same lookup shape as ConvertingToSlc, with its own key.
        /// </summary>
        public static string ConvertingToStl
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(97350), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same lookup shape as the other properties. The key integer is specific to this property.
        /// </summary>
        public static string ConvertToMesh
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(61329), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// The getter only fetches text. Nothing here touches the clipboard.
        /// </summary>
        public static string CopiedToClipboard
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(97381), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Copy_Noun and Copy_Verb look up separate keys, so the two properties can return
        /// different text even though both names start with Copy.
        /// </summary>
        public static string Copy_Noun
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(97416), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// This is the verb counterpart. Its key integer is distinct from Copy_Noun's, and the two
        /// lookups share nothing but the manager and resourceCulture.
        /// </summary>
        public static string Copy_Verb
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(7973), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// CopyMachine and CopyMachineProfile are independent lookups with separate keys.
        /// </summary>
        public static string CopyMachine
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(97435), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        public static string CopyMachineProfile
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(97458), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same lookup shape as the other properties. Only its key integer differs.
        /// </summary>
        public static string CopyPart
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(11425), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        public static string CopyText
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(81702), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// CopyToClipboard and CopiedToClipboard use different keys, so each one's text is resolved
        /// on its own.
        /// </summary>
        public static string CopyToClipboard
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(55299), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same lookup shape as the other properties. The key integer is specific to this property.
        /// </summary>
        public static string CopyToOtherMachine
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(48674), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Returns message text only. No directory is created or checked here, so reading it cannot
        /// fail for file-system reasons, only through the lookup itself.
        /// </summary>
        public static string CouldNotCreateDirectory
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(97495), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same shape as CouldNotCreateDirectory, with a different key. Like that getter, it does
        /// no file-system work.
        /// </summary>
        public static string CouldNotDeleteDirectory
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(97542), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// The alternatives message and the plain download message below read separate keys, so one
        /// can be used without touching the other.
        /// </summary>
        public static string CouldNotDownloadMachinesAlternativesMessage
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(97589), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same lookup shape as the other properties. It reads its own key.
        /// </summary>
        public static string CouldNotDownloadMachinesMessage
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(97676), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same lookup shape as the other properties. The key integer is specific to this property.
        /// </summary>
        public static string CouldNotSaveMask
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(97739), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Fetches text only. No screenshot or file operation happens here.
        /// </summary>
        public static string CouldNotSaveScreenshot
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(97772), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// CPUSlicing and CPUSlicingDesc form a label and description pair with separate keys and
        /// separate error handling.
        /// </summary>
        public static string CPUSlicing
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(81468), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// This is the description half of the pair above. It uses an independent key integer.
        /// </summary>
        public static string CPUSlicingDesc
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(81489), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Crease and Creases read different keys, so the singular and plural forms are looked up
        /// separately.
        /// </summary>
        public static string Crease
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(97817), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// CreaseOffset and CreaseOffsetDesc form another label and description pair, each with its
        /// own fixed key.
        /// </summary>
        public static string CreaseOffset
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(27205), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        public static string CreaseOffsetDesc
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(27230), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// This is the plural counterpart to Crease, with a distinct key.
        /// </summary>
        public static string Creases
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(97830), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// Same lookup shape as the other properties. Only its key integer differs.
        /// </summary>
        public static string Create
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(74251), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// CreateMachineProfile and CreateNewMachine are independent lookups with separate keys.
        /// </summary>
        public static string CreateMachineProfile
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(97845), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        public static string CreateNewMachine
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(97886), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// CreateSegmentsInEachDirection and its Desc counterpart below use separate keys,
        /// following the same label and description pattern.
        /// </summary>
        public static string CreateSegmentsInEachDirection
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(28317), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    throw;
                }
            }
        }

        /// <summary>
        /// This is the description half of the pair above. The same fetch, report and rethrow
        /// sequence applies.
        /// </summary>
        public static string CreateSegmentsInEachDirectionDesc
        {
            get
            {
                try
                {
                    return SupportModule38.GetString(ResourceSource.GetResourceManager(), ResourceKeys.Get(28231), resourceCulture);
                }
                catch (Exception e)
                {
                    ErrorReporter.Report(e);
                    // As in every getter, the caught exception is rethrown after reporting, so a
                    // failed lookup never yields a default string.
                    throw;
                }
            }
        }
    }
}
