namespace App {
	public sealed partial class MainForm : System.Windows.Forms.Form {
		private void HandleMouseEvent(object sender, System.Windows.Forms.MouseEventArgs args) {
			System.Nullable<OpenTK.Matrix4> matrixOverride = default(System.Nullable<OpenTK.Matrix4>);
			OpenTK.Vector3 direction = default(OpenTK.Vector3);
			System.Collections.Generic.List<ViewportBase>.Enumerator enumerator = default(System.Collections.Generic.List<ViewportBase>.Enumerator);
			ViewportBase viewport = null;
			System.DateTime now = default(System.DateTime);
			try {
				PrepareInput();
				ShiftHeld = ConstantTable.GetInt32(11064) != 0;
				MousePosition = new OpenTK.Vector2(VertexCatalog.Get(args), (float)MouseYCoordinate.Get(args));
				System.Drawing.Point point = new System.Drawing.Point(VertexCatalog.Get(args), MouseYCoordinate.Get(args));
				NullableMatrix4Resetter.SetDefault(ref matrixOverride);
				System.Nullable<OpenTK.Matrix4> viewOverride = matrixOverride;
				NullableMatrix4Resetter.SetDefault(ref matrixOverride);
				UpdatePickRay(point, viewOverride, matrixOverride);
				// The button code from InstanceHolder0156 picks which camera-state snapshot is
				// taken; both branches copy the position, forward, target and up vectors and
				// derive PickDirection from the cross-style combination that XylemCatalog forms of
				// the forward offset and the up vector.
				if ((int)InstanceHolder0156.Get(args) == ConstantTable.GetInt32(11068)) {
					CameraPosition = InstanceHolder572.Invoke();
					CameraForward = BoundsCalculator.Forward;
					CameraTarget = BoundsCalculator.Target;
					direction = XylemCatalog.Invoke(StaticHolder123.Invoke(InstanceHolder572.Invoke(), BoundsCalculator.Forward), BoundsCalculator.Up);
					PickDirection = Sentinel066.Invoke(ref direction);
					CameraUp = BoundsCalculator.Up;
					// When SingletonHolder006 is true, the press is resolved against a plane
					// through the view offset and the current view and projection are captured;
					// otherwise only pan and zoom starting coordinates are recorded.
					if (SingletonHolder006.Invoke()) {
						CtrlHeld = ConstantTable.GetInt32(11072) != 0;
						AltHeld = ConstantTable.GetInt32(11076) != 0;
						PickHit = RayPlaneIntersector.Intersect(PickRay, StaticHolder123.Invoke(InstanceHolder572.Invoke(), BoundsCalculator.Forward), BoundsCalculator.Forward);
						ViewMatrix = BoundsCalculator.View;
						ProjectionMatrix = BoundsCalculator.Projection;
					} else {
						CtrlHeld = ConstantTable.GetInt32(11080) != 0;
						AltHeld = ConstantTable.GetInt32(11084) != 0;
						PanStart = ToPanCoordinate(VertexCatalog.Get(args));
						ZoomStart = ToZoomCoordinate(MouseYCoordinate.Get(args));
					}
				} else if ((int)InstanceHolder0156.Get(args) == ConstantTable.GetInt32(11088)) {
					CameraPosition = InstanceHolder572.Invoke();
					CameraForward = BoundsCalculator.Forward;
					CameraTarget = BoundsCalculator.Target;
					direction = XylemCatalog.Invoke(StaticHolder123.Invoke(InstanceHolder572.Invoke(), BoundsCalculator.Forward), BoundsCalculator.Up);
					PickDirection = Sentinel066.Invoke(ref direction);
					CameraUp = BoundsCalculator.Up;
					CtrlHeld = ConstantTable.GetInt32(11092) != 0;
					AltHeld = ConstantTable.GetInt32(11096) != 0;
					PickHit = RayPlaneIntersector.Intersect(PickRay, StaticHolder123.Invoke(InstanceHolder572.Invoke(), BoundsCalculator.Forward), BoundsCalculator.Forward);
					ViewMatrix = BoundsCalculator.View;
					ProjectionMatrix = BoundsCalculator.Projection;
				}
				RotationSpeed = ConstantTable.GetDouble(11100);
				ZoomSpeed = ConstantTable.GetDouble(11108);
				MouseX = VertexCatalog.Get(args);
				// Converts the top-origin mouse Y into a bottom-origin value, e.g. a control
				// height of 600 and a Y of 100 give 500, matching what OnMouseDown receives below.
				MouseYFromBottom = SingletonHolder0804.Get(glControl) - MouseYCoordinate.Get(args);
				if ((int)InstanceHolder0156.Get(args) == ConstantTable.GetInt32(11116)) {
					// Each selectable gets OnMouseDown with the same bottom-origin coordinates;
					// the finally block disposes the enumerator even when a handler throws.
					enumerator = InstanceHolder962.Get(Selectables);
					try {
						while (SingletonHolder0933.Invoke(ref enumerator)) {
							viewport = HullCatalog.Invoke(ref enumerator);
							viewport.OnMouseDown(VertexCatalog.Get(args), SingletonHolder0804.Get(glControl) - MouseYCoordinate.Get(args));
						}
					} finally {
						enumerator.Dispose();
					}
					// When more selectables than the table limit report their toggle state as set,
					// the handler returns early, so the selection start below and the
					// LastEventTicks update are both skipped.
					if (System.Linq.Enumerable.Count<ViewportBase>(Selectables, DelegateCache.cachedToggleFilter ?? (DelegateCache.cachedToggleFilter = new System.Func<ViewportBase, bool>(DelegateCache.SelectionPredicates.ReadToggleState))) > ConstantTable.GetInt32(11120)) {
						return;
					}
					SelectionPoint = new OpenTK.Vector2(VertexCatalog.Get(args), (float)(SingletonHolder0804.Get(glControl) - MouseYCoordinate.Get(args)));
					BoundsCalculator.SelectionStarted = ConstantTable.GetInt32(11124) != 0;
					IsSelecting = ConstantTable.GetInt32(11128) != 0;
					InstanceHolder0788.Get(glControl);
					PressedButtons = (System.Windows.Forms.MouseButtons)ConstantTable.GetInt32(11132);
				}
				// The elapsed-time stamp is only reached when no early return occurred, so
				// LastEventTicks reflects the last event that ran to the end.
				now = DefaultFactory.Invoke();
				LastEventTicks = ElapsedTime.Invoke(ref now);
			} catch (System.Exception ex) {
				// The locals are declared before the try so they can all be handed to
				// ErrorReporter with whatever values they held when the exception occurred; the
				// bare throw keeps the original stack trace.
				ErrorReporter.Report(ex, this, sender, args, matrixOverride, direction, enumerator, viewport, now);
				throw;
			}
		}
	}
}
