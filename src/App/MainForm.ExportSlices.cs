/*
 * Starts or cancels a slice export from the main form, with CurrentExport as the switch. With no
 * export running, it takes the user through a path dialog and a progress dialog. It then checks
 * the target file and folder, the machine's exposure data or mask image and the machine name, and
 * stops with a plain return at any refusal. Once every check passes, it fills a SliceJob from
 * model bounds, volume, layer count and machine and profile data, captures two images, registers
 * an ExportBuilder and switches the UI into its running state. With an export running, it resets
 * the button and progress bar and stops that export. Any exception that escapes is reported with a
 * snapshot of every local and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using OpenTK;
using valvivo.fgeometry;
using valvivo.fsettings;
using valvivo.objects;
using valvivo.slicer;

namespace App
{
    public sealed partial class MainForm : Form
    {
        /// <summary>
        /// Works as a toggle: the same call starts a new export when CurrentExport.Get() returns
        /// null and stops the running one otherwise. Every refusal on the start path ends in a
        /// plain return, so the caller gets no sign of whether an export actually began.
        /// </summary>
        public void ExportSlices()
        {
            // All locals are declared and defaulted up front so the outer catch can copy each one
            // into its report state, whatever point the method reached. A value still at its
            // default there shows that the step setting it never ran.
            SliceOptions options = null;
            ProgressDialog exportDialog = null;
            DialogResult dialogResult = default(DialogResult);
            Guid profileId = default(Guid);
            string exportPath = null, extension = null;
            FBoundingBox bounds = default(FBoundingBox);
            SliceJob job = null;
            Bitmap firstCapture = null, secondCapture = null;
            Guid? noProfileId = null;
            DialogResult overwriteAnswer = default(DialogResult), folderAnswer = default(DialogResult);
            Exception deleteError = null, createError = null;
            ExposureOptions exposure = null;
            Bitmap maskImage = null;
            string maskSize = null, machineSize = null;
            Exception exposureError = null;
            int layerCount = 0;
            Vector3? cameraTarget = null;
            List<StlMesh>.Enumerator modelEnumerator = default(List<StlMesh>.Enumerator);
            StlMesh model = null;
            try
            {
                // Runs before CurrentExport is read, so its effects are in place for both the
                // start branch and the stop branch.
                PrepareExport();
                if (CurrentExport.Get() == null)
                {
                    // Only a view mode equal to this constant is restored before the path dialog
                    // opens; other modes are left as they are.
                    if ((int)BoundsCalculator.ViewMode == ConstantTable.GetInt(15252))
                    {
                        RestoreViewMode();
                    }
                    // The dialog opens at the last export folder, which is stored back a few lines
                    // below.
                    options = new SliceOptions
                    {
                        StartPath = lastExportPath,
                        Filter = InstanceHolder0297.GetFilter()
                    };
                    // When ShowFor returns false, nothing else happens and lastExportPath keeps
                    // its old value.
                    if (options.ShowFor(Nasturtium.GetOwner(this)))
                    {
                        exportDialog = new ProgressDialog(this);
                        dialogResult = SharedHolder003.Show(exportDialog);
                        // Stored right after the progress dialog closes and before its result is
                        // checked, so the chosen folder is remembered even when that dialog is
                        // declined.
                        lastExportPath = options.SelectedPath;
                        InstanceHolderSixtyTwo.Update(this);
                        // Only this one result continues. Every other result falls through to the
                        // end of the method without touching the job, the folders or the UI.
                        if ((int)dialogResult == ConstantTable.GetInt(15256))
                        {
                            // The profile id is read before the combo boxes are reselected, so the
                            // profile active when the dialog closed is the one selected again.
                            profileId = Holder883.GetId(SingletonHolder0212.GetProfile());
                            NullableGuidResetter.SetDefault(ref noProfileId);
                            // noProfileId has just been reset through NullableGuidResetter and
                            // goes in as the third argument, after the machine's id.
                            SelectComboItem(machineComboBox, new Guid?(ProfileSource.GetId(StaticHolder21.GetMachine())), noProfileId);
                            SelectProfileItem(profileComboBox, new Guid?(profileId));
                            // The path is the chosen folder, a separator string and the name typed
                            // into the progress dialog. Replace then maps one resource string in
                            // the path onto that same separator. The result is used both as a
                            // folder and, with the extension appended, as a file name.
                            exportPath = Binder.Concat(options.SelectedPath, ResourceKeys.GetString(1732), exportDialog.GetFileName());
                            exportPath = InstanceHolderEightySix.Replace(exportPath, ResourceKeys.GetString(3426), ResourceKeys.GetString(1732));
                            // The extension comes from the machine's export format. When it is
                            // empty, the overwrite check below is skipped, but the folder handling
                            // after it still runs.
                            extension = Machine.GetFileExtension(ContextCodeReader.GetExportFormat(StaticHolder21.GetMachine()));
                            if (!InstanceHolder1128.IsEmpty(extension))
                            {
                                // Only exportPath plus the extension is tested here. The folder of
                                // the same name is handled separately below, so both prompts can
                                // appear in one run.
                                if (InstanceHolder1198.FileExists(InstanceHolder1074.Concat(exportPath, extension)))
                                {
                                    // The array length and every slot index come from
                                    // ConstantTable. The parts are joined in slot order, so path
                                    // and extension sit side by side to show the full file name.
                                    string[] messageParts = StringArrayFactory.CreateStringArray(ConstantTable.GetInt(15260));
                                    messageParts[ConstantTable.GetInt(15264)] = SingletonHolder031.GetText();
                                    messageParts[ConstantTable.GetInt(15268)] = ResourceKeys.GetString(1272);
                                    messageParts[ConstantTable.GetInt(15272)] = InstanceHolder1212.GetNewLine();
                                    messageParts[ConstantTable.GetInt(15276)] = exportPath;
                                    messageParts[ConstantTable.GetInt(15280)] = extension;
                                    messageParts[ConstantTable.GetInt(15284)] = InstanceHolder1212.GetNewLine();
                                    messageParts[ConstantTable.GetInt(15288)] = InstanceHolder1212.GetNewLine();
                                    messageParts[ConstantTable.GetInt(15292)] = StaticHolder15.GetText();
                                    messageParts[ConstantTable.GetInt(15296)] = ResourceKeys.GetString(2107);
                                    overwriteAnswer = SingletonHolder127.Show(InstanceHolder072.Join(messageParts), InstanceHolderFiftySeven.GetCaption(), (MessageBoxButtons)ConstantTable.GetInt(15300), (MessageBoxIcon)ConstantTable.GetInt(15304));
                                    // Only this answer cancels; any other answer goes on to the
                                    // folder step.
                                    if ((int)overwriteAnswer == ConstantTable.GetInt(15308))
                                    {
                                        return;
                                    }
                                }
                            }
                            // An existing folder leads to three outcomes by answer: one answer
                            // empties it, one cancels, and any other keeps its contents and
                            // continues.
                            if (InstanceHolder1094.DirectoryExists(exportPath))
                            {
                                folderAnswer = SingletonHolder127.Show(FolderExistsText.Get(), ServiceHolder50.GetCaption(), (MessageBoxButtons)ConstantTable.GetInt(15312), (MessageBoxIcon)ConstantTable.GetInt(15316));
                                if ((int)folderAnswer == ConstantTable.GetInt(15320))
                                {
                                    try
                                    {
                                        // A failure to empty the folder is reported with the path
                                        // and ends the export before any job is built.
                                        BitmapFactory.EmptyFolder(exportPath);
                                    }
                                    catch (Exception ex)
                                    {
                                        deleteError = ex;
                                        BitmapFactory.ReportError(deleteError, InstanceHolder1074.Concat(SharedHolder09.GetText(), ResourceKeys.GetString(2321)), exportPath);
                                        return;
                                    }
                                }
                                else if ((int)folderAnswer == ConstantTable.GetInt(15324))
                                {
                                    // Cancelling here leaves the existing folder untouched.
                                    return;
                                }
                            }
                            else
                            {
                                // A missing folder is created here, and the returned DirectoryInfo
                                // is not used further. A failure is reported with the path and
                                // ends the method.
                                try
                                {
                                    DirectoryInfo createdFolder = HistoryLog.CreateFolder(exportPath);
                                }
                                catch (Exception ex)
                                {
                                    createError = ex;
                                    BitmapFactory.ReportError(createError, InstanceHolder1074.Concat(FolderErrorText.Get(), ResourceKeys.GetString(2321)), exportPath);
                                    return;
                                }
                            }
                            // Exposure checks run only for machines with exposure settings. They
                            // come after the folder step, so a refusal here leaves that folder
                            // already created or emptied.
                            if (ServiceHolder128.HasExposureSettings(StaticHolder21.GetMachine()))
                            {
                                exposure = new ExposureOptions(StaticHolder21.GetMachine());
                                try
                                {
                                    // Mask-image machines need an existing mask whose size equals
                                    // the machine resolution; other exposure machines load an
                                    // exposure file instead.
                                    if (ErrorReporter3.UsesMaskImage(StaticHolder21.GetMachine()))
                                    {
                                        // A missing mask only shows a message. The answer is not
                                        // read, and the export stops in every case.
                                        if (!StaticHolder21.GetMachine().HasMaskImage())
                                        {
                                            DialogResult missingMaskAnswer = SingletonHolder127.Show(LedgerBox.GetText(), InstanceHolder0844.GetCaption(), (MessageBoxButtons)ConstantTable.GetInt(15328), (MessageBoxIcon)ConstantTable.GetInt(15332));
                                            return;
                                        }
                                        maskImage = StaticHolder21.GetMachine().LoadMaskImage();
                                        // Width is compared with resolution X and height with
                                        // resolution Y, and both must match. Example: a mask 2560
                                        // wide by 1440 high on a machine with X 1920 and Y 1080
                                        // fails, and the message gets 1440, separator, 2560
                                        // against 1080, separator, 1920, height first in both.
                                        if (!(InstanceHolder0667.GetWidth(maskImage) == InstanceHolder0759.GetResolutionX(StaticHolder21.GetMachine()) && StaticHolder0263.GetHeight(maskImage) == InstanceHolder0177.GetResolutionY(StaticHolder21.GetMachine())))
                                        {
                                            maskSize = Holder46.Concat(StaticHolder0263.GetHeight(maskImage), ResourceKeys.GetString(3431), InstanceHolder0667.GetWidth(maskImage));
                                            machineSize = Holder46.Concat(InstanceHolder0177.GetResolutionY(StaticHolder21.GetMachine()), ResourceKeys.GetString(3431), InstanceHolder0759.GetResolutionX(StaticHolder21.GetMachine()));
                                            DialogResult sizeAnswer = SingletonHolder127.Show(PlannerBox.Format(InstanceHolder033.GetText(), maskSize, machineSize), InstanceHolder0844.GetCaption(), (MessageBoxButtons)ConstantTable.GetInt(15336), (MessageBoxIcon)ConstantTable.GetInt(15340));
                                            return;
                                        }
                                    }
                                    else if (!exposure.TryLoad(InstanceHolder1294.GetExposureFile(StaticHolder21.GetMachine())))
                                    {
                                        // An exposure file that fails to load is not an error: the
                                        // options fall back to defaults from StaticHolder0093 and
                                        // the export goes on.
                                        exposure.Reset(StaticHolder0093.GetDefaults());
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Any exception while loading mask or exposure data is
                                    // reported with exposure.Describe and stops the export.
                                    // Exposure is assigned before this try begins, so Describe has
                                    // an object to run on.
                                    exposureError = ex;
                                    BitmapFactory.ReportError(exposureError, InstanceHolder1074.Concat(StaticHolder042.GetText(), ResourceKeys.GetString(2321)), exposure.Describe(ConstantTable.GetInt(15344) != 0));
                                    return;
                                }
                            }
                            // Runs for every machine, with or without exposure settings. A name
                            // failing the Matches test against this resource string shows a
                            // message and ends the method, whatever the answer.
                            if (!InstanceHolder1346.Matches(InstanceHolderFiftyOne.GetName(StaticHolder21.GetMachine()), ResourceKeys.GetString(3434)))
                            {
                                DialogResult machineAnswer = SingletonHolder127.Show(InstanceHolder0962.GetText(), StaticHolder0983.GetCaption(), (MessageBoxButtons)ConstantTable.GetInt(15348), (MessageBoxIcon)ConstantTable.GetInt(15352));
                                return;
                            }
                            // Attachment transforms and scene settings are applied before the
                            // bounds are measured, so the sizes written to the job include them.
                            ExportBuilder.ApplyAttachmentTransforms();
                            Holder105.Apply(this, GetSceneSettings());
                            // Bounds cover only models passing IsStlPrintable, while the volume
                            // below sums models passing IsStlExportable, so the two values can
                            // describe different sets of models.
                            bounds = AmberRegistry.GetBounds(BoundsCalculator.Models.Where(DelegateCache.SelectionPredicates.IsStlPrintable));
                            string statusText = InstanceHolder11112.GetText();
                            string statusSeparator = ResourceKeys.GetString(3457);
                            // layerCount is passed by ref to the formatter only to build the
                            // status text. The job and the builder read the layer count from
                            // BadgeAnchor again.
                            layerCount = BadgeAnchor.GetLayerCount(this);
                            ShowStatus(Binder.Concat(statusText, statusSeparator, IntFormatter.Format(ref layerCount, ResourceKeys.GetString(3474))), (StatusLevel)ConstantTable.GetInt(15356));
                            job = SliceIndex.CreateJob();
                            JobSettingsSetter.Set(job, InstanceHolder0865.GetSettings(StaticHolder21.GetMachine()));
                            // Volume is the sum of MeasureStlVolume over the exportable models,
                            // divided by a float constant. With no exportable model the sum is 0,
                            // so the job gets 0.
                            SingletonHolder1333.SetVolume(job, BoundsCalculator.Models.Where(DelegateCache.SelectionPredicates.IsStlExportable).Sum(new Func<StlMesh, float>(DelegateCache.SelectionPredicates.MeasureStlVolume)) / ConstantTable.GetFloat(15360));
                            InstanceHolder1356.SetName(job, ResourceKeys.GetString(3487));
                            JobTextSetter.Set(job, ResourceKeys.GetString(2067));
                            // Each axis reads its size from the same bounds, so X, Y and Z all
                            // come from the one bounding box computed above.
                            SliceJob jobForX = job;
                            Vector3 sizeForX = VertexIndex.GetSize(bounds);
                            SingletonHolder122.SetSizeX(jobForX, sizeForX.X);
                            SliceJob jobForY = job;
                            Vector3 sizeForY = VertexIndex.GetSize(bounds);
                            SharedHolder02.SetSizeY(jobForY, sizeForY.Y);
                            SliceJob jobForZ = job;
                            Vector3 sizeForZ = VertexIndex.GetSize(bounds);
                            InstanceHolder0176.SetSizeZ(jobForZ, sizeForZ.Z);
                            ServiceHolder104.SetLayerCount(job, BadgeAnchor.GetLayerCount(this));
                            InstanceHolder096.SetDescription(job, ResourceKeys.GetString(3492));
                            JobCommentSetter.Set(job, ResourceKeys.GetString(3515));
                            // The extra file name is set only when more export files of the
                            // matching kind exist than the constant allows. Otherwise it is set to
                            // an empty string, so the job never keeps an earlier value.
                            if (HolderPair018.GetExportFiles(StaticHolder21.GetMachine()).Count(DelegateCache.SelectionPredicates.IsExportFileOfKind) > ConstantTable.GetInt(15364))
                            {
                                InstanceHolder12711.SetExtraFile(job, ResourceKeys.GetString(3540));
                            }
                            else
                            {
                                InstanceHolder12711.SetExtraFile(job, "");
                            }
                            InstanceHolder0323.SetMachineData(job, ServiceHolder122.GetMachineData(StaticHolder21.GetMachine()));
                            JobVersionSetter.Set(job, StaticHolder1362.GetVersion());
                            // Camera, redraw and capture run in a fixed order. The camera is
                            // updated with reset targets and the scene is drawn twice. Both images
                            // are then taken, and the camera update and double redraw are
                            // repeated.
                            SetExportMode(ConstantTable.GetInt(15368) != 0);
                            // cameraTarget is reset, copied into firstTarget, then reset again, so
                            // both arguments to UpdateCamera carry whatever value the resetter
                            // produces.
                            NullableVector3Resetter.ResetNullableVector3(ref cameraTarget);
                            Vector3? firstTarget = cameraTarget;
                            NullableVector3Resetter.ResetNullableVector3(ref cameraTarget);
                            UpdateCamera(firstTarget, cameraTarget, ConstantTable.GetInt(15372) != 0);
                            Redraw(ConstantTable.GetInt(15376) != 0);
                            Redraw(ConstantTable.GetInt(15380) != 0);
                            // Each capture reads its own arguments from ConstantTable. Each bitmap
                            // is handed to the builder and also kept in a local for the error
                            // report.
                            firstCapture = CaptureImage(ConstantTable.GetInt(15384), ConstantTable.GetInt(15388), ConstantTable.GetInt(15392) != 0);
                            secondCapture = CaptureImage(ConstantTable.GetInt(15396), ConstantTable.GetInt(15400), ConstantTable.GetInt(15404) != 0);
                            NullableVector3Resetter.ResetNullableVector3(ref cameraTarget);
                            Vector3? secondTarget = cameraTarget;
                            NullableVector3Resetter.ResetNullableVector3(ref cameraTarget);
                            UpdateCamera(secondTarget, cameraTarget, ConstantTable.GetInt(15408) != 0);
                            Redraw(ConstantTable.GetInt(15412) != 0);
                            Redraw(ConstantTable.GetInt(15416) != 0);
                            // The builder gets the slice width (resolution X) before its height
                            // (resolution Y), and secondCapture before firstCapture. Swapping
                            // either pair changes what the builder receives, since the types line
                            // up.
                            InstanceHolder0798.Register(new ExportBuilder(exportPath, BadgeAnchor.GetLayerCount(this), StaticHolder0302.GetSettings(SingletonHolder0212.GetProfile()), InstanceHolder0759.GetResolutionX(StaticHolder21.GetMachine()), InstanceHolder0177.GetResolutionY(StaticHolder21.GetMachine()), ProfileValueReader.Get(SingletonHolder0212.GetProfile()), YewSentinel.Get(SingletonHolder0212.GetProfile()), ServiceHolder128.HasExposureSettings(StaticHolder21.GetMachine()), MenuItem.Get(SingletonHolder0212.GetProfile()), exportDialog.GetExportSettings(), job, this, ConstantTable.GetInt(15420) != 0, secondCapture, firstCapture));
                            // The UI switches into the running state only after the builder is
                            // registered. The button, progress bar and cancel button values all
                            // come from ConstantTable.
                            SingletonHolder1183.SetEnabled(exportButton, ConstantTable.GetInt(15424) != 0);
                            Checker.SetVisible(progressBar, ConstantTable.GetInt(15428) != 0);
                            InstanceHolder0569.SetValue(progressBar, ConstantTable.GetInt(15432));
                            Checker.SetVisible(exportButton, ConstantTable.GetInt(15436) != 0);
                            Checker.SetVisible(cancelExportButton, ConstantTable.GetInt(15440) != 0);
                            // When SingletonHolder1212 is active, a flag is set on the export
                            // returned by CurrentExport.Get() right after registration, along with
                            // a flag on Sentinel079.
                            if (SingletonHolder1212.IsActive())
                            {
                                Sentinel012.SetFlag(CurrentExport.Get(), ConstantTable.GetInt(15444) != 0);
                                Sentinel079.SetFlag(ConstantTable.GetInt(15448) != 0);
                            }
                            // Every model in BoundsCalculator.Models gets the mesh flag, not only
                            // the printable or exportable ones used for bounds and volume.
                            modelEnumerator = InstanceHolder0453.GetEnumerator(BoundsCalculator.Models);
                            try
                            {
                                while (InstanceHolder070.MoveNext(ref modelEnumerator))
                                {
                                    model = InstanceHolder046.GetCurrent(ref modelEnumerator);
                                    MeshFlagSetter.Set(model, ConstantTable.GetInt(15452) != 0);
                                }
                            }
                            finally
                            {
                                // The enumerator is a struct advanced by ref, so Dispose runs on
                                // that same local in finally, even if setting a flag throws.
                                modelEnumerator.Dispose();
                            }
                            // SettingsProvider001 is started before the ContourTable dialog is
                            // shown. The dialog result is not read, and the method returns.
                            SingletonHolder1164.Start(new SettingsProvider001(this));
                            DialogResult progressResult = SharedHolder003.Show(ContourTable.GetDialog());
                            return;
                        }
                    }
                }
                else
                {
                    // The stop branch resets the export button and progress bar first. It then
                    // calls StopExport only if CurrentExport still returns an export after those
                    // UI calls.
                    SingletonHolder1183.SetEnabled(exportButton, ConstantTable.GetInt(15456) != 0);
                    Checker.SetVisible(progressBar, ConstantTable.GetInt(15460) != 0);
                    if (CurrentExport.Get() != null)
                    {
                        CurrentExport.Get().StopExport();
                    }
                }
            }
            catch (Exception ex)
            {
                // The array holds this and every local, filled in declaration order, with its size
                // and indices taken from ConstantTable. Locals the method never reached hold their
                // defaults, and modelEnumerator goes in as a boxed copy.
                object[] state = ObjectArrayFactory.CreateArray(ConstantTable.GetInt(15464));
                state[ConstantTable.GetInt(15468)] = this;
                state[ConstantTable.GetInt(15472)] = options;
                state[ConstantTable.GetInt(15476)] = exportDialog;
                state[ConstantTable.GetInt(15480)] = dialogResult;
                state[ConstantTable.GetInt(15484)] = profileId;
                state[ConstantTable.GetInt(15488)] = exportPath;
                state[ConstantTable.GetInt(15492)] = extension;
                state[ConstantTable.GetInt(15496)] = bounds;
                state[ConstantTable.GetInt(15500)] = job;
                state[ConstantTable.GetInt(15504)] = firstCapture;
                state[ConstantTable.GetInt(15508)] = secondCapture;
                state[ConstantTable.GetInt(15512)] = noProfileId;
                state[ConstantTable.GetInt(15516)] = overwriteAnswer;
                state[ConstantTable.GetInt(15520)] = folderAnswer;
                state[ConstantTable.GetInt(15524)] = deleteError;
                state[ConstantTable.GetInt(15528)] = createError;
                state[ConstantTable.GetInt(15532)] = exposure;
                state[ConstantTable.GetInt(15536)] = maskImage;
                state[ConstantTable.GetInt(15540)] = maskSize;
                state[ConstantTable.GetInt(15544)] = machineSize;
                state[ConstantTable.GetInt(15548)] = exposureError;
                state[ConstantTable.GetInt(15552)] = layerCount;
                state[ConstantTable.GetInt(15556)] = cameraTarget;
                state[ConstantTable.GetInt(15560)] = modelEnumerator;
                state[ConstantTable.GetInt(15564)] = model;
                ErrorReporter.Report(ex, state);
                // The bare throw rethrows the same exception with its stack trace after reporting,
                // so callers still see the failure.
                throw;
            }
        }
    }
}
