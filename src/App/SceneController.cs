/*
 * Rescales selected meshes when the scene's scale events fire, then shifts each mesh and its
 * attached objects along Z by an amount derived from its lowest bound under the new
 * scale-and-rotation transform. The constructor stores the adjustable scene, runs three setup
 * calls on the new instance, then subscribes the handlers, so Scene is set before any handler
 * reads it. Both scale handlers set CameraState.IsBusy before and after their pass and end with
 * CameraState.Refresh. Every handler reports exceptions through ErrorReporter and rethrows them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OpenTK;
using valvivo.fgeometry;
using valvivo.objects;

namespace App
{
    internal sealed class SceneController : ISceneHandler, IChangeNotifier
    {
        /// <summary>
        /// Assigned once in the constructor; the handlers read ScaleFactor from it, and its two
        /// scale events drive them.
        /// </summary>
        public readonly IAdjustable Scene;

        public event EventHandler Changed;

        public SceneController(IAdjustable adjustable)
        {
            Scene = adjustable;
            ServiceHolder31.Invoke(this, new QuadPolygonPainter(ConstantTable.GetInt(96824)).Result);
            SingletonHolder1004.Invoke(this, BitmapCaster2.ToBitmap(InstanceHolderOneHundredTwentySeven.Invoke(SingletonHolder0162.Invoke(this))));
            StaticHolder48.Invoke(this, StaticHolder0222.Invoke());
            Scene.ScaleReset += new EventHandler(OnScaleReset);
            Scene.ScaleApplied += new EventHandler(OnScaleApplied);
            // The instance listens to its own Changed event, so raising Changed runs OnChanged.
            Changed += new EventHandler(OnChanged);
        }

        private void OnChanged(object sender, EventArgs e)
        {
            try
            {
                throw SingletonHolder0592.Invoke();
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                // The bare throw rethrows the reported exception with its stack trace intact.
                throw;
            }
        }

        private void OnScaleApplied(object sender, EventArgs e)
        {
            try
            {
                // One factor fills all three axes, so the applied scale is uniform.
                float scaleX = Scene.ScaleFactor;
                float scaleY = Scene.ScaleFactor;
                float scaleZ = Scene.ScaleFactor;
                CameraState.IsBusy = ConstantTable.GetInt(96568) != 0;
                List<StlMesh> models = CameraState.Models;
                // Both filters run lazily as the foreach walks the list, so only meshes passing
                // StaticHolder1063.Call and IsSolid are changed.
                IEnumerable<StlMesh> targets = models
                    .Where(o => StaticHolder1063.Call(o))
                    .Where(o => IsSolid(o));

                foreach (StlMesh mesh in targets)
                {
                    // The bounds call takes three flags from the table, and the Z of
                    // RotationApplier's result is used as the mesh's elevation.
                    Vector3 lowest = RotationApplier.Call(mesh.GetBounds(ConstantTable.GetInt(96572) != 0, ConstantTable.GetInt(96576) != 0, ConstantTable.GetInt(96580) != 0));
                    float elevation = lowest.Z;
                    Vector3 rotation = mesh.GetRotation();
                    Matrix4 transform = FTransform.CreateScale(scaleX, scaleY, scaleZ, rotation);
                    // The elevation point and the transform go to StaticHolder0733.Invoke, and
                    // only the Z of its result is used below.
                    Vector3 offset = StaticHolder0733.Invoke(new Vector3(ConstantTable.GetFloat(96584), ConstantTable.GetFloat(96588), elevation), transform);
                    mesh.GetScaledCenter(scaleX, scaleY, scaleZ);

                    foreach (FGeometry geometry in SingletonHolder0954.Call(mesh))
                    {
                        // Each geometry moves by -offset.Z, so a positive offset lowers the mesh
                        // by that amount; X and Y come from the table.
                        geometry.Translate(new Vector3(ConstantTable.GetFloat(96592), ConstantTable.GetFloat(96596), -offset.Z));
                    }

                    // Attachments get the same Z shift, so they keep their place relative to the
                    // mesh.
                    foreach (FAttachedObject attachment in InstanceHolder0696.Call(mesh))
                    {
                        foreach (FGeometry geometry in SingletonHolder0954.Call(attachment))
                        {
                            geometry.Translate(new Vector3(ConstantTable.GetFloat(96600), ConstantTable.GetFloat(96604), -offset.Z));
                        }
                    }
                }

                // If any step above throws, this IsBusy assignment and the Refresh are skipped
                // before the catch rethrows.
                CameraState.IsBusy = ConstantTable.GetInt(96608) != 0;
                CameraState.Refresh();
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        private void OnScaleReset(object sender, EventArgs e)
        {
            try
            {
                CameraState.IsBusy = ConstantTable.GetInt(96688) != 0;
                List<StlMesh> models = CameraState.Models;
                IEnumerable<StlMesh> targets = models
                    .Where(o => StaticHolder1063.Call(o))
                    .Where(o => IsClosed(o));

                foreach (StlMesh mesh in targets)
                {
                    // Scale is read from the first geometry only; First throws
                    // InvalidOperationException when the mesh has none, and the catch reports and
                    // rethrows it.
                    Vector3 geometryScale = SingletonHolder0954.Call(mesh).First().GetScale();
                    Vector3 lowest = RotationApplier.Call(mesh.GetBounds(ConstantTable.GetInt(96692) != 0, ConstantTable.GetInt(96696) != 0, ConstantTable.GetInt(96700) != 0));
                    float elevation = lowest.Z;
                    Vector3 rotation = mesh.GetRotation();
                    // Each axis factor is a table value divided by that axis's current scale, so a
                    // current X scale of 4 gives a quarter of the table value.
                    Matrix4 transform = FTransform.CreateScale(ConstantTable.GetFloat(96704) / geometryScale.X, ConstantTable.GetFloat(96708) / geometryScale.Y, ConstantTable.GetFloat(96712) / geometryScale.Z, rotation);
                    Vector3 offset = StaticHolder0733.Invoke(new Vector3(ConstantTable.GetFloat(96716), ConstantTable.GetFloat(96720), elevation), transform);
                    mesh.GetScaledCenter(ConstantTable.GetFloat(96724) / geometryScale.X, ConstantTable.GetFloat(96728) / geometryScale.Y, ConstantTable.GetFloat(96732) / geometryScale.Z);

                    foreach (FGeometry geometry in SingletonHolder0954.Call(mesh))
                    {
                        // Same Z shift as in OnScaleApplied, here taken from the reset transform.
                        geometry.Translate(new Vector3(ConstantTable.GetFloat(96736), ConstantTable.GetFloat(96740), -offset.Z));
                    }

                    foreach (FAttachedObject attachment in InstanceHolder0696.Call(mesh))
                    {
                        foreach (FGeometry geometry in SingletonHolder0954.Call(attachment))
                        {
                            geometry.Translate(new Vector3(ConstantTable.GetFloat(96744), ConstantTable.GetFloat(96748), -offset.Z));
                        }
                    }
                }

                CameraState.IsBusy = ConstantTable.GetInt(96752) != 0;
                CameraState.Refresh();
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportHandlerError(ex, this, sender, e);
                throw;
            }
        }

        /// <summary>
        /// StaticHolder0532.Call(mesh) is read as an int. If it equals the first table value, the
        /// result is the table's flag; otherwise the result is true only when it equals the second
        /// value.
        /// </summary>
        private static bool IsSolid(StlMesh mesh)
        {
            if ((int)StaticHolder0532.Call(mesh) != ConstantTable.GetInt(174280))
            {
                return (int)StaticHolder0532.Call(mesh) == ConstantTable.GetInt(174284);
            }
            return ConstantTable.GetInt(174288) != 0;
        }

        /// <summary>
        /// Same logic as IsSolid with its own table entries; OnScaleReset uses it in place of
        /// IsSolid.
        /// </summary>
        private static bool IsClosed(StlMesh mesh)
        {
            if ((int)StaticHolder0532.Call(mesh) != ConstantTable.GetInt(174292))
            {
                return (int)StaticHolder0532.Call(mesh) == ConstantTable.GetInt(174296);
            }
            return ConstantTable.GetInt(174300) != 0;
        }
    }
}
