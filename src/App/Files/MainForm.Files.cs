using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using valvivo.flanguage;
using valvivo.fsettings;
using valvivo.objects;

namespace App
{
    /// <summary>The main window's file part: loading, the project file, the mesh export, start-up and the machine choice.</summary>
    public sealed partial class MainForm : Form
    {
        /// <summary>Loads waiting while the load worker runs another.</summary>
        readonly Queue<MotionConfig> pendingJobs = new Queue<MotionConfig>();
        /// <summary>The batch import's state: set by LoadSettings for one open.</summary>
        bool isBatchMode;
        string filterSuffix = "";
        float scaleFactor = 1f;
        /// <summary>Set when the save asked before a new scene or an open was made.</summary>
        bool keepFileName, closeAfterSave;
        /// <summary>A document window shown at start-up; none in this program.</summary>
        Form activeDocument;
        /// <summary>Set while the combo boxes are filled, so their selection handlers leave the choice alone.</summary>
        bool populating;

        /// <summary>Runs a load job on the worker's thread; the start-up run has none.</summary>
        void OnLoadWorkerDoWork(object sender, DoWorkEventArgs e)
        {
            var job = e.Argument as MotionConfig;
            job?.Read((BackgroundWorker)sender);
            e.Result = job;
        }

        void OnLoadWorkerProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar.Value = Math.Max(0, Math.Min(100, e.ProgressPercentage));
        }

        /// <summary>
        /// Puts the loaded models into the scene (one undo step each; a project opens unchanged),
        /// or tells that the file could not be read, then starts the next waiting load.
        /// </summary>
        void OnLoadWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            var job = e.Error == null ? e.Result as MotionConfig : null;
            if (e.Error != null)
            {
                ErrorReporter.Report(e.Error, sender);
                MessageBox.Show(this, FLang.ErrorReadingFile + Environment.NewLine + e.Error.Message, FLang.Warning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else if (job != null)
            {
                foreach (StlMesh model in job.Models)
                {
                    model.Prepare();
                    CameraState.History.Execute(new AddMeshAction(model), true);
                }
                if (job.IsProject)
                {
                    CameraState.Changes.Clear();
                    CameraState.Changes.Reset();
                }
            }
            if (pendingJobs.Count > 0)
            {
                loadWorker.RunWorkerAsync(pendingJobs.Dequeue());
                return;
            }
            progressBar.Visible = false;
            SetStatus("");
            SetLoadingState(false);
            RefreshView(true);
        }

        /// <summary>Shows the models before a file is added to them.</summary>
        internal void PrepareForLoad() => SetViewMode(CameraStateKinds.ViewMode.Model);

        /// <summary>Marks the scene busy while files load.</summary>
        internal void SetLoadingState(bool loading) => CameraState.IsBusy = loading;

        /// <summary>The project file being opened becomes the one Save writes.</summary>
        internal void PrepareStlFile(string path) => Config.ProjectFile = path;

        internal void SetStatus(string text) => statusText.Text = text;

        /// <summary>A new scene has no project file yet, no selection and no history.</summary>
        internal void ResetScene()
        {
            Config.ProjectFile = null;
            CameraState.ResetEdit();
            CameraState.History.Clear();
        }

        /// <summary>Writes the scene's models to the project file; an empty path writes nothing. Quiet leaves a failure untold.</summary>
        internal void WriteProject(string path, bool quiet)
        {
            if (string.IsNullOrEmpty(path))
            {
                return;
            }
            try
            {
                ProjectArchive.Write(path, CameraState.Models);
                Config.ProjectFile = path;
                CameraState.Changes.Clear();
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                ErrorReporter.Report(ex, path);
                if (!quiet)
                {
                    MessageBox.Show(this, FLang.ErrorWritingFile + Environment.NewLine + path, FLang.Warning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>The save dialog's choice: a name with the mesh extension exports the models as STL, any other saves the project.</summary>
        void OnSaveDialogFileOk(object sender, CancelEventArgs e)
        {
            string path = saveDialog.FileName;
            saveDialog.InitialDirectory = Path.GetDirectoryName(path);
            if (string.Equals(Path.GetExtension(path).TrimStart('.'), ResourceKeys.GetString(2365).TrimStart('.'), StringComparison.OrdinalIgnoreCase))
            {
                MeshWriter.Write(path, MeshFormat.BinaryStl, MeshWriter.Corners(CameraState.Models.Where(m => LayerValidator.Matches(m, false))));
                return;
            }
            WriteProject(path, false);
        }

        /// <summary>Leaves any tool mode before the export dialog opens.</summary>
        void PrepareDialog() => SetToolMode(BoundsCalculator.ToolMode.None);

        /// <summary>Asks the update server for a newer version and tells of one.</summary>
        void UpdateCheck()
        {
            Version latest = UpdateServer.LatestVersion();
            if (latest > typeof(MainForm).Assembly.GetName().Version)
            {
                MessageBox.Show(this, FLang.UpdateAvailable + " " + latest, FLang.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Fills the machine box with the user's machines and selects the machine. The profile box is
        /// left alone: both callers fill it themselves right after, so the profile id goes unused.
        /// </summary>
        void PopulateMachineComboBox(ToolStripComboBox combo, Guid machineId, Guid? profileId)
        {
            populating = true;
            combo.ComboBox.DisplayMember = nameof(Machine.Name);
            combo.Items.Clear();
            combo.Items.AddRange(Config.User.Machines.ToArray());
            populating = false;
            SelectMachineItem(combo, machineId);
        }

        /// <summary>Fills the profile box with the chosen machine's profiles and selects the profile.</summary>
        void PopulatePrintProfileComboBox(ToolStripComboBox combo, Guid profileId)
        {
            populating = true;
            combo.ComboBox.DisplayMember = nameof(PrintProfile.Name);
            combo.Items.Clear();
            if (selectedmachine != null)
            {
                combo.Items.AddRange(selectedmachine.PrintProfiles.ToArray());
            }
            populating = false;
            SelectProfileItem(combo, profileId);
        }

        /// <summary>Selects the machine of the id, then the profile of the id (or the machine's first).</summary>
        void SelectComboItem(ToolStripComboBox combo, Guid? machineId, Guid? profileId)
        {
            Machine machine = SelectMachineItem(combo, machineId);
            if (machine == null)
            {
                return;
            }
            PopulatePrintProfileComboBox(profileComboBox, profileId ?? machine.PrintProfiles.First().Id);
        }

        /// <summary>Selects the machine of the id and makes it the current one; null when the box holds none of that id.</summary>
        Machine SelectMachineItem(ToolStripComboBox combo, Guid? machineId)
        {
            Machine machine = combo.Items.Cast<Machine>().FirstOrDefault(m => m.Id == machineId);
            if (machine == null)
            {
                return null;
            }
            populating = true;
            combo.SelectedItem = machine;
            populating = false;
            selectedmachine = machine;
            return machine;
        }

        void SelectProfileItem(ToolStripComboBox combo, Guid? profileId)
        {
            PrintProfile profile = combo.Items.Cast<PrintProfile>().FirstOrDefault(p => p.Id == profileId);
            if (profile == null)
            {
                return;
            }
            populating = true;
            combo.SelectedItem = profile;
            populating = false;
            selectedprintprofile = profile;
        }

        /// <summary>The user chose a machine: it and its first profile become the current ones and are remembered.</summary>
        void OnMachineSelected(object sender, EventArgs e)
        {
            if (populating || !(machineComboBox.SelectedItem is Machine machine))
            {
                return;
            }
            selectedmachine = machine;
            Config.User.LastSelectedMachineProfileId = machine.Id;
            PopulatePrintProfileComboBox(profileComboBox, machine.PrintProfiles.First().Id);
            Config.User.LastSelectedPrintProfileId = selectedprintprofile.Id;
            RefreshView(true);
        }

        void OnProfileSelected(object sender, EventArgs e)
        {
            if (populating || !(profileComboBox.SelectedItem is PrintProfile profile))
            {
                return;
            }
            selectedprintprofile = profile;
            Config.User.LastSelectedPrintProfileId = profile.Id;
        }

        /// <summary>Shows the tools the edition has and lets the user work them.</summary>
        void SetInterface(bool enabled)
        {
            RunStartupChecks();
            EnableControls(enabled);
        }

        /// <summary>The service tools, once shown, can be used.</summary>
        void ApplyServiceLayout()
        {
            uiElement75.Enabled = uiElement76.Enabled = uiElement77.Enabled = true;
        }
    }
}
