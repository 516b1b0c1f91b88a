/*
 * Builds support structures for the loaded mesh from the main form: a support tree from the
 * selected dots, a support volume outlined by the 2D footprint of the scene's triangles, an inkjet
 * support that replaces any existing one, and a link between two selected line supports. Most new
 * objects are named by counting existing objects of the same type and appending that count plus
 * one. They are then added through m_fSceneView.AddTreeLikeObjects or an undo/redo Contour, and
 * the supports view is refreshed. The remaining methods forward button and menu events one-to-one
 * to form methods.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using OpenTK;
using valvivo;
using valvivo.fgeometry;
using valvivo.objects;
namespace App
{
    public sealed partial class MainForm : Form
    {
        /// <summary>
        /// Does nothing unless at least one dot is selected. With two trees already attached, the
        /// new one is named "FSupportTree3". Positions and connected geometries are passed as two
        /// parallel lists in selection order.
        /// </summary>
        public void BuildSupportTree()
        {
            if (m_fSceneView.FAllSelectedDots.Count > 0)
            {
                string newNumber2 = "FSupportTree" + (MainScene.FAttachedObjects.attached_objects.OfType<FSupportTree>().Count() + 1).ToString();
                FSupportTree newTree = new FSupportTree(newNumber2, MainScene.FAttachedObjects, m_fSceneView.FAllSelectedDots.Select(x => x.pw).ToList(), m_fSceneView.FAllSelectedDots.Select(x => x.connected_geometry).ToList());

                m_fSceneView.AddTreeLikeObjects(new TreeChangedArgs(MainScene.FAttachedObjects, newTree), true);
                // The selection is cleared only after the tree has taken its points, so the next
                // tree starts from an empty selection.
                m_fSceneView.FAllSelectedDots.Clear();
                UpdateSupportsView(true);

                // After a tree is added, the support set combo box is switched to index 1.
                cbSupportSet.SelectedIndex = 1;
            }
        }

        /// <summary>
        /// The bounds start from the top support volume min/max stored on the mesh and are folded
        /// through SmallerVector/BiggerVector with every vertex. The triangles are read from
        /// m_fSceneView.StlObject, while the volume is attached to MainScene.FAttachedObjects.
        /// </summary>
        private void BuildSupportVolume()
        {
            Vector3 volumeMin = new Vector3(), volumeMax = new Vector3();


            List<Vector2> polyline = new List<Vector2>();

            StlMesh stl = MainScene.FAttachedObjects;

            SetVectorFromFloat(ref volumeMin, stl.top_support_volume_min);
            SetVectorFromFloat(ref volumeMax, stl.top_support_volume_max);

            // Each triangle adds its three vertices, projected to 2D, to the polyline, so n
            // triangles give 3n points.
            foreach (FTriangle tr in m_fSceneView.StlObject.stl_triangles.Values)
            {
                polyline.Add(tr.v1.ToVector2());
                polyline.Add(tr.v2.ToVector2());
                polyline.Add(tr.v3.ToVector2());
                volumeMin = SmallerVector(tr.v1, volumeMin);
                volumeMin = SmallerVector(tr.v2, volumeMin);
                volumeMin = SmallerVector(tr.v3, volumeMin);
                volumeMax = BiggerVector(tr.v1, volumeMax);
                volumeMax = BiggerVector(tr.v2, volumeMax);
                volumeMax = BiggerVector(tr.v3, volumeMax);
            }
            List<Vector2> closeppath = new List<Vector2>();
            try
            {
                // When path creation throws, closeppath is still the empty list created above,
                // because the assignment never completed.
                closeppath = Geometry.CreateCloseCounterClockwisePath(polyline);
            }
            catch
            {
                // The fallback outline is the XY rectangle of the bounds, listed top-right,
                // top-left, bottom-left, bottom-right. With Y up, this order runs
                // counterclockwise, matching the normal path.
                closeppath.Add(new Vector2(volumeMax.X, volumeMax.Y));
                closeppath.Add(new Vector2(volumeMin.X, volumeMax.Y));
                closeppath.Add(new Vector2(volumeMin.X, volumeMin.Y));
                closeppath.Add(new Vector2(volumeMax.X, volumeMin.Y));
            }
            string newNumber = "FSupportVolumeSupport" + (stl.attached_objects.OfType<FSupportVolumeSupport>().Count() + 1).ToString(); 
            // The volume height is the largest Z of the bounds.
            FSupportVolumeSupport newVol = new FSupportVolumeSupport(newNumber, stl, closeppath, volumeMax.Z);
            m_fSceneView.AddTreeLikeObjects(new TreeChangedArgs(stl, newVol), true);
            // ApplyChanges runs first, and then Invalidate forces the scene view to repaint with
            // the new volume.
            ApplyChanges();
            m_fSceneView.Invalidate();
            cbSupportSet.SelectedIndex = 2;
            UpdateSupportsView(true);

        }

        /// <summary>
        /// The removal of an existing inkjet and the addition of the new one go into the same
        /// Contour, and both are applied by the single Redo call. Only the first existing inkjet is
        /// removed. Matching uses exact type equality, so subclasses of FSupportInkjet are not
        /// counted.
        /// </summary>
        private void AttachInkjetSupport()
        {
            Cursor = Cursors.WaitCursor;

            Contour undo_redo = new Contour();

            List<FAttachedObject> adhesive_layers = MainScene.FAttachedObjects.attached_objects;

            if (adhesive_layers.Where(t => t.GetType() == typeof(FSupportInkjet)).Count() > 0)
            {
                FSupportInkjet old_inkjet = (FSupportInkjet)MainScene.FAttachedObjects.attached_objects.Where(t => t.GetType() == typeof(FSupportInkjet)).FirstOrDefault();
                undo_redo.AddAttachedObjects(new ObjectRemovedArgs(MainScene.FAttachedObjects, old_inkjet));
            }

            // The existing inkjet count plus one is passed to FGetFirstFreeNamber as the starting
            // number for the new name.
            string newNumber = FParaller.FGetFirstFreeNamber(adhesive_layers.Where(t => t.GetType() == typeof(FSupportInkjet)).ToList().Count + 1, typeof(FSupportInkjet).Name, MainScene.FAttachedObjects);

            FSupportInkjet new_inkjet = new FSupportInkjet(newNumber, MainScene.FAttachedObjects, 15);
            undo_redo.AddAttachedObjects(new TreeChangedArgs(MainScene.FAttachedObjects, new_inkjet));
            undo_redo.Redo();

            Cursor = Cursors.Default;
            UpdateSupportsView(true);
        }

        /// <summary>
        /// Requires exactly two selected dots; the first and last in selection order are the two
        /// ends. Both early returns happen before the wait cursor is set.
        /// </summary>
        private void ConnectSupportLine()
        {
            if (MainScene.FAttachedObjects == null)
                return;
            if (m_fSceneView.FAllSelectedDots.Count != 2)
                return;

            Cursor = Cursors.WaitCursor;

            Vector3 sup1 = m_fSceneView.FAllSelectedDots.First().pw;
            FGeometry geom1 = m_fSceneView.FAllSelectedDots.First().connected_geometry;

            Vector3 sup2 = m_fSceneView.FAllSelectedDots.Last().pw;

            FGeometry geom2 = m_fSceneView.FAllSelectedDots.Last().connected_geometry;


            FAttachedObject attach1 =  MainScene.FAttachedObjects.FGetFAttachedObject(geom1);
            FAttachedObject attach2 =  MainScene.FAttachedObjects.FGetFAttachedObject(geom2);

            if (attach1 != null)
            {
                // Only two line objects can be linked. For any other combination, the selection is
                // kept and the view is only refreshed.
                if (attach1 is FAttachedLineObject && attach2 is FAttachedLineObject)
                {
                    FAttachedLineObject top1 = (FAttachedLineObject)attach1;
                    FAttachedLineObject top2 = (FAttachedLineObject)attach2;
                    // check if line alredy have
                    if (FAttachedObject.FAssociatedLineObject(top1, top2) == null)
                    {
                        m_fSceneView.AddTreeLikeObjects(new PairChangedArgs(MainScene.FAttachedObjects, top1, top2), true);
                    }

                    // FGeometryBetweenLines is called whether or not the pair was just added.
                    bool boolGeometry = top1.FGeometryBetweenLines(sup1, sup2, geom1, geom2);

                    UpdateSupportsView(true);
                    m_fSceneView.FAllSelectedDots.Clear();
                }
            }

            UpdateSupportsView(true);
            // Every path past the early returns resets the cursor here.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// The handlers from here on each call one form method. Buttons and menu items share the
        /// same targets.
        /// </summary>
        private void OnApplySupportSettingsButton(object sender, EventArgs e)
        {
            ApplySupportSettings();
        }
        private void OnExportSupportFile(object sender, EventArgs e)
        {
            ExportSupportFile();
        }
        private void OnResetSupportViewButton(object sender, EventArgs e)
        {
            ResetSupportView();
        }
        private void OnRefreshSupportTreeButton(object sender, EventArgs e)
        {
            RefreshSupportTree();
        }
        private void OnSelectAllDotsButton(object sender, EventArgs e)
        {
            SelectAllDots();
        }
        private void OnClearSelectionButton(object sender, EventArgs e)
        {
            ClearSelection();
        }
        private void OnUndoLastSupportButton(object sender, EventArgs e)
        {
            UndoLastSupport();
        }
        private void OnRedoLastSupportButton(object sender, EventArgs e)
        {
            RedoLastSupport();
        }
        private void OnShowSupportPreviewButton(object sender, EventArgs e)
        {
            ShowSupportPreview();
        }
        private void OnHideSupportPreviewButton(object sender, EventArgs e)
        {
            HideSupportPreview();
        }
        /// <summary>
        /// Both save handlers, button and menu, call GenerateMeshGrid.
        /// </summary>
        private void OnSaveSupportProjectButton(object sender, EventArgs e)
        {
            GenerateMeshGrid();
        }
        private void OnLoadSupportProject(object sender, EventArgs e)
        {
            LoadSupportProject();
        }
        private void OnApplySupportSettingsMenu(object sender, EventArgs e)
        {
            ApplySupportSettings();
        }
        private void OnResetSupportViewMenu(object sender, EventArgs e)
        {
            ResetSupportView();
        }
        private void OnRefreshSupportTreeMenu(object sender, EventArgs e)
        {
            RefreshSupportTree();
        }
        private void OnSelectAllDotsMenu(object sender, EventArgs e)
        {
            SelectAllDots();
        }
        private void OnClearSelectionMenu(object sender, EventArgs e)
        {
            ClearSelection();
        }
        private void OnUndoLastSupportMenu(object sender, EventArgs e)
        {
            UndoLastSupport();
        }
        private void OnRedoLastSupportMenu(object sender, EventArgs e)
        {
            RedoLastSupport();
        }
        private void OnShowSupportPreviewMenu(object sender, EventArgs e)
        {
            ShowSupportPreview();
        }
        private void OnHideSupportPreviewMenu(object sender, EventArgs e)
        {
            HideSupportPreview();
        }
        private void OnSaveSupportProjectMenu(object sender, EventArgs e)
        {
            GenerateMeshGrid();
        }
    }
}
