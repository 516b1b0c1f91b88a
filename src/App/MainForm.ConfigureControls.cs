/*
 * Builds a grid-shaped support structure from the GridSettings dialog values and adds it to the
 * scene, and sets up the form's controls and display flags. GenerateMeshGrid works out spacing and
 * brace drop from the usable area and the dialog values, then walks grid indices up to countX and
 * countY. It collects columns, braces and subdivided cells in one StlMesh, then merges them into a
 * single component and centres it. ConfigureControls and ResetTabPages both set the Enabled state
 * of every control on one named tab page, when that page exists, from table flags.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OpenTK;
using valvivo.objects;
using valvivo.fgeometry;
using Forms = System.Windows.Forms;

namespace App
{
    public sealed partial class MainForm : Forms.Form
    {
        /// <summary>
        /// Columns and braces appear only at points where the two parity flags agree. Every cell
        /// short of the last index is filled by SubdivideQuad, so cells and columns are placed
        /// independently of each other.
        /// </summary>
        public void GenerateMeshGrid()
        {
            var gridSettings = new GridSettings();

            // Only the dialog result that matches the table value goes on; any other result leaves
            // the scene and the cursor untouched.
            if ((int)gridSettings.ShowDialog() == ConstantTable.GetInt32(8096))
            {
                // The wait cursor stays until the mesh is in the scene and the view has been
                // refreshed.
                Cursor = Cursors.WaitCursor;
                float columnWidth = gridSettings.GetColumnWidth();
                double angle = gridSettings.GetAngle();
                float height = gridSettings.GetHeight();
                float margin = StaticHolder0683.Invoke(StaticHolder21.Call()) / ConstantTable.GetSingle(8100);
                // The mesh name joins two resource strings around the height, formatted with a
                // resource format string, so grids of different heights get different names.
                var mesh = new StlMesh(string.Concat(
                    ResourceKeys.GetString(2049),
                    height.ToString(ResourceKeys.GetString(2062)),
                    ResourceKeys.GetString(2067)));

                // Each usable extent is the full size minus two offsets per axis; the first offset
                // appears again in the start positions below.
                float usableWidth = StaticHolder0683.Invoke(StaticHolder21.Call()) -
                                    SupportModule129.Invoke(StaticHolder21.Call()) -
                                    SingletonHolder0694.Invoke(StaticHolder21.Call());
                float usableDepth = ScaleYConverter.Invoke(StaticHolder21.Call()) -
                                    InstanceHolder0634.Invoke(StaticHolder21.Call()) -
                                    SingletonHolder0685.Invoke(StaticHolder21.Call());

                int countX = gridSettings.GetCountX();
                int countY = gridSettings.GetCountY();
                float detailX = gridSettings.GetDetailX();
                float detailY = gridSettings.GetDetailY();

                // Spacing spreads what is left after the margin term and one column width over
                // count gaps. For example, usable width 200, margin term 10, column width 4 and
                // countX 4 give (200 - 10 - 4) / 4 = 46.5.
                float spacingX = (usableWidth - ConstantTable.GetSingle(8104) * margin - columnWidth) / countX;
                float spacingY = (usableDepth - ConstantTable.GetSingle(8108) * margin - columnWidth) / countY;
                // The drop on each axis is the tangent of the scaled angle times that axis's
                // spacing.
                double riseX = Math.Tan(angle * ConstantTable.GetDouble(8112)) * spacingX;
                double riseY = Math.Tan(angle * ConstantTable.GetDouble(8120)) * spacingY;
                // Taking the smaller drop gives one brace depth for all four directions; for
                // example, riseX 5 and riseY 3 give a rise of 3.
                float rise = (float)Math.Min(riseX, riseY);

                // Each start position is the negated scaled size plus the first offset, the margin
                // and a fraction of the column width.
                float posX = -(StaticHolder0683.Invoke(StaticHolder21.Call()) / ConstantTable.GetSingle(8128)) +
                             SupportModule129.Invoke(StaticHolder21.Call()) + margin +
                             columnWidth / ConstantTable.GetSingle(8132);
                float posY = -(ScaleYConverter.Invoke(StaticHolder21.Call()) / ConstantTable.GetSingle(8136)) +
                             InstanceHolder0634.Invoke(StaticHolder21.Call()) + margin +
                             columnWidth / ConstantTable.GetSingle(8140);

                for (int ix = ConstantTable.GetInt32(8144); ix <= countX; ix += ConstantTable.GetInt32(8280))
                {
                    for (int iy = ConstantTable.GetInt32(8148); iy <= countY; iy += ConstantTable.GetInt32(8268))
                    {
                        // Each flag comes from whether the index divides evenly by a table
                        // modulus, mapped through two table values and compared with zero.
                        var evenX = (ix % ConstantTable.GetInt32(8152) == 0
                            ? ConstantTable.GetInt32(8160)
                            : ConstantTable.GetInt32(8156)) != 0;

                        var evenY = (iy % ConstantTable.GetInt32(8164) == 0
                            ? ConstantTable.GetInt32(8172)
                            : ConstantTable.GetInt32(8168)) != 0;

                        // This holds when both flags agree, whether both are set or both are
                        // clear.
                        if ((evenX && evenY) || (!evenX && !evenY))
                        {
                            // The column runs from a table-given base height up to height at the
                            // current point, with a square cross-section of columnWidth.
                            var column = new FBox(
                                SingletonHolder0154.Invoke(SharedHolder47.Call()),
                                new Vector3(posX, posY, ConstantTable.GetSingle(8176)),
                                new Vector3(posX, posY, height), columnWidth, columnWidth,
                                ConstantTable.GetInt32(8180) != 0, ConstantTable.GetInt32(8184) != 0);
                            mesh.Components.Add(column);
                            // Each brace is a thick triangle that hangs rise below the column top
                            // and reaches past the neighbouring grid point by a fraction of the
                            // column width. The right brace is skipped at the last index, so it
                            // does not reach beyond the grid.
                            if (ix < countX)
                            {
                                var braceRight = new FThickTriangle(
                                    SingletonHolder0154.Invoke(SharedHolder47.Call()),
                                    new Vector3(posX, posY, height - rise),
                                    new Vector3(posX + spacingX + columnWidth / ConstantTable.GetSingle(8188), posY, height),
                                    new Vector3(posX, posY, height), columnWidth / ConstantTable.GetSingle(8192),
                                    ConstantTable.GetInt32(8196) != 0, ConstantTable.GetInt32(8200) != 0);
                                mesh.Components.Add(braceRight);
                            }
                            // The opposite brace is guarded by a table threshold index rather than
                            // by countX.
                            if (ix > ConstantTable.GetInt32(8204))
                            {
                                var braceLeft = new FThickTriangle(
                                    SingletonHolder0154.Invoke(SharedHolder47.Call()),
                                    new Vector3(posX, posY, height - rise),
                                    new Vector3(posX - spacingX - columnWidth / ConstantTable.GetSingle(8208), posY, height),
                                    new Vector3(posX, posY, height), columnWidth / ConstantTable.GetSingle(8212),
                                    ConstantTable.GetInt32(8216) != 0, ConstantTable.GetInt32(8220) != 0);
                                mesh.Components.Add(braceLeft);
                            }
                            // The front and back braces mirror the right and left ones along Y,
                            // using spacingY.
                            if (iy < countY)
                            {
                                var braceFront = new FThickTriangle(
                                    SingletonHolder0154.Invoke(SharedHolder47.Call()),
                                    new Vector3(posX, posY, height - rise),
                                    new Vector3(posX, posY + spacingY + columnWidth / ConstantTable.GetSingle(8224), height),
                                    new Vector3(posX, posY, height), columnWidth / ConstantTable.GetSingle(8228),
                                    ConstantTable.GetInt32(8232) != 0, ConstantTable.GetInt32(8236) != 0);
                                mesh.Components.Add(braceFront);
                            }
                            if (iy > ConstantTable.GetInt32(8240))
                            {
                                var braceBack = new FThickTriangle(
                                    SingletonHolder0154.Invoke(SharedHolder47.Call()),
                                    new Vector3(posX, posY, height - rise),
                                    new Vector3(posX, posY - spacingY - columnWidth / ConstantTable.GetSingle(8244), height),
                                    new Vector3(posX, posY, height), columnWidth / ConstantTable.GetSingle(8248),
                                    ConstantTable.GetInt32(8252) != 0, ConstantTable.GetInt32(8256) != 0);
                                mesh.Components.Add(braceBack);
                            }
                        }

                        // This unbraced if covers only the SubdivideQuad call. Cells are filled
                        // whether or not a column stands here, and the last index on either axis
                        // has no cell beyond it.
                        if (ix < countX && iy < countY)

                            SubdivideQuad(mesh, posX, posY, spacingX, spacingY,
                                columnWidth / ConstantTable.GetSingle(8260), height,
                                rise / ConstantTable.GetSingle(8264), detailX, detailY);

                        posY += spacingY;

                    }

                    // posY goes back to its row start after each inner sweep, so the next ix pass
                    // covers the same iy positions.
                    posY = -(ScaleYConverter.Invoke(StaticHolder21.Call()) / ConstantTable.GetSingle(8272)) +
                           InstanceHolder0634.Invoke(StaticHolder21.Call()) + margin +
                           columnWidth / ConstantTable.GetSingle(8276);

                    posX += spacingX;
                }

                // All columns, braces and cell pieces are merged into one single-coloured mesh.
                // The list is then cleared and refilled with only that merged component, so the
                // later steps see one part.
                var merged = FMesh.FromComponents(mesh.Components,
                    new Color?(SingletonHolder0154.Invoke(SharedHolder47.Call())));
                mesh.Components.Clear();

                mesh.Components.Add(merged);
                // center_objecct returns a pair, and StaticHolder123 combines its two items into
                // the new geometric centre.
                var bounds = mesh.center_objecct(ConstantTable.GetInt32(8284) != 0,
                    ConstantTable.GetInt32(8288) != 0, ConstantTable.GetInt32(8292) != 0);
                mesh.ChangeCenterOfGeom(StaticHolder123.Call(bounds.Item1, bounds.Item2));

                // The mesh is marked as a support part before it is prepared and added to the
                // scene.
                mesh.PartType = PartType.Support;

                // Prepare and the boundary recalculation run on the merged, recentred geometry
                // before the scene receives it.
                mesh.Prepare();
                mesh.RecalculateBoundaryObject();
                BoundsCalculator.Scene.AddObject(
                    new SceneObject(mesh), ConstantTable.GetInt32(8300) != 0);
                RefreshView(ConstantTable.GetInt32(8304) != 0);
                Cursor = Cursors.Default;
            }

        }

        private void ConfigureControls()
        {
            // ContainsKey guards the string indexer, which returns null for a missing key; without
            // it, reading Controls would throw.
            if (MainTabs.TabPages.ContainsKey(ResourceKeys.GetString(2072)))
            {
                foreach (Control control in MainTabs.TabPages[ResourceKeys.GetString(2072)].Controls)
                {
                    // Every control on the page receives the same table-given Enabled state.
                    control.Enabled = ConstantTable.GetInt32(8436) != 0;
                }
            }

            // resetform runs only when SingletonHolder115 returns an object.
            if (SingletonHolder115.Call() != null)
            {
                resetform();
            }

            // Each of the nine image and box controls is passed through SingletonHolder1045 with a
            // value from InstanceHolder1262.
            SingletonHolder1045.Invoke(StatusBox, InstanceHolder1262.Call());
            SingletonHolder1045.Invoke(BannerBox, InstanceHolder1262.Call());
            SingletonHolder1045.Invoke(IconBox, InstanceHolder1262.Call());
            SingletonHolder1045.Invoke(ThumbnailBox, InstanceHolder1262.Call());
            SingletonHolder1045.Invoke(FooterImage, InstanceHolder1262.Call());
            SingletonHolder1045.Invoke(SidebarImage, InstanceHolder1262.Call());
            SingletonHolder1045.Invoke(HeaderImage, InstanceHolder1262.Call());
            SingletonHolder1045.Invoke(PreviewBox, InstanceHolder1262.Call());
            SingletonHolder1045.Invoke(LegendBox, InstanceHolder1262.Call());

            // All nine display flags are taken from consecutive table entries.
            BoundsCalculator.DisplayOption1 = ConstantTable.GetInt32(8440) != 0;
            BoundsCalculator.DisplayOption2 = ConstantTable.GetInt32(8444) != 0;
            BoundsCalculator.DisplayOption3 = ConstantTable.GetInt32(8448) != 0;
            BoundsCalculator.DisplayOption4 = ConstantTable.GetInt32(8452) != 0;
            BoundsCalculator.DisplayOption5 = ConstantTable.GetInt32(8456) != 0;
            BoundsCalculator.DisplayOption6 = ConstantTable.GetInt32(8460) != 0;
            BoundsCalculator.DisplayOption7 = ConstantTable.GetInt32(8464) != 0;
            BoundsCalculator.DisplayOption8 = ConstantTable.GetInt32(8468) != 0;
            BoundsCalculator.DisplayOption9 = ConstantTable.GetInt32(8472) != 0;

            SingletonHolder0032.Invoke(PreviewBox, ConstantTable.GetInt32(8476) != 0);
            StaticHolder1203.Invoke(ActionButton, InstanceHolder0306.Call());
            // The table integer is cast straight to ContentAlignment, with no check that it names
            // a defined alignment.
            DragController.Invoke(ActionButton, (ContentAlignment)ConstantTable.GetInt32(8480));
        }

        /// <summary>
        /// Applies a table-given Enabled state to the same tab page that ConfigureControls touches,
        /// with the same missing-page guard. It reads a different table key, so the two methods can
        /// set different states.
        /// </summary>
        private void ResetTabPages()
        {
            if (MainTabs.TabPages.ContainsKey(ResourceKeys.GetString(2072)))
            {
                foreach (Control control in MainTabs.TabPages[ResourceKeys.GetString(2072)].Controls)
                {
                    control.Enabled = ConstantTable.GetInt32(8484) != 0;
                }
            }
        }
    }
}
