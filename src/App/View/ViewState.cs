using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using valvivo.fgeometry;
using valvivo.objects;

namespace App
{
    /// <summary>How the models' surfaces are drawn: lines only, or filled with the edges, or filled with smooth or flat normals.</summary>
    internal enum ShadingMode
    {
        Wireframe,
        Shaded,
        Smooth,
        Flat
    }

    /// <summary>The camera's projection kinds.</summary>
    internal sealed class RenderMode
    {
        internal enum RenderModeKind
        {
            Perspective,
            Orthographic
        }

        RenderMode() { }

        /// <summary>Whether the camera looks along one of the fixed axes, where a drag pans instead of turning.</summary>
        internal static bool IsFixedView(ViewDirection direction) => direction != ViewDirection.Free;
    }

    /// <summary>The view state of the render side: projection, shading, the overlays and the two render passes.</summary>
    internal sealed partial class BoundsCalculator
    {
        /// <summary>The field of view, in degrees, of a view that sets none.</summary>
        internal const float DefaultViewAngle = 45f;

        internal static RenderMode.RenderModeKind ProjectionKind { get; set; }
        /// <summary>Zoom a view adds to the camera's own (Zoom): 0 leaves it.</summary>
        internal static float ViewFactor { get; set; }
        /// <summary>The field of view in degrees; 0 gives the default.</summary>
        internal static float ViewAngle { get; set; }
        internal static ShadingMode ShadingMode { get; set; } = ShadingMode.Shaded;
        /// <summary>The shading mode under the name the frame reads it by.</summary>
        internal static ShadingMode RenderStyle => ShadingMode;
        /// <summary>Set while the models are drawn a second time as lines over the filled pass.</summary>
        internal static bool WireframeOverlay { get; set; }
        internal static bool ShowGrid { get; set; } = true;
        /// <summary>The colour of selected faces.</summary>
        internal static Color SelectionColor { get; set; } = Color.OrangeRed;
        internal static bool ShowAxes { get; set; }

        internal static bool SectionViewEnabled { get; set; }
        internal static bool ShowSectionPlane { get; set; }
        internal static bool ShowSectionCap { get; set; }
        /// <summary>Height of the section plane: the section view shows what lies below it.</summary>
        internal static float SectionHeight { get; set; }

        /// <summary>The spheres that mark picked points, and the quads the tools show.</summary>
        internal static readonly List<FSphereSelectPoint> SpherePoints = new List<FSphereSelectPoint>();
        internal static readonly List<FQuad> Quads = new List<FQuad>();

        /// <summary>A triangle's colour: its pick id's in the pick pass (its key in the selection), else the selection colour.</summary>
        internal static Color TriangleColor(FTriangle triangle)
        {
            if (!PickPass)
            {
                return SelectionColor;
            }
            int key = SelectedTriangles.FirstOrDefault(t => t.Value == triangle).Key;
            return Color.FromArgb((int)PickState.TrianglePickId(key));
        }

        /// <summary>Set during the off-screen pass, where each geometry is drawn in its pick id's colour.</summary>
        internal static bool PickPass { get; private set; }

        /// <summary>Begins the pass a waiting pick asks for: the pick pass while PickRequested is set.</summary>
        internal static void BeginRender() => BeginRender(PickRequested);

        /// <summary>
        /// Loads the camera's matrices and the state of a pass: the pick pass draws flat id colours
        /// with no lighting or blending, the visible pass lit faces in the shading mode's normals.
        /// </summary>
        internal static void BeginRender(bool pickPass)
        {
            PickPass = pickPass;
            GL.MatrixMode(MatrixMode.Projection);
            GL.LoadMatrix(ref ProjectionMatrix);
            GL.MatrixMode(MatrixMode.Modelview);
            GL.LoadMatrix(ref ViewMatrix);
            GL.Enable(EnableCap.DepthTest);
            if (PickPass)
            {
                GL.Disable(EnableCap.Lighting);
                GL.Disable(EnableCap.Blend);
                GL.Disable(EnableCap.Dither);
                return;
            }
            GL.Enable(EnableCap.Lighting);
            GL.ShadeModel(ShadingMode == ShadingMode.Flat ? ShadingModel.Flat : ShadingModel.Smooth);
            foreach (FGeometry geometry in Models.SelectMany(m => m.Geometries))
            {
                ViewNormals.Apply(geometry, ShadingMode == ShadingMode.Smooth);
            }
        }

        internal static void EndRender()
        {
            PickPass = false;
            GL.Disable(EnableCap.Lighting);
        }
    }

    /// <summary>Gives a geometry's drawn corners smooth (averaged per vertex) or flat (per face) normals.</summary>
    internal static class ViewNormals
    {
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<FGeometry, Vector3[]> smoothed =
            new System.Runtime.CompilerServices.ConditionalWeakTable<FGeometry, Vector3[]>();

        internal static void Apply(FGeometry geometry, bool smooth)
        {
            if (geometry.Positions == null || geometry.Normals == null || geometry.Normals.Length != geometry.Faces.Length * 3)
            {
                geometry.Rebuild(0, 0, true);
            }
            Vector3[] made;
            bool isSmooth = smoothed.TryGetValue(geometry, out made) && made == geometry.Normals;
            if (smooth == isSmooth)
            {
                return;
            }
            smoothed.Remove(geometry);
            var normals = new Vector3[geometry.Faces.Length * 3];
            FFace[] faces = geometry.Faces;
            // Only smooth normals average the faces' normals at each vertex.
            Vector3[] sums = null;
            if (smooth)
            {
                sums = new Vector3[geometry.Vertices.Length];
                for (int f = 0; f < faces.Length; f++)
                {
                    for (int k = 0; k < 3; k++)
                    {
                        sums[faces[f].vertices[k]] += faces[f].n;
                    }
                }
            }
            for (int f = 0; f < faces.Length; f++)
            {
                for (int k = 0; k < 3; k++)
                {
                    normals[f * 3 + k] = smooth ? sums[faces[f].vertices[k]].Normalized() : faces[f].n;
                }
            }
            geometry.Normals = normals;
            if (smooth)
            {
                smoothed.Add(geometry, normals);
            }
        }
    }

    /// <summary>A picked point shown as a small sphere.</summary>
    internal sealed class FSphereSelectPoint : FSphere
    {
        internal FSphereSelectPoint(Color color, Vector3 center, float radius) : base(color, center, radius) { }
    }

    /// <summary>Screen-space drawing over the whole canvas: the viewport and a pixel projection, taken back by End.</summary>
    internal static class Backdrop
    {
        internal static void Begin(int width, int height)
        {
            GL.Viewport(0, 0, width, height);
            GL.MatrixMode(MatrixMode.Projection);
            GL.PushMatrix();
            GL.LoadIdentity();
            GL.Ortho(0, width, 0, height, -1, 1);
            GL.MatrixMode(MatrixMode.Modelview);
            GL.PushMatrix();
            GL.LoadIdentity();
        }

        internal static void End()
        {
            GL.MatrixMode(MatrixMode.Projection);
            GL.PopMatrix();
            GL.MatrixMode(MatrixMode.Modelview);
            GL.PopMatrix();
        }
    }
}

namespace valvivo.fgeometry
{
    using App;

    public partial class FGeometry
    {
        /// <summary>The colour Draw uses: the pick id's in the pick pass, dark lines over filled faces, else its own.</summary>
        public Color DrawColor
        {
            get
            {
                if (BoundsCalculator.PickPass)
                {
                    return Color.FromArgb(Id);
                }
                if (BoundsCalculator.WireframeOverlay && BoundsCalculator.ShadingMode != ShadingMode.Wireframe)
                {
                    return Color.FromArgb(Color.A, Color.R / 3, Color.G / 3, Color.B / 3);
                }
                return Color;
            }
        }
    }
}

namespace App
{
    public abstract partial class ViewportBase
    {
        /// <summary>Set while the viewport drags something of its own, so the view does not spin.</summary>
        public bool IsDragging;
    }

    /// <summary>What a click selects when no tool takes it: whole objects or the support points.</summary>
    internal enum SelectionTarget
    {
        Objects,
        SupportPoints
    }

    internal sealed partial class BoundsCalculator
    {
        internal static SelectionTarget SelectionTarget { get; set; }
        /// <summary>Whether clicks toggle the critical features rather than add support points.</summary>
        internal static bool CriticalFeatureMode { get; set; }
        /// <summary>The workspace under the name the frame reads it by.</summary>
        internal static Workspace InterfaceMode => CameraState.Workspace;

        /// <summary>Whether the section view cuts a point away (it lies above the section height).</summary>
        internal static bool Check(Vector3 point) => SectionViewEnabled && point.Z > SectionHeight;
    }
}
