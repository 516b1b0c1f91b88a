using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using valvivo.fgeometry;

namespace App
{
    /// <summary>The frame's helpers: the off-screen pick buffer, the section stencil, the selection box and the overlays.</summary>
    public sealed partial class MainForm : Form
    {
        /// <summary>The off-screen buffer the pick pass draws id colours into, made anew when the canvas's size changes.</summary>
        int pickFramebuffer, pickColorBuffer, pickDepthBuffer;
        bool pickBufferDirty = true;

        /// <summary>The hover previews of the last mouse move: points and lines, drawn once by the next frame.</summary>
        readonly List<Vector3> previewPoints = new List<Vector3>();
        readonly List<FLine> LineOutput = new List<FLine>();

        /// <summary>Set while a frame is drawn.</summary>
        bool painting;

        /// <summary>
        /// Draws the frame once at a time: a pick's prompt lets the canvas's paint messages through
        /// while the frame waits on it, and a frame begun there would pick the same click again.
        /// </summary>
        private void PaintScene(object sender, PaintEventArgs e)
        {
            if (painting)
            {
                return;
            }
            painting = true;
            try
            {
                DrawScene(sender, e);
            }
            finally
            {
                painting = false;
            }
        }

        /// <summary>The frames drawn so far.</summary>
        internal int FrameCount { get; private set; }

        /// <summary>Makes the pick buffer at the canvas's size: colour with alpha, so a pixel holds a whole id, and depth.</summary>
        private void RecreatePickBuffer()
        {
            if (pickFramebuffer != 0)
            {
                DeleteTarget(pickFramebuffer, pickColorBuffer, pickDepthBuffer);
            }
            int width = Math.Max(glControl.Width, 1), height = Math.Max(glControl.Height, 1);
            CreateTarget(width, height, out pickFramebuffer, out pickColorBuffer, out pickDepthBuffer);
            GL.BindFramebuffer(FramebufferTarget.Framebuffer, 0);
            pickBufferDirty = false;
        }

        /// <summary>
        /// Makes an off-screen target of the size (the pick buffer's and a capture's): a colour
        /// renderbuffer with alpha and a depth-stencil one on a framebuffer, which is left bound.
        /// </summary>
        static void CreateTarget(int width, int height, out int framebuffer, out int color, out int depth)
        {
            color = GL.GenRenderbuffer();
            GL.BindRenderbuffer(RenderbufferTarget.Renderbuffer, color);
            GL.RenderbufferStorage(RenderbufferTarget.Renderbuffer, RenderbufferStorage.Rgba8, width, height);
            depth = GL.GenRenderbuffer();
            GL.BindRenderbuffer(RenderbufferTarget.Renderbuffer, depth);
            GL.RenderbufferStorage(RenderbufferTarget.Renderbuffer, RenderbufferStorage.Depth24Stencil8, width, height);
            framebuffer = GL.GenFramebuffer();
            GL.BindFramebuffer(FramebufferTarget.Framebuffer, framebuffer);
            GL.FramebufferRenderbuffer(FramebufferTarget.Framebuffer, FramebufferAttachment.ColorAttachment0, RenderbufferTarget.Renderbuffer, color);
            GL.FramebufferRenderbuffer(FramebufferTarget.Framebuffer, FramebufferAttachment.DepthStencilAttachment, RenderbufferTarget.Renderbuffer, depth);
        }

        /// <summary>Deletes a target CreateTarget made.</summary>
        static void DeleteTarget(int framebuffer, int color, int depth)
        {
            GL.DeleteFramebuffer(framebuffer);
            GL.DeleteRenderbuffer(color);
            GL.DeleteRenderbuffer(depth);
        }

        /// <summary>Ends a pick: the click is handled, so the next one starts a new selection.</summary>
        private void FinishPicking()
        {
            IsSelecting = false;
        }

        /// <summary>
        /// The section view: clears the stencil and cuts the models at the section height with a
        /// clip plane, so only what lies below it is drawn.
        /// </summary>
        private void DrawClipStencil()
        {
            GL.ClearStencil(0);
            GL.Clear(ClearBufferMask.StencilBufferBit);
            GL.PushMatrix();
            GL.LoadMatrix(ref BoundsCalculator.ViewMatrix);
            GL.ClipPlane(ClipPlaneName.ClipPlane0, new double[] { 0, 0, -1, BoundsCalculator.SectionHeight });
            GL.PopMatrix();
            GL.Enable(EnableCap.ClipPlane0);
        }

        /// <summary>The box a drag selects, from SelectionPoint by the drag extents (ZoomSpeed wide, RotationSpeed high).</summary>
        private void DrawSelectionRectangle()
        {
            Backdrop.Begin(glControl.Width, glControl.Height);
            GL.Disable(EnableCap.DepthTest);
            GL.Color3(Color.White);
            GL.Begin(PrimitiveType.LineLoop);
            GL.Vertex2(SelectionPoint.X, SelectionPoint.Y);
            GL.Vertex2(SelectionPoint.X + ZoomSpeed, SelectionPoint.Y);
            GL.Vertex2(SelectionPoint.X + ZoomSpeed, SelectionPoint.Y + RotationSpeed);
            GL.Vertex2(SelectionPoint.X, SelectionPoint.Y + RotationSpeed);
            GL.End();
            GL.Enable(EnableCap.DepthTest);
            Backdrop.End();
        }

        /// <summary>The layout page's overlay: the outline of the machine's build volume around the platform's middle.</summary>
        private void DrawLayoutOverlay()
        {
            var machine = StaticHolder21.GetModel();
            if (machine == null)
            {
                return;
            }
            float x = machine.SizeX / 2f, y = machine.SizeY / 2f, z = machine.SizeZ;
            GL.Color3(Color.Gray);
            GL.Begin(PrimitiveType.Lines);
            foreach (float height in new[] { 0f, z })
            {
                Line(new Vector3(-x, -y, height), new Vector3(x, -y, height));
                Line(new Vector3(x, -y, height), new Vector3(x, y, height));
                Line(new Vector3(x, y, height), new Vector3(-x, y, height));
                Line(new Vector3(-x, y, height), new Vector3(-x, -y, height));
            }
            Line(new Vector3(-x, -y, 0f), new Vector3(-x, -y, z));
            Line(new Vector3(x, -y, 0f), new Vector3(x, -y, z));
            Line(new Vector3(x, y, 0f), new Vector3(x, y, z));
            Line(new Vector3(-x, y, 0f), new Vector3(-x, y, z));
            GL.End();
        }

        static void Line(Vector3 from, Vector3 to)
        {
            GL.Vertex3(from);
            GL.Vertex3(to);
        }

        /// <summary>
        /// What lies over the models: the platform grid (10 mm apart) when shown, and the hover
        /// previews of the last mouse move, which are then dropped.
        /// </summary>
        private void DrawOverlays()
        {
            var machine = StaticHolder21.GetModel();
            if (BoundsCalculator.ShowGrid && machine != null)
            {
                float x = machine.SizeX / 2f, y = machine.SizeY / 2f;
                GL.Color3(Color.DimGray);
                GL.Begin(PrimitiveType.Lines);
                for (float i = 0f; i <= x; i += 10f)
                {
                    Line(new Vector3(i, -y, 0f), new Vector3(i, y, 0f));
                    Line(new Vector3(-i, -y, 0f), new Vector3(-i, y, 0f));
                }
                for (float i = 0f; i <= y; i += 10f)
                {
                    Line(new Vector3(-x, i, 0f), new Vector3(x, i, 0f));
                    Line(new Vector3(-x, -i, 0f), new Vector3(x, -i, 0f));
                }
                GL.End();
            }
            foreach (FLine line in LineOutput)
            {
                GL.LineWidth(Math.Max(line.Width, 1f));
                GL.Color4(line.Color);
                GL.Begin(PrimitiveType.Lines);
                Line(line.point1, line.point2);
                GL.End();
            }
            GL.LineWidth(1f);
            GL.PointSize(5f);
            GL.Begin(PrimitiveType.Points);
            previewPoints.ForEach(p => GL.Vertex3(p));
            GL.End();
            DrawHolePreview();
            LineOutput.Clear();
            previewPoints.Clear();
        }

        /// <summary>Draws the drain hole preview of the last mouse move, where the hole tools are in the build.</summary>
        partial void DrawHolePreview();

        /// <summary>Counts the frame.</summary>
        private void UpdateFrameStats()
        {
            FrameCount++;
        }
    }
}
