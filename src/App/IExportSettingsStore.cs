/*
 * Contract for reading, replacing and resetting an FExportSettings value; implementations choose
 * how it is kept.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
namespace App {
    using valvivo.fui.io2;
    internal interface IExportSettingsStore {
        FExportSettings GetExportSettings();
        void SetExportSettings(FExportSettings exportSettings);
        void ResetExportSettings();
    }
}
