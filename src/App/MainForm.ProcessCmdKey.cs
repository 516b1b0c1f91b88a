/*
 * Handles keyboard shortcuts for the main form by comparing the key code against integers read
 * from ConstantTable, so at most one branch runs per key. Some branches hand off to other MainForm
 * methods. Others act on CameraState directly: they rotate or move models or their attached
 * objects, commit or cancel the current edit mode, gather attached objects into one operation, or
 * pass the key to each viewport in Selectables. Rotation and movement set CameraState.IsBusy
 * before looping over the models and call UpdateScene afterwards. After the chain, the camera view
 * is updated for most keys, and the base Form handler's result is returned, so the base class
 * decides whether the key counts as handled.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using OpenTK;
using valvivo.fgeometry;
using valvivo.objects;

namespace App
{
    public sealed partial class MainForm : Form
    {
        /// <summary>
        /// keyData is a Keys value that includes modifier bits, so casting it to int and comparing
        /// means a key pressed with a modifier only matches a table entry holding the same combined
        /// value.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if ((int)keyData == ConstantTable.GetInt(13460))
            {
                RunShortcutOne();
            }
            else if ((int)keyData == ConstantTable.GetInt(13464))
            {
                ExportPages();
            }
            else if ((int)keyData == ConstantTable.GetInt(13468))
            {
                RunShortcutTwo();
            }
            else if ((int)keyData == ConstantTable.GetInt(13472) || (int)keyData == ConstantTable.GetInt(13476))
            {
                // angle starts at a default and is then overridden by at most one of the two
                // checks below. Those checks read their own table entries rather than the two
                // tested in the outer condition, so when neither matches, the default angle is
                // used.
                float angle = ConstantTable.GetFloat(13480);
                if ((int)keyData == ConstantTable.GetInt(13484))
                {
                    angle = ConstantTable.GetFloat(13488);
                }
                if ((int)keyData == ConstantTable.GetInt(13492))
                {
                    angle = ConstantTable.GetFloat(13496);
                }
                // IsBusy is set from a table value before any model changes and set again after
                // the loop, so the whole batch of rotations is bracketed by these two writes.
                CameraState.IsBusy = ConstantTable.GetInt(13500) != 0;
                foreach (StlMesh model in CameraState.Models)
                {
                    // StaticHolder1063 decides per model whether the whole mesh turns or only
                    // those of its attached objects that pass IsAttachedObjectLocked.
                    if (StaticHolder1063.Invoke(model))
                    {
                        // The first two rotation arguments come from the table, the third is the
                        // chosen angle, and the last is derived from the current camera by
                        // SingletonHolder095, so the same key can act differently as the camera
                        // changes.
                        model.Rotate(ConstantTable.GetFloat(13504), ConstantTable.GetFloat(13508), angle, SingletonHolder095.Invoke(CameraState.Camera));
                    }
                    else
                    {
                        // Where is lazy, so each attached object is tested by the predicate just
                        // before it is rotated.
                        foreach (FAttachedObject attached in InstanceHolder0696.Invoke(model).Where<FAttachedObject>(DelegateCache.SelectionPredicates.IsAttachedObjectLocked))
                        {
                            attached.Rotate(ConstantTable.GetFloat(13512), ConstantTable.GetFloat(13516), angle, SingletonHolder095.Invoke(CameraState.Camera));
                        }
                    }
                }
                CameraState.IsBusy = ConstantTable.GetInt(13520) != 0;
                CameraState.UpdateScene();
            }
            else if ((int)keyData == ConstantTable.GetInt(13524) || (int)keyData == ConstantTable.GetInt(13528) || (int)keyData == ConstantTable.GetInt(13532) || (int)keyData == ConstantTable.GetInt(13536))
            {
                // Movement only happens when SingletonHolder006 returns false. Otherwise this
                // branch changes nothing, but the camera update at the end of the method still
                // runs.
                if (!SingletonHolder006.Invoke())
                {
                    // Both offsets start from defaults, and each of the four checks below can
                    // replace one axis. A single key changes X or Y, and the other axis keeps its
                    // default.
                    float offsetX = ConstantTable.GetFloat(13540);
                    float offsetY = ConstantTable.GetFloat(13544);
                    if ((int)keyData == ConstantTable.GetInt(13548))
                    {
                        offsetX = ConstantTable.GetFloat(13552);
                    }
                    if ((int)keyData == ConstantTable.GetInt(13556))
                    {
                        offsetX = ConstantTable.GetFloat(13560);
                    }
                    if ((int)keyData == ConstantTable.GetInt(13564))
                    {
                        offsetY = ConstantTable.GetFloat(13568);
                    }
                    if ((int)keyData == ConstantTable.GetInt(13572))
                    {
                        offsetY = ConstantTable.GetFloat(13576);
                    }
                    CameraState.IsBusy = ConstantTable.GetInt(13580) != 0;
                    foreach (StlMesh model in CameraState.Models)
                    {
                        if (StaticHolder1063.Invoke(model))
                        {
                            // A new vector is built for each model, and its Z component comes from
                            // the table, separate from the two offsets.
                            model.Move(new Vector3(offsetX, offsetY, ConstantTable.GetFloat(13584)));
                        }
                        else
                        {
                            // Movement filters attached objects with IsAttachedObjectSelected,
                            // while rotation above uses IsAttachedObjectLocked, so the two
                            // shortcuts can affect different objects.
                            foreach (FAttachedObject attached in InstanceHolder0696.Invoke(model).Where<FAttachedObject>(DelegateCache.SelectionPredicates.IsAttachedObjectSelected))
                            {
                                attached.Move(new Vector3(offsetX, offsetY, ConstantTable.GetFloat(13588)));
                            }
                        }
                    }
                    CameraState.IsBusy = ConstantTable.GetInt(13592) != 0;
                    CameraState.UpdateScene();
                }
            }
            else if ((int)keyData == ConstantTable.GetInt(13596))
            {
                // The pending edit is committed before anything else. The mode checks that follow
                // are separate ifs, not else-ifs, and each rereads CurrentMode, so if a called
                // method changes the mode, a later check in this sequence can match as well.
                CommitPendingEdit();
                if ((int)CameraState.CurrentMode == ConstantTable.GetInt(13600))
                {
                    FinishPointEdit();
                    RefreshView();
                }
                if ((int)CameraState.CurrentMode == ConstantTable.GetInt(13604))
                {
                    SetViewMode((CameraState.ViewMode)ConstantTable.GetInt(13608));
                    RefreshView();
                }
                // For any of these five modes, ApplyEdit runs first and ResetEdit second, so the
                // edit is applied before the edit state is cleared.
                if ((int)CameraState.CurrentMode == ConstantTable.GetInt(13612) || (int)CameraState.CurrentMode == ConstantTable.GetInt(13616) || (int)CameraState.CurrentMode == ConstantTable.GetInt(13620) || (int)CameraState.CurrentMode == ConstantTable.GetInt(13624) || (int)CameraState.CurrentMode == ConstantTable.GetInt(13628))
                {
                    ApplyEdit();
                    CameraState.ResetEdit();
                }
                if ((int)CameraState.CurrentMode == ConstantTable.GetInt(13632))
                {
                    BuildSupportVolume();
                }
                if ((int)CameraState.CurrentMode == ConstantTable.GetInt(13636))
                {
                    BuildSupportTree();
                    RefreshView();
                }
                if ((int)CameraState.CurrentMode == ConstantTable.GetInt(13640))
                {
                    // There must be more selected dots than the table threshold; otherwise the
                    // dialog in the else branch is shown instead.
                    if (CameraState.SelectedDots.Count > ConstantTable.GetInt(13644))
                    {
                        // The dot with the largest ReadDotZ value becomes the top and is removed
                        // from SelectedDots, so the selection itself changes. OrderByDescending is
                        // stable, so among equal values the earliest dot in the list wins.
                        FDot top = CameraState.SelectedDots.OrderByDescending<FDot, float>(DelegateCache.SelectionPredicates.ReadDotZ).First();
                        CameraState.SelectedDots.Remove(top);
                        List<Vector3> points = new List<Vector3>();
                        // The remaining dots' pw positions are collected, starting at a table
                        // index and advancing by a table step.
                        for (int index = ConstantTable.GetInt(13648); index < CameraState.SelectedDots.Count; index += ConstantTable.GetInt(13652))
                        {
                            points.Add(CameraState.SelectedDots[index].pw);
                        }
                        AddInternalSupport(top.pw, points);
                    }
                    else
                    {
                        DialogResultResolver.Invoke(SingletonHolder0993.Invoke());
                    }
                }
                if ((int)CameraState.CurrentMode == ConstantTable.GetInt(13656))
                {
                    if (CameraState.SelectedDots.Count > ConstantTable.GetInt(13660))
                    {
                        // This mode mirrors the one above but picks the dot with the smallest
                        // ReadDotHeight as the root of the tree.
                        FDot root = CameraState.SelectedDots.OrderBy<FDot, float>(DelegateCache.SelectionPredicates.ReadDotHeight).First();
                        CameraState.SelectedDots.Remove(root);
                        List<Vector3> points = new List<Vector3>();
                        for (int index = ConstantTable.GetInt(13664); index < CameraState.SelectedDots.Count; index += ConstantTable.GetInt(13668))
                        {
                            points.Add(CameraState.SelectedDots[index].pw);
                        }
                        AddInternalSupportTree(root.pw, points);
                    }
                    else
                    {
                        DialogResultResolver.Invoke(SingletonHolder0993.Invoke());
                    }
                }
                if ((int)CameraState.CurrentMode == ConstantTable.GetInt(13672) || (int)CameraState.CurrentMode == ConstantTable.GetInt(13676))
                {
                    SetViewMode((CameraState.ViewMode)ConstantTable.GetInt(13680));
                }
                // This test uses EditMode, not CurrentMode. Panels are refreshed with an empty
                // string only when StateCheck returns false for pendingEditState.
                if ((int)CameraState.EditMode == ConstantTable.GetInt(13684))
                {
                    if (!StateCheck.Invoke(pendingEditState))
                    {
                        RefreshPanels(ConstantTable.GetInt(13688) != 0, ConstantTable.GetInt(13692) != 0, "");
                    }
                }
            }
            else if ((int)keyData == ConstantTable.GetInt(13696))
            {
                // CurrentMode is compared with 0 directly. Any other mode has its edit reset, its
                // selected dots cleared, and the view mode switched.
                if (CameraState.CurrentMode != 0)
                {
                    CameraState.ResetEdit();
                    CameraState.SelectedDots.Clear();
                    SetViewMode((CameraState.ViewMode)ConstantTable.GetInt(13700));
                }
                if ((int)CameraState.EditMode == ConstantTable.GetInt(13704))
                {
                    RefreshPanels(ConstantTable.GetInt(13708) != 0, ConstantTable.GetInt(13712) != 0, "");
                }
                // SingletonHolder115 is invoked once for the null check and again to read Content,
                // so both calls are expected to return the same object.
                if (SingletonHolder115.Invoke() != null && (int)CameraState.ActiveView == ConstantTable.GetInt(13716))
                {
                    if (SableNode.Invoke(SingletonHolder115.Invoke().Content))
                    {
                        UpdateSlicePreview(ConstantTable.GetInt(13720) != 0, ConstantTable.GetInt(13724) != 0, ConstantTable.GetInt(13728) != 0);
                    }
                }
            }
            else if ((int)keyData == ConstantTable.GetInt(13732))
            {
                RunShortcutThree();
            }
            else if ((int)keyData == ConstantTable.GetInt(13736))
            {
                ApplySelectionChange(ConstantTable.GetInt(13740) != 0);
                RefreshView();
                CameraState.Redraw();
            }
            else if ((int)keyData == ConstantTable.GetInt(13744))
            {
                RunShortcutFour();
            }
            else if ((int)keyData == ConstantTable.GetInt(13748))
            {
                // ToList copies the filtered attached objects for each model before the pairs are
                // built, and the whole batch then goes to Operations.Apply in a single call.
                ExplicitValueTwo pairs = new ExplicitValueTwo();
                foreach (StlMesh model in CameraState.Models)
                {
                    foreach (FAttachedObject attached in InstanceHolder0696.Invoke(model).Where<FAttachedObject>(DelegateCache.SelectionPredicates.IsAttachedObjectPrinted).ToList())
                    {
                        pairs.Add(new ModelObjectPair(model, attached));
                    }
                }
                CameraState.Operations.Apply(pairs, ConstantTable.GetInt(13752) != 0);
                // After the operation, selectionInfo goes through SharedHolder074 and Holder423,
                // and the result is passed to CobaltNode.
                CobaltNode.Invoke(Holder423.Invoke(SharedHolder074.Invoke(selectionInfo)));
            }
            else if ((int)keyData == ConstantTable.GetInt(13756))
            {
                RunShortcutFive();
            }
            else if ((int)keyData == ConstantTable.GetInt(13760))
            {
                RunShortcutSix();
            }
            else if ((int)keyData == ConstantTable.GetInt(13764))
            {
                // This key does nothing unless ActiveView matches. When it does, it switches
                // between two view modes depending on CurrentMode.
                if ((int)CameraState.ActiveView == ConstantTable.GetInt(13768))
                {
                    if ((int)CameraState.CurrentMode == ConstantTable.GetInt(13772))
                    {
                        SetViewMode((CameraState.ViewMode)ConstantTable.GetInt(13776));
                    }
                    else
                    {
                        SetViewMode((CameraState.ViewMode)ConstantTable.GetInt(13780));
                    }
                }
            }
            else if ((int)keyData == ConstantTable.GetInt(13784))
            {
                RunShortcutSeven();
            }
            else if ((int)keyData == ConstantTable.GetInt(13788))
            {
                RunShortcutEight();
            }
            else if ((int)keyData == ConstantTable.GetInt(13792))
            {
                SetShadedMode();
            }
            else if ((int)keyData == ConstantTable.GetInt(13796))
            {
                SetWireframeMode();
            }
            else if ((int)keyData == ConstantTable.GetInt(13800))
            {
                SetSmoothMode();
            }
            else if ((int)keyData == ConstantTable.GetInt(13804))
            {
                SetFlatMode();
            }
            else if ((int)keyData == ConstantTable.GetInt(13808))
            {
                // Every viewport receives the key. The bool returned by IsKeyHandled is not used,
                // so a viewport cannot stop the others from seeing it.
                foreach (ViewportBase viewport in Selectables)
                {
                    viewport.IsKeyHandled(keyData);
                }
            }
            else if ((int)keyData == ConstantTable.GetInt(13812))
            {
                foreach (ViewportBase viewport in Selectables)
                {
                    viewport.IsKeyHandled(keyData);
                }
            }

            // This runs after every branch, and also for keys that matched none of them, except
            // for the one key code tested here. That key skips the camera target read and the view
            // update.
            if ((int)keyData != ConstantTable.GetInt(13816))
            {
                CameraState.Camera.GetTarget();
                UpdateCameraView(ConstantTable.GetInt(13820) != 0);
            }
            // The base Form handler is always called, even after a shortcut has run, and its
            // result is returned as this method's result.
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
