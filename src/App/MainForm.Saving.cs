/*
 * The MainForm's save, export, close and reload flows are kept here, and they share the fields
 * saveDialog, keepFileName and closeAfterSave with the CameraState models and change tracker.
 * Several methods first check a count (models, layers or tracked changes) and stop after a
 * SingletonHolder127 prompt when it is zero. Others set up saveDialog through helper calls, show
 * it with InstanceHolder11610, then pass an empty string to RavenNode with it. Each method wraps
 * its body in try/catch, hands the exception and its locals to an ErrorReporter method, and
 * rethrows.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using OpenTK;
using valvivo.objects;

namespace App
{
	public sealed partial class MainForm : Form
	{
		private void ShowSaveDialog()
		{
			// dialog starts null, so if PrepareDialog or the constructor throws, the reporter
			// receives null for it.
			ExportDialog dialog = null;
			try {
				PrepareDialog();
				dialog = new ExportDialog(this);
				DialogResult result = SharedHolder003.Invoke(dialog);
				RefreshView(ConstantTable.Value(12432) != 0);
			} catch(Exception ex) {
				ErrorReporter.ReportSetError(ex, this, dialog);
				throw;
			}
		}

		/// <summary>
		/// With no tracked changes the scene reloads at once. Otherwise the prompt's answer
		/// decides: one answer shows saveDialog, and only a matching result sets keepFileName. A
		/// reload follows when keepFileName is set or the answer equals the 12460 entry, and the
		/// 12464 answer returns before the camera update.
		/// </summary>
		private void ExportPages()
		{
			DialogResult answer = default(DialogResult);
			Vector3? center = null;
			try {
				SetViewMode((CameraState.ViewMode)ConstantTable.Value(12436));
				if (CameraState.Changes.ChangeCount() == 0)
				{
					LoadObjects();
					ResetView();
					// LoadObjects has just installed a new ChangeTracker, so this Clear and Reset
					// act on that new tracker.
					CameraState.Changes.Clear();
					CameraState.Changes.Reset();
				}
				else
				{
					answer = SingletonHolder127.Call(InstanceHolder0198.Call(), BufferPool.Call(), (MessageBoxButtons)ConstantTable.Value(12440), (MessageBoxIcon)ConstantTable.Value(12444));
					if ((int)answer == ConstantTable.Value(12448))
					{
						if ((int)InstanceHolder11610.Invoke(saveDialog) == ConstantTable.Value(12452))
							keepFileName = ConstantTable.Value(12456) != 0;
					}
					// Once the project is saved, the new scene goes on as it does without saving.
					if (keepFileName || (int)answer == ConstantTable.Value(12460))
					{
						// keepFileName is a field and persists between calls, so clearing it here
						// makes the next prompt start from false.
						keepFileName = false;
						LoadObjects();
						ResetView();
						CameraState.Changes.Clear();
						CameraState.Changes.Reset();
					}
					else if ((int)answer == ConstantTable.Value(12464))
					{
						return;
					}
				}
				// target takes center's value after the first reset, then center is reset again
				// before both go to UpdateCamera.
				NullableVector3Resetter.ResetNullableVector3(ref center);
				Vector3? target = center;
				NullableVector3Resetter.ResetNullableVector3(ref center);
				UpdateCamera(target, center, ConstantTable.Value(12468) != 0);
			} catch(Exception ex) {
				ErrorReporter.ReportHandlerError(ex, this, answer, center);
				throw;
			}
		}

		/// <summary>
		/// The method stops when ModelCounter reports zero models. When InstanceHolder1128 accepts
		/// SingletonHolder0654's value, saving goes through saveDialog. Otherwise WriteProject
		/// writes straight to that value.
		/// </summary>
		private void SaveToFile()
		{
			try {
				if (ModelCounter.Invoke(CameraState.Models) == 0)
				{
					DialogResult r = SingletonHolder127.Call(InstanceHolder0709.Call(), InstanceHolder0844.Call(), (MessageBoxButtons)ConstantTable.Value(12472), (MessageBoxIcon)ConstantTable.Value(12476));
					return;
				}
				if (InstanceHolder1128.Call(SingletonHolder0654.Call()))
				{
					SupportModule99.Invoke(saveDialog, PenSet.Call());
					ErrorFormatter.Invoke(saveDialog, InstanceHolder03310.Invoke(SharedHolder47.Call()));
					DialogResult r = InstanceHolder11610.Invoke(saveDialog);
					RavenNode.Invoke(saveDialog, "");
					return;
				}
				WriteProject(SingletonHolder0654.Call(), ConstantTable.Value(12480) != 0);
			} catch(Exception ex) {
				ErrorReporter.ReportGetError(ex, this);
				throw;
			}
		}

		/// <summary>
		/// After the zero-model check this always shows saveDialog, unlike SaveToFile, which can
		/// write without it.
		/// </summary>
		private void SaveAsCopy()
		{
			try {
				if (ModelCounter.Invoke(CameraState.Models) == 0)
				{
					DialogResult r = SingletonHolder127.Call(InstanceHolder0709.Call(), InstanceHolder0844.Call(), (MessageBoxButtons)ConstantTable.Value(12484), (MessageBoxIcon)ConstantTable.Value(12488));
					return;
				}
				SupportModule99.Invoke(saveDialog, SingletonHolder0726.Call());
				ErrorFormatter.Invoke(saveDialog, InstanceHolder03310.Invoke(SharedHolder47.Call()));
				DialogResult result = InstanceHolder11610.Invoke(saveDialog);
				RavenNode.Invoke(saveDialog, "");
			} catch(Exception ex) {
				ErrorReporter.ReportGetError(ex, this);
				throw;
			}
		}

		private void SaveWithValidation()
		{
			try {
				// A zero count from LayerValidator means nothing to save, so the prompt shows and
				// the method returns.
				if (LayerValidator.Count(ConstantTable.Value(12492) != 0) == 0)
				{
					DialogResult r = SingletonHolder127.Call(ReflectionProbe.Call(), CaptionHolder.Call(), (MessageBoxButtons)ConstantTable.Value(12496), (MessageBoxIcon)ConstantTable.Value(12500));
					return;
				}
				if (!InstanceHolder1128.Call(SingletonHolder0654.Call()))
				{
					// This runs only when InstanceHolder1128 rejects SingletonHolder0654's value,
					// and it prefills saveDialog before the filter setup and show.
					RavenNode.Invoke(saveDialog, InstanceHolder023.Call(InstanceHolderEightySix.Invoke(SingletonHolder0654.Call(), SingletonHolder140.Call(), ResourceKeys.Get(2365))));
				}
				SupportModule99.Invoke(saveDialog, InstanceHolder134.Call());
				ErrorFormatter.Invoke(saveDialog, InstanceHolder03310.Invoke(SharedHolder47.Call()));
				DialogResult result = InstanceHolder11610.Invoke(saveDialog);
				RavenNode.Invoke(saveDialog, "");
			} catch(Exception ex) {
				ErrorReporter.ReportGetError(ex, this);
				throw;
			}
		}

		/// <summary>
		/// This mirrors ExportPages with closeAfterSave in place of keepFileName and
		/// OpenSelectedFiles in place of the reload. Any other answer ends without action.
		/// </summary>
		public void ConfirmClose()
		{
			DialogResult answer = default(DialogResult);
			try {
				if (CameraState.Changes.ChangeCount() == 0)
				{
					OpenSelectedFiles(ConstantTable.Value(12504) != 0);
					return;
				}
				answer = SingletonHolder127.Call(InstanceHolder0198.Call(), BufferPool.Call(), (MessageBoxButtons)ConstantTable.Value(12508), (MessageBoxIcon)ConstantTable.Value(12512));
				if ((int)answer == ConstantTable.Value(12516))
				{
					if ((int)InstanceHolder11610.Invoke(saveDialog) == ConstantTable.Value(12520))
						closeAfterSave = ConstantTable.Value(12524) != 0;
				}
				// Once the project is saved, the open goes on as it does without saving.
				if (closeAfterSave || (int)answer == ConstantTable.Value(12528))
				{
					// The flag is cleared for the same reason as keepFileName, so that a later
					// close prompt starts from false.
					closeAfterSave = false;
					OpenSelectedFiles(ConstantTable.Value(12532) != 0);
				}
			} catch(Exception ex) {
				ErrorReporter.ReportSetError(ex, this, answer);
				throw;
			}
		}

		public void SetBusy()
		{
			try {
				OpenSelectedFiles(ConstantTable.Value(12540) != 0);
			} catch(Exception ex) {
				ErrorReporter.ReportGetError(ex, this);
				throw;
			}
		}

		private void LoadObjects()
		{
			StlMesh model = null;
			try {
				// model holds the current item, so if Release throws, the reporter receives the
				// mesh that failed.
				foreach (StlMesh item in CameraState.Models)
				{
					model = item;
					model.Release();
				}
				InstanceHolder0988.Invoke(CameraState.Supports);
				// The new tracker replaces the old one for all later ChangeCount checks.
				CameraState.Changes = new ChangeTracker(this);
				SharedHolder107.Invoke(CameraState.Models);
				CameraState.Refresh();
				RefreshView(ConstantTable.Value(12544) != 0);
			} catch(Exception ex) {
				ErrorReporter.ReportHandlerError(ex, this, model);
				throw;
			}
		}

		private void HandleFormClosing(object sender, CancelEventArgs e)
		{
			try {
				// Values taken from saveDialog go to InstanceHolder0174 before WriteProject writes
				// to the path ReaderSlot reads from saveDialog.
				InstanceHolder0174.Invoke(SharedHolder47.Call(), SingletonHolder1244.Invoke(saveDialog));
				WriteProject(ReaderSlot.Invoke(saveDialog), ConstantTable.Value(12548) != 0);
			} catch(Exception ex) {
				ErrorReporter.ReportHandlerError(ex, this, sender, e);
				throw;
			}
		}
	}
}
