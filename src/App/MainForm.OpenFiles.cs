/*
 * Loads files picked in an open dialog into the form's scene, one background job per file.
 * OpenSelectedFiles gathers the chosen paths, clears the scene when asked to, and hands each path
 * to ProcessFile. ProcessFile screens the file, builds a job object for its extension, and either
 * starts loadWorker with it or queues it in pendingJobs. Batch mode is switched on by LoadSettings
 * with a scale factor and a filter suffix; it changes both the file order and the job type, and
 * OpenSelectedFiles switches it off after one batch. The remaining handlers each forward an event
 * to one form method, reporting and rethrowing any exception.
 */
namespace App {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.IO;
    using System.Windows.Forms;

    public sealed partial class MainForm : Form {

		/// <summary>
		/// Shows the open dialog and passes each chosen path to ProcessFile; nothing happens if the
		/// dialog is cancelled. The filter index is read from and written back to the shared
		/// holder, so the dialog reopens on the last filter used.
		/// </summary>
		public void OpenSelectedFiles(bool addToScene) {
            string[] fileNames = null;
            List<string> regularFiles = null, suffixFiles = null;
            string[] batchFiles = null;
            int batchIndex = 0;
            string batchFile = null;
            List<string>.Enumerator regularEnumerator = default(List<string>.Enumerator);
            string regularFile = null;
            List<string>.Enumerator suffixEnumerator = default(List<string>.Enumerator);
            string suffixFile = null;
            string[] files = null;
            int index = 0;
            string file = null;
            try {
                this.SetToolMode(BoundsCalculator.ToolMode.None);
                this.openDialog.FileName = "";
                this.openDialog.FilterIndex = SharedHolder47.Get().OpenFilterIndex;
				if (this.openDialog.ShowDialog() == DialogResult.OK) {
					SharedHolder47.Get().OpenFilterIndex = this.openDialog.FilterIndex;
					// With addToScene false, the scene is emptied and the bounds recalculated
					// before any file loads. This happens only when at least one file was chosen,
					// so an OK with no selection keeps the current scene.
					if (!addToScene) {
						if (this.openDialog.FileNames.Length != 0) {
							this.LoadObjects();
							this.ResetScene();
							BoundsCalculator.Instance.Clear();
							BoundsCalculator.Instance.Update();
						}
					}
					fileNames = this.openDialog.FileNames;
					// Batch mode splits the files in two and keeps dialog order within each group:
					// names without the suffix go first, names containing it after. With suffix
					// "_x", picking b_x.stl and a.stl processes a.stl, then b_x.stl. Contains is
					// an ordinal, case-sensitive substring test, and an empty suffix matches every
					// name.
					if (this.isBatchMode) {
						regularFiles = new List<string>();
						suffixFiles = new List<string>();
						batchFiles = fileNames;
						for (batchIndex = 0; batchIndex < batchFiles.Length; batchIndex += 1) {
							batchFile = batchFiles[batchIndex];
							if (batchFile.Contains(this.filterSuffix)) {
								suffixFiles.Add(batchFile);
							} else {
								regularFiles.Add(batchFile);
							}
						}
						regularEnumerator = regularFiles.GetEnumerator();
						try {
							while (regularEnumerator.MoveNext()) {
								regularFile = regularEnumerator.Current;
								this.ProcessFile(regularFile);
							}
						} finally {
							regularEnumerator.Dispose();
						}
						suffixEnumerator = suffixFiles.GetEnumerator();
						try {
							while (suffixEnumerator.MoveNext()) {
								suffixFile = suffixEnumerator.Current;
								this.ProcessFile(suffixFile);
							}
						} finally {
							suffixEnumerator.Dispose();
						}
						// The flag is cleared only after both loops because ProcessFile reads it
						// for each file to pick the batch job type. The next open then runs
						// normally unless LoadSettings sets it again.
						this.isBatchMode = false;
						return;
					}
					files = fileNames;
					for (index = 0; index < files.Length; index += 1) {
						file = files[index];
						this.ProcessFile(file);
					}
				}
			} catch (Exception ex) {
				// The report carries every local, so on failure it shows how far the loops had
				// got; the exception is then rethrown to the caller.
				ErrorReporter.ReportError(ex, new object[] { this, addToScene, fileNames, regularFiles, suffixFiles, batchFiles, batchIndex, batchFile, regularEnumerator, regularFile, suffixEnumerator, suffixFile, files, index, file });
				throw;
			}
		}

		/// <summary>
		/// Screens one path, then either starts the load worker on a job for it or queues that job.
		/// Every refusal shows a message, or follows a cancelled options dialog, and returns
		/// without starting anything.
		/// </summary>
		public void ProcessFile(string path) {
            FileInfo fileInfo = null;
            string fileExtension = null;
            string[] validFileExtensions = null;
            MotionConfig job = null;
            OptionsDialog amfDialog = null;
            WrlOptionsDialog wrlDialog = null;
            SvgOptionsDialog svgDialog = null;
            long megabytes = 0;
            DialogResult result = default(DialogResult);
            try {
                this.PrepareForLoad();
                fileInfo = new FileInfo(path);
                // Lower-casing the extension makes the list check and the branch comparisons below
                // case-insensitive, as long as the listed strings are themselves lower case.
                fileExtension = fileInfo.Extension.ToLower();
				validFileExtensions = new string[] {
					ResourceKeys.GetString(2365),
					ResourceKeys.GetString(2374),
					ResourceKeys.GetString(2383),
					ResourceKeys.GetString(2392),
					ResourceKeys.GetString(2412),
					ResourceKeys.GetString(2421),
					ResourceKeys.GetString(2430),
					ResourceKeys.GetString(2401),
					SingletonHolder140.Get()
				};
				if (!validFileExtensions.Contains(fileExtension)) {
                    DialogResult unsupportedResult = MessageBox.Show(string.Concat(InstanceHolder13010.Get(), ResourceKeys.GetString(1272), fileInfo.Extension), InstanceHolder0844.Get(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				if (fileInfo.Length == 0) {
                    DialogResult emptyResult = MessageBox.Show(string.Concat(EmptyFileText.Get(), ResourceKeys.GetString(1272), fileInfo.Name), InstanceHolder0844.Get(), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				// Files over 50,000,000 bytes are refused only when both holder values call for
				// it. The message offers OK and Cancel, but the method returns whichever one is
				// pressed.
				if (fileInfo.Length > 50000000) {
					if ((int)StaticHolder096.Get() == (int)DialogResult.Cancel) {
						if (SingletonHolder138.Get()) {
							DialogResult sizeLimitResult = MessageBox.Show(string.Concat(new object[] { Xanthium.Get(), ResourceKeys.GetString(1744), fileInfo.Length, ResourceKeys.GetString(2450) }), SizeLimitCaption.Get(), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
							return;
						}
					}
				}
				// If no branch below matches, the job stays ToolHead.Current.
				job = ToolHead.Current;
				if (fileExtension == SingletonHolder140.Get()) {
                    // Only this extension gets PrepareStlFile before its job is built.
                    this.PrepareStlFile(path);
					job = new BinaryStlJob(path);
				} else if (fileExtension == ResourceKeys.GetString(2365)) {
                    job = new AsciiStlJob(path);
				} else if (fileExtension == ResourceKeys.GetString(2401)) {
                    job = new ObjJob(path);
				} else if (fileExtension == ResourceKeys.GetString(2374)) {
                    job = new PlyJob(path);
				} else if (fileExtension == ResourceKeys.GetString(2392)) {
                    job = new OffJob(path, false);
				} else if (fileExtension == ResourceKeys.GetString(2430)) {
                    job = new GtsJob(path);
				} else if (fileExtension == ResourceKeys.GetString(2412)) {
                    // The three formats with option dialogs build their job from the dialog
                    // values; cancelling a dialog skips the file without queuing anything.
                    amfDialog = new OptionsDialog(this, path);
					if (amfDialog.ShowDialog() == DialogResult.OK) {
                        job = new AmfJob(path, amfDialog.GetValue1(), amfDialog.GetValue2(), amfDialog.GetValue3(), amfDialog.GetValue4(), amfDialog.GetValue5(), amfDialog.GetValue6());
					} else {
						return;
					}
				} else if (fileExtension == ResourceKeys.GetString(2421)) {
                    wrlDialog = new WrlOptionsDialog(this, path);
					if (wrlDialog.ShowDialog() == DialogResult.OK) {
                        job = new WrlJob(path, wrlDialog.GetValue1(), wrlDialog.GetValue2(), wrlDialog.GetValue3(), wrlDialog.GetValue4(), wrlDialog.GetValue5());
					} else {
						return;
					}
				} else if (fileExtension == ResourceKeys.GetString(2383)) {
                    svgDialog = new SvgOptionsDialog(this);
					if (svgDialog.ShowDialog() == DialogResult.OK) {
                        job = new SvgJob(path, svgDialog.GetValue());
					} else {
						return;
					}
				}
				// In batch mode the job is replaced by an AsciiStlJob carrying the filter suffix
				// and scale factor, whatever the extension. Any options dialog has already been
				// shown by this point.
				if (this.isBatchMode) {
                    job = new AsciiStlJob(path, this.filterSuffix, this.scaleFactor);
				}
				// Files over 10,000,000 bytes ask for confirmation with the size in whole
				// megabytes: 23,456,789 bytes gives 23.456789, truncated to 23. The prompt also
				// appears for files that passed the 50,000,000 check.
				if (fileInfo.Length > 10000000) {
                    megabytes = (long)(fileInfo.Length / 1000000.0);
					result = MessageBox.Show(string.Concat(SingletonHolder0344.Get(), fileInfo.Name, megabytes.ToString()), LargeFileCaption.Get(), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
					if (result == DialogResult.No) {
						return;
					}
				}
				// While the worker is busy the job is queued rather than started, so only one load
				// runs at a time.
				if (this.loadWorker.IsBusy) {
                    this.pendingJobs.Enqueue(job);
					return;
				}
                // Loading state is set only where a job starts, so a refused or queued file does
                // not set it, and the worker's completion clears it.
                this.SetLoadingState(true);
                this.SetStatus(InstanceHolder0087.Get());
				// The bar is shown and reset to zero before the worker starts, so progress from a
				// previous load is not displayed.
				this.progressBar.Visible = true;
				this.progressBar.Value = 0;
				this.loadWorker.RunWorkerAsync(job);
				DebugLogger.Log(string.Concat(ResourceKeys.GetString(2463), InstanceHolderFiftyNine.Get(RuntimeInfo.Get())));
			} catch (Exception ex) {
				ErrorReporter.ReportError(ex, new object[] { this, path, fileInfo, fileExtension, validFileExtensions, job, amfDialog, wrlDialog, svgDialog, megabytes, result });
				throw;
			}
		}

		/// <summary>
		/// Like the handlers below, it forwards to one form method and passes the sender and event
		/// arguments to ErrorReporter before rethrowing. Each Alt handler calls the same method as
		/// its partner.
		/// </summary>
		void HandleRunRequest(object sender, EventArgs e) {
            try {
                this.ShowSaveDialog();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

		void HandleRunRequestAlt(object sender, EventArgs e) {
            try {
                this.ShowSaveDialog();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

		void HandleRefreshRequest(object sender, EventArgs e) {
            try {
                this.SetBusy();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

		/// <summary>
		/// OK stores the scale factor and filter suffix and arms batch mode, which the next
		/// OpenSelectedFiles consumes; Cancel leaves all three unchanged.
		/// </summary>
		void LoadSettings(object sender, EventArgs e) {
            SettingsDialog2 optionsDialog = null;
            try {
                optionsDialog = new SettingsDialog2(this);
				if (optionsDialog.ShowDialog() == DialogResult.OK) {
                    scaleFactor = optionsDialog.GetScaleFactor();
					filterSuffix = optionsDialog.GetFilterSuffix();
					isBatchMode = true;
					this.SetBusy();
				}
			} catch (Exception ex) {
                // The dialog is passed as well, so the report shows whether it had been created
                // before the failure.
                ErrorReporter.ReportHandlerErrorWithDialog(ex, this, sender, e, optionsDialog);
                throw;
            }
        }

		void HandleClearRequest(object sender, EventArgs e) {
            try {
                this.ConfirmClose();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

		void HandleClearRequestAlt(object sender, EventArgs e) {
            try {
                this.ConfirmClose();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

		void HandleSaveRequest(object sender, EventArgs e) {
            try {
                this.SaveToFile();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

		void HandleSaveRequestAlt(object sender, EventArgs e) {
            try {
                this.SaveToFile();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

		void HandleExportRequest(object sender, EventArgs e) {
            try {
                this.SaveAsCopy();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

		void HandleResetRequest(object sender, EventArgs e) {
            try {
                this.SaveWithValidation();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

		void HandleCancelRequest(object sender, EventArgs e) {
            try {
                this.ExportPages();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

		void HandleCancelRequestAlt(object sender, EventArgs e) {
            try {
                this.ExportPages();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }
    }
}
