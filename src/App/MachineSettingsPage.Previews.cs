/*
 * Rebuilds the page's preview area from the current control values. RefreshPreviews runs one fixed
 * sequence: it reloads the logo, sets check-box and tool tip state from the object
 * ControlAccessor.Call returns for this page, applies exposure values, fills the slice and
 * material labels, optionally shows an image from the path text box, then renders a top and a
 * bottom bitmap through valvivo.fsettings.Machine.RenderPreview. Two event handlers rebuild the
 * logo with the same CreateLogo call as LoadLogo, each with its own constant arguments. Every
 * method reports failures through ErrorReporter and then rethrows, so callers still see the
 * original exception.
 */
#region

using System;
using System.Drawing;
using System.Windows.Forms;
using valvivo;

#endregion

namespace App
{
    public sealed partial class MachineSettingsPage : BaseForm
    {
        #region public methods

        /// <summary>
        /// Any exception from the steps below, including one from LoadLogo, goes to
        /// ErrorReporter.ReportMethodError along with whatever intermediate values exist at that
        /// point, then is rethrown. Nothing is rolled back, so controls already changed keep their
        /// new state.
        /// </summary>
        public void RefreshPreviews() //Updates Preview
        {
            // These are declared before the try so the catch block can pass them to the error
            // report. Each stays null or default until its step runs, so a null in a report shows
            // how far the refresh got.
            Bitmap topPreview = null;
            Bitmap bottomPreview = null;
            ExposureOptions exposureOptions = null;
            Bitmap customImage = null;
            Exception imageError = null;
            valvivo.fsettings.SliceFormat sliceFormat = default(valvivo.fsettings.SliceFormat);
            try
            {
                LoadLogo();
                // Records whether the image-path branch ran, so the fallback flag below is applied
                // only when it did not.
                bool imagePathShown = false;
                // Both checks on the path from ControlAccessor must pass before autoSaveCheckBox
                // gets the 76508 flag and the tool tip shows that path. Otherwise the 76512 flag
                // is used instead.
                if (!InstanceHolder1128.Call(AlignmentGuide.Invoke(ControlAccessor.Call(this))))
                {
                    if (InstanceHolder1198.Call(ControlAccessor.Call(this).GetImagePath()))
                    {
                        SingletonHolder0032.Invoke(autoSaveCheckBox, ConstantTable.GetInt32(76508) != 0);
                        Aspen.Invoke(mainToolTip, autoSaveCheckBox,
                            ControlAccessor.Call(this).GetImagePath());
                        imagePathShown = true;
                    }
                }
                if (!imagePathShown)
                    SingletonHolder0032.Invoke(autoSaveCheckBox, ConstantTable.GetInt32(76512) != 0);
                StaticHolder1233.Invoke(rotateTextBox, SharedHolder1252.Invoke(flipImageCheckBox));
                StaticHolder1233.Invoke(flipHorizontalTextBox, SharedHolder1252.Invoke(flipImageCheckBox));
                // exposureOptions is created only inside this branch, so it remains null in an
                // error report when InstanceHolder0803 returns false. When the override is
                // enabled, its value is applied after the options value, so it is the last value
                // ApplyExposure receives.
                if (InstanceHolder0803.Invoke(ControlAccessor.Call(this)))
                {
                    exposureOptions = new ExposureOptions(ControlAccessor.Call(this));
                    if (exposureOptions.IsAvailable(ConstantTable.GetInt32(76516) != 0))
                        ApplyExposure(exposureOptions.GetValue(ConstantTable.GetInt32(76520) != 0));
                    if (ControlAccessor.Call(this).IsOverrideEnabled())
                        if (ControlAccessor.Call(this).IsOverrideEnabled())
                            ApplyExposure(ControlAccessor.Call(this).GetOverrideValue());
                }
                // The label text is built by Binder.Call from the Holder563 result, resource
                // string 1272 and a value taken from the page object.
                InstanceHolder0877.Invoke(sliceInfoLabel,
                    Binder.Call(Holder563.Call(),
                        ResourceKeys.GetString(1272),
                        InstanceHolder1373.Invoke(ControlAccessor.Call(this))));
                StaticHolder1233.Invoke(hostBox, SharedHolder1252.Invoke(enableLiftCheckBox));
                StaticHolder1233.Invoke(liftSpeedTextBox, SharedHolder1252.Invoke(enableLiftCheckBox));
                StaticHolder1233.Invoke(exposureTextBox, SharedHolder1252.Invoke(enableLiftCheckBox));
                // previewPictureBox first gets the 76524 flag. The inner try then replaces it with
                // 76528 when the custom image loads, or with 76532 when loading throws.
                SingletonHolder0032.Invoke(previewPictureBox, ConstantTable.GetInt32(76524) != 0);
                // The inner try keeps a bad custom image path from aborting the rest of the
                // refresh. The exception is kept in imageError, which reaches ErrorReporter only
                // if a later step fails.
                try
                {
                    if (!InstanceHolder1128.Call(TextSource.Invoke(imagePathTextBox)))
                        if (InstanceHolder1198.Call(TextSource.Invoke(imagePathTextBox)))
                        {
                            // customImage is assigned before it is put into previewPictureBox, so
                            // a failure in the calls that follow still leaves it available to the
                            // outer error report.
                            customImage =
                                Holder232.Invoke(SupportModule12.Call(TextSource.Invoke(imagePathTextBox)));
                            SingletonHolder1045.Invoke(previewPictureBox, customImage);
                            SingletonHolder0032.Invoke(previewPictureBox, ConstantTable.GetInt32(76528) != 0);
                        }
                }
                catch (Exception ex)
                {
                    imageError = ex;
                    SingletonHolder0032.Invoke(previewPictureBox, ConstantTable.GetInt32(76532) != 0);
                }
                // When SupportModule47 returns false, sliceFormat keeps its default and the check
                // boxes and material controls below are left as they were.
                if (SupportModule47.Call(this))
                {
                    sliceFormat =
                        SliceFormatCaster.ToSliceFormat(InstanceHolder0765.Invoke(languageCombo));
                    InstanceHolder0877.Invoke(materialLabel, valvivo.fsettings.Machine.GetMaterialText(sliceFormat));
                    InstanceHolder0877.Invoke(machineLabel, valvivo.fsettings.Machine.GetMachineText(sliceFormat));
                    // Any of the three slice formats read from ConstantTable selects the first set
                    // of four flags. Every other format selects the second set.
                    if ((int) sliceFormat == ConstantTable.GetInt32(76536) ||
                        (int) sliceFormat == ConstantTable.GetInt32(76540) ||
                        (int) sliceFormat == ConstantTable.GetInt32(76544))
                    {
                        SingletonHolder0032.Invoke(topLiftCheckBox, ConstantTable.GetInt32(76548) != 0);
                        SingletonHolder0032.Invoke(bottomLiftCheckBox, ConstantTable.GetInt32(76552) != 0);
                        SingletonHolder0032.Invoke(checkUpdatesCheck, ConstantTable.GetInt32(76556) != 0);
                        SingletonHolder0032.Invoke(bottomFlipCheckBox, ConstantTable.GetInt32(76560) != 0);
                    }
                    else
                    {
                        SingletonHolder0032.Invoke(topLiftCheckBox, ConstantTable.GetInt32(76564) != 0);
                        SingletonHolder0032.Invoke(bottomLiftCheckBox, ConstantTable.GetInt32(76568) != 0);
                        SingletonHolder0032.Invoke(checkUpdatesCheck, ConstantTable.GetInt32(76572) != 0);
                        SingletonHolder0032.Invoke(bottomFlipCheckBox, ConstantTable.GetInt32(76576) != 0);
                    }
                    // Branches on whether InstanceHolder0818 returns zero for the material text
                    // that GetMaterialText has just written. The result picks one of two flag sets
                    // for the four material controls.
                    if (InstanceHolder0818.Invoke(TextSource.Invoke(materialLabel)) == 0)
                    {
                        SingletonHolder0032.Invoke(materialNameTextBox, ConstantTable.GetInt32(76580) != 0);
                        SingletonHolder0032.Invoke(materialLabel, ConstantTable.GetInt32(76584) != 0);
                        SingletonHolder0032.Invoke(resinLabel, ConstantTable.GetInt32(76588) != 0);
                        SingletonHolder0032.Invoke(materialImageBox, ConstantTable.GetInt32(76592) != 0);
                    }
                    else
                    {
                        SingletonHolder0032.Invoke(materialNameTextBox, ConstantTable.GetInt32(76596) != 0);
                        SingletonHolder0032.Invoke(materialLabel, ConstantTable.GetInt32(76600) != 0);
                        SingletonHolder0032.Invoke(resinLabel, ConstantTable.GetInt32(76604) != 0);
                        SingletonHolder0032.Invoke(materialImageBox, ConstantTable.GetInt32(76608) != 0);
                    }
                }
                // The result of CedarRegistry on topImageBox goes to ImageDisposer before the new
                // bitmap is rendered and assigned. The same pattern repeats for bottomImageBox.
                if (CedarRegistry.Invoke(topImageBox) != null)
                    ImageDisposer.Invoke(CedarRegistry.Invoke(topImageBox));
                // The top preview passes two fixed flags from ConstantTable in the positions where
                // the bottom render passes values from topLiftCheckBox and bottomLiftCheckBox. The
                // numeric arguments come from the same controls, in the same order, for both
                // renders.
                topPreview = valvivo.fsettings.Machine.RenderPreview(
                    HolderPair124.Invoke(topImageBox),
                    ConstantTable.GetInt32(76612) != 0,
                    ConstantTable.GetInt32(76616) != 0,
                    (float) InstanceHolder10412.Call(SingletonHolder088.Invoke(heightUpDown)),
                    (float) InstanceHolder10412.Call(SingletonHolder088.Invoke(marginTop)),
                    InstanceHolder0454.Call(SingletonHolder088.Invoke(bottomExposureTime)),
                    InstanceHolder0454.Call(SingletonHolder088.Invoke(bottomLayerCount)),
                    InstanceHolder423.Invoke(ControlAccessor.Call(this)),
                    (float) InstanceHolder10412.Call(SingletonHolder088.Invoke(layerHeight)),
                    (float) InstanceHolder10412.Call(SingletonHolder088.Invoke(exposureTime)),
                    (float) InstanceHolder10412.Call(SingletonHolder088.Invoke(liftDistance)),
                    (float) InstanceHolder10412.Call(SingletonHolder088.Invoke(liftSpeed)),
                    (float) InstanceHolder10412.Call(SingletonHolder088.Invoke(contrastLevel)),
                    (float) InstanceHolder10412.Call(SingletonHolder088.Invoke(brightnessLevel)),
                    (int) InstanceHolder0743.Invoke(ControlAccessor.Call(this)),
                    ConstantTable.GetInt32(76620) != 0,
                    ConstantTable.GetInt32(76624) != 0,
                    ConstantTable.GetValue(76628));
                // ServiceHolder11 receives a value derived from the new bitmap before the bitmap
                // itself is assigned to the box and its size mode is set.
                ServiceHolder11.Invoke(topImageBox,
                    InstanceHolder0667.Invoke(topPreview));
                SingletonHolder1045.Invoke(topImageBox, topPreview);
                Holder022.Invoke(topImageBox,
                    (PictureBoxSizeMode) ConstantTable.GetInt32(76632));
                if (CedarRegistry.Invoke(bottomImageBox) != null)
                    ImageDisposer.Invoke(CedarRegistry.Invoke(bottomImageBox));
                // This render reads topLiftCheckBox, bottomLiftCheckBox and checkUpdatesCheck. The
                // slice-format block above passes those same controls to SingletonHolder0032, so
                // moving this render above that block could change what it receives.
                bottomPreview = valvivo.fsettings.Machine.RenderPreview(
                    HolderPair124.Invoke(bottomImageBox),
                    SharedHolder1252.Invoke(topLiftCheckBox),
                    SharedHolder1252.Invoke(bottomLiftCheckBox),
                    (float) InstanceHolder10412.Call(SingletonHolder088.Invoke(heightUpDown)),
                    (float) InstanceHolder10412.Call(SingletonHolder088.Invoke(marginTop)),
                    InstanceHolder0454.Call(SingletonHolder088.Invoke(bottomExposureTime)),
                    InstanceHolder0454.Call(SingletonHolder088.Invoke(bottomLayerCount)),
                    InstanceHolder423.Invoke(ControlAccessor.Call(this)),
                    (float) InstanceHolder10412.Call(SingletonHolder088.Invoke(layerHeight)),
                    (float) InstanceHolder10412.Call(SingletonHolder088.Invoke(exposureTime)),
                    (float) InstanceHolder10412.Call(SingletonHolder088.Invoke(liftDistance)),
                    (float) InstanceHolder10412.Call(SingletonHolder088.Invoke(liftSpeed)),
                    (float) InstanceHolder10412.Call(SingletonHolder088.Invoke(contrastLevel)),
                    (float) InstanceHolder10412.Call(SingletonHolder088.Invoke(brightnessLevel)),
                    (int) InstanceHolder0743.Invoke(ControlAccessor.Call(this)),
                    ConstantTable.GetInt32(76636) != 0,
                    SharedHolder1252.Invoke(checkUpdatesCheck), ConstantTable.GetValue(76640));
                ServiceHolder11.Invoke(bottomImageBox,
                    InstanceHolder0667.Invoke(bottomPreview));
                SingletonHolder1045.Invoke(bottomImageBox, bottomPreview);
                Holder022.Invoke(bottomImageBox,
                    (PictureBoxSizeMode) ConstantTable.GetInt32(76644));
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportMethodError(ex, this,
                    topPreview,
                    bottomPreview,
                    exposureOptions,
                    customImage,
                    imageError,
                    sliceFormat);
                // A bare throw keeps the original stack trace after the report is made.
                throw;
            }
        }

        /// <summary>
        /// Sets logoPictureBox from CreateLogo using the 76648 group of constants. RefreshPreviews
        /// calls this inside its own try, so a failure here is reported twice before it reaches the
        /// caller: first by ReportGetError, then by ReportMethodError.
        /// </summary>
        private void LoadLogo()
        {
            try
            {
                SingletonHolder1045.Invoke(logoPictureBox,
                    ControlAccessor.Call(this).CreateLogo(
                        ConstantTable.GetInt32(76648),
                        ConstantTable.GetInt32(76652) != 0,
                        ConstantTable.GetInt32(76656) != 0));
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Event handler that repeats the LoadLogo call with the 76660 group of constants. On
        /// failure it reports the sender and event arguments along with the page, then rethrows to
        /// the event source.
        /// </summary>
        private void OnLogoLoaded(object sender, EventArgs e)
        {
            try
            {
                SingletonHolder1045.Invoke(logoPictureBox,
                    ControlAccessor.Call(this).CreateLogo(
                        ConstantTable.GetInt32(76660),
                        ConstantTable.GetInt32(76664) != 0,
                        ConstantTable.GetInt32(76668) != 0));
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Works like OnLogoLoaded but uses the 76672 constants, so each of the three logo paths
        /// passes its own arguments to CreateLogo.
        /// </summary>
        private void OnSettingsChanged(object sender, EventArgs e)
        {
            try
            {
                SingletonHolder1045.Invoke(logoPictureBox,
                    ControlAccessor.Call(this).CreateLogo(
                        ConstantTable.GetInt32(76672),
                        ConstantTable.GetInt32(76676) != 0,
                        ConstantTable.GetInt32(76680) != 0));
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        #endregion
    }
}
