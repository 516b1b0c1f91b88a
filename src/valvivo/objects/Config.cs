using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using App;
using valvivo.code;
using valvivo.fsettings;

namespace valvivo.objects
{
    /// <summary>The program's configuration: the edition flags, the current machine and the user's settings.</summary>
    internal partial class Config
    {
        protected Config() { }

        internal static UserSettings User { get; set; } = new UserSettings();

        /// <summary>The settings file in the user's data folder, read at start and written on save.</summary>
        internal static string SettingsFile { get; set; } = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Resin", "settings.bin");

        // The edition: which tool sets this build shows. No key or licence sets them.
        internal static bool FullEdition { get; set; }
        internal static bool BasicTools { get; set; }
        internal static bool SupportTools { get; set; }
        internal static bool ExportTools { get; set; }
        internal static bool ServiceTools { get; set; }
        internal static bool IsPortable { get; set; }
        internal static bool CheckForUpdates { get; set; }
        internal static WhiteLabel WhiteLabel { get; set; }

        /// <summary>The current machine, whose support settings the support generator clones.</summary>
        internal static Machine Instance { get; set; }

        /// <summary>The current print profile of the current machine.</summary>
        internal static PrintProfile PrintProfile { get; set; }

        internal static bool IsReady => Instance != null;

        internal static string LastOpenedFile { get; set; }

        /// <summary>The kinds of supports the generator builds.</summary>
        internal enum SupportType
        {
            Lattice,
            Vertical,
            CrossBracingLattice
        }

        /// <summary>Reads the user's settings file; without one (or with an unreadable one) the defaults stay.</summary>
        internal static void Load()
        {
            if (!File.Exists(SettingsFile))
                return;
            try
            {
                using (FileStream stream = File.OpenRead(SettingsFile))
                    User = (UserSettings)new BinaryFormatter().Deserialize(stream);
            }
            catch (Exception ex)
            {
                ErrorReporter.Report(ex, SettingsFile);
            }
        }

        /// <summary>Writes the user's settings and machines to the settings file.</summary>
        internal static bool Save()
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(SettingsFile));
                using (FileStream stream = File.Create(SettingsFile))
                    new BinaryFormatter().Serialize(stream, User);
                return true;
            }
            catch (Exception ex)
            {
                ErrorReporter.Report(ex, SettingsFile);
                return false;
            }
        }
    }

    /// <summary>The user's settings and machines, kept between runs.</summary>
    [Serializable]
    public partial class UserSettings
    {
        public List<Machine> Machines { get; set; } = new List<Machine>();
        public List<FMachine> OldMachines { get; set; } = new List<FMachine>();
        public string Language { get; set; } = CultureInfo.CurrentUICulture.Name;
        public string BackupPath { get; set; } = "";
        public bool Registered { get; set; }
        public string RegisteredName { get; set; }
        public bool RememberLastMachine { get; set; }
        public Guid? LastSelectedMachineProfileId { get; set; }
        public Guid? LastSelectedPrintProfileId { get; set; }
        public bool ShowStartupNotice { get; set; }

        /// <summary>The colour dialogs' custom colours, joined by the palette separator; white ones at first.</summary>
        public string CustomColors { get; set; } = string.Join(ResourceKeys.GetString(48711), Enumerable.Repeat(0xFFFFFF, 16));
    }
}

namespace App
{
    /// <summary>The same configuration, for the call sites that name it inside App.</summary>
    internal class Config : valvivo.objects.Config { }
}
