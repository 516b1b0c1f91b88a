using System;
using System.Threading;
using System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm
    {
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
                LastExportResult = result;
                CurrentExport.Register(null);
            });
        }

        /// <summary>What the last export wrote: its folder or archive, or "" when it was stopped.</summary>
        internal string LastExportResult { get; private set; }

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
        }

        internal void Run() => CurrentExport.Get()?.StartExport();
    }
}
