/*
 * Windows Forms handlers on the main form, each working from the settings object that
 * UmberSentinel.Call(this) returns, a Machine. GenerateSlicesClick builds one new mesh out of a
 * grid of boxes sized from that object's extents and counts, passes every loaded model to
 * ModelSelector, and pushes the mesh onto CameraState.History as a single AddMeshAction.
 * SaveSettingsClick rebuilds a string on the Machine from the preview panel's controls, then
 * renders a preview from it with PreviewDecoder. ExportImageClick renders the same kind of image
 * to a file the user picks, and ToggleOutputControls switches the output controls on a checkbox.
 * Each handler reports its exception together with its local values to ErrorReporter and rethrows
 * it.
 */
using System;

namespace App
{
	public sealed partial class MainForm2 : global::System.Windows.Forms.Form
	{
		private void GenerateSlicesClick(object sender, System.EventArgs e)
		{
			// Every local is declared before the try so that the catch can report the last value
			// each one held, including any box or enumerator that was partly set up.
			float wallWidth = default(float), wallDepth = default(float), stepX = default(float), stepY = default(float), posX = default(float), posY = default(float);
			global::valvivo.objects.StlMesh mesh = default(global::valvivo.objects.StlMesh);
			int column = default(int);
			global::valvivo.fgeometry.FBox columnBox = default(global::valvivo.fgeometry.FBox);
			int row = default(int);
			global::valvivo.fgeometry.FBox cellBox = default(global::valvivo.fgeometry.FBox), sideBox = default(global::valvivo.fgeometry.FBox), edgeBox = default(global::valvivo.fgeometry.FBox);
			global::System.Collections.Generic.List<global::valvivo.objects.StlMesh>.Enumerator modelEnumerator = default(global::System.Collections.Generic.List<global::valvivo.objects.StlMesh>.Enumerator);
			global::valvivo.objects.StlMesh model = default(global::valvivo.objects.StlMesh);
			try
			{
				wallWidth = global::ConstantTable.GetFloat(40392);
				wallDepth = global::ConstantTable.GetFloat(40396);
				// The X spacing between columns is the Machine's X extent minus one wall width,
				// divided by the column count less a table constant. The Y spacing on the next
				// line is built the same way from the Y extent, the wall depth and the row count.
				stepX = (StaticHolder0683.Invoke(UmberSentinel.Call(this)) - wallWidth) / (InstanceHolder03110.Invoke(UmberSentinel.Call(this)) - global::ConstantTable.GetInt(40400));
				stepY = (ScaleYConverter.Invoke(UmberSentinel.Call(this)) - wallDepth) / (InstanceHolder0238.Invoke(UmberSentinel.Call(this)) - global::ConstantTable.GetInt(40404));
				posX = StaticHolder0683.Invoke(UmberSentinel.Call(this)) / global::ConstantTable.GetFloat(40408) + wallWidth / global::ConstantTable.GetFloat(40412);
				posY = ScaleYConverter.Invoke(UmberSentinel.Call(this)) / global::ConstantTable.GetFloat(40416) + wallDepth / global::ConstantTable.GetFloat(40420);
				// A single mesh collects every box made below and is only registered with the
				// history once the whole grid is built.
				mesh = Holder633.Call(StlFactory.Call());
				column = global::ConstantTable.GetInt(40424);
				// The column and row counts are read from the Machine again on every pass, not
				// cached.
				while (column < InstanceHolder03110.Invoke(UmberSentinel.Call(this)))
				{
					row = global::ConstantTable.GetInt(40428);
					while (row < InstanceHolder0238.Invoke(UmberSentinel.Call(this)))
					{
						// Cell box at the current grid point, rising from a fixed Z to just past
						// CameraState.BaseHeight, with a footprint of one wall width by one wall
						// depth.
						cellBox = SharedHolder129.Call(SingletonHolder0154.Invoke(SharedHolder47.Call()), new global::OpenTK.Vector3(posX, posY, global::ConstantTable.GetFloat(40432)), new global::OpenTK.Vector3(posX, posY, global::CameraState.BaseHeight + global::ConstantTable.GetFloat(40436)), wallWidth, wallDepth, global::ConstantTable.GetInt(40440) != 0, global::ConstantTable.GetInt(40444) != 0);
						// Only the very first cell, at column 0 and row 0, gets the marker and the
						// material; every other cell is added bare.
						if (column == 0)
						{
							if (row == 0)
							{
								// The marker position is computed from the X extent plus one wall
								// width and from the Y extent, not from the cell's own posX and
								// posY.
								cellBox.AddMarker(global::ConstantTable.GetFloat(40448), global::ConstantTable.GetFloat(40452), global::ConstantTable.GetFloat(40456), new global::OpenTK.Vector3(StaticHolder0683.Invoke(UmberSentinel.Call(this)) / global::ConstantTable.GetFloat(40460) + wallWidth, ScaleYConverter.Invoke(UmberSentinel.Call(this)) / global::ConstantTable.GetFloat(40464), global::ConstantTable.GetFloat(40468)), global::ConstantTable.GetInt(40472) != 0);
								cellBox.ApplyMaterial(InstanceHolder35.Invoke(SharedHolder47.Call()), global::ConstantTable.GetInt(40476) != 0);
							}
						}
						// Adds the finished box to the mesh through FaceLookup; each box made
						// below is added the same way.
						FaceLookup.Invoke(SingletonHolder0954.Invoke(mesh), cellBox);
						// Side box, shifted in X from the cell by a fraction of the wall width,
						// spanning from BaseHeight up to CameraState.PeakHeight and narrower than
						// the cell.
						sideBox = SharedHolder129.Call(SingletonHolder0154.Invoke(SharedHolder47.Call()), new global::OpenTK.Vector3(posX + wallWidth / global::ConstantTable.GetFloat(40480), posY, global::CameraState.BaseHeight), new global::OpenTK.Vector3(posX + global::ConstantTable.GetFloat(40484), posY, global::CameraState.PeakHeight), wallWidth / global::ConstantTable.GetFloat(40488), wallDepth, global::ConstantTable.GetInt(40492) != 0, global::ConstantTable.GetInt(40496) != 0);
						// Same first-cell-only rule as the cell box, so the marker and the
						// material appear once on each of the two box kinds.
						if (column == 0 && row == 0)
						{
							sideBox.AddMarker(global::ConstantTable.GetFloat(40500), global::ConstantTable.GetFloat(40504), global::ConstantTable.GetFloat(40508), new global::OpenTK.Vector3(StaticHolder0683.Invoke(UmberSentinel.Call(this)) / global::ConstantTable.GetFloat(40512) + wallWidth, ScaleYConverter.Invoke(UmberSentinel.Call(this)) / global::ConstantTable.GetFloat(40516), global::ConstantTable.GetFloat(40520)), global::ConstantTable.GetInt(40524) != 0);
							sideBox.ApplyMaterial(InstanceHolder35.Invoke(SharedHolder47.Call()), global::ConstantTable.GetInt(40528) != 0);
						}
						FaceLookup.Invoke(SingletonHolder0954.Invoke(mesh), sideBox);
						// Edge boxes are made only in the first column, one per row, each reaching
						// across the X extent less one wall width at that row's Y.
						if (column == 0)
						{
							edgeBox = SharedHolder129.Call(SingletonHolder0154.Invoke(SharedHolder47.Call()), new global::OpenTK.Vector3(global::ConstantTable.GetFloat(40532), posY, global::ConstantTable.GetFloat(40536)), new global::OpenTK.Vector3(global::ConstantTable.GetFloat(40540), posY, global::CameraState.BaseHeight - global::ConstantTable.GetFloat(40544)), StaticHolder0683.Invoke(UmberSentinel.Call(this)) - wallWidth, wallDepth, global::ConstantTable.GetInt(40548) != 0, global::ConstantTable.GetInt(40552) != 0);
							FaceLookup.Invoke(SingletonHolder0954.Invoke(mesh), edgeBox);
						}
						// Rows advance in Y inside a column; X is advanced only after the column's
						// rows are done.
						posY += stepY;
						row += global::ConstantTable.GetInt(40556);
					}
					// One box per column, made after its rows, at the column's X and spanning the
					// Y extent less one wall depth.
					columnBox = SharedHolder129.Call(SingletonHolder0154.Invoke(SharedHolder47.Call()), new global::OpenTK.Vector3(posX, global::ConstantTable.GetFloat(40560), global::ConstantTable.GetFloat(40564)), new global::OpenTK.Vector3(posX, global::ConstantTable.GetFloat(40568), global::CameraState.BaseHeight - global::ConstantTable.GetFloat(40572)), wallWidth / global::ConstantTable.GetFloat(40576), ScaleYConverter.Invoke(UmberSentinel.Call(this)) - wallDepth, global::ConstantTable.GetInt(40580) != 0, global::ConstantTable.GetInt(40584) != 0);
					FaceLookup.Invoke(SingletonHolder0954.Invoke(mesh), columnBox);
					posX += stepX;
					posY = ScaleYConverter.Invoke(UmberSentinel.Call(this)) / global::ConstantTable.GetFloat(40588) + wallDepth / global::ConstantTable.GetFloat(40592);
					column += global::ConstantTable.GetInt(40596);
				}
				// The list enumerator is a struct used by ref in the loop and is disposed in the
				// finally even if ModelSelector throws.
				modelEnumerator = InstanceHolder0453.Invoke(global::CameraState.Models);
				try
				{
					while (InstanceHolder070.Call(ref modelEnumerator))
					{
						model = InstanceHolder046.Call(ref modelEnumerator);
						ModelSelector.Invoke(model, global::ConstantTable.GetInt(40600) != 0);
					}
				}
				finally
				{
					modelEnumerator.Dispose();
				}
				// The whole grid goes into the history as a single AddMeshAction, after the models
				// have been passed to ModelSelector.
				global::CameraState.History.Push(new AddMeshAction(mesh), global::ConstantTable.GetInt(40604) != 0);
				InstanceHolder0395.Call().UpdateView(global::ConstantTable.GetInt(40608) != 0);
				Sentinel079.Call(global::ConstantTable.GetInt(40612) != 0);
				global::System.Windows.Forms.DialogResult result = SingletonHolder127.Call(SharedHolder25.Call(), "", (global::System.Windows.Forms.MessageBoxButtons)global::ConstantTable.GetInt(40616), (global::System.Windows.Forms.MessageBoxIcon)global::ConstantTable.GetInt(40620));
				InstanceHolder0395.Call().Redraw();
			}
			catch (global::System.Exception ex)
			{
				// The array size and every slot index come from the table; the locals are stored
				// in a fixed order for ErrorReporter.
				object[] values = ObjectArrayFactory.CreateArray(global::ConstantTable.GetInt(40624));
				values[global::ConstantTable.GetInt(40628)] = this;
				values[global::ConstantTable.GetInt(40632)] = sender;
				values[global::ConstantTable.GetInt(40636)] = e;
				values[global::ConstantTable.GetInt(40640)] = wallWidth;
				values[global::ConstantTable.GetInt(40644)] = wallDepth;
				values[global::ConstantTable.GetInt(40648)] = stepX;
				values[global::ConstantTable.GetInt(40652)] = stepY;
				values[global::ConstantTable.GetInt(40656)] = posX;
				values[global::ConstantTable.GetInt(40660)] = posY;
				values[global::ConstantTable.GetInt(40664)] = mesh;
				values[global::ConstantTable.GetInt(40668)] = column;
				values[global::ConstantTable.GetInt(40672)] = columnBox;
				values[global::ConstantTable.GetInt(40676)] = row;
				values[global::ConstantTable.GetInt(40680)] = cellBox;
				values[global::ConstantTable.GetInt(40684)] = sideBox;
				values[global::ConstantTable.GetInt(40688)] = edgeBox;
				values[global::ConstantTable.GetInt(40692)] = modelEnumerator;
				values[global::ConstantTable.GetInt(40696)] = model;
				global::ErrorReporter.ReportWithLocals(ex, values);
				throw;
			}
		}
		private void SaveSettingsClick(object sender, System.EventArgs e)
		{
			// As in the other handlers, locals live outside the try so the outer catch can pass
			// them all to ReportSettingsError.
			global::PreviewDecoder settings = default(global::PreviewDecoder);
			global::System.Collections.IEnumerator controls = default(global::System.Collections.IEnumerator);
			global::System.Windows.Forms.Control control = default(global::System.Windows.Forms.Control);
			decimal value = default(decimal);
			global::System.IDisposable disposable = default(global::System.IDisposable);
			global::System.Exception error = default(global::System.Exception);
			try
			{
				InstanceHolder212.Invoke(this, InstanceHolder0087.Call());
				settings = ExposureSettings.Current;
				try
				{
					// Clears the Machine's string before the loop appends one entry per control,
					// so repeated clicks do not keep adding to the old text.
					SingletonHolder1162.Invoke(UmberSentinel.Call(this), "");
					controls = StaticHolder31.Invoke(Holder423.Invoke(previewPanel));
					try
					{
						// The string grows in the panel's enumeration order: each pass reads the
						// current string and stores a new one built from it, the control's
						// formatted value and another lookup string.
						while (InstanceHolder0089.Invoke(controls))
						{
							control = ControlCast.Cast(SingletonHolder037.Invoke(controls));
							global::valvivo.fsettings.Machine machine = UmberSentinel.Call(this);
							string current = SharedHolder027.Invoke(machine);
							value = SingletonHolder088.Invoke(NumericCast.Cast(control));
							SingletonHolder1162.Invoke(machine, global::TempFileCreator.Call(current, TrayLift.Call(ref value, global::CharLookup.GetString(5953)), global::CharLookup.GetString(46383)));
						}
					}
					finally
					{
						// The enumerator is disposed only when it implements IDisposable.
						disposable = DisposableAsCaster.AsDisposable(controls);
						if (disposable != null)
						{
							StaticHolder082.Invoke(disposable);
						}
					}
					// The decoder is rebuilt from the Machine after the loop so that it reads the
					// newly written string.
					settings = new global::PreviewDecoder(UmberSentinel.Call(this));
					settings.SetSource(StaticHolder0093.Call());
					ShowPreview(settings.Render(global::ConstantTable.GetInt(40700) != 0));
					InstanceHolder212.Invoke(this, Ambrosia.Call());
					StaticHolder0383.Invoke(mainTabs, global::ConstantTable.GetInt(40704));
					// The answer to the message box picks which of the two table flags is passed
					// to InstanceHolder0894.
					if ((int)SingletonHolder127.Call(Zephyr.Call(), Sentinel090.Call(), (global::System.Windows.Forms.MessageBoxButtons)global::ConstantTable.GetInt(40708), (global::System.Windows.Forms.MessageBoxIcon)global::ConstantTable.GetInt(40712)) == global::ConstantTable.GetInt(40716))
					{
						InstanceHolder0894.Call(this, global::ConstantTable.GetInt(40720) != 0);
					}
					else
					{
						InstanceHolder0894.Call(this, global::ConstantTable.GetInt(40724) != 0);
					}
				}
				catch (global::System.Exception ex)
				{
					error = ex;
					global::BitmapFactory.ShowError(error, InstanceHolder1074.Call(StaticHolder042.Call(), global::CharLookup.GetString(2321)), settings.GetSummary(global::ConstantTable.GetInt(40728) != 0));
					InstanceHolder212.Invoke(this, Ambrosia.Call());
				}
			}
			catch (global::System.Exception outerEx)
			{
				global::ErrorReporter.ReportSettingsError(outerEx, this, sender, e, settings, controls, control, value, disposable, error);
				throw;
			}
		}
		private void ExportImageClick(object sender, System.EventArgs e)
		{
			global::PreviewDecoder decoder = default(global::PreviewDecoder);
			global::System.Windows.Forms.SaveFileDialog dialog = default(global::System.Windows.Forms.SaveFileDialog);
			global::System.Drawing.Bitmap bitmap = default(global::System.Drawing.Bitmap);
			try
			{
				// The decoder is built before the dialog opens, so it is created even when the
				// user cancels.
				decoder = new global::PreviewDecoder(UmberSentinel.Call(this));
				dialog = SingletonHolder0334.Call();
				ShaderCache.Invoke(dialog, global::CharLookup.GetString(54523));
				InstanceHolder0333.Invoke(dialog, global::ConstantTable.GetInt(40732) != 0);
				// Rendering and saving happen only when the dialog's result equals the table
				// value; any other result leaves the handler with nothing written.
				if ((int)InstanceHolder11610.Invoke(dialog) == global::ConstantTable.GetInt(40736))
				{
					bitmap = decoder.Render(global::ConstantTable.GetInt(40740) != 0);
					// Writes the bitmap to the chosen file name, then disposes it before the
					// confirmation message, whose text includes that file name.
					NotificationQueue.Invoke(bitmap, ReaderSlot.Invoke(dialog));
					ImageDisposer.Invoke(bitmap);
					global::System.Windows.Forms.DialogResult result = SingletonHolder127.Call(global::TempFileCreator.Call(StaticHolder0772.Call(), global::CharLookup.GetString(1272), ReaderSlot.Invoke(dialog)), ExportTitle.Call(), (global::System.Windows.Forms.MessageBoxButtons)global::ConstantTable.GetInt(40744), (global::System.Windows.Forms.MessageBoxIcon)global::ConstantTable.GetInt(40748));
				}
			}
			catch (global::System.Exception ex)
			{
				global::ErrorReporter.ReportExportError(ex, this, sender, e, decoder, dialog, bitmap);
				throw;
			}
		}
		private void ToggleOutputControls(object sender, System.EventArgs e)
		{
			try
			{
				// When the checkbox is set, the output path box and the browse button both receive
				// one pair of flags and the method returns early; otherwise they receive the other
				// pair.
				if (SharedHolder1252.Invoke(overwriteCheckBox))
				{
					StaticHolder1233.Invoke(outputPathTextBox, global::ConstantTable.GetInt(40752) != 0);
					StaticHolder1233.Invoke(browseButton, global::ConstantTable.GetInt(40756) != 0);
					return;
				}
				StaticHolder1233.Invoke(outputPathTextBox, global::ConstantTable.GetInt(40760) != 0);
				StaticHolder1233.Invoke(browseButton, global::ConstantTable.GetInt(40764) != 0);
			}
			catch (global::System.Exception ex)
			{
				global::ErrorReporter.ReportHandlerError(ex, this, sender, e);
				throw;
			}
		}
	}
}
