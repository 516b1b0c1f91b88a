using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using valvivo.fgeometry;
using valvivo.fsettings;
using valvivo.objects;

namespace App
{
    /// <summary>
    /// The slicing progress dialog, and the renderer of the layer images: on the GPU it draws the scene
    /// cut at the layer's height into an offscreen buffer of its GL canvas (the stencil counts the surfaces
    /// above each pixel; an odd count is inside), else it fills the CPU slicer's outlines.
    /// </summary>
    internal sealed class ContourTable : Form
    {
        private static ContourTable instance;
        private readonly ProgressBar progress = new ProgressBar { Dock = DockStyle.Top, Height = 20 };
        private readonly Label caption = new Label { Dock = DockStyle.Top, Height = 20 };
        private readonly Button cancel = new Button { Dock = DockStyle.Bottom, Height = 28 };
        private GLControl canvas;
        private int layer;
        private bool flipX, flipY;
        private List<List<Vector2d>>[] cpuLayers;
        private int framebuffer, colorBuffer, stencilBuffer;

        /// <summary>True when the layers are drawn by OpenGL; false after the GL canvas failed, so the CPU slicer draws them.</summary>
        internal bool UsesGpu { get; private set; } = true;

        internal static ContourTable Invoke() => instance == null || instance.IsDisposed ? instance = new ContourTable() : instance;

        internal static ContourTable GetDialog() => Invoke();

        private ContourTable()
        {
            Text = valvivo.flanguage.FLang.Slicing;
            ClientSize = new Size(360, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            cancel.Text = valvivo.flanguage.FLang.Cancel;
            cancel.Click += (s, e) => CurrentExport.Get()?.StopExport();
            Controls.Add(cancel);
            Controls.Add(caption);
            Controls.Add(progress);
            // With its handle made here, on the window's thread, what the export thread sends the dialog
            // (its progress, the close at the end) is posted to that thread even before the dialog shows.
            CreateHandle();
        }

        /// <summary>Makes the dialog's window again on the calling thread: Mono lets it go when the dialog closes.</summary>
        internal void MakeWindow()
        {
            if (!IsHandleCreated)
                CreateHandle();
        }

        internal ProgressBar GetProgressIndicator() => progress;

        internal Label GetCaptionLabel() => caption;

        /// <summary>A new layer size: the slicing data is let go, so the offscreen buffer is made again for it.</summary>
        internal void Resize(int width, int height, bool keep) => FinishSlicing();

        /// <summary>Takes the machine's mirroring of the layer images.</summary>
        internal void Prepare(bool flipX, bool flipY)
        {
            this.flipX = flipX;
            this.flipY = flipY;
        }

        internal void SetLayer(int layer) => this.layer = layer;

        /// <summary>The current layer (counted from 1) as width by height grey bytes, row 0 at the platform's back.</summary>
        internal byte[] RenderLayer(int width, int height)
        {
            float layerHeight = SingletonHolder0212.Invoke().ZResolution;
            double z = (layer - 0.5) * layerHeight;
            byte[] pixels = null;
            if (UsesGpu && !StaticHolder21.Invoke().ForceCpuSlicing)
            {
                try
                {
                    RunOnCanvas(() => pixels = RenderOnGpu(width, height, z));
                }
                catch (Exception ex)
                {
                    ErrorReporter.Report(ex, this, layer);
                    UsesGpu = false;
                }
            }
            return pixels ?? RenderOnCpu(width, height, layerHeight);
        }

        private byte[] RenderOnCpu(int width, int height, float layerHeight)
        {
            Machine machine = StaticHolder21.Invoke();
            if (cpuLayers == null)
                cpuLayers = ToRaster(ContourBuilder.SliceScene(BoundsCalculator.Models, layerHeight, machine.SizeX, machine.SizeY, false));
            int index = layer - 1;
            var outlines = index >= 0 && index < cpuLayers.Length ? cpuLayers[index] : new List<List<Vector2d>>();
            return ExportBuilder.RenderLayerPixels(outlines, width, height);
        }

        /// <summary>
        /// Mirrors outlines so that RenderLayerPixels lays them out as the GPU does (row 0 at the back,
        /// flipped as the machine asks); with oversampling it mirrors them itself.
        /// </summary>
        internal static List<List<Vector2d>>[] ToRaster(List<List<Vector2d>>[] layers)
        {
            RasterSettings raster = StaticHolder21.GetSettings();
            if (raster.raster_oversampling)
                return layers;
            return layers.Select(layer => layer.Select(outline => outline.Select(p => new Vector2d(
                raster.raster_flip_x ? raster.raster_generator_x_surplus - p.X : p.X,
                raster.raster_flip_y ? p.Y : raster.raster_generator_y_surplus - p.Y)).ToList()).ToList()).ToArray();
        }

        /// <summary>Runs GL work on the calling thread with the canvas's context, which is let go again afterwards.</summary>
        private void RunOnCanvas(Action action)
        {
            if (canvas == null || !canvas.IsHandleCreated)
            {
                if (!UsesGpu) return;
                // The canvas and its window (again after the dialog closed) are made on the dialog's thread, as its
                // other controls are, not on the export's while the dialog shows; its context is let go there for
                // the caller's thread.
                Invoke(new Action(() =>
                {
                    if (canvas == null)
                    {
                        canvas = new GLControl { Dock = DockStyle.Bottom, Height = 1 };
                        Controls.Add(canvas);
                    }
                    canvas.MakeCurrent();
                    OpenTK.Graphics.GraphicsContext.CurrentContext?.MakeCurrent(null);
                }));
            }
            try
            {
                action();
            }
            finally
            {
                OpenTK.Graphics.GraphicsContext.CurrentContext?.MakeCurrent(null);
            }
        }

        private byte[] RenderOnGpu(int width, int height, double z)
        {
            Machine machine = StaticHolder21.Invoke();
            canvas.MakeCurrent();
            if (framebuffer == 0)
            {
                framebuffer = GL.GenFramebuffer();
                GL.BindFramebuffer(FramebufferTarget.Framebuffer, framebuffer);
                colorBuffer = GL.GenRenderbuffer();
                GL.BindRenderbuffer(RenderbufferTarget.Renderbuffer, colorBuffer);
                GL.RenderbufferStorage(RenderbufferTarget.Renderbuffer, RenderbufferStorage.Rgba8, width, height);
                GL.FramebufferRenderbuffer(FramebufferTarget.Framebuffer, FramebufferAttachment.ColorAttachment0, RenderbufferTarget.Renderbuffer, colorBuffer);
                stencilBuffer = GL.GenRenderbuffer();
                GL.BindRenderbuffer(RenderbufferTarget.Renderbuffer, stencilBuffer);
                GL.RenderbufferStorage(RenderbufferTarget.Renderbuffer, RenderbufferStorage.Depth24Stencil8, width, height);
                GL.FramebufferRenderbuffer(FramebufferTarget.Framebuffer, FramebufferAttachment.DepthStencilAttachment, RenderbufferTarget.Renderbuffer, stencilBuffer);
                if (GL.CheckFramebufferStatus(FramebufferTarget.Framebuffer) != FramebufferErrorCode.FramebufferComplete)
                    throw new InvalidOperationException("framebuffer");
            }
            GL.BindFramebuffer(FramebufferTarget.Framebuffer, framebuffer);
            GL.Viewport(0, 0, width, height);
            GL.Disable(EnableCap.DepthTest);
            GL.Disable(EnableCap.CullFace);
            GL.Disable(EnableCap.Lighting);
            GL.ClearColor(0, 0, 0, 1);
            GL.ClearStencil(0);
            GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.StencilBufferBit);
            GL.MatrixMode(MatrixMode.Projection);
            GL.LoadIdentity();
            GL.Ortho(-machine.SizeX / 2.0, machine.SizeX / 2.0, -machine.SizeY / 2.0, machine.SizeY / 2.0, -100000, 100000);
            GL.MatrixMode(MatrixMode.Modelview);
            GL.LoadIdentity();

            // Only the surfaces above the cut count: each one flips the stencil of the pixels it covers.
            GL.ClipPlane(ClipPlaneName.ClipPlane0, new[] { 0.0, 0.0, 1.0, -z });
            GL.Enable(EnableCap.ClipPlane0);
            GL.Enable(EnableCap.StencilTest);
            GL.ColorMask(false, false, false, false);
            GL.StencilFunc(StencilFunction.Always, 0, 0xFF);
            GL.StencilOp(StencilOp.Keep, StencilOp.Keep, StencilOp.Invert);
            GL.Begin(PrimitiveType.Triangles);
            foreach (FGeometry geometry in SlicedGeometries())
                for (int face = 0; face < geometry.Faces.Length; face++)
                    foreach (Vector3 v in geometry.GetVertices(face))
                        GL.Vertex3(v);
            GL.End();
            GL.Disable(EnableCap.ClipPlane0);

            // Pixels with an odd count are inside the solid at this height.
            GL.ColorMask(true, true, true, true);
            GL.StencilFunc(StencilFunction.Notequal, 0, 0xFF);
            GL.StencilOp(StencilOp.Keep, StencilOp.Keep, StencilOp.Keep);
            GL.MatrixMode(MatrixMode.Projection);
            GL.LoadIdentity();
            GL.Color3(1f, 1f, 1f);
            GL.Rect(-1, -1, 1, 1);
            GL.Disable(EnableCap.StencilTest);

            var rgba = new byte[width * height * 4];
            GL.ReadPixels(0, 0, width, height, OpenTK.Graphics.OpenGL.PixelFormat.Rgba, PixelType.UnsignedByte, rgba);
            GL.BindFramebuffer(FramebufferTarget.Framebuffer, 0);
            var pixels = new byte[width * height];
            for (int y = 0; y < height; y++)
            {
                // GL's rows start at the front; the layer's rows start at the back unless the machine flips Y.
                int row = flipY ? y : height - 1 - y;
                for (int x = 0; x < width; x++)
                    pixels[(flipX ? width - 1 - x : x) + width * row] = rgba[(x + width * y) * 4];
            }
            return pixels;
        }

        private static IEnumerable<FGeometry> SlicedGeometries() =>
            BoundsCalculator.Models.SelectMany(m => m.Geometries.Concat(m.attached_objects.SelectMany(a => a.Geometries)));

        private void ReleaseBuffers()
        {
            if (framebuffer == 0 || canvas == null) return;
            canvas.MakeCurrent();
            GL.DeleteFramebuffer(framebuffer);
            GL.DeleteRenderbuffer(colorBuffer);
            GL.DeleteRenderbuffer(stencilBuffer);
            framebuffer = 0;
        }

        internal void SetProgress(int percent)
        {
            RunOnDialog(() => progress.Value = Math.Max(progress.Minimum, Math.Min(progress.Maximum, percent)));
        }

        internal void ShowLayer(int layer, string text)
        {
            RunOnDialog(() => caption.Text = text + " " + layer);
        }

        /// <summary>The layers are done: the slicing data of this run is let go.</summary>
        internal void FinishSlicing()
        {
            cpuLayers = null;
            RunOnCanvas(ReleaseBuffers);
        }

        /// <summary>Closes the dialog after a run.</summary>
        internal void Reset()
        {
            layer = 0;
            RunOnDialog(() => { if (Visible) Close(); });
        }

        /// <summary>Runs the action on the dialog's thread: posted there once its handle exists, else at once.</summary>
        private void RunOnDialog(Action action)
        {
            if (IsHandleCreated && InvokeRequired) BeginInvoke(action); else action();
        }
    }
}
