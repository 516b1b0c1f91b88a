/*
 * Handles mouse movement over the OpenGL canvas. Events that arrive before FLib.FrameTimeMS has
 * built up are dropped; the rest first let every selectable react to the cursor, then branch on
 * Shift. Without Shift, the cursor is hit-tested against the active object's octree through
 * ComputePickRay and PickRay, and a support path, a drain hole or a surface-normal arrow is
 * previewed into previewPoints, LineOutput or drainHolePreview before RefreshView redraws. With
 * Shift, middle or right drags pan or orbit CameraState starting from CameraPosition and
 * CameraForward, left drags move the gizmo or start a selection box, and glControl is then
 * invalidated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using OpenTK;
using valvivo.fgeometry;
using valvivo.objects;
using valvivo.Settings;
using valvivo.Lib;

namespace App
{
    public sealed partial class MainForm : Form
    {

        private void HandleCanvasMouse(object sender, MouseEventArgs e)
        {
            // Wall-clock milliseconds taken from ticks; only differences between these values are
            // used.
            long ms = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
            long newms = ms - currentTime;
            // Each call adds the time since the last accepted event, and currentTime moves only
            // when an event gets through. For example, with the counter at 0 and currentTime at
            // 1000, calls at 1005 and 1012 bring the counter to 5 and then 17.
            ms_counter += newms;
            if (ms_counter < FLib.FrameTimeMS)
            {
                return;
            }
            // Reset both values once an event is accepted so the next event is timed from here.
            ms_counter = 0;
            currentTime = ms;


            bool is_changed = false;

            foreach (var item in Selectables)
            {
                // WinForms measures Y down from the top, so it is flipped to the bottom-up GL
                // convention. The loop does not stop at the first match, so every item is asked.
                if (item.CanMoveTo(e.X, glControl.Height - e.Y))
                {
                    is_changed = true;
                }
            }

            // One redraw covers all the items that changed, not one redraw for each item.
            if (is_changed)
            {
                RefreshView(false);
            }

            bool invalidate = false;
            PrepareGlContext();

            // Without Shift the mouse only drives hover previews, and the method returns at the
            // end of this block. Camera navigation and left-button dragging therefore need Shift
            // held.
            if (!ShiftHeld)
            {
                // preview of the support that would be placed under the cursor
                if (CameraState.Workspace == Workspace.Supports)
                {
                    // Support previews appear only in the Supports workspace. The drain hole and
                    // normal previews below are not limited to a workspace.
                    if (FSettings.viewSettings.ShowSupportPreview)
                    {
                        var active = FDataHolder.ActiveObject;
                        if (active != null && active.Mesh != null && active.Octree != null)
                        {
                            PrepareGlContext();
                            ComputePickRay(new Point(e.X, e.Y), null, null);
                            // PickRay is only filled in by the ComputePickRay call before it, and
                            // only the object's first geometry is tested.
                            List<FFaceOctreeLocal> hits = active.Octree.IntersectRay(PickRay, active.Geometries.First());
                            if (hits.Count > 0)
                            {
                                // The hit with the smallest Distance is the face nearest the eye
                                // along the ray.
                                var hit = hits.OrderBy(f => f.Distance).FirstOrDefault();
                                Vector3 hit_point = hit.HitPoint;
                                CameraState.CursorHeight = hit_point.Z;
                                Vector3 to_eye = CameraState.Eye - hit.HitPoint;
                                // The cursor grows with its distance from the eye. For example, a
                                // hit 200 units away with a CursorScaleReference of 100 gives 200
                                // / 100 * 0.01 = 0.02.
                                CameraState.CursorScale = to_eye.Length / FSettings.activeSettings.CursorScaleReference * 0.01f;

                                if (CameraState.CurrentEditMode == EditMode.SupportSingle)
                                {
                                    List<Vector3> path = FSupportSingle.CalculatePreview(active, hit.HitPoint, hit.parent_g.GetFaceNormal(hit.fi));
                                    // Consecutive path points are joined, so n points give n - 1
                                    // lines. The loop stops before the final point, which is added
                                    // to previewPoints after it.
                                    for (int i = 0; i < path.Count - 1; i++)
                                    {
                                        previewPoints.Add(path[i]);
                                        LineOutput.Add(new FLine(path[i], path[i + 1], FSettings.viewSettings.SupportPreviewColor, null, 2f, false, false));
                                    }
                                    previewPoints.Add(path.Last());
                                }
                                else if (CameraState.CurrentEditMode == EditMode.SupportTree)
                                {
                                    if (CameraState.SelectedDots.Count > 0)
                                    {
                                        // The hovered surface point comes first, followed by the
                                        // positions of the dots already selected. The preview
                                        // calculators receive the points in that order.
                                        var points = new List<Vector3>();
                                        points.Add(hit.HitPoint);
                                        points.AddRange(CameraState.SelectedDots.Select(d => d.Position).ToList());
                                        Tuple<Vector3, Vector3, List<Vector3>, List<Vector3>> tree = FSupportTree.CalculatePreview(points, active);
                                        previewPoints.Add(tree.Item1);
                                        previewPoints.Add(tree.Item2);
                                        LineOutput.Add(new FLine(tree.Item1, tree.Item2, FSettings.viewSettings.SupportPreviewColor, null, 2f, false, false));
                                        // Lines run from Item2 to each Item3 point and then on to
                                        // the Item4 point at the same index. Item4 is read with
                                        // Item3's count, so it needs at least as many entries as
                                        // Item3.
                                        for (int i = 0; i < tree.Item3.Count; i++)
                                        {
                                            previewPoints.Add(tree.Item3[i]);
                                            previewPoints.Add(tree.Item4[i]);
                                            LineOutput.Add(new FLine(tree.Item2, tree.Item3[i], FSettings.viewSettings.SupportPreviewColor, null, 2f, false, false));
                                            LineOutput.Add(new FLine(tree.Item3[i], tree.Item4[i], FSettings.viewSettings.SupportPreviewColor, null, 2f, false, false));
                                        }
                                    }
                                }
                                else if (CameraState.CurrentEditMode == EditMode.SupportSingleInternal)
                                {
                                    if (CameraState.SelectedDots.Count > 0)
                                    {
                                        var points = new List<Vector3>();
                                        points.Add(hit.HitPoint);
                                        points.AddRange(CameraState.SelectedDots.Select(d => d.Position).ToList());
                                        Tuple<Vector3, Vector3, List<Vector3>> support = FSupportSingleInternal.CalculatePreview(points);
                                        // Every Item3 point is joined to Item2, and Item2 is
                                        // joined to Item1.
                                        for (int i = 0; i < support.Item3.Count; i++)
                                        {
                                            previewPoints.Add(support.Item3[i]);
                                            LineOutput.Add(new FLine(support.Item2, support.Item3[i], FSettings.viewSettings.SupportPreviewColor, null, 2f, false, false));
                                        }
                                        previewPoints.Add(support.Item1);
                                        previewPoints.Add(support.Item2);
                                        LineOutput.Add(new FLine(support.Item2, support.Item1, FSettings.viewSettings.SupportPreviewColor, null, 2f, false, false));
                                    }
                                }
                                else if (CameraState.CurrentEditMode == EditMode.SupportInternalTree)
                                {
                                    if (CameraState.SelectedDots.Count > 0)
                                    {
                                        var points = new List<Vector3>();
                                        points.Add(hit.HitPoint);
                                        points.AddRange(CameraState.SelectedDots.Select(d => d.Position).ToList());
                                        Tuple<Vector3, Vector3, List<Vector3>> tree = FSupportInternalTree.CalculatePreview(points);
                                        // Same layout as the internal single support: a line from
                                        // Item2 to each Item3 point, plus the Item2-to-Item1 line.
                                        for (int i = 0; i < tree.Item3.Count; i++)
                                        {
                                            previewPoints.Add(tree.Item3[i]);
                                            LineOutput.Add(new FLine(tree.Item2, tree.Item3[i], FSettings.viewSettings.SupportPreviewColor, null, 2f, false, false));
                                        }
                                        previewPoints.Add(tree.Item1);
                                        previewPoints.Add(tree.Item2);
                                        LineOutput.Add(new FLine(tree.Item2, tree.Item1, FSettings.viewSettings.SupportPreviewColor, null, 2f, false, false));
                                    }
                                }
                            }
                            // Runs even when the ray hit nothing.
                            RefreshView(false);
                        }
                    }
                }

                // preview of the drain hole through the wall under the cursor
                if (CameraState.CurrentEditMode == EditMode.DrainageHole || CameraState.CurrentEditMode == EditMode.DrainageHoleInternal)
                {
                    var active = FDataHolder.ActiveObject;
                    if (active != null && active.Mesh != null && active.Octree != null)
                    {
                        PrepareGlContext();
                        ComputePickRay(new Point(e.X, e.Y), null, null);
                        var geometry = active.Geometries.First();
                        List<FFaceOctreeLocal> hits = active.Octree.IntersectRay(PickRay, geometry);
                        if (hits.Count > 0)
                        {
                            var hit = hits.OrderBy(f => f.Distance).First();
                            Vector3 normal = geometry.GetFaceNormal(hit.fi);
                            Vector3 surface = geometry.TransformToWorld(hit.LocalHitPoint);
                            // Starts one normal length outside the hovered face, then casts back
                            // along the inverted normal to go through the wall.
                            Vector3 outside = surface + normal;
                            List<FFaceOctreeLocal> wall_hits = active.Octree.IntersectRay(new FRay(outside, normal * -1f), geometry);
                            // The nearest hit on the reversed ray is the face under the cursor, so
                            // the second nearest is the far side of the wall. At least two hits
                            // are needed, otherwise no preview is built.
                            if (wall_hits.Count > 1)
                            {
                                var wall = wall_hits.OrderBy(f => f.Distance).Skip(1).FirstOrDefault();
                                // Stepping one more normal length along the ray direction places
                                // the inner end past the far wall. The hole then spans the whole
                                // thickness from outside to inside.
                                Vector3 inside = geometry.TransformToWorld(wall.LocalHitPoint) - normal;
                                FDrainageHoleSettings hole_settings = FSettings.activeSettings.DrainageHoleSettings;
                                drainHolePreview = FDrainageHole.CreatePreview(FSettings.viewSettings.HighlightColor, outside, hole_settings.DiameterOutside, inside, hole_settings.DiameterInside, false, false, 0f);
                                // Half transparency lets the model stay visible through the
                                // preview hole.
                                drainHolePreview.SetTransparency(0.5f);
                            }
                        }
                        RefreshView(false);
                    }
                }

                // arrow along the surface normal under the cursor
                if (CameraState.CurrentEditMode == EditMode.SurfaceNormal)
                {
                    var active = FDataHolder.ActiveObject;
                    if (active != null && active.Mesh != null && active.Octree != null)
                    {
                        PrepareGlContext();
                        ComputePickRay(new Point(e.X, e.Y), null, null);
                        var geometry = active.Geometries.First();
                        List<FFaceOctreeLocal> hits = active.Octree.IntersectRay(PickRay, geometry);
                        if (hits.Count > 0)
                        {
                            var hit = hits.OrderBy(f => f.Distance).First();
                            Vector3 normal = geometry.GetFaceNormal(hit.fi);
                            Vector3 surface = geometry.TransformToWorld(hit.LocalHitPoint);
                            float line_width = 2f;
                            // The shaft runs five normal lengths out from the surface point, and
                            // its tip is the point the head lines converge on.
                            LineOutput.Add(new FLine(surface, surface + normal * 5f, FSettings.viewSettings.HighlightColor, null, line_width, false, false));
                            Vector3 head_base = surface + normal * 4f;
                            // Adding (1,1,1) to the normal gives a direction that is usually not
                            // parallel to it. The cross product with head_base then picks the
                            // sideways axis for the arrowhead.
                            Vector3 offset = normal + new Vector3(1f, 1f, 1f);
                            Vector3 side = offset.Normalized();
                            // The two head corners sit one unit either side of head_base, which is
                            // one unit short of the tip. Together with the tip they form the
                            // triangle drawn by the three lines below.
                            Vector3 head_left = Vector3.Cross(side, head_base).Normalized() * 1f + head_base;
                            Vector3 head_right = Vector3.Cross(side, head_base).Normalized() * -1f + head_base;
                            LineOutput.Add(new FLine(head_left, surface + normal * 5f, FSettings.viewSettings.HighlightColor, null, line_width, false, false));
                            LineOutput.Add(new FLine(head_right, surface + normal * 5f, FSettings.viewSettings.HighlightColor, null, line_width, false, false));
                            LineOutput.Add(new FLine(head_right, head_left, FSettings.viewSettings.HighlightColor, null, line_width, false, false));
                        }
                        RefreshView(false);
                    }
                }
                return;
            }

            // Middle and right drags both navigate the camera. Which motion happens depends on the
            // view type and the modifier keys.
            if (e.Button == MouseButtons.Middle || e.Button == MouseButtons.Right)
            {
                // keep dragging by wrapping the cursor around the view
                if (e.Location.X < 0)
                {
                    // When the cursor leaves the control, it is moved one control width or height
                    // the other way so the drag can continue. For example, X = -3 on an
                    // 800-pixel-wide control moves the screen cursor 800 pixels right.
                    Cursor.Position = new Point(Cursor.Position.X + glControl.Width, Cursor.Position.Y);
                }
                if (e.Location.X > glControl.Width)
                {
                    Cursor.Position = new Point(Cursor.Position.X - glControl.Width, Cursor.Position.Y);
                }
                if (e.Location.Y < 0)
                {
                    Cursor.Position = new Point(Cursor.Position.X, Cursor.Position.Y + glControl.Height);
                }
                if (e.Location.Y > glControl.Height)
                {
                    Cursor.Position = new Point(Cursor.Position.X, Cursor.Position.Y - glControl.Height);
                }

                if (RenderMode.IsFixedView(CameraState.ViewDirection))
                {
                    SetCursor(panCursor);
                    // The screen offset is scaled by PanScale into world units. Eye and Target are
                    // rebuilt from CameraPosition and CameraForward rather than the current Eye,
                    // so dx and dy act as the whole offset.
                    float dx = CameraState.PanScale * (e.X - MousePosition.X);
                    float dy = CameraState.PanScale * (e.Y - MousePosition.Y);
                    // Top and Bottom views pan in the XY plane, Side in YZ, and Front in XZ. In
                    // each view the horizontal component is negated.
                    if (CameraState.ViewDirection == ViewDirection.Top || CameraState.ViewDirection == ViewDirection.Bottom)
                    {
                        CameraState.Eye = CameraPosition + new Vector3(-dx, dy, 0f);
                        CameraState.Target = CameraForward + new Vector3(-dx, dy, 0f);
                    }
                    else if (CameraState.ViewDirection == ViewDirection.Side)
                    {
                        CameraState.Eye = CameraPosition + new Vector3(0f, -dx, dy);
                        CameraState.Target = CameraForward + new Vector3(0f, -dx, dy);
                    }
                    else if (CameraState.ViewDirection == ViewDirection.Front)
                    {
                        CameraState.Eye = CameraPosition + new Vector3(-dx, 0f, dy);
                        CameraState.Target = CameraForward + new Vector3(-dx, 0f, dy);
                    }
                }
                else
                {
                    if (CtrlHeld)
                    {
                        SetCursor(panCursor);
                        ComputePickRay(new Point(e.X, e.Y), ProjectionMatrix, ViewMatrix);
                        // The plane passes through Target and faces the eye. Shifting both Eye and
                        // Target by the gap between the current plane hit and PickHit keeps the
                        // point under the cursor fixed to it.
                        Vector3 plane_hit = FIntersect.RayPlane(PickRay, CameraState.Eye - CameraState.Target, CameraState.Target);
                        CameraState.Eye = CameraPosition - (plane_hit - PickHit);
                        CameraState.Target = CameraForward - (plane_hit - PickHit);
                    }
                    // This is checked separately from Ctrl, so with both keys held the orbit is
                    // applied after the pan in the same event.
                    if (AltHeld)
                    {
                        SetCursor(rotateCursor);
                        Vector2 vertical = GetVerticalDragVector(e.Y);
                        // Each angle is the current drag vector's atan2 minus the start vector's,
                        // so the rotation builds from the drag start. The vertical angle uses (X,
                        // Y) and the horizontal one uses (Y, X).
                        float vertical_angle = 1f * ((float)Math.Atan2(vertical.X, vertical.Y) - (float)Math.Atan2(ZoomStart.X, ZoomStart.Y));
                        Vector2 horizontal = GetHorizontalDragVector(e.X);
                        float horizontal_angle = 1f * ((float)Math.Atan2(horizontal.Y, horizontal.X) - (float)Math.Atan2(PanStart.Y, PanStart.X));
                        Matrix4 vertical_rotation = Matrix4.CreateFromQuaternion(Quaternion.FromAxisAngle(PickDirection, vertical_angle));
                        Matrix4 horizontal_rotation = Matrix4.CreateFromQuaternion(Quaternion.FromAxisAngle(Vector3.UnitZ, horizontal_angle));
                        // The vertical tilt turns the eye offset about PickDirection, and Up is
                        // rebuilt as that axis crossed with the new offset. The horizontal turn
                        // then rotates both Eye and Up about world Z around Target.
                        CameraState.Eye = Vector3.TransformVector(CameraPosition - CameraState.Target, vertical_rotation.Inverted()) + CameraState.Target;
                        Vector3 right = Vector3.Cross(PickDirection, CameraState.Eye - CameraState.Target);
                        CameraState.Up = right.Normalized();
                        CameraState.Eye = Vector3.TransformVector(CameraState.Eye - CameraState.Target, horizontal_rotation.Inverted()) + CameraState.Target;
                        CameraState.Up = Vector3.TransformVector(CameraState.Up, horizontal_rotation.Inverted());
                    }
                }
                // The view matrix must follow every camera change before the repaint requested
                // below.
                UpdateViewMatrix();
                invalidate = true;
            }
            else if (e.Button == MouseButtons.Left)
            {
                invalidate = true;
                if (CameraState.Gizmo.IsDragging)
                {
                    SetCursor(Cursors.SizeAll);
                    // The previous ray is saved before ComputePickRay overwrites PickRay. Drag
                    // then receives the motion between the two rays.
                    FRay previous_ray = PickRay;
                    ComputePickRay(new Point(e.X, e.Y), null, null);
                    FRay current_ray = PickRay;
                    CameraState.Gizmo.Drag(previous_ray, current_ray);
                }
                else if (CameraState.CurrentEditMode == EditMode.None || CameraState.CurrentEditMode == EditMode.Select)
                {
                    // The drag's selection box starts only when nothing is being dragged and the
                    // cursor has moved more than 5 pixels on both axes. For example, dx 20 and dy 30
                    // give ZoomSpeed 20 and RotationSpeed 3, the extents DrawScene draws it by.
                    if (Selectables.Count(s => s.IsDragging) == 0)
                    {
                        if (Math.Abs(e.X - MousePosition.X) > 5f)
                        {
                            if (Math.Abs(e.Y - MousePosition.Y) > 5f)
                            {
                                // ZoomSpeed and RotationSpeed keep the sign of the drag, so
                                // dragging left or upward makes them negative.
                                isDragSelecting = true;
                                ZoomSpeed = e.X - MousePosition.X;
                                RotationSpeed = 0.1f * (e.Y - MousePosition.Y);
                            }
                        }
                    }
                }
            }

            // Only the navigation and left-button paths request a repaint here. The hover previews
            // have already redrawn through RefreshView.
            if (invalidate)
            {
                glControl.Invalidate();
            }
        }
    }
}
