/*
 * Holds a print profile, a machine and a loaded flag behind properties that report any exception
 * raised while reading or writing them and then rethrow it. It also provides one event handler
 * that passes the form's control values on. PopulateControls reads the name and path boxes, the
 * preview panel, the color dialog, the numeric inputs, the check boxes and the paper size box in a
 * fixed order, and hands each converted value to its own call. When all of those calls have run,
 * StaticHolder0872.Call(this) runs. A failure at any step stops the rest, is reported with the
 * sender and event arguments, and is rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using valvivo.fsettings;

namespace App
{
	public sealed partial class PrintSettingsForm : Form
	{
		/// <summary>
		/// Public accessor over the profile field. A failure goes to ErrorReporter.ReportGetError
		/// or ReportSetError, and the bare throw then rethrows the same exception with its original
		/// stack trace, so callers still see it.
		/// </summary>
		public PrintProfile Profile
		{
			get
			{
				try
				{
					return this.profile;
				} catch (System.Exception ann) {
                    ErrorReporter.ReportGetError(ann, this);
                    throw;
                }
			}
			set
			{
				try
				{
					// No check is made on value, so null is stored as given.
					this.profile = value;
				} catch (System.Exception ann) {
                    ErrorReporter.ReportSetError(ann, this, value);
                    throw;
                }
			}
		}

		/// <summary>
		/// Private counterpart for the machine field, using the same report-then-rethrow pattern as
		/// Profile.
		/// </summary>
		private Machine Machine
		{
			get
			{
				try
				{
					return this.machine;
				} catch (System.Exception ann) {
                    ErrorReporter.ReportGetError(ann, this);
                    throw;
                }
			}
			set
			{
				try
				{
					this.machine = value;
				} catch (System.Exception ann) {
                    ErrorReporter.ReportSetError(ann, this, value);
                    throw;
                }
			}
		}

		/// <summary>
		/// Wraps the isLoaded field with the same pattern. The property and the field have
		/// different names, so the getter and setter read and write the field directly rather than
		/// the property itself.
		/// </summary>
		private bool loaded
		{
			get
			{
				try
				{
					return this.isLoaded;
				} catch (System.Exception ann) {
                    ErrorReporter.ReportGetError(ann, this);
                    throw;
                }
			}
			set
			{
				try
				{
					this.isLoaded = value;
				} catch (System.Exception ann) {
                    // The bool is boxed to match the object parameter of the report call.
                    ErrorReporter.ReportSetError(ann, this, value);
                    throw;
                }
			}
		}

		/// <summary>
		/// Has the (object, EventArgs) shape of an EventHandler, so it can be attached to an event.
		/// The sender and e arguments are used only when reporting a failure.
		/// </summary>
		private void PopulateControls(object sender, EventArgs e)
		{
			try
				{
					// SingletonHolder0965.Call(this) is evaluated again on each line instead of
					// being kept in a local, so each call receives whatever it returns at that
					// moment. The name box text is handed on first.
					NameSetter.Invoke(SingletonHolder0965.Call(this), TextSource.Invoke(this.nameBox));
					HolderPair113.Invoke(SingletonHolder0965.Call(this), BitmapFactory.Create(InstanceHolderSixteen.Invoke(this.previewPanel)));
					// This is the only line not addressed through SingletonHolder0965.Call(this).
					// The int sequence from the color dialog is joined into one string using the
					// separator from ResourceKeys.Get(48711): the values 5 and 7 give 5, then the
					// separator, then 7, and an empty sequence gives an empty string.
					InstanceHolder0467.Invoke(SharedHolder47.Call(), string.Join<int>(ResourceKeys.Get(48711), SharedHolder116.Invoke(this.colorDialog)));
					ConfigStore.Invoke(SingletonHolder0965.Call(this), TextSource.Invoke(this.pathBox));
					// Numeric inputs are read through SingletonHolder088.Invoke. The result then
					// goes either to InstanceHolder10412.Call, whose return is cast to float as
					// here, or to InstanceHolder0454.Call, whose return is passed uncast, as for
					// copiesCount and spacingX.
					SingletonHolder049.Invoke(SingletonHolder0965.Call(this), (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(this.marginTop)));
					SingletonHolder1293.Invoke(SingletonHolder0965.Call(this), (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(this.marginLeft)));
					FolderHolder.Invoke(SingletonHolder0965.Call(this), (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(this.marginRight)));
					AlarmBuzzer.Invoke(SingletonHolder0965.Call(this), (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(this.marginBottom)));
					HeaderHeightSetter.Invoke(SingletonHolder0965.Call(this), (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(this.headerHeight)));
					InstanceHolder0159.Invoke(SingletonHolder0965.Call(this), (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(this.footerHeight)));
					OpacityTracker.Invoke(SingletonHolder0965.Call(this), (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(this.paperWidth)));
					DuneAnchor.Invoke(SingletonHolder0965.Call(this), (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(this.paperHeight)));
					// Check boxes are read through SharedHolder1252.Invoke, the same call used
					// later for duplexCheck and grayscaleCheck.
					SingletonHolder0076.Invoke(SingletonHolder0965.Call(this), SharedHolder1252.Invoke(this.landscapeCheck));
					SupportModule87.Invoke(SingletonHolder0965.Call(this), SharedHolder1252.Invoke(this.duplexCheck));
					InstanceHolder0985.Invoke(SingletonHolder0965.Call(this), InstanceHolder0454.Call(SingletonHolder088.Invoke(this.copiesCount)));
					InstanceHolder0997.Invoke(SingletonHolder0965.Call(this), (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(this.scaleFactor)));
					Holder383.Invoke(SingletonHolder0965.Call(this), (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(this.offsetX)));
					StaticHolder1264.Invoke(SingletonHolder0965.Call(this), (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(this.offsetY)));
					InstanceHolder163.Invoke(SingletonHolder0965.Call(this), InstanceHolder0454.Call(SingletonHolder088.Invoke(this.spacingX)));
					SpacingYSetter.Invoke(SingletonHolder0965.Call(this), InstanceHolder0454.Call(SingletonHolder088.Invoke(this.spacingY)));
					ColumnsSetter.Invoke(SingletonHolder0965.Call(this), InstanceHolder0454.Call(SingletonHolder088.Invoke(this.columns)));
					EdgeTable.Invoke(SingletonHolder0965.Call(this), InstanceHolder0454.Call(SingletonHolder088.Invoke(this.sheetCount)));
					Alyssum.Invoke(SingletonHolder0965.Call(this), InstanceHolder0454.Call(SingletonHolder088.Invoke(this.quality)));
					InstanceHolder1284.Invoke(SingletonHolder0965.Call(this), (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(this.rowsPerPage)));
					PageStartSetter.Invoke(SingletonHolder0965.Call(this), (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(this.pageStart)));
					LoggerSlot.Invoke(SingletonHolder0965.Call(this), (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(this.pageEnd)));
					InstanceHolder1147.Invoke(SingletonHolder0965.Call(this), (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(this.bleed)));
					StaticHolder0473.Invoke(SingletonHolder0965.Call(this), (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(this.gutter)));
					LeftPaddingSetter.Invoke(SingletonHolder0965.Call(this), (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(this.leftPadding)));
					InstanceHolder0273.Invoke(SingletonHolder0965.Call(this), (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(this.lineWidth)));
					InstanceHolder1102.Invoke(SingletonHolder0965.Call(this), (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(this.rotation)));
					SingletonHolder0496.Invoke(SingletonHolder0965.Call(this), SharedHolder1252.Invoke(this.grayscaleCheck));
					// The paper size box is the only control whose value passes through
					// AntiAliasingUnboxer.ToAntiAliasing before being handed on.
					InstanceHolderOneHundredThirtyOne.Invoke(SingletonHolder0965.Call(this), AntiAliasingUnboxer.ToAntiAliasing(InstanceHolder0765.Invoke(this.paperSizeBox)));
					InstanceHolder0866.Invoke(SingletonHolder0965.Call(this), (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(this.brightness)));
					InstanceHolder0949.Invoke(SingletonHolder0965.Call(this), (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(this.opacity)));
					InstanceHolder0582.Invoke(SingletonHolder0965.Call(this), (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(this.contrast)));
					SingletonHolder1195.Invoke(SingletonHolder0965.Call(this), (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(this.dpi)));
					InkDensitySetter.Invoke(SingletonHolder0965.Call(this), (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(this.inkDensity)));
					HazeAnchor.Invoke(SingletonHolder0965.Call(this), InstanceHolder0454.Call(SingletonHolder088.Invoke(this.colorDepth)));
					StaticHolder033.Invoke(SingletonHolder0965.Call(this), (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(this.dotGain)));
					InstanceHolder11410.Invoke(SingletonHolder0965.Call(this), (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(this.saturation)));
					GammaSetter.Invoke(SingletonHolder0965.Call(this), (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(this.gamma)));
					ThresholdSetter.Invoke(SingletonHolder0965.Call(this), (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(this.threshold)));
					Holder83.Invoke(SingletonHolder0965.Call(this), (float)InstanceHolder10412.Call(SingletonHolder088.Invoke(this.sharpness)));
					// Reached only after every call above has returned, because any earlier
					// exception jumps straight to the catch.
					StaticHolder0872.Call(this);
				} catch (System.Exception ann) {
                    // Steps that already ran are not undone. For example, if the dpi call throws,
                    // the values before it have already been passed on and those after it are
                    // skipped.
                    ErrorReporter.ReportHandlerError(ann, this, sender, e);
                    throw;
                }
		}
	}
}
