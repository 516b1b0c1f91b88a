/*
 * Routes the main form's file, dialog, settings and message calls through one-line static
 * wrappers, each forwarding to a Config or UserSettings property, an FLang text, a FileDialog or
 * Windows Forms member, a List operation or the current process. Each save method ends with the
 * same chain: default extension, then initial folder from UserSettings.ProjectFolder, then
 * ShowDialog, then FileName set to "". Config holds the project path, an extension read from
 * ResourceKeys on every access, and edition flags that are false until assigned. UserSettings
 * supplies the open dialog's starting filter and the save dialog's starting folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using valvivo.flanguage;
using valvivo.objects;

namespace App
{
    /// <summary>The project file's extension (a hidden string).</summary>
    internal sealed class SingletonHolder140
    {
        /// <summary>
        /// Get and Call return the same text; ProcessFile compares extensions with Get, and
        /// SaveWithValidation swaps it out of the project path with Call.
        /// </summary>
        internal static string Get() => Config.ProjectExtension;
        internal static string Call() => Config.ProjectExtension;
    }

    internal sealed class PenSet
    {
        internal static string Call() => Config.ProjectExtension;
    }

    /// <summary>
    /// PenSet for SaveToFile and this class for SaveAsCopy both give the save dialog the project
    /// extension as its default.
    /// </summary>
    internal sealed class SingletonHolder0726
    {
        internal static string Call() => Config.ProjectExtension;
    }

    /// <summary>The mesh export's extension.</summary>
    internal sealed class InstanceHolder134
    {
        /// <summary>
        /// The same key that ProcessFile maps to AsciiStlJob, used by SaveWithValidation as the
        /// default extension and as the replacement text.
        /// </summary>
        internal static string Call() => ResourceKeys.GetString(2365);
    }

    /// <summary>The path of the current project file.</summary>
    internal sealed class SingletonHolder0654
    {
        internal static string Call() => Config.ProjectFile;
    }

    internal sealed partial class InstanceHolderEightySix
    {
        /// <summary>
        /// Replaces every occurrence, not only the ending: for example "a.p/b.p" with ".p" swapped
        /// for ".s" gives "a.s/b.s", so a folder name holding the extension changes too. A null
        /// text throws NullReferenceException.
        /// </summary>
        internal static string Invoke(string text, string oldValue, string newValue) => text.Replace(oldValue, newValue);
    }

    internal sealed partial class InstanceHolder023
    {
        /// <summary>
        /// Keeps only the last path segment, so the preset name carries no folder; the folder comes
        /// from InitialDirectory instead.
        /// </summary>
        internal static string Call(string path) => Path.GetFileName(path);
    }

    /// <summary>The save dialog's default extension, file name, folder and answer.</summary>
    internal sealed class SupportModule99
    {
        internal static void Invoke(FileDialog dialog, string extension) => dialog.DefaultExt = extension;
    }

    internal sealed class RavenNode
    {
        /// <summary>
        /// Each save method calls this with "" after ShowDialog, so the dialog's FileName is empty
        /// again once it returns.
        /// </summary>
        internal static void Invoke(FileDialog dialog, string name) => dialog.FileName = name;
    }

    internal sealed class ReaderSlot
    {
        /// <summary>
        /// HandleFormClosing passes the value read here to WriteProject.
        /// </summary>
        internal static string Invoke(FileDialog dialog) => dialog.FileName;
    }

    internal sealed class ErrorFormatter
    {
        internal static void Invoke(FileDialog dialog, string folder) => dialog.InitialDirectory = folder;
    }

    internal sealed class SingletonHolder1244
    {
        /// <summary>
        /// HandleFormClosing stores this back into UserSettings.ProjectFolder, so the folder
        /// ErrorFormatter sets before a dialog round-trips through the settings.
        /// </summary>
        internal static string Invoke(FileDialog dialog) => dialog.InitialDirectory;
    }

    internal sealed partial class InstanceHolder11610
    {
        /// <summary>
        /// Blocks until the dialog closes; ExportPages and ConfirmClose compare the result with
        /// ConstantTable values, and the save methods discard it.
        /// </summary>
        internal static DialogResult Invoke(CommonDialog dialog) => dialog.ShowDialog();
    }

    /// <summary>The folder the project is saved in, kept in the user's settings.</summary>
    internal sealed class InstanceHolder03310
    {
        internal static string Invoke(UserSettings settings) => settings.ProjectFolder;
    }

    internal sealed class InstanceHolder0174
    {
        internal static void Invoke(UserSettings settings, string folder) => settings.ProjectFolder = folder;
    }

    internal sealed class ModelCounter
    {
        /// <summary>
        /// SaveToFile and SaveAsCopy show a message and stop when this is 0.
        /// </summary>
        internal static int Invoke(List<StlMesh> models) => models.Count;
    }

    internal sealed class InstanceHolder0988
    {
        /// <summary>
        /// LoadObjects calls this after releasing each model and clears the models list afterwards
        /// with SharedHolder107, so Release runs on every model before the list empties.
        /// </summary>
        internal static void Invoke(List<StlMesh> supports) => supports.Clear();
    }

    internal sealed class SharedHolder107
    {
        internal static void Invoke(List<StlMesh> models) => models.Clear();
    }

    /// <summary>The models a mesh export writes: the visible ones, the supports only when asked.</summary>
    internal static class LayerValidator
    {
        /// <summary>
        /// Hidden models never match; a visible support matches only when supports is true. For
        /// example a visible support with supports false gives false, and a visible non-support
        /// gives true either way.
        /// </summary>
        internal static bool Matches(StlMesh model, bool supports) => model.Visible && (supports || !model.IsSupport);

        /// <summary>
        /// Counts with a LINQ pass over CameraState.Models on each call; SaveWithValidation shows a
        /// message and stops when the count is 0.
        /// </summary>
        internal static int Count(bool supports) => CameraState.Models.Count(m => Matches(m, supports));
    }

    /// <summary>The file messages' texts.</summary>
    internal sealed class InstanceHolder0198
    {
        internal static string Call() => FLang.SaveWorkQuestion;
    }

    internal sealed class BufferPool
    {
        internal static string Call() => FLang.SaveQuestion;
    }

    internal sealed class InstanceHolder0709
    {
        internal static string Call() => FLang.NoObjectsToSave;
    }

    internal sealed partial class InstanceHolder0844
    {
        /// <summary>
        /// Get and Call return the same text; SizeLimitCaption and LargeFileCaption return it too.
        /// </summary>
        internal static string Get() => FLang.Warning;
        internal static string Call() => FLang.Warning;
    }

    internal sealed class CaptionHolder
    {
        internal static string Call() => FLang.Information;
    }

    internal sealed class ReflectionProbe
    {
        internal static string Call() => FLang.NoSuitableObjectsToSave;
    }

    internal sealed class InstanceHolder13010
    {
        internal static string Get() => FLang.ExtensionNotAllowed;
    }

    internal sealed class EmptyFileText
    {
        internal static string Get() => FLang.FileIsEmpty;
    }

    internal sealed class Xanthium
    {
        /// <summary>
        /// ProcessFile joins this with the file's length in bytes when refusing a file over
        /// 50,000,000 bytes.
        /// </summary>
        internal static string Get() => FLang.FunctionDisabled20MbMaxImport;
    }

    internal sealed class SizeLimitCaption
    {
        internal static string Get() => FLang.Warning;
    }

    internal sealed class SingletonHolder0344
    {
        internal static string Get() => FLang.LargeFileWarning;
    }

    internal sealed class LargeFileCaption
    {
        internal static string Get() => FLang.Warning;
    }

    internal sealed partial class InstanceHolder0087
    {
        internal static string Get() => FLang.Loading;
    }

    /// <summary>The memory the program uses, logged as a load starts.</summary>
    internal sealed class RuntimeInfo
    {
        /// <summary>
        /// Each call returns a new Process object for the running program.
        /// </summary>
        internal static Process Get() => Process.GetCurrentProcess();
    }

    internal sealed class InstanceHolderFiftyNine
    {
        /// <summary>
        /// Physical memory mapped to the process, in bytes; ProcessFile appends it to the log line
        /// after a load job starts.
        /// </summary>
        internal static long Get(Process process) => process.WorkingSet64;
    }

    /// <summary>The edition flags of Config that the start-up checks and the import's size limit read.</summary>
    internal sealed class SingletonHolder138
    {
        /// <summary>
        /// False until assigned, so ProcessFile's 50,000,000-byte refusal stays off until something
        /// sets it.
        /// </summary>
        internal static bool Get() => Config.ImportSizeLimit;
    }

    /// <summary>
    /// Like ImportSizeLimit, this flag and the next two are false until assigned.
    /// </summary>
    internal sealed class ScreenBrightness
    {
        internal static bool GetValue() => Config.IconTools;
    }

    internal sealed class SingletonHolder035
    {
        internal static bool GetValue() => Config.CompactTools;
    }

    internal sealed class SingletonHolder1196
    {
        internal static bool GetValue() => Config.PlainTools;
    }

    internal sealed partial class StaticHolder096
    {
        internal static valvivo.WhiteLabel GetValue() => Config.WhiteLabel;
    }

    /// <summary>The start-up checks' operations on the window's items and tabs.</summary>
    internal sealed partial class Checker
    {
        internal static void SetVisible(ToolStripItem item, bool visible) => item.Visible = visible;
    }

    internal sealed partial class SingletonHolder0032
    {
        internal static void SetFlag(Control control, bool visible) => control.Visible = visible;
    }

    internal sealed partial class SweepIndex
    {
        /// <summary>
        /// Removes the page whose Name equals key.
        /// </summary>
        internal static void RemoveByKey(TabControl.TabPageCollection pages, string key) => pages.RemoveByKey(key);
    }

    internal partial class Resources
    {
        internal static TabControl.TabPageCollection GetTabPages(TabControl tabs) => tabs.TabPages;
    }

    internal sealed class RecoveryManager
    {
        internal static ToolStripItemCollection Resolve(ToolStripMenuItem item) => item.DropDownItems;
    }

    internal sealed class InstanceHolder0226
    {
        /// <summary>
        /// Later items shift up by one; index must lie from 0 to the collection's Count.
        /// </summary>
        internal static void Apply(ToolStripItemCollection items, int index, ToolStripItem item) => items.Insert(index, item);
    }

    /// <summary>The folder of the program's data: the settings file's.</summary>
    internal static partial class SpwCommandCodes
    {
        /// <summary>
        /// Yields null when SettingsFile is null.
        /// </summary>
        internal static string DataDirectory => Path.GetDirectoryName(Config.SettingsFile);
    }
}

/// <summary>Brings a dialog to the front when the mouse enters it.</summary>
internal static partial class BitmapFactory
{
    /// <summary>
    /// The handler captures form and is added on every call, so calling this twice on one form
    /// activates it twice per mouse entry.
    /// </summary>
    internal static void AddMouseFocusHandler(Form form) => form.MouseEnter += (s, e) => form.Activate();
}

namespace valvivo.objects
{
    /// <summary>The project file, its extension, and the edition flags the start-up checks read. No key or licence sets them.</summary>
    internal partial class Config
    {
        /// <summary>
        /// Null until assigned; SaveToFile and SaveWithValidation read it through
        /// SingletonHolder0654.
        /// </summary>
        internal static string ProjectFile { get; set; }

        /// <summary>The project file's extension, a hidden string (shared/JOBS.md: key 140).</summary>
        internal static string ProjectExtension => App.ResourceKeys.GetString(140);

        internal static bool ImportSizeLimit { get; set; }
        internal static bool IconTools { get; set; }
        internal static bool CompactTools { get; set; }
        internal static bool PlainTools { get; set; }
    }

    public partial class UserSettings
    {
        /// <summary>The filter the open dialog last used.</summary>
        public int OpenFilterIndex { get; set; } = 1;

        /// <summary>The folder the save dialog starts in.</summary>
        public string ProjectFolder { get; set; } = "";
    }
}
