/*
 * Reads the invert and normal settings into fields, builds the mesh's vertex data from
 * counter-clockwise vertices on a background task, then computes bounds and hides any progress
 * view.
 */
using valvivo.util;
using App;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using System;

namespace valvivo.objects
{
    public partial class StlMesh : FObject
    {

        public async void initBuffersAsync(Vector3[] ccw_vertices) {

        // An empty array returns at once, so no setting is read and the progress view stays shown.
        if (ccw_vertices.Length == 0) {
            return;
        }

        invertTriangles = Settings.GetInt("Misc.InvertStl") == 1;

        oldFlippedNormals =  Settings.GetInt("Misc.RecalculateNormals") == 1;
        vbos_fixUpwardNormals = Settings.GetInt("Misc.FixUpwardsNormals") == 1;

        // Awaiting makes the bounds and progress steps run only after vertex data is built.
        await TaskEx.Run(() => {
            makeVerticesDataAsync(ccw_vertices);
        });

        var bounds = BoundsCalculator.Calculate();

        if (ProgressView.Instance != null) ProgressView.Instance.hide();

        }


    }
}
