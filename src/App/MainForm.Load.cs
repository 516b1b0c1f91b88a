/*
 * Runs the main window's startup sequence once the form loads. It reads the GL viewport limits,
 * checks for updates if configured, starts the background load worker, and shows the active
 * document. It then runs any first-run registration and sets the UI language before localizing
 * controls. Next it imports any old machines, and asks for a configuration until at least one
 * machine exists. Finally it picks the machine and print profile, fills both combo boxes, sets up
 * OpenGL and the camera, and opens the queued files.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using OpenTK.Graphics.OpenGL;
using valvivo.fsettings;
using valvivo.code;
using OpenTK;
using System.Threading;

namespace App
{
    public sealed partial class MainForm : Form
    {
        void OnFormLoad(object sender, EventArgs e)
        {
            // MaxViewportDims yields two values, width then height, so only c[0] and c[1] are used
            // from the larger buffer.
            int[] c = new int[16];
            GL.GetInteger(GetPName.MaxViewportDims, c);
            BoundsCalculator.MaxViewportWidth = c[0];
            BoundsCalculator.MaxViewportHeight = c[1];

            if (Config.CheckForUpdates)
            {
                UpdateCheck();
            }

            // The worker runs alongside the rest of this method, which keeps going on the UI
            // thread without waiting for it.
            loadWorker.RunWorkerAsync();

            if (activeDocument != null)
            {
                activeDocument.Show();
            }

            // Registration runs only for an unregistered, non-portable install; the dialog's
            // selection becomes the registered name whatever its DialogResult.
            if (!Config.User.Registered)
            {
                if (!Config.IsPortable)
                {
                    var erform = new SelectionDialog(this);

                    DialogResult showDialog = erform.ShowDialog();

                    Config.User.RegisteredName = erform.GetSelection().ToString();
                    Config.User.Registered = true;
                    Config.User.BackupPath = "";
                }
            }

            // The culture must be set before the two Localize calls below so they resolve
            // resources in the user's language.
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(Config.User.Language);

            ResourceApplier.LocalizeForm(this, toolTip);
            ResourceApplier.LocalizeStrip(statusBar);

            if (Config.User.OldMachines != null && Config.User.OldMachines.Count > 0)
            {
                // Old machines are converted one by one into the current Machine list; the count
                // shown in the message is how many were added.
                string backupPath = System.IO.Path.Combine(SpwCommandCodes.DataDirectory, Lang._(Lang.n59));
                Config.User.BackupPath = backupPath;

                try
                {
                    int importedCount = 0;

                    foreach (FMachine oldMachine in Config.User.OldMachines)
                    {
                        Machine machine = Machine.ImportFromFMachine(oldMachine);

                        Config.User.Machines.Add(machine);
                        importedCount += 1;
                    }

                    // Emptying the list makes the guard above false on any later check of it.
                    Config.User.OldMachines.Clear();

                    Config.User.BackupPath = "";

                    MessageBox.Show(String.Concat(Lang._(Lang.n4), importedCount, Lang._(Lang.n18), Environment.NewLine, Environment.NewLine, Lang._(Lang.n32), Environment.NewLine, backupPath), Lang._(Lang.n17),
                 MessageBoxButtons.OK,
                MessageBoxIcon.Information);
                }
                catch (Exception)
                {
                }
            }

            // Keeps showing the configuration dialog until it has produced at least one machine,
            // so the First calls below have something to read.
            while (Config.User.Machines.Count == 0)
            {
                new ConfigurationTypeThree().ShowDialog();
            }

            selectedmachine = Config.User.Machines.FirstOrDefault();
            selectedprintprofile = selectedmachine.PrintProfiles.First();

            PopulateMachineComboBox(this.machineComboBox, selectedmachine.Id, null);

            PopulatePrintProfileComboBox(profileComboBox, selectedprintprofile.Id);

            if (Config.User.Machines.Count > 1)
            {
                // Restoration is attempted only when there is more than one machine; with one, the
                // first machine and its first profile stand.
                bool restored = false;

                if (Config.User.RememberLastMachine)
                {
                    Guid? lastSelectedMachineProfileId = Config.User.LastSelectedMachineProfileId;
                    if (lastSelectedMachineProfileId.HasValue)
                    {
                        // Set as soon as an ID is stored, so if that ID matches no machine the
                        // first machine stays selected and the IsDefault search is skipped.
                        restored = true;

                        Machine machine = Config.User.Machines.Where(m => m.Id == Config.User.LastSelectedMachineProfileId).FirstOrDefault();
                        if (machine != null)
                        {
                            selectedmachine = machine;
                            selectedprintprofile = machine.PrintProfiles.First();

                            Guid? lastSelectedPrintProfileId = Config.User.LastSelectedPrintProfileId;
                            if (lastSelectedPrintProfileId.HasValue)
                            {
                                PrintProfile printprofile = selectedmachine.PrintProfiles.Where(p => p.Id == Config.User.LastSelectedPrintProfileId).FirstOrDefault();
                                if (printprofile != null)
                                {
                                    selectedprintprofile = printprofile;
                                }
                            }
                        }
                    }
                }

                if (!restored)
                {
                    // Every machine is scanned, so if several are marked IsDefault the last one
                    // wins; likewise the last default profile within it.
                    foreach (Machine machine1 in Config.User.Machines)
                    {
                        if (machine1.IsDefault)
                        {
                            selectedmachine = machine1;

                            bool profileFound = false;
                            foreach (PrintProfile printprofile in machine1.PrintProfiles)
                            {
                                if (printprofile.IsDefault)
                                {
                                    selectedprintprofile = printprofile;
                                    profileFound = true;
                                }
                            }

                            if (!profileFound)
                            {
                                selectedprintprofile = selectedmachine.PrintProfiles.First();
                            }
                        }
                    }
                }

                if (Config.User.ShowStartupNotice)
                {
                    var notice = new NoticeDialog(this);
                    DialogResult showDialog = notice.ShowDialog();
                }
            }

            Guid selectedPrintProfileId = selectedprintprofile.Id;

            // Refilled with the final choice, which may differ from the first pass above.
            PopulateMachineComboBox(this.machineComboBox, selectedmachine.Id, null);
            PopulatePrintProfileComboBox(profileComboBox, selectedPrintProfileId);

            SetInterface(true);

            // The control's GL context must be current before CreateAndConfOpenGl issues GL calls.
            glControl.MakeCurrent();
            CreateAndConfOpenGl();

            Vector3? position = null;
            Vector3? orientation = null;

            // Null position and orientation are passed in before InitCamera runs.
            UpdateCamera(position,
                orientation,
                false);

            SetSliceWireframe(false);

            InitCamera();

            if (pendingFiles != null)
            {
                // Only a single queued file is recorded as the last opened file; with several,
                // none is.
                if (pendingFiles.Count == 1)
                {
                    Config.LastOpenedFile = pendingFiles[0];
                }

                foreach (string file in pendingFiles)
                {
                    ProcessFile(file);
                }
            }
        }
    }
}
