/*
 * Renders the OpenGL view on each paint and, when a pick has been requested, first works out what
 * the user clicked or dragged over. The pick phase draws pickable objects into pickFramebuffer,
 * where every pixel holds an id. It then reads back one pixel or a rectangle, turns the bytes into
 * ids and routes them by ToolMode and SelectionTarget. The routes lead to support picking, dot
 * handling, ray hit tests, History commands or object selection. After that the pick flags are
 * reassigned and the visible frame is drawn: section stencil, models in the current RenderStyle,
 * supports, overlays, then the SwapHolder call, axes and frame statistics. Any exception is
 * reported with a snapshot of every local and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using valvivo.code;
using valvivo.fgeometry;
using valvivo.objects;
using valvivo.supporter;
using OpenTK;
using OpenTK.Graphics.OpenGL;

namespace App
{
    public sealed partial class MainForm : Form
    {
        /// <summary>
        /// Paint handler for the GL view. sender and e are used only in the exception report;
        /// everything drawn or picked comes from MainForm state and BoundsCalculator. PickRequested
        /// is read here and is only reassigned at the end of the pick phase.
        /// </summary>
        private void DrawScene(object sender, PaintEventArgs e)
        {
            // Every local is declared before the try rather than at first use, because locals
            // declared inside a try block are out of scope in its catch. The catch copies each of
            // them into the error report, so a new local used in the try needs a matching slot
            // there too.
            Dictionary<int, FTriangle>.ValueCollection.Enumerator selectedEnumerator = default(Dictionary<int, FTriangle>.ValueCollection.Enumerator);
            FTriangle selectedTriangle = null;
            Dictionary<int, FTriangle>.ValueCollection.Enumerator highlightEnumerator = default(Dictionary<int, FTriangle>.ValueCollection.Enumerator);
            FTriangle highlightTriangle = null;
            List<FDot>.Enumerator dotEnumerator = default(List<FDot>.Enumerator);
            FDot dot = null;
            Byte4 pixel = default(Byte4);
            FDot pickedDot = null;
            IEnumerator<StlMesh> modelEnumerator = null;
            StlMesh model = null;
            List<FFaceOctreeLocal> hits = null;
            Vector3 normal = default(Vector3), hitPoint = default(Vector3);
            FFaceOctreeLocal nearestHit = default(FFaceOctreeLocal);
            Vector3 vertexA = default(Vector3), vertexB = default(Vector3), vertexC = default(Vector3), rayOrigin = default(Vector3);
            List<FFaceOctreeLocal> backHits = null;
            FFaceOctreeLocal exitHit = default(FFaceOctreeLocal);
            Vector3 exitPoint = default(Vector3);
            FDrainageHole drainageHole = null;
            Color? color = null;
            Contour triangleGroup = null;
            List<FTriangle> connected = null;
            List<FTriangle>.Enumerator connectedEnumerator = default(List<FTriangle>.Enumerator);
            FTriangle connectedTriangle = null;
            FGeometry attachedGeometry = null;
            Vector3? attachedHit = null;
            FTriangle pickedTriangle = null;
            KeyValuePair<int, FTriangle> selectedEntry = default(KeyValuePair<int, FTriangle>);
            FSPoint supportPoint = null;
            List<FFaceOctreeLocal> supportHits = null;
            FFaceOctreeLocal supportHit = default(FFaceOctreeLocal);
            Vector3 supportNormal = default(Vector3), supportHitPoint = default(Vector3), supportPosition = default(Vector3), supportDirection = default(Vector3);
            List<FCriticalFeature>.Enumerator featureEnumerator = default(List<FCriticalFeature>.Enumerator);
            FCriticalFeature feature = null;
            FObject pickedObject = null;
            ObjectInfo objectInfo = null;
            ObjectInfoView objectInfoView = null;
            StlMesh pickedStl = null;
            int left = 0, bottom = 0, right = 0, top = 0, width = 0, height = 0;
            byte[] pixels = null;
            HashSet<uint> pickedIds = null;
            uint pickIdLimit = 0;
            int swapX = 0, swapY = 0, pixelIndex = 0;
            Byte4 boxPixel = default(Byte4);
            uint boxId = 0;
            HashSet<uint>.Enumerator triangleIdEnumerator = default(HashSet<uint>.Enumerator);
            FTriangle boxTriangle = null;
            Contour boxTriangleGroup = null;
            HashSet<uint>.Enumerator faceIdEnumerator = default(HashSet<uint>.Enumerator);
            uint faceId = 0;
            FTriangle faceTriangle = null;
            Contour pointGroup = null;
            HashSet<uint>.Enumerator pointIdEnumerator = default(HashSet<uint>.Enumerator);
            FSPoint boxPoint = null;
            List<FObject> attachedObjects = null;
            HashSet<uint>.Enumerator attachedIdEnumerator = default(HashSet<uint>.Enumerator);
            uint attachedId = 0;
            IEnumerator<StlMesh> attachedModelEnumerator = null;
            StlMesh attachedModel = null;
            IEnumerator<FAttachedObject> attachedObjectEnumerator = null;
            FAttachedObject attachedObject = null;
            HashSet<uint>.Enumerator objectIdEnumerator = default(HashSet<uint>.Enumerator);
            uint objectId = 0;
            List<FSphereSelectPoint>.Enumerator sphereEnumerator = default(List<FSphereSelectPoint>.Enumerator);
            FSphere sphere = null;
            List<FDot>.Enumerator overlayDotEnumerator = default(List<FDot>.Enumerator);
            FDot overlayDot = null;
            List<FQuad>.Enumerator quadEnumerator = default(List<FQuad>.Enumerator);
            FQuad quad = null;
            Dictionary<int, FTriangle>.ValueCollection.Enumerator triangleEnumerator = default(Dictionary<int, FTriangle>.ValueCollection.Enumerator);
            FTriangle triangle = null;
            try
            {
                // Runs before any of the gates below, so it happens even on frames that return
                // early.
                StaticHolder0232.Invoke(glControl);
                // Each early return skips the whole frame, including the pick phase. Because
                // PickRequested is left untouched, a pending click is resolved on a later paint
                // that gets past these gates.
                if (!ServiceHolder99.Call(this))
                    return;
                // Both SingletonHolder results must be non-null before anything is drawn.
                if (StaticHolder21.Call() == null || SingletonHolder0212.Call() == null)
                    return;
                // While a load worker exists, the frame is skipped when SingletonHolder1126
                // reports true for it or when the pendingJobs figure exceeds a ConstantTable
                // threshold. With loadWorker null, neither test runs.
                if (loadWorker != null)
                {
                    if (SingletonHolder1126.Invoke(loadWorker) || InstanceHolder0508.Invoke(pendingJobs) > ConstantTable.GetInt(8864))
                        return;
                }
                // One more gate: a true result from InstanceHolder0334 skips the frame.
                if (InstanceHolder0334.Call())
                    return;
                // The pick phase draws into pickFramebuffer and reads ids back from it. It then
                // reassigns PickRequested and BoxSelectRequested and hands over to FinishPicking,
                // before the visible frame is drawn.
                if (BoundsCalculator.PickRequested)
                {
                    // The pick buffer is rebuilt before it is bound, so the bind never uses a
                    // buffer that pickBufferDirty marks as stale.
                    if (pickBufferDirty)
                        RecreatePickBuffer();
                    // Binds pickFramebuffer and then clears it and sets cull and enable state
                    // through table-coded GL enums. The framebuffer bind near the end of the pick
                    // phase replaces this binding once reading is done.
                    Holder832.Call((FramebufferTarget)ConstantTable.GetInt(8868), pickFramebuffer);
                    ColumnSlot.Call(SingletonHolder0854.Call(ConstantTable.GetInt(8872), ConstantTable.GetInt(8876), ConstantTable.GetInt(8880)));
                    SingletonHolder0392.Call((ClearBufferMask)ConstantTable.GetInt(8884));
                    SingletonHolder0974.Call((CullFaceMode)ConstantTable.GetInt(8888));
                    StateToggleHolder.Call((EnableCap)ConstantTable.GetInt(8892));
                    InstanceHolder021.Call((EnableCap)ConstantTable.GetInt(8896));
                    // Only what is drawn between BeginRender and EndRender here can later be read
                    // back as an id; an object left out of this pass cannot be picked.
                    BoundsCalculator.BeginRender();
                    // In one tool mode a box selection draws only triangles: the selected set when
                    // SingletonHolder006 is true, otherwise the first geometry of the
                    // SingletonHolder115 mesh. Every other pick draws models, supports, selected
                    // triangles in one mode, and all dots.
                    if ((int)BoundsCalculator.ToolMode == ConstantTable.GetInt(8900) && BoundsCalculator.BoxSelectRequested)
                    {
                        if (SingletonHolder006.Call())
                        {
                            // Expanded form of foreach: MoveNext and Current run inside try and
                            // Dispose runs in finally, so the enumerator is disposed even if a
                            // Draw call throws. The same pattern is used for every enumerator in
                            // this method.
                            selectedEnumerator = BoundsCalculator.SelectedTriangles.Values.GetEnumerator();
                            try
                            {
                                while (selectedEnumerator.MoveNext())
                                {
                                    selectedTriangle = selectedEnumerator.Current;
                                    selectedTriangle.Draw();
                                }
                            }
                            finally
                            {
                                selectedEnumerator.Dispose();
                            }
                        }
                        else
                        {
                            // First() throws InvalidOperationException when SingletonHolder0954
                            // yields no geometry, which sends the frame into the catch block.
                            SingletonHolder0954.Invoke(SingletonHolder115.Call()).First().Draw();
                        }
                    }
                    else
                    {
                        // The models are drawn in the pick pass with the same DrawModels call used
                        // for the visible frame, bracketed by the same BeginRender and EndRender.
                        BoundsCalculator.DrawModels();
                        // Supports enter the pick buffer only when SupportTree holds more than a
                        // table-given count; otherwise no support id can be read back.
                        if (BoundsCalculator.SupportTree.Count > ConstantTable.GetInt(8904))
                        {
                            BoundsCalculator.SupportTree.DrawSupports(ConstantTable.GetInt(8908) != 0);
                        }
                        // Selected triangles are added to this pass only when there are more than
                        // a threshold of them and ToolMode has one table value.
                        if (Holder142.Invoke(BoundsCalculator.SelectedTriangles) > ConstantTable.GetInt(8912) && (int)BoundsCalculator.ToolMode == ConstantTable.GetInt(8916))
                        {
                            highlightEnumerator = BoundsCalculator.SelectedTriangles.Values.GetEnumerator();
                            try
                            {
                                while (highlightEnumerator.MoveNext())
                                {
                                    highlightTriangle = highlightEnumerator.Current;
                                    highlightTriangle.Draw();
                                }
                            }
                            finally
                            {
                                highlightEnumerator.Dispose();
                            }
                        }
                        // Dots are drawn in every non-box pick pass whatever the ToolMode, so a
                        // click can match a dot in any mode.
                        dotEnumerator = BoundsCalculator.Dots.GetEnumerator();
                        try
                        {
                            while (dotEnumerator.MoveNext())
                            {
                                dot = dotEnumerator.Current;
                                dot.Draw();
                            }
                        }
                        finally
                        {
                            dotEnumerator.Dispose();
                        }
                    }
                    BoundsCalculator.EndRender();
                    // Selects the buffer that the GL.ReadPixels calls below read from; it must
                    // come after EndRender and before any read.
                    WillowHolder.Call((ReadBufferMode)ConstantTable.GetInt(8920));
                    // Sets a pixel-store parameter for the reads; the same parameter is set again,
                    // to another table value, once reading is finished.
                    InstanceHolder05810.Call((PixelStoreParameter)ConstantTable.GetInt(8924), ConstantTable.GetInt(8928));
                    // A single click reads one pixel; a drag goes to the box branch further down.
                    // Both read the pick buffer drawn above.
                    if (!BoundsCalculator.BoxSelectRequested)
                    {
                        // PickState carries the decoded id, and its methods serve as the Where
                        // predicates in this branch. Every lookup therefore compares against the
                        // same PickedId.
                        PickState pick = new PickState();
                        // pixel is reset before the read so no bytes from an earlier value stay in
                        // it.
                        Byte4Resetter.ResetToDefault(ref pixel);
                        // glReadPixels counts from the lower-left corner of the buffer, so
                        // SelectionPoint is used here in that orientation. The context menu
                        // further down mirrors Y back.
                        GL.ReadPixels<Byte4>((int)SelectionPoint.X, (int)SelectionPoint.Y, ConstantTable.GetInt(8932), ConstantTable.GetInt(8936), (PixelFormat)ConstantTable.GetInt(8940), (PixelType)ConstantTable.GetInt(8944), ref pixel);
                        // The four bytes of the pixel become one unsigned id via ToUInt; every
                        // branch below routes on this single number.
                        pick.PickedId = pixel.ToUInt();
                        // The tool path is taken when IsSelecting is false or the id lies under a
                        // table bound. With IsSelecting true and a larger id, control goes
                        // straight to the selection branch even when ToolMode is nonzero.
                        if (!IsSelecting || pick.PickedId < (uint)ConstantTable.GetInt(8948))
                        {
                            // Ids under this bound are taken as supports and tested before dots
                            // and models, so a support id in this range is never matched against a
                            // model. PickSupport also receives PickRay.
                            if (pick.PickedId < (uint)ConstantTable.GetInt(8952))
                            {
                                BoundsCalculator.SupportTree.PickSupport(pick.PickedId, PickRay);
                            }
                            else if (BoundsCalculator.Dots.Where(new Func<FDot, bool>(pick.IsPickedDot)).Count() > ConstantTable.GetInt(8956))
                            {
                                // Reached when more than a threshold of dots match IsPickedDot.
                                // The dot is then fetched with a second predicate,
                                // MatchesPickedDot, and can be null if that one finds none.
                                // RegionTable receives it together with the Dots list.
                                pickedDot = BoundsCalculator.Dots.Where(new Func<FDot, bool>(pick.MatchesPickedDot)).FirstOrDefault();
                                RegionTable.Invoke(BoundsCalculator.Dots, pickedDot);
                            }
                            else if ((int)BoundsCalculator.ToolMode != 0)
                            {
                                // Only models passing HasStlKindG are tested. The loop does not
                                // stop after a match, so every remaining model is still checked
                                // against the same id.
                                modelEnumerator = BoundsCalculator.Models.Where(new Func<StlMesh, bool>(DelegateCache.SelectionPredicates.HasStlKindG)).GetEnumerator();
                                try
                                {
                                    while (modelEnumerator.MoveNext())
                                    {
                                        model = modelEnumerator.Current;
                                        // Each model separates two kinds of id. Ids of the mesh
                                        // itself lead to a ray hit test and a ToolMode action; ids
                                        // of attached geometry lead to the attached-point branch
                                        // further down.
                                        if (model.ContainsPickId(pick.PickedId))
                                        {
                                            // hitRecord holds the triangle used by the
                                            // triangle-select mode. Its MatchesTarget method later
                                            // serves as a predicate over SelectedTriangles.
                                            HitRecord hitRecord = new HitRecord();
                                            // The octree is built on the first pick that needs it
                                            // and then stays on the model for later picks.
                                            if (model.Octree == null)
                                                model.BuildOctree();
                                            // The pixel id only tells which model was hit; the
                                            // exact point comes from casting PickRay through that
                                            // model's octree against its first geometry.
                                            hits = model.Octree.Intersect(PickRay, SingletonHolder0954.Invoke(model).First());
                                            // normal and hitPoint are reset to Vector3.Zero for
                                            // each matching model. If no hit survives below, the
                                            // ToolMode branches still run with these zero vectors,
                                            // and hitRecord.Target stays CurveTable.Triangle.
                                            normal = Vector3.Zero;
                                            hitPoint = Vector3.Zero;
                                            hitRecord.Target = CurveTable.Triangle;
                                            if (hits != null)
                                            {
                                                // With section view on, hits are narrowed to faces
                                                // passing HasOctreeFaceFlag before the nearest one
                                                // is chosen.
                                                if (BoundsCalculator.SectionViewEnabled)
                                                    hits = hits.Where(new Func<FFaceOctreeLocal, bool>(DelegateCache.SelectionPredicates.HasOctreeFaceFlag)).ToList();
                                                if (SingletonHolder141.Invoke(hits) > ConstantTable.GetInt(8960))
                                                {
                                                    // OrderBy sorts ascending, so FirstOrDefault takes
                                                    // the hit with the smallest MeasureOctreeFaceA
                                                    // value; for example, measures 4.2, 1.5 and 3.0
                                                    // select the 1.5 hit. Its face index fi then feeds
                                                    // the normal, the hit point and the three corners.
                                                    nearestHit = hits.OrderBy(new Func<FFaceOctreeLocal, float>(DelegateCache.SelectionPredicates.MeasureOctreeFaceA)).FirstOrDefault();
                                                    normal = SingletonHolder0954.Invoke(model).First().GetFaceNormal(nearestHit.fi);
                                                    // The hit point and the three corners of face fi are
                                                    // each passed through parent_g.Transform, so all
                                                    // four are in one coordinate space when they build
                                                    // the triangle record.
                                                    hitPoint = nearestHit.parent_g.Transform(InstanceHolder10911.Call(ref nearestHit));
                                                    vertexA = nearestHit.parent_g.Transform(nearestHit.parent_g.GetVertex(nearestHit.fi, ConstantTable.GetInt(8964)));
                                                    vertexB = nearestHit.parent_g.Transform(nearestHit.parent_g.GetVertex(nearestHit.fi, ConstantTable.GetInt(8968)));
                                                    vertexC = nearestHit.parent_g.Transform(nearestHit.parent_g.GetVertex(nearestHit.fi, ConstantTable.GetInt(8972)));
                                                    // Builds the triangle record from the three
                                                    // transformed corners and face fi. It replaces
                                                    // CurveTable.Triangle only when a hit was found
                                                    // above.
                                                    hitRecord.Target = ServiceHolder36.Call(vertexA, vertexB, vertexC, Holder1292.Call(), Sentinel106.Invoke(SingletonHolder0954.Invoke(model).First()), ConstantTable.GetInt(8976) != 0, nearestHit.fi);
                                                }
                                            }
                                            // One ToolMode action runs for each matching model,
                                            // using hitPoint and normal from above.
                                            if ((int)BoundsCalculator.ToolMode == ConstantTable.GetInt(8980))
                                            {
                                                // Support placement receives the hit point, the
                                                // surface normal and two table-given flags.
                                                PlaceSupport(hitPoint, normal, ConstantTable.GetInt(8984) != 0, ConstantTable.GetInt(8988) != 0);
                                            }
                                            else if ((int)BoundsCalculator.ToolMode == ConstantTable.GetInt(8992) || (int)BoundsCalculator.ToolMode == ConstantTable.GetInt(8996))
                                            {
                                                // A second ray starts from a point derived from
                                                // hitPoint and normal and heads along
                                                // SingletonHolder025 applied to the normal and a
                                                // table float. Its hits give the exit point used by
                                                // both modes below.
                                                rayOrigin = SharedHolder1272.Call(hitPoint, normal);
                                                backHits = model.Octree.Intersect(new FRay(rayOrigin, SingletonHolder025.Call(normal, ConstantTable.GetFloat(9000))), SingletonHolder0954.Invoke(model).First());
                                                if (SingletonHolder141.Invoke(backHits) > ConstantTable.GetInt(9004))
                                                {
                                                    // backHits are sorted ascending by
                                                    // MeasureOctreeFaceB, and a table-given number of
                                                    // leading entries is skipped before one is taken as
                                                    // the exit hit.
                                                    exitHit = backHits.OrderBy(new Func<FFaceOctreeLocal, float>(DelegateCache.SelectionPredicates.MeasureOctreeFaceB)).Skip(ConstantTable.GetInt(9008)).FirstOrDefault();
                                                    exitPoint = exitHit.parent_g.Transform(InstanceHolder10911.Call(ref exitHit));
                                                    if ((int)BoundsCalculator.ToolMode == ConstantTable.GetInt(9012))
                                                    {
                                                        // One mode builds a single FDrainageHole and runs it
                                                        // through History.Execute; the other passes the same
                                                        // four inputs to BuildDrainageHoles.
                                                        drainageHole = NutmegProvider.Call(model, hitPoint, normal, exitPoint);
                                                        BoundsCalculator.History.Execute(new TreeChangedArgs(model, drainageHole), ConstantTable.GetInt(9016) != 0);
                                                    }
                                                    else
                                                    {
                                                        BuildDrainageHoles(model, hitPoint, normal, exitPoint);
                                                    }
                                                }
                                                else
                                                {
                                                    // When the second ray yields no more than the
                                                    // threshold of hits, nothing is built and a message
                                                    // box with table-coded buttons and icon is shown
                                                    // instead.
                                                    SingletonHolder127.Call(Holder402.Call(), InstanceHolder0844.Call(), (MessageBoxButtons)ConstantTable.GetInt(9020), (MessageBoxIcon)ConstantTable.GetInt(9024));
                                                }
                                            }
                                            else if ((int)BoundsCalculator.ToolMode == ConstantTable.GetInt(9028))
                                            {
                                                // color is reset before each use because every
                                                // branch that builds a ConfigurationTypeFour shares
                                                // this one local. Those branches differ only in
                                                // their table-given flag, float and Execute flag.
                                                NullableColorResetter.ResetToDefault(ref color);
                                                BoundsCalculator.History.Execute(new ConfigurationTypeFour(InstanceHolder1109.Call(hitPoint, normal, ConstantTable.GetInt(9032) != 0, color, ConstantTable.GetFloat(9036), null, GeometryHolder.Geometry)), ConstantTable.GetInt(9040) != 0);
                                            }
                                            else if ((int)BoundsCalculator.ToolMode == ConstantTable.GetInt(9044))
                                            {
                                                NullableColorResetter.ResetToDefault(ref color);
                                                BoundsCalculator.History.Execute(new ConfigurationTypeFour(InstanceHolder1109.Call(hitPoint, normal, ConstantTable.GetInt(9048) != 0, color, ConstantTable.GetFloat(9052), null, GeometryHolder.Geometry)), ConstantTable.GetInt(9056) != 0);
                                            }
                                            else if ((int)BoundsCalculator.ToolMode == ConstantTable.GetInt(9060))
                                            {
                                                NullableColorResetter.ResetToDefault(ref color);
                                                BoundsCalculator.History.Execute(new ConfigurationTypeFour(InstanceHolder1109.Call(hitPoint, normal, ConstantTable.GetInt(9064) != 0, color, ConstantTable.GetFloat(9068), null, GeometryHolder.Geometry)), ConstantTable.GetInt(9072) != 0);
                                            }
                                            else if ((int)BoundsCalculator.ToolMode == ConstantTable.GetInt(9076))
                                            {
                                                NullableColorResetter.ResetToDefault(ref color);
                                                BoundsCalculator.History.Execute(new ConfigurationTypeFour(InstanceHolder1109.Call(hitPoint, normal, ConstantTable.GetInt(9080) != 0, color, ConstantTable.GetFloat(9084), null, GeometryHolder.Geometry)), ConstantTable.GetInt(9088) != 0);
                                            }
                                            else if ((int)BoundsCalculator.ToolMode == ConstantTable.GetInt(9092))
                                            {
                                                NullableColorResetter.ResetToDefault(ref color);
                                                BoundsCalculator.History.Execute(new ConfigurationTypeFour(InstanceHolder1109.Call(hitPoint, normal, ConstantTable.GetInt(9096) != 0, color, ConstantTable.GetFloat(9100), null, GeometryHolder.Geometry)), ConstantTable.GetInt(9104) != 0);
                                                // The dot count is checked after Execute, so it sees
                                                // Dots as this command left them. Reaching the
                                                // table-given count triggers HandleDotPairPlaced.
                                                if (InstanceHolder0932.Invoke(BoundsCalculator.Dots) == ConstantTable.GetInt(9108))
                                                {
                                                    HandleDotPairPlaced();
                                                }
                                            }
                                            else if ((int)BoundsCalculator.ToolMode == ConstantTable.GetInt(9112))
                                            {
                                                NullableColorResetter.ResetToDefault(ref color);
                                                BoundsCalculator.History.Execute(new ConfigurationTypeFour(InstanceHolder1109.Call(hitPoint, normal, ConstantTable.GetInt(9116) != 0, color, ConstantTable.GetFloat(9120), null, GeometryHolder.Geometry)), ConstantTable.GetInt(9124) != 0);
                                                // Same pattern as the branch above, ending in
                                                // HandleDotPairPlacedAlt.
                                                if (InstanceHolder0932.Invoke(BoundsCalculator.Dots) == ConstantTable.GetInt(9128))
                                                {
                                                    HandleDotPairPlacedAlt();
                                                }
                                            }
                                            else if ((int)BoundsCalculator.ToolMode == ConstantTable.GetInt(9132))
                                            {
                                                // This mode uses the whole model and the normal;
                                                // hitPoint is not passed.
                                                RenderStl(model, normal);
                                            }
                                            else if ((int)BoundsCalculator.ToolMode == ConstantTable.GetInt(9136))
                                            {
                                                // hitPoint and normal are still Vector3.Zero here
                                                // when no face survived the hit test above.
                                                PlaceMarker(hitPoint, normal);
                                            }
                                            else if ((int)BoundsCalculator.ToolMode == ConstantTable.GetInt(9140) || (int)BoundsCalculator.ToolMode == ConstantTable.GetInt(9144) || (int)BoundsCalculator.ToolMode == ConstantTable.GetInt(9148) || (int)BoundsCalculator.ToolMode == ConstantTable.GetInt(9152) || (int)BoundsCalculator.ToolMode == ConstantTable.GetInt(9156))
                                            {
                                                NullableColorResetter.ResetToDefault(ref color);
                                                // Five ToolMode values share one
                                                // ConfigurationTypeFour build with identical
                                                // arguments.
                                                BoundsCalculator.History.Execute(new ConfigurationTypeFour(InstanceHolder1109.Call(hitPoint, normal, ConstantTable.GetInt(9160) != 0, color, ConstantTable.GetFloat(9164), null, GeometryHolder.Geometry)), ConstantTable.GetInt(9168) != 0);
                                            }
                                            else if ((int)BoundsCalculator.ToolMode == ConstantTable.GetInt(9172) && hitRecord.Target != null)
                                            {
                                                // Triangle selection gathers every action into one
                                                // Contour, so the whole set reaches History.Execute
                                                // in a single call.
                                                triangleGroup = new Contour();
                                                // If the hit triangle already matches a selected
                                                // entry, the selection is cleared first and then
                                                // rebuilt from this pick.
                                                if (BoundsCalculator.SelectedTriangles.Where(new Func<KeyValuePair<int, FTriangle>, bool>(hitRecord.MatchesTarget)).Count() > ConstantTable.GetInt(9176))
                                                {
                                                    BoundsCalculator.ClearSelectedTriangles();
                                                }
                                                // The hit triangle is always the first action in the
                                                // group.
                                                triangleGroup.Add(new SelectTriangleAction(hitRecord.Target));
                                                // Connected triangles are offered only when the
                                                // target has neighbours and SingletonHolder006 is
                                                // false. The prompt result must equal a table value
                                                // for them to be added.
                                                if (hitRecord.Target.HasNeighbours())
                                                {
                                                    if (!SingletonHolder006.Call())
                                                    {
                                                        if ((int)PromptHolder.Call(SingletonHolder0444.Call(), CaptionHolder.Call(), (MessageBoxButtons)ConstantTable.GetInt(9180)) == ConstantTable.GetInt(9184))
                                                        {
                                                            // The connected set is looked up on the model from
                                                            // the value StaticHolder14 derives from the target.
                                                            // Each connected triangle becomes its own
                                                            // SelectTriangleAction in the group.
                                                            connected = model.GetConnectedTriangles(StaticHolder14.Invoke(hitRecord.Target));
                                                            connectedEnumerator = connected.GetEnumerator();
                                                            try
                                                            {
                                                                while (connectedEnumerator.MoveNext())
                                                                {
                                                                    connectedTriangle = connectedEnumerator.Current;
                                                                    triangleGroup.Add(new SelectTriangleAction(connectedTriangle));
                                                                }
                                                            }
                                                            finally
                                                            {
                                                                connectedEnumerator.Dispose();
                                                            }
                                                        }
                                                    }
                                                }
                                                // Runs the whole group at once; when nothing
                                                // connected was added, it holds only the target
                                                // triangle.
                                                BoundsCalculator.History.Execute(triangleGroup, ConstantTable.GetInt(9188) != 0);
                                            }
                                        }
                                        else if (model.ContainsAttachedPickId(pick.PickedId))
                                        {
                                            // Attached geometry is fetched with the same pick id;
                                            // a null result skips the branch.
                                            attachedGeometry = model.GetGeometryByPickId(pick.PickedId);
                                            if (attachedGeometry != null)
                                            {
                                                attachedHit = attachedGeometry.Intersect(PickRay);
                                                // A point is used only when ServiceHolder20 accepts
                                                // the intersection and ToolMode has the table value.
                                                // The normal passed on is Vector3.One, and the
                                                // command targets attachedGeometry rather than
                                                // GeometryHolder.Geometry.
                                                if (ServiceHolder20.Call(ref attachedHit) && (int)BoundsCalculator.ToolMode == ConstantTable.GetInt(9192) && attachedGeometry != null)
                                                {
                                                    Vector3 attachedPoint = InstanceHolder0452.Call(ref attachedHit);
                                                    NullableColorResetter.ResetToDefault(ref color);
                                                    BoundsCalculator.History.Execute(new ConfigurationTypeFour(InstanceHolder1109.Call(attachedPoint, Vector3.One, ConstantTable.GetInt(9196) != 0, color, ConstantTable.GetFloat(9200), null, attachedGeometry)), ConstantTable.GetInt(9204) != 0);
                                                    // After Execute the dot count is compared with a
                                                    // table value, and on a match ConnectSupportLine
                                                    // runs.
                                                    if (InstanceHolder0932.Invoke(BoundsCalculator.Dots) == ConstantTable.GetInt(9208))
                                                    {
                                                        ConnectSupportLine();
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                finally
                                {
                                    if (modelEnumerator != null)
                                        modelEnumerator.Dispose();
                                }
                                // After the model loop, a click on an already selected triangle
                                // flips its state: Unselect when SelectionStateHolder reports
                                // true, otherwise Select.
                                if (Holder142.Invoke(BoundsCalculator.SelectedTriangles) > ConstantTable.GetInt(9212))
                                {
                                    // When nothing matches, FirstOrDefault yields a default
                                    // KeyValuePair; the null check below handles the triangle
                                    // taken from it.
                                    selectedEntry = BoundsCalculator.SelectedTriangles.Where(new Func<KeyValuePair<int, FTriangle>, bool>(pick.IsPickedTriangle)).FirstOrDefault();
                                    pickedTriangle = SingletonHolder1096.Call(ref selectedEntry);
                                    if (pickedTriangle != null)
                                    {
                                        if (SelectionStateHolder.Invoke(pickedTriangle))
                                        {
                                            pickedTriangle.Unselect();
                                        }
                                        else
                                        {
                                            pickedTriangle.Select();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Reached when the tool path is not taken: either ToolMode is 0
                                // after the support and dot tests fail, or IsSelecting holds with
                                // an id at or above the bound. A click without the modifier key
                                // and with the table PressedButtons value clears all selections
                                // first, unless SingletonHolder006 is true.
                                if (!SingletonHolder006.Call())
                                {
                                    if (!ModifierKeyHolder.Call() && (int)PressedButtons == ConstantTable.GetInt(9216))
                                    {
                                        DeselectAll(ConstantTable.GetInt(9220) != 0);
                                        // UpdateSelectionView follows DeselectAll so the view
                                        // matches the cleared state before anything new is
                                        // selected.
                                        UpdateSelectionView();
                                    }
                                }
                                // With SelectionTarget at the support-point value, a click either
                                // acts on an existing point or creates a new point on the surface.
                                if ((int)BoundsCalculator.SelectionTarget == ConstantTable.GetInt(9224))
                                {
                                    if (!BoundsCalculator.CriticalFeatureMode)
                                    {
                                        // An existing support point under the cursor takes
                                        // precedence. Only when none matches PickedId is the
                                        // surface of the SingletonHolder115 mesh hit-tested.
                                        supportPoint = SingletonHolder1165.Invoke(SingletonHolder115.Call().SupportPoints).Where(new Func<FSPoint, bool>(pick.IsPickedPoint)).FirstOrDefault();
                                        if (supportPoint != null)
                                        {
                                            // The matched point is wrapped with the point list in
                                            // a ReferencedType18 command and executed through
                                            // History.
                                            BoundsCalculator.History.Execute(new ReferencedType18(SingletonHolder115.Call().SupportPoints, supportPoint), ConstantTable.GetInt(9228) != 0);
                                        }
                                        else if (SingletonHolder115.Call().ContainsPickId(pick.PickedId))
                                        {
                                            // The octree is built on first use here too, on the
                                            // SingletonHolder115 mesh.
                                            if (SingletonHolder115.Call().Octree == null)
                                                SingletonHolder115.Call().BuildOctree();
                                            supportHits = SingletonHolder115.Call().Octree.Intersect(PickRay, SingletonHolder0954.Invoke(SingletonHolder115.Call()).First());
                                            if (supportHits != null)
                                            {
                                                if (SingletonHolder141.Invoke(supportHits) > ConstantTable.GetInt(9232))
                                                {
                                                    // Same nearest-hit rule as the model path: ascending
                                                    // sort by MeasureOctreeFaceC, then the first entry.
                                                    supportHit = supportHits.OrderBy(new Func<FFaceOctreeLocal, float>(DelegateCache.SelectionPredicates.MeasureOctreeFaceC)).FirstOrDefault();
                                                    supportNormal = SingletonHolder0954.Invoke(SingletonHolder115.Call()).First().GetFaceNormal(supportHit.fi);
                                                    supportHitPoint = supportHit.parent_g.Transform(InstanceHolder10911.Call(ref supportHit));
                                                    // The world hit point and the face are passed
                                                    // through ToLocal and GetLocalFaceNormal of the
                                                    // first geometry before the new FSPoint is built
                                                    // from the results.
                                                    supportPosition = SingletonHolder0954.Invoke(SingletonHolder115.Call()).First().ToLocal(supportHitPoint);
                                                    supportDirection = SingletonHolder0954.Invoke(SingletonHolder115.Call()).First().GetLocalFaceNormal(supportHit.fi);
                                                    // The new point gets Guid.Empty, a table StatusCode
                                                    // and flag, and a value StaticHolder0672 derives
                                                    // from the existing points. It is added through a
                                                    // ConfigurationTypeSeven command.
                                                    supportPoint = SingletonHolder1094.Call(supportPosition, supportDirection, (StatusCode)ConstantTable.GetInt(9236), Guid.Empty, ConstantTable.GetInt(9240) != 0, StaticHolder0672.Invoke(SingletonHolder1165.Invoke(SingletonHolder115.Call().SupportPoints)));
                                                    BoundsCalculator.History.Execute(new ConfigurationTypeSeven(SingletonHolder115.Call().SupportPoints, supportPoint), ConstantTable.GetInt(9244) != 0);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // In critical-feature mode, every feature holding PickedId
                                        // goes to InstanceHolder1089 with a flag. The flag
                                        // compares the modifier key state, as 1 or 0, with a table
                                        // value.
                                        featureEnumerator = InstanceHolder0098.Invoke(SingletonHolder115.Call().SupportPoints).GetEnumerator();
                                        try
                                        {
                                            while (featureEnumerator.MoveNext())
                                            {
                                                feature = featureEnumerator.Current;
                                                if (feature.ContainsPickId(pick.PickedId))
                                                {
                                                    InstanceHolder1089.Invoke(feature, (ModifierKeyHolder.Call() ? 1 : 0) == ConstantTable.GetInt(9248));
                                                }
                                            }
                                        }
                                        finally
                                        {
                                            featureEnumerator.Dispose();
                                        }
                                        // Feature counts are refreshed once after the loop,
                                        // whether or not any feature matched.
                                        UpdateFeatureCounts();
                                    }
                                }
                                else
                                {
                                    // pickedObject is null when the id maps to no object, and
                                    // nothing further happens in that case.
                                    pickedObject = SelectObjectByPickId(pick.PickedId, ConstantTable.GetInt(9252) != 0);
                                    if (pickedObject != null)
                                    {
                                        // With the table PressedButtons value, everything is
                                        // deselected and the same id is selected again, so the
                                        // clear does not lose this object.
                                        if ((int)PressedButtons == ConstantTable.GetInt(9256))
                                        {
                                            DeselectAll(ConstantTable.GetInt(9260) != 0);
                                            UpdateSelectionView();
                                            pickedObject = SelectObjectByPickId(pick.PickedId, ConstantTable.GetInt(9264) != 0);
                                        }
                                        BoundsCalculator.SupportTree.GetCenter();
                                        // An STL object gets a fresh ObjectInfoView built from
                                        // GetInfo in the properties host. Three menu items are set
                                        // from table flags, and MainTabs switches to a
                                        // resource-named tab chosen by InterfaceMode.
                                        if (StlAsCaster.AsStl(pickedObject) != null)
                                        {
                                            objectInfo = pickedObject.GetInfo();
                                            objectInfoView = new ObjectInfoView(objectInfo);
                                            pickedStl = StlCaster.ToStl(pickedObject);
                                            StaticHolder1233.Invoke(objectActionItem1, ConstantTable.GetInt(9268) != 0);
                                            StaticHolder1233.Invoke(objectActionItem2, ConstantTable.GetInt(9272) != 0);
                                            StaticHolder1233.Invoke(objectActionItem3, ConstantTable.GetInt(9276) != 0);
                                            CobaltNode.Invoke(Holder423.Invoke(SharedHolder074.Invoke(objectPropertiesHost)));
                                            InstanceHolder92.Invoke(Holder423.Invoke(SharedHolder074.Invoke(objectPropertiesHost)), objectInfoView);
                                            if ((int)BoundsCalculator.InterfaceMode == ConstantTable.GetInt(9280))
                                            {
                                                InstanceHolderOneHundredSeventeen.Invoke(MainTabs, ResourceKeys.GetString(2229));
                                            }
                                            else
                                            {
                                                InstanceHolderOneHundredSeventeen.Invoke(MainTabs, ResourceKeys.GetString(1589));
                                            }
                                            // The menu point keeps SelectionPoint.X and mirrors
                                            // SelectionPoint.Y against a value SingletonHolder0804
                                            // reads from glControl, undoing the bottom-up Y that
                                            // ReadPixels used.
                                            if (ContextMenuGate.Invoke(SharedHolder47.Call()) && (int)PressedButtons == ConstantTable.GetInt(9284))
                                            {
                                                MenuShowHolder.Invoke(objectContextMenu, glControl, new System.Drawing.Point((int)SelectionPoint.X, SingletonHolder0804.Invoke(glControl) - (int)SelectionPoint.Y));
                                            }
                                        }
                                        else if (AttachedObjectAsCaster.AsAttachedObject(pickedObject) != null)
                                        {
                                            // An attached object is added to the list from
                                            // SingletonHolder0785, and that list is handed to
                                            // EditObjects.
                                            List<FObject> editedObjects = SingletonHolder0785.Call();
                                            LayerTable.Invoke(editedObjects, pickedObject);
                                            EditObjects(editedObjects);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (BoundsCalculator.BoxSelectRequested)
                    {
                        // Box selection runs only for ToolMode 0 or one table value. In any other
                        // mode the drag changes nothing, and only the flags below are reassigned.
                        if ((int)BoundsCalculator.ToolMode == 0 || (int)BoundsCalculator.ToolMode == ConstantTable.GetInt(9288))
                        {
                            if (!SingletonHolder006.Call())
                            {
                                // Without the modifier key, and with SingletonHolder006 false,
                                // earlier selections are cleared, so only a modified drag keeps
                                // them.
                                if (!ModifierKeyHolder.Call())
                                {
                                    DeselectAll(ConstantTable.GetInt(9292) != 0);
                                }
                            }
                            // ZoomSpeed and RotationSpeed hold the drag extent in x and y here;
                            // the rectangle runs from SelectionPoint to SelectionPoint plus those
                            // extents.
                            left = (int)SelectionPoint.X;
                            bottom = (int)SelectionPoint.Y;
                            right = (int)SelectionPoint.X + (int)ZoomSpeed;
                            top = (int)SelectionPoint.Y + (int)RotationSpeed;
                            // The swaps make left <= right and bottom <= top for a drag in any
                            // direction. For example, SelectionPoint (100, 200) with extents -30
                            // and 40 gives right 70, which swaps to left 70 and right 100, with
                            // bottom 200 and top 240.
                            if (right < left)
                            {
                                swapX = right;
                                right = left;
                                left = swapX;
                            }
                            if (top < bottom)
                            {
                                swapY = top;
                                top = bottom;
                                bottom = swapY;
                            }
                            // Width and height come from SingletonHolder0223 applied to the raw
                            // extents, not from right minus left and top minus bottom.
                            width = (int)SingletonHolder0223.Call(ZoomSpeed);
                            height = (int)SingletonHolder0223.Call(RotationSpeed);
                            // The buffer size is width times height times a table-given factor per
                            // pixel. ReadPixels fills it starting at the corner (left, bottom).
                            pixels = Base64Decoder.CreateArray(width * height * ConstantTable.GetInt(9296));
                            GL.ReadPixels<byte>(left, bottom, width, height, (PixelFormat)ConstantTable.GetInt(9300), (PixelType)ConstantTable.GetInt(9304), pixels);
                            pickedIds = IdSetFactory.Call();
                            pickIdLimit = BoundsCalculator.GetPickIdLimit();
                            // Each step builds one Byte4 from four bytes of pixels at table-given
                            // multiples and offsets, then converts it to an id as the single-pixel
                            // read does. The loop start, step and end are table values too.
                            for (pixelIndex = ConstantTable.GetInt(9308); pixelIndex < (int)ArrayLengthGetter.GetLength(pixels) / ConstantTable.GetInt(9352); pixelIndex += ConstantTable.GetInt(9348))
                            {
                                Byte4Resetter.ResetToDefault(ref boxPixel);
                                boxPixel.B = pixels[pixelIndex * ConstantTable.GetInt(9312)];
                                boxPixel.G = pixels[pixelIndex * ConstantTable.GetInt(9316) + ConstantTable.GetInt(9320)];
                                boxPixel.R = pixels[pixelIndex * ConstantTable.GetInt(9324) + ConstantTable.GetInt(9328)];
                                boxPixel.A = pixels[pixelIndex * ConstantTable.GetInt(9332) + ConstantTable.GetInt(9336)];
                                boxId = boxPixel.ToUInt();
                                // Ids below GetPickIdLimit are kept, and in one tool mode so are
                                // ids below a fixed table bound. pickedIds is a HashSet, so an id
                                // covering many pixels is held only once.
                                if (boxId < pickIdLimit || ((int)BoundsCalculator.ToolMode == ConstantTable.GetInt(9340) && boxId < (uint)ConstantTable.GetInt(9344)))
                                {
                                    IdSetAdder.Invoke(pickedIds, boxId);
                                }
                            }
                            // Triangle box select works two ways. With SingletonHolder006 true,
                            // each id is looked up among the already selected triangles and
                            // selected; otherwise each id is used directly as a face index.
                            if ((int)BoundsCalculator.ToolMode == ConstantTable.GetInt(9356))
                            {
                                if (SingletonHolder006.Call())
                                {
                                    triangleIdEnumerator = pickedIds.GetEnumerator();
                                    try
                                    {
                                        while (triangleIdEnumerator.MoveNext())
                                        {
                                            // A new TriangleKeyFilter for each id holds the key
                                            // that its Matches predicate compares against.
                                            TriangleKeyFilter keyFilter = new TriangleKeyFilter();
                                            keyFilter.TriangleKey = triangleIdEnumerator.Current;
                                            selectedEntry = BoundsCalculator.SelectedTriangles.Where(new Func<KeyValuePair<int, FTriangle>, bool>(keyFilter.Matches)).FirstOrDefault();
                                            boxTriangle = SingletonHolder1096.Call(ref selectedEntry);
                                            if (boxTriangle != null)
                                                boxTriangle.Select();
                                        }
                                    }
                                    finally
                                    {
                                        triangleIdEnumerator.Dispose();
                                    }
                                }
                                else
                                {
                                    boxTriangleGroup = new Contour();
                                    faceIdEnumerator = pickedIds.GetEnumerator();
                                    try
                                    {
                                        while (faceIdEnumerator.MoveNext())
                                        {
                                            faceId = faceIdEnumerator.Current;
                                            // GetTriangle receives the id cast to int, so every id
                                            // is treated as a face index on the first geometry of
                                            // the SingletonHolder115 mesh.
                                            faceTriangle = SingletonHolder0954.Invoke(SingletonHolder115.Call()).First().GetTriangle((int)faceId);
                                            boxTriangleGroup.Add(new SelectTriangleAction(faceTriangle));
                                        }
                                    }
                                    finally
                                    {
                                        faceIdEnumerator.Dispose();
                                    }
                                    // All face selections go through History in one Execute call.
                                    BoundsCalculator.History.Execute(boxTriangleGroup, ConstantTable.GetInt(9360) != 0);
                                }
                            }
                            else if ((int)BoundsCalculator.SelectionTarget == ConstantTable.GetInt(9364))
                            {
                                // Support-point box select matches each id against the current
                                // support points. Each match becomes a ReferencedType18 command in
                                // one Contour.
                                if (!BoundsCalculator.CriticalFeatureMode)
                                {
                                    pointGroup = new Contour();
                                    pointIdEnumerator = pickedIds.GetEnumerator();
                                    try
                                    {
                                        while (pointIdEnumerator.MoveNext())
                                        {
                                            PointIdFilter pointFilter = new PointIdFilter();
                                            pointFilter.PointId = pointIdEnumerator.Current;
                                            boxPoint = SingletonHolder1165.Invoke(SingletonHolder115.Call().SupportPoints).Where(new Func<FSPoint, bool>(pointFilter.Matches)).FirstOrDefault();
                                            if (boxPoint != null)
                                                pointGroup.Add(new ReferencedType18(SingletonHolder115.Call().SupportPoints, boxPoint));
                                        }
                                    }
                                    finally
                                    {
                                        pointIdEnumerator.Dispose();
                                    }
                                    // The group is executed only when HasItems reports something,
                                    // so a drag over empty space adds no History command.
                                    if (pointGroup.HasItems())
                                    {
                                        BoundsCalculator.History.Execute(pointGroup, ConstantTable.GetInt(9368) != 0);
                                    }
                                }
                            }
                            else if (SingletonHolder006.Call())
                            {
                                // For each id, every model passing IsStlAttached and HasStlKindH
                                // is searched, and each valid attached object on it is tested. A
                                // match selects that id on the object and adds the object to the
                                // list.
                                attachedObjects = SingletonHolder0785.Call();
                                attachedIdEnumerator = pickedIds.GetEnumerator();
                                try
                                {
                                    while (attachedIdEnumerator.MoveNext())
                                    {
                                        attachedId = attachedIdEnumerator.Current;
                                        // The model query is rebuilt for every id, because one
                                        // enumerator can be walked only once.
                                        attachedModelEnumerator = BoundsCalculator.Models.Where(new Func<StlMesh, bool>(DelegateCache.SelectionPredicates.IsStlAttached)).Where(new Func<StlMesh, bool>(DelegateCache.SelectionPredicates.HasStlKindH)).GetEnumerator();
                                        try
                                        {
                                            while (attachedModelEnumerator.MoveNext())
                                            {
                                                attachedModel = attachedModelEnumerator.Current;
                                                attachedObjectEnumerator = InstanceHolder0696.Invoke(attachedModel).Where(new Func<FAttachedObject, bool>(DelegateCache.SelectionPredicates.IsAttachedObjectValid)).GetEnumerator();
                                                try
                                                {
                                                    while (attachedObjectEnumerator.MoveNext())
                                                    {
                                                        attachedObject = attachedObjectEnumerator.Current;
                                                        if (attachedObject.ContainsPickId(attachedId))
                                                        {
                                                            // The same object can match several ids; each match
                                                            // calls Select with that id and passes the object to
                                                            // LayerTable again.
                                                            attachedObject.Select(attachedId);
                                                            LayerTable.Invoke(attachedObjects, attachedObject);
                                                        }
                                                    }
                                                }
                                                finally
                                                {
                                                    if (attachedObjectEnumerator != null)
                                                        attachedObjectEnumerator.Dispose();
                                                }
                                            }
                                        }
                                        finally
                                        {
                                            if (attachedModelEnumerator != null)
                                                attachedModelEnumerator.Dispose();
                                        }
                                    }
                                }
                                finally
                                {
                                    attachedIdEnumerator.Dispose();
                                }
                                // EditObjects runs only when the list count from SharedHolder1132
                                // exceeds a table threshold.
                                if (SharedHolder1132.Invoke(attachedObjects) > ConstantTable.GetInt(9372))
                                {
                                    EditObjects(attachedObjects);
                                }
                            }
                            else
                            {
                                // Otherwise each id goes to SelectObjectByPickId with a table
                                // flag, and the returned objects are not kept.
                                objectIdEnumerator = pickedIds.GetEnumerator();
                                try
                                {
                                    while (objectIdEnumerator.MoveNext())
                                    {
                                        objectId = objectIdEnumerator.Current;
                                        SelectObjectByPickId(objectId, ConstantTable.GetInt(9376) != 0);
                                    }
                                }
                                finally
                                {
                                    objectIdEnumerator.Dispose();
                                }
                            }
                            // After any box select, the drag extents and isDragSelecting are set
                            // to table values, so the next drag starts from those rather than from
                            // this one.
                            BoundsCalculator.SupportTree.GetCenter();
                            RotationSpeed = ConstantTable.GetDouble(9380);
                            ZoomSpeed = ConstantTable.GetDouble(9388);
                            isDragSelecting = ConstantTable.GetInt(9396) != 0;
                        }
                    }
                    // Both pick flags are reassigned on every path through the pick phase, whether
                    // or not an id matched.
                    BoundsCalculator.PickRequested = ConstantTable.GetInt(9400) != 0;
                    BoundsCalculator.BoxSelectRequested = ConstantTable.GetInt(9404) != 0;
                    InstanceHolder05810.Call((PixelStoreParameter)ConstantTable.GetInt(9408), ConstantTable.GetInt(9412));
                    // Binds a table-given framebuffer in place of pickFramebuffer before the
                    // visible frame. One capability is set again when StaticHolder1174 approves.
                    Holder832.Call((FramebufferTarget)ConstantTable.GetInt(9416), ConstantTable.GetInt(9420));
                    if (StaticHolder1174.Invoke(SharedHolder47.Call()))
                    {
                        StateToggleHolder.Call((EnableCap)ConstantTable.GetInt(9424));
                    }
                    // FinishPicking runs after the framebuffer change and the capability step.
                    FinishPicking();
                }
                // Visible frame: the same ColumnSlot call as in the pick pass, now fed from
                // SharedHolder47 instead of three table values, then a clear.
                ColumnSlot.Call(Holder833.Invoke(SharedHolder47.Call()));
                SingletonHolder0392.Call((ClearBufferMask)ConstantTable.GetInt(9428));
                // Backdrop gets two values read from glControl. The section stencil is drawn
                // between Begin and End only while section view is on.
                Backdrop.Begin(HolderPair124.Invoke(glControl), SingletonHolder0804.Invoke(glControl));
                if (BoundsCalculator.SectionViewEnabled)
                {
                    DrawClipStencil();
                }
                Backdrop.End();
                if (BoundsCalculator.SectionViewEnabled)
                {
                    // In section view, InstanceHolder021 switches a capability when
                    // InstanceHolder1235 returns false, or when ShowSectionPlane and
                    // ShowSectionCap are both on. The capability is left alone only when
                    // InstanceHolder1235 is true and at least one of the two is off.
                    if (!InstanceHolder1235.Invoke(SharedHolder47.Call()) || BoundsCalculator.ShowSectionPlane && BoundsCalculator.ShowSectionCap)
                    {
                        InstanceHolder021.Call((EnableCap)ConstantTable.GetInt(9432));
                    }
                }
                BoundsCalculator.BeginRender();
                // Three RenderStyle values get a filled pass, and 0 plus one other value get the
                // overlay pass below. The two tests are independent, so a style listed in both is
                // drawn twice.
                if ((int)BoundsCalculator.RenderStyle == ConstantTable.GetInt(9436) || (int)BoundsCalculator.RenderStyle == ConstantTable.GetInt(9440) || (int)BoundsCalculator.RenderStyle == ConstantTable.GetInt(9444))
                {
                    BoundsCalculator.DrawModels();
                }
                if ((int)BoundsCalculator.RenderStyle == 0 || (int)BoundsCalculator.RenderStyle == ConstantTable.GetInt(9448))
                {
                    // The overlay pass sets WireframeOverlay and a polygon mode around a second
                    // DrawModels. It then reassigns the flag, the polygon mode and, through
                    // InstanceHolder021, the capability set here, so later drawing starts from
                    // those reassigned values.
                    StateToggleHolder.Call((EnableCap)ConstantTable.GetInt(9452));
                    StaticHolder049.Call(ConstantTable.GetFloat(9456), ConstantTable.GetFloat(9460));
                    BoundsCalculator.WireframeOverlay = ConstantTable.GetInt(9464) != 0;
                    EmberMarker.Call((MaterialFace)ConstantTable.GetInt(9468), (PolygonMode)ConstantTable.GetInt(9472));
                    BoundsCalculator.DrawModels();
                    BoundsCalculator.WireframeOverlay = ConstantTable.GetInt(9476) != 0;
                    EmberMarker.Call((MaterialFace)ConstantTable.GetInt(9480), (PolygonMode)ConstantTable.GetInt(9484));
                    InstanceHolder021.Call((EnableCap)ConstantTable.GetInt(9488));
                }
                // EndRender closes the model passes before supports and overlays, which are drawn
                // outside that bracket.
                BoundsCalculator.EndRender();
                StateToggleHolder.Call((EnableCap)ConstantTable.GetInt(9492));
                // Supports are drawn when SupportTree holds more than a table count. The pick pass
                // applies the same kind of test with its own constants.
                if (BoundsCalculator.SupportTree.Count > ConstantTable.GetInt(9496))
                {
                    BoundsCalculator.SupportTree.DrawSupports(ConstantTable.GetInt(9500) != 0);
                }
                // The drag rectangle is shown only while isDragSelecting holds and ToolMode is
                // neither of two table values.
                if (isDragSelecting && (int)BoundsCalculator.ToolMode != ConstantTable.GetInt(9504) && (int)BoundsCalculator.ToolMode != ConstantTable.GetInt(9508))
                {
                    DrawSelectionRectangle();
                }
                // Overlays follow in a fixed order: sphere points, dots, quads, then selected
                // triangles. Later items are issued after earlier ones.
                sphereEnumerator = BoundsCalculator.SpherePoints.GetEnumerator();
                try
                {
                    while (sphereEnumerator.MoveNext())
                    {
                        sphere = sphereEnumerator.Current;
                        sphere.Draw();
                    }
                }
                finally
                {
                    sphereEnumerator.Dispose();
                }
                overlayDotEnumerator = BoundsCalculator.Dots.GetEnumerator();
                try
                {
                    while (overlayDotEnumerator.MoveNext())
                    {
                        overlayDot = overlayDotEnumerator.Current;
                        overlayDot.Draw();
                    }
                }
                finally
                {
                    overlayDotEnumerator.Dispose();
                }
                quadEnumerator = BoundsCalculator.Quads.GetEnumerator();
                try
                {
                    while (quadEnumerator.MoveNext())
                    {
                        quad = quadEnumerator.Current;
                        quad.Draw();
                    }
                }
                finally
                {
                    quadEnumerator.Dispose();
                }
                triangleEnumerator = BoundsCalculator.SelectedTriangles.Values.GetEnumerator();
                try
                {
                    while (triangleEnumerator.MoveNext())
                    {
                        triangle = triangleEnumerator.Current;
                        triangle.Draw();
                    }
                }
                finally
                {
                    triangleEnumerator.Dispose();
                }
                // The layout overlay is drawn in one InterfaceMode only, while DrawOverlays runs
                // on every frame that gets this far.
                if ((int)BoundsCalculator.InterfaceMode == ConstantTable.GetInt(9512))
                {
                    DrawLayoutOverlay();
                }
                DrawOverlays();
                // Axes, frame statistics and the debug log come after the SwapHolder call, still
                // inside the try.
                SwapHolder.Invoke(glControl);
                if (BoundsCalculator.ShowAxes)
                {
                    AxisRenderer.Call();
                }
                UpdateFrameStats();
                if (InstanceHolder0979.Invoke(SharedHolder47.Call()))
                {
                    // The debug message comes from ResourceKeys and is logged only when
                    // InstanceHolder0979 approves.
                    DebugLogger.Log(ResourceKeys.GetString(2272));
                }
            }
            catch (Exception ex)
            {
                // The report array holds this, sender, e and every local declared at the top, each
                // at a ConstantTable index. Value-type locals such as enumerators, vectors and
                // Byte4 are boxed, so the report keeps their values from the moment of the throw.
                object[] values = ObjectArrayFactory.CreateArray(ConstantTable.GetInt(9516));
                values[ConstantTable.GetInt(9520)] = this;
                values[ConstantTable.GetInt(9524)] = sender;
                values[ConstantTable.GetInt(9528)] = e;
                values[ConstantTable.GetInt(9532)] = selectedEnumerator;
                values[ConstantTable.GetInt(9536)] = selectedTriangle;
                values[ConstantTable.GetInt(9540)] = highlightEnumerator;
                values[ConstantTable.GetInt(9544)] = highlightTriangle;
                values[ConstantTable.GetInt(9548)] = dotEnumerator;
                values[ConstantTable.GetInt(9552)] = dot;
                values[ConstantTable.GetInt(9556)] = pixel;
                values[ConstantTable.GetInt(9560)] = pickedDot;
                values[ConstantTable.GetInt(9564)] = modelEnumerator;
                values[ConstantTable.GetInt(9568)] = model;
                values[ConstantTable.GetInt(9572)] = hits;
                values[ConstantTable.GetInt(9576)] = normal;
                values[ConstantTable.GetInt(9580)] = hitPoint;
                values[ConstantTable.GetInt(9584)] = nearestHit;
                values[ConstantTable.GetInt(9588)] = vertexA;
                values[ConstantTable.GetInt(9592)] = vertexB;
                values[ConstantTable.GetInt(9596)] = vertexC;
                values[ConstantTable.GetInt(9600)] = rayOrigin;
                values[ConstantTable.GetInt(9604)] = backHits;
                values[ConstantTable.GetInt(9608)] = exitHit;
                values[ConstantTable.GetInt(9612)] = exitPoint;
                values[ConstantTable.GetInt(9616)] = drainageHole;
                values[ConstantTable.GetInt(9620)] = color;
                values[ConstantTable.GetInt(9624)] = triangleGroup;
                values[ConstantTable.GetInt(9628)] = connected;
                values[ConstantTable.GetInt(9632)] = connectedEnumerator;
                values[ConstantTable.GetInt(9636)] = connectedTriangle;
                values[ConstantTable.GetInt(9640)] = attachedGeometry;
                values[ConstantTable.GetInt(9644)] = attachedHit;
                values[ConstantTable.GetInt(9648)] = pickedTriangle;
                values[ConstantTable.GetInt(9652)] = selectedEntry;
                values[ConstantTable.GetInt(9656)] = supportPoint;
                values[ConstantTable.GetInt(9660)] = supportHits;
                values[ConstantTable.GetInt(9664)] = supportHit;
                values[ConstantTable.GetInt(9668)] = supportNormal;
                values[ConstantTable.GetInt(9672)] = supportHitPoint;
                values[ConstantTable.GetInt(9676)] = supportPosition;
                values[ConstantTable.GetInt(9680)] = supportDirection;
                values[ConstantTable.GetInt(9684)] = featureEnumerator;
                values[ConstantTable.GetInt(9688)] = feature;
                values[ConstantTable.GetInt(9692)] = pickedObject;
                values[ConstantTable.GetInt(9696)] = objectInfo;
                values[ConstantTable.GetInt(9700)] = objectInfoView;
                values[ConstantTable.GetInt(9704)] = pickedStl;
                values[ConstantTable.GetInt(9708)] = left;
                values[ConstantTable.GetInt(9712)] = bottom;
                values[ConstantTable.GetInt(9716)] = right;
                values[ConstantTable.GetInt(9720)] = top;
                values[ConstantTable.GetInt(9724)] = width;
                values[ConstantTable.GetInt(9728)] = height;
                values[ConstantTable.GetInt(9732)] = pixels;
                values[ConstantTable.GetInt(9736)] = pickedIds;
                values[ConstantTable.GetInt(9740)] = pickIdLimit;
                values[ConstantTable.GetInt(9744)] = swapX;
                values[ConstantTable.GetInt(9748)] = swapY;
                values[ConstantTable.GetInt(9752)] = pixelIndex;
                values[ConstantTable.GetInt(9756)] = boxPixel;
                values[ConstantTable.GetInt(9760)] = boxId;
                values[ConstantTable.GetInt(9764)] = triangleIdEnumerator;
                values[ConstantTable.GetInt(9768)] = boxTriangle;
                values[ConstantTable.GetInt(9772)] = boxTriangleGroup;
                values[ConstantTable.GetInt(9776)] = faceIdEnumerator;
                values[ConstantTable.GetInt(9780)] = faceId;
                values[ConstantTable.GetInt(9784)] = faceTriangle;
                values[ConstantTable.GetInt(9788)] = pointGroup;
                values[ConstantTable.GetInt(9792)] = pointIdEnumerator;
                values[ConstantTable.GetInt(9796)] = boxPoint;
                values[ConstantTable.GetInt(9800)] = attachedObjects;
                values[ConstantTable.GetInt(9804)] = attachedIdEnumerator;
                values[ConstantTable.GetInt(9808)] = attachedId;
                values[ConstantTable.GetInt(9812)] = attachedModelEnumerator;
                values[ConstantTable.GetInt(9816)] = attachedModel;
                values[ConstantTable.GetInt(9820)] = attachedObjectEnumerator;
                values[ConstantTable.GetInt(9824)] = attachedObject;
                values[ConstantTable.GetInt(9828)] = objectIdEnumerator;
                values[ConstantTable.GetInt(9832)] = objectId;
                values[ConstantTable.GetInt(9836)] = sphereEnumerator;
                values[ConstantTable.GetInt(9840)] = sphere;
                values[ConstantTable.GetInt(9844)] = overlayDotEnumerator;
                values[ConstantTable.GetInt(9848)] = overlayDot;
                values[ConstantTable.GetInt(9852)] = quadEnumerator;
                values[ConstantTable.GetInt(9856)] = quad;
                values[ConstantTable.GetInt(9860)] = triangleEnumerator;
                values[ConstantTable.GetInt(9864)] = triangle;
                ErrorReporter.Report(ex, values);
                // throw; rethrows the original exception with its stack trace intact, so the
                // report adds context without hiding the failure from callers.
                throw;
            }
        }
    }
}
