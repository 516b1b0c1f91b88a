using System;
using System.Threading;
using System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm
    {
        /// <summary>The folder the last export went to; the folder picker starts there.</summary>
        private string lastExportPath;

        /// <summary>The export button starts an export; the cancel button, shown while it runs, stops it.</summary>
        private void OnExportClick(object sender, EventArgs e) => ExportSlices();

        /// <summary>Commits what the controls still hold before the export reads the settings.</summary>
        private void PrepareExport() => ValidateChildren();

        /// <summary>Leaves the slice view for the model view.</summary>
        private void RestoreViewMode()
        {
            CameraState.ViewMode = CameraState.ViewKind.Model;
            RedrawView();
        }

        /// <summary>Whether the scene's buffers are built again before the export measures it: they are, as the export may have moved the models.</summary>
        private bool GetSceneSettings() => true;

        private void ShowStatus(string text, StatusLevel level) => SetStatus(text);

        /// <summary>While the export is set up, the editing tools are off.</summary>
        private void SetExportMode(bool exporting) => mainToolStrip.Enabled = !exporting;

        /// <summary>Shows the running export's percentage in the status bar.</summary>
        internal void SetProgress(int percent)
        {
            OnWindowThread(() => progressBar.Value = Math.Max(progressBar.Minimum, Math.Min(progressBar.Maximum, percent)));
        }

        /// <summary>Shows the layer the running export has reached.</summary>
        internal void ShowLayer(int layer)
        {
            OnWindowThread(() => progressBar.ToolTipText = layer.ToString());
        }

        /// <summary>The export has ended (stopped or not): the export button comes back and the export is let go.</summary>
        internal void Complete(string result, bool stopped)
        {
            OnWindowThread(() =>
            {
                exportButton.Enabled = true;
                exportButton.Visible = true;
                cancelExportButton.Visible = false;
                progressBar.Visible = false;
                CurrentExport.Register(null);
            });
        }

        private void OnWindowThread(Action action)
        {
            if (IsHandleCreated && InvokeRequired) BeginInvoke(action); else action();
        }
    }

    /// <summary>The export running now, if any.</summary>
    internal static class CurrentExport
    {
        private static ExportBuilder current;

        internal static ExportBuilder Get() => current;

        internal static void Register(ExportBuilder export) => current = export;
    }

    /// <summary>Runs the registered export on a worker thread, so the progress dialog can show meanwhile.</summary>
    internal sealed class SettingsProvider001
    {
        private readonly MainForm form;

        internal SettingsProvider001(MainForm form)
        {
            this.form = form;
            // The slicing dialog and its window belong to the window's thread, so they are made here, before the worker starts.
            ContourTable.Invoke().MakeWindow();
        }

        internal void Run() => CurrentExport.Get()?.StartExport();
    }
}

namespace App
{
    /// <summary>Asks for the folder the export goes into.</summary>
    public sealed class SliceOptions
    {
        public string StartPath { get; set; }
        public string Filter { get; set; }
        public string SelectedPath { get; private set; }

        /// <summary>Shows the folder picker; true when a folder was chosen.</summary>
        public bool ShowFor(IWin32Window owner)
        {
            using (var dialog = new FolderBrowserDialog { SelectedPath = StartPath ?? "", Description = valvivo.flanguage.FLang.SelectAFolder })
            {
                if (dialog.ShowDialog(owner) != DialogResult.OK)
                    return false;
                SelectedPath = dialog.SelectedPath;
                return true;
            }
        }
    }

    /// <summary>Asks for the job's name and whether the layers get the light-mask compensation, before the export starts.</summary>
    public sealed class ProgressDialog : Form
    {
        private readonly TextBox nameBox = new TextBox { Dock = DockStyle.Top };
        private readonly CheckBox compensate = new CheckBox { Dock = DockStyle.Top };

        public ProgressDialog(MainForm owner)
        {
            Text = valvivo.flanguage.FLang.SliceExportOptions;
            ClientSize = new System.Drawing.Size(320, 110);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            nameBox.Text = BoundsCalculator.Models.Count > 0 ? BoundsCalculator.Models[0].Name : "";
            compensate.Text = valvivo.flanguage.FLang.ApplySpatialMaskToSlices;
            compensate.Checked = Config.Instance.LightMaskActivated;
            var ok = new Button { Text = valvivo.flanguage.FLang.OkStartSliceBtn, DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            var cancel = new Button { Text = valvivo.flanguage.FLang.Cancel, DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.Add(compensate);
            Controls.Add(nameBox);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        /// <summary>The job's name, which names its folder and files.</summary>
        public string GetFileName() => nameBox.Text;

        /// <summary>Whether the layers are compensated with the machine's light mask.</summary>
        public bool GetExportSettings() => compensate.Checked;
    }
}
