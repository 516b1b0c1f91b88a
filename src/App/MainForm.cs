/*
 * Connects the form's view toolbar buttons and menu items to camera and shading changes drawn on
 * glControl. Each click handler calls one Set* method, and the toolbar and menu handlers for the
 * same view share that method. Any exception is reported through ErrorReporter and rethrown
 * unchanged. View methods clear the view checks, mark one button and one menu item, write
 * projection settings to BoundsCalculator and a position to ResinLevel, then call ApplyCamera and
 * invalidate glControl. UpdateCamera does the same for the front view, but sizes the position from
 * the model and lets callers override position and target.
 */
using OpenTK;
using System;
using System.Windows.Forms;

namespace App {
    public sealed partial class MainForm : Form {
        /// <summary>
        /// This toolbar item calls SetLeftView, while the side view button and menu call
        /// SetSideView. `throw;` rethrows the same exception with its original stack trace after it
        /// is reported with the sender and event args.
        /// </summary>
        private void OnSideViewItemClick(object sender, EventArgs e) {
            try {
                SetLeftView();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// Every handler here has this shape, and each toolbar handler and its menu twin call the
        /// same Set* method, so a change to that method reaches both entry points.
        /// </summary>
        private void OnBackViewClick(object sender, EventArgs e) {
            try {
                SetBackView();
            } catch (Exception ex) {
                // SetBackView reports its own failures with ReportGetError before rethrowing, so
                // one failure is reported twice: once there and once here with the click's sender
                // and args.
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void OnSideViewClick(object sender, EventArgs e) {
            try {
                SetSideView();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void OnRightViewClick(object sender, EventArgs e) {
            try {
                SetRightView();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void OnCameraStepClick(object sender, EventArgs e) {
            // value starts null, and the catch reports it, so a failure shows the nullable as it
            // stood at that moment.
            Vector3? value = default;
            try {
                // Vector3? is a value type, so position holds a copy of value after the first
                // reset. The second reset then produces the value passed as the target, and it
                // does not change position.
                NullableVector3Resetter.ResetNullableVector3(ref value);
                var position = value;
                NullableVector3Resetter.ResetNullableVector3(ref value);
                // The third argument is true only when table entry 6164 is nonzero. When it is
                // true, UpdateCamera stops before ApplyCamera and the glControl invalidation.
                UpdateCamera(position, value, ConstantTable.GetInt(6164) != 0);
            } catch (Exception ex) {
                // value is reported rather than position because position is declared inside the
                // try and is out of scope here.
                ErrorReporter.ReportMethodError(ex, this, sender, e, value);
                throw;
            }
        }

        private void OnPerspectiveViewClick(object sender, EventArgs e) {
            try {
                SetPerspectiveView();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void OnShadedModeClick(object sender, EventArgs e) {
            try {
                SetShadedMode();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void OnWireframeModeClick(object sender, EventArgs e) {
            try {
                SetWireframeMode();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void OnSmoothModeClick(object sender, EventArgs e) {
            try {
                SetSmoothMode();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void OnFlatModeClick(object sender, EventArgs e) {
            try {
                SetFlatMode();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void OnTopViewClick(object sender, EventArgs e) {
            try {
                SetTopView();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void OnBottomViewClick(object sender, EventArgs e) {
            try {
                SetBottomView();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void OnGridToggleClick(object sender, EventArgs e) {
            try {
                ToggleGrid();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// This matches OnCameraStepClick except that table entry 6168 decides deferRefresh. An
        /// exception from UpdateCamera is reported inside UpdateCamera and again here.
        /// </summary>
        private void OnCameraStepAltClick(object sender, EventArgs e) {
            Vector3? value = default;
            try {
                NullableVector3Resetter.ResetNullableVector3(ref value);
                var position = value;
                NullableVector3Resetter.ResetNullableVector3(ref value);
                UpdateCamera(position, value, ConstantTable.GetInt(6168) != 0);
            } catch (Exception ex) {
                ErrorReporter.ReportMethodError(ex, this, sender, e, value);
                throw;
            }
        }

        /// <summary>
        /// This is the menu counterpart of OnBackViewClick; both reach SetBackView.
        /// </summary>
        private void OnBackViewMenuClick(object sender, EventArgs e) {
            try {
                SetBackView();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void OnSideViewMenuClick(object sender, EventArgs e) {
            try {
                SetSideView();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void OnRightViewMenuClick(object sender, EventArgs e) {
            try {
                SetRightView();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void OnPerspectiveMenuClick(object sender, EventArgs e) {
            try {
                SetPerspectiveView();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void OnShadedMenuClick(object sender, EventArgs e) {
            try {
                SetShadedMode();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void OnWireframeMenuClick(object sender, EventArgs e) {
            try {
                SetWireframeMode();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void OnSmoothMenuClick(object sender, EventArgs e) {
            try {
                SetSmoothMode();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void OnFlatMenuClick(object sender, EventArgs e) {
            try {
                SetFlatMode();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void OnTopMenuClick(object sender, EventArgs e) {
            try {
                SetTopView();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void OnBottomMenuClick(object sender, EventArgs e) {
            try {
                SetBottomView();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// ToggleGrid takes no argument, so the menu and toolbar grid entry points cannot behave
        /// differently.
        /// </summary>
        private void OnGridMenuClick(object sender, EventArgs e) {
            try {
                ToggleGrid();
            } catch (Exception ex) {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// In the perspective view the camera sits on the Z axis at minus the model's view
        /// distance. X and Y come from the table, and the target is the origin.
        /// </summary>
        private void SetPerspectiveView() {
            try {
                // Clearing runs before the two SetChecked calls, so those calls have the last word
                // on this view's button and menu item.
                ClearViewChecks();
                InstanceHolderSeventySix.SetChecked(PerspectiveButton, ConstantTable.GetInt(6172) != 0);
                SupportModule111.SetChecked(PerspectiveMenuItem, ConstantTable.GetInt(6176) != 0);
                // C# casts any int to an enum, so the projection kind is exactly the table entry's
                // value.
                BoundsCalculator.ProjectionKind = (RenderMode.RenderModeKind) ConstantTable.GetInt(6180);
                BoundsCalculator.ViewFactor = ConstantTable.GetFloat(6184);
                BoundsCalculator.Target = Vector3.Zero;
                // Only Z depends on the model. With a view distance of 50 the camera goes to Z =
                // -50, while SetBackView puts it at +50 on the same axis.
                ResinLevel.SetPosition(new Vector3(ConstantTable.GetFloat(6188), ConstantTable.GetFloat(6192), -StaticHolder21.GetModel().GetViewDistance()));
                // ApplyCamera runs after the BoundsCalculator fields and the ResinLevel position
                // are written. The invalidation comes last, so the repaint requested from
                // glControl follows the new camera.
                ApplyCamera();
                InstanceHolder0788.Invalidate(glControl);
            } catch (Exception ex) {
                // The report has no sender or args because this method takes no parameters; the
                // calling handler reports the exception again after the rethrow.
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }

        /// <summary>
        /// This mirrors SetPerspectiveView on Z with the same sequence, but the camera goes to plus
        /// the view distance and the method uses its own table entries.
        /// </summary>
        private void SetBackView() {
            try {
                ClearViewChecks();
                InstanceHolderSeventySix.SetChecked(BackViewButton, ConstantTable.GetInt(6196) != 0);
                SupportModule111.SetChecked(BackViewMenuItem, ConstantTable.GetInt(6200) != 0);
                BoundsCalculator.ProjectionKind = (RenderMode.RenderModeKind) ConstantTable.GetInt(6204);
                BoundsCalculator.ViewFactor = ConstantTable.GetFloat(6208);
                BoundsCalculator.Target = Vector3.Zero;
                ResinLevel.SetPosition(new Vector3(ConstantTable.GetFloat(6212), ConstantTable.GetFloat(6216), StaticHolder21.GetModel().GetViewDistance()));
                ApplyCamera();
                InstanceHolder0788.Invalidate(glControl);
            } catch (Exception ex) {
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }

        /// <summary>
        /// This sets up the front view for both camera step handlers and is public. All three
        /// parameters are optional; with none given, the position comes from the model size and the
        /// target is the origin.
        /// </summary>
        public void UpdateCamera(Vector3? position = default, Vector3? target = default, bool deferRefresh = false) {
            try {
                // With no model the method returns at once, before any check, camera field or log
                // entry changes.
                if (StaticHolder21.GetModel() != null) {
                    ClearViewChecks();
                    InstanceHolderSeventySix.SetChecked(FrontViewButton, ConstantTable.GetInt(6220) != 0);
                    SupportModule111.SetChecked(FrontViewMenuItem, ConstantTable.GetInt(6224) != 0);
                    BoundsCalculator.ProjectionKind = (RenderMode.RenderModeKind) ConstantTable.GetInt(6228);
                    BoundsCalculator.ViewFactor = ConstantTable.GetFloat(6232);
                    BoundsCalculator.ViewAngle = ConstantTable.GetFloat(6236);
                    // The default position scales Y by the model's SizeY and Z by its SizeZ, each
                    // times a table factor; X is a table value alone.
                    ResinLevel.SetPosition(new Vector3(ConstantTable.GetFloat(6240), ConstantTable.GetFloat(6244) * ScaleYConverter.GetSizeY(StaticHolder21.GetModel()), ConstantTable.GetFloat(6248) * Holder983.GetSizeZ(StaticHolder21.GetModel())));
                    // When the model is larger in Y than in X, the position is rebuilt from SizeX.
                    // For SizeY 40 and SizeX 20, X becomes a table factor times 20 and Y a fixed
                    // table value, while Z stays scaled by SizeZ. Equal sizes keep the first
                    // position.
                    if (ScaleYConverter.GetSizeY(StaticHolder21.GetModel()) > StaticHolder0683.GetSizeX(StaticHolder21.GetModel())) {
                        ResinLevel.SetPosition(new Vector3(ConstantTable.GetFloat(6252) * StaticHolder0683.GetSizeX(StaticHolder21.GetModel()), ConstantTable.GetFloat(6256), ConstantTable.GetFloat(6260) * Holder983.GetSizeZ(StaticHolder21.GetModel())));
                    }
                } else {
                    return;
                }
                // If ServiceHolder20.HasValue returns true for the caller's position, the value
                // from InstanceHolder0452.GetValue replaces the size-based position entirely.
                if (ServiceHolder20.HasValue(ref position)) {
                    ResinLevel.SetPosition(InstanceHolder0452.GetValue(ref position));
                }
                // SetPerspectiveView, SetBackView, SetSideView and SetRightView do not assign Up,
                // so they keep whatever value BoundsCalculator.Up holds.
                BoundsCalculator.Up = Vector3.UnitZ;
                // Target is reset to the origin before the optional override, so a call without a
                // target never keeps one from an earlier call.
                BoundsCalculator.Target = Vector3.Zero;
                if (ServiceHolder20.HasValue(ref target)) {
                    BoundsCalculator.Target = InstanceHolder0452.GetValue(ref target);
                }
                // With deferRefresh true, the fields are updated and a log entry is written, but
                // this call neither applies the camera nor invalidates glControl.
                if (deferRefresh) {
                    DebugLogger.Log(ResourceKeys.Get(1824));
                    return;
                }
                ApplyCamera();
                InstanceHolder0788.Invalidate(glControl);
                DebugLogger.Log(ResourceKeys.Get(1747));
            } catch (Exception ex) {
                // The three arguments are reported with the exception and rethrown, so a calling
                // handler reports it a second time.
                ErrorReporter.ReportMethodError(ex, this, position, target, deferRefresh);
                throw;
            }
        }

        /// <summary>
        /// In the side view the camera sits on the negative Y axis at the model's view distance,
        /// with X and Z from the table.
        /// </summary>
        private void SetSideView() {
            try {
                ClearViewChecks();
                InstanceHolderSeventySix.SetChecked(SideViewButton, ConstantTable.GetInt(6264) != 0);
                SupportModule111.SetChecked(SideViewMenuItem, ConstantTable.GetInt(6268) != 0);
                BoundsCalculator.ProjectionKind = (RenderMode.RenderModeKind) ConstantTable.GetInt(6272);
                BoundsCalculator.ViewFactor = ConstantTable.GetFloat(6276);
                BoundsCalculator.Target = Vector3.Zero;
                ResinLevel.SetPosition(new Vector3(ConstantTable.GetFloat(6280), -StaticHolder21.GetModel().GetViewDistance(), ConstantTable.GetFloat(6284)));
                ApplyCamera();
                InstanceHolder0788.Invalidate(glControl);
            } catch (Exception ex) {
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }

        /// <summary>
        /// In the right view the camera sits on the positive X axis at the view distance, with Y
        /// and Z from the table.
        /// </summary>
        private void SetRightView() {
            try {
                ClearViewChecks();
                InstanceHolderSeventySix.SetChecked(RightViewButton, ConstantTable.GetInt(6288) != 0);
                SupportModule111.SetChecked(RightViewMenuItem, ConstantTable.GetInt(6292) != 0);
                BoundsCalculator.ProjectionKind = (RenderMode.RenderModeKind) ConstantTable.GetInt(6296);
                BoundsCalculator.ViewFactor = ConstantTable.GetFloat(6300);
                BoundsCalculator.Target = Vector3.Zero;
                ResinLevel.SetPosition(new Vector3(StaticHolder21.GetModel().GetViewDistance(), ConstantTable.GetFloat(6304), ConstantTable.GetFloat(6308)));
                ApplyCamera();
                InstanceHolder0788.Invalidate(glControl);
            } catch (Exception ex) {
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }

        /// <summary>
        /// Shading methods share one pattern: clear the shading checks, write
        /// BoundsCalculator.ShadingMode from a table entry, swap the ViewModeDropDown image, check
        /// two menu items and call RefreshView with a table flag.
        /// </summary>
        private void SetShadedMode() {
            try {
                ClearShadingChecks();
                // Unlike the other three shading methods, this one sets ShadingMode before the
                // menu checks, and the items it checks are ShowGridMenuItem and ShadedMenuItem.
                BoundsCalculator.ShadingMode = (ShadingMode) ConstantTable.GetInt(6312);
                Kestrel.SetImage(ViewModeDropDown, InstanceHolder02410.GetImage());
                SupportModule111.SetChecked(ShowGridMenuItem, ConstantTable.GetInt(6316) != 0);
                SupportModule111.SetChecked(ShadedMenuItem, ConstantTable.GetInt(6320) != 0);
                // RefreshView gets its flag from the table, and each shading method reads its own
                // entry.
                RefreshView(ConstantTable.GetInt(6324) != 0);
            } catch (Exception ex) {
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }

        private void SetWireframeMode() {
            try {
                ClearShadingChecks();
                // Both items are checked after ClearShadingChecks, so the pair stays in step for
                // this mode.
                SupportModule111.SetChecked(WireframeMenuItem, ConstantTable.GetInt(6328) != 0);
                SupportModule111.SetChecked(WireframeOverlayMenuItem, ConstantTable.GetInt(6332) != 0);
                BoundsCalculator.ShadingMode = (ShadingMode) ConstantTable.GetInt(6336);
                Kestrel.SetImage(ViewModeDropDown, SharedHolder060.GetImage());
                RefreshView(ConstantTable.GetInt(6340) != 0);
            } catch (Exception ex) {
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }

        private void SetSmoothMode() {
            try {
                ClearShadingChecks();
                // The same paired checks as the wireframe mode, using the smooth items and their
                // own table entries.
                SupportModule111.SetChecked(SmoothMenuItem, ConstantTable.GetInt(6344) != 0);
                SupportModule111.SetChecked(SmoothShadingMenuItem, ConstantTable.GetInt(6348) != 0);
                BoundsCalculator.ShadingMode = (ShadingMode) ConstantTable.GetInt(6352);
                Kestrel.SetImage(ViewModeDropDown, SmoothImageHolder.GetImage());
                RefreshView(ConstantTable.GetInt(6356) != 0);
            } catch (Exception ex) {
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }

        private void SetFlatMode() {
            try {
                ClearShadingChecks();
                // The same paired checks, here for the flat items; the image from
                // InstanceHolder0668 marks this mode on the drop-down.
                SupportModule111.SetChecked(FlatMenuItem, ConstantTable.GetInt(6360) != 0);
                SupportModule111.SetChecked(FlatShadingMenuItem, ConstantTable.GetInt(6364) != 0);
                BoundsCalculator.ShadingMode = (ShadingMode) ConstantTable.GetInt(6368);
                Kestrel.SetImage(ViewModeDropDown, InstanceHolder0668.GetImage());
                RefreshView(ConstantTable.GetInt(6372) != 0);
            } catch (Exception ex) {
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }
    }
}
