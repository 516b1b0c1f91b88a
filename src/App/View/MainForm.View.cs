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
    /// <summary>The main window's 3D view: camera, projection, the fixed views, shading checks, repaints and captures.</summary>
    public sealed partial class MainForm : Form
    {
        // The canvas's input and camera state. ShiftHeld is set while a mouse button is down.
        bool ShiftHeld, CtrlHeld, AltHeld;
        new Vector2 MousePosition;
        int MouseX, MouseYFromBottom;
        MouseButtons PressedButtons;
        long LastEventTicks;
        Vector3 CameraPosition, CameraForward, CameraTarget, CameraUp, PickHit, PickDirection;
        FRay PickRay = new FRay(Vector3.Zero, -Vector3.UnitZ);
        Matrix4 ViewMatrix = Matrix4.Identity, ProjectionMatrix = Matrix4.Identity;
        Vector2 PanStart, ZoomStart, SelectionPoint;
        double RotationSpeed, ZoomSpeed;
        bool IsSelecting, isDragSelecting, isInitialized;
        float referenceLength;
        readonly List<ViewportBase> Selectables = new List<ViewportBase>();
        long ms_counter, currentTime;
        readonly Cursor panCursor = Cursors.SizeAll, rotateCursor = Cursors.Cross;

        /// <summary>The off-screen target of a capture, and its size; 0 while the window's buffer is drawn.</summary>
        int captureFramebuffer, captureColor, captureDepth, captureWidth, captureHeight;

        /// <summary>The size GL draws at: the capture's while one runs, else the canvas's.</summary>
        Size ViewSize => captureFramebuffer != 0 ? new Size(captureWidth, captureHeight) : glControl.ClientSize;

        /// <summary>Makes the canvas's GL context current and sets the state every frame relies on.</summary>
        internal void CreateAndConfOpenGl()
        {
            glControl.MakeCurrent();
            GL.Enable(EnableCap.DepthTest);
            GL.DepthFunc(DepthFunction.Lequal);
            GL.Enable(EnableCap.Normalize);
            GL.Enable(EnableCap.ColorMaterial);
            GL.ColorMaterial(MaterialFace.FrontAndBack, ColorMaterialParameter.AmbientAndDiffuse);
            GL.LightModel(LightModelParameter.LightModelTwoSide, 1);
            GL.Enable(EnableCap.Light0);
            GL.Light(LightName.Light0, LightParameter.Ambient, new Vector4(0.3f, 0.3f, 0.3f, 1f));
            GL.Light(LightName.Light0, LightParameter.Diffuse, new Vector4(0.8f, 0.8f, 0.8f, 1f));
            pickBufferDirty = true;
            glControl.Resize -= OnCanvasResize;
            glControl.Resize += OnCanvasResize;
        }

        void OnCanvasResize(object sender, EventArgs e)
        {
            pickBufferDirty = true;
            ApplyCamera();
            glControl.Invalidate();
        }

        /// <summary>The camera the program starts with: shaded, looking at the platform's middle from the front.</summary>
        internal void InitCamera()
        {
            CameraState.Target = Vector3.Zero;
            CameraState.Up = Vector3.UnitZ;
            CameraState.Eye = new Vector3(0f, -1f, 1f).Normalized() * ViewDistance();
            BoundsCalculator.Zoom = 1f;
            ApplyCamera();
            SetShadedMode();
        }

        /// <summary>How far the views stand from the target: the machine's view distance, or twice the models' size without one.</summary>
        static float ViewDistance()
        {
            float machine = StaticHolder21.GetModel() != null ? StaticHolder21.GetModel().GetViewDistance() : 0f;
            Tuple<Vector3, Vector3> bounds = BoundsCalculator.Calculate();
            float models = 2f * (bounds.Item2 - bounds.Item1).Length;
            return Math.Max(Math.Max(machine, models), 1f);
        }

        /// <summary>
        /// Makes the view and projection matrices from the camera and loads them for the view's
        /// size. A camera on its target steps back along the front diagonal; a sight across the
        /// platform keeps Z up, a sight along Z keeps its up vector unless it is Z itself (then Y).
        /// The perspective view is the free one, turned by a drag, though its hidden placement
        /// puts its eye on the Z axis.
        /// </summary>
        internal void ApplyCamera()
        {
            Vector3 back = CameraState.Eye - CameraState.Target;
            // The view distance scans every model, so it is taken once here and handed to the projection.
            float? viewDistance = null;
            if (back.LengthSquared < 1e-12f)
            {
                viewDistance = ViewDistance();
                back = new Vector3(0f, -1f, 1f).Normalized() * viewDistance.Value;
                CameraState.Eye = CameraState.Target + back;
            }
            if (Math.Abs(back.Normalized().Z) < 0.9999f)
            {
                // A sight across the platform keeps Z up (or down, for a view turned over the top).
                CameraState.Up = Vector3.Dot(CameraState.Up, Vector3.UnitZ) < 0f ? -Vector3.UnitZ : Vector3.UnitZ;
            }
            else if (Vector3.Cross(back.Normalized(), CameraState.Up).LengthSquared < 1e-6f)
            {
                CameraState.Up = Vector3.UnitY;
            }
            CameraState.ViewDirection = PerspectiveMenuItem.Checked ? ViewDirection.Free : DirectionOf(back);
            UpdateViewMatrix();
            UpdateProjection(viewDistance ?? ViewDistance());
        }

        /// <summary>The fixed direction a line of sight runs along, or Free.</summary>
        static ViewDirection DirectionOf(Vector3 back)
        {
            Vector3 unit = back.Normalized();
            if (Math.Abs(unit.Z) > 0.9999f)
            {
                return unit.Z > 0f ? ViewDirection.Top : ViewDirection.Bottom;
            }
            if (Math.Abs(unit.X) > 0.9999f)
            {
                return ViewDirection.Side;
            }
            return Math.Abs(unit.Y) > 0.9999f ? ViewDirection.Front : ViewDirection.Free;
        }

        /// <summary>The view matrix from the camera's eye, target and up vector.</summary>
        internal void UpdateViewMatrix()
        {
            BoundsCalculator.ViewMatrix = Matrix4.LookAt(CameraState.Eye, CameraState.Target, CameraState.Up);
        }

        /// <summary>
        /// The projection for the view's size and the viewport, keeping the view matrix as it is (the
        /// 3D mouse turns that one itself). A rebuild also recomputes the models' bounds.
        /// </summary>
        internal void UpdateView(bool rebuild = false)
        {
            UpdateSceneIf(rebuild);
            UpdateProjection(ViewDistance());
        }

        /// <summary>A rebuild's first step: the models' bounds recomputed (and the scene redrawn), when asked for.</summary>
        static void UpdateSceneIf(bool rebuild)
        {
            if (rebuild)
            {
                CameraState.UpdateScene();
            }
        }

        /// <summary>UpdateView's projection and viewport, for the view distance already taken.</summary>
        void UpdateProjection(float viewDistance)
        {
            Size size = ViewSize;
            float aspect = size.Height > 0 ? size.Width / (float)size.Height : 1f;
            float zoom = Math.Max(BoundsCalculator.Zoom * (1f + BoundsCalculator.ViewFactor), 0.01f);
            float distance = Math.Max((CameraState.Eye - CameraState.Target).Length, 0.001f);
            float angle = BoundsCalculator.ViewAngle > 0f ? BoundsCalculator.ViewAngle : BoundsCalculator.DefaultViewAngle;
            float far = distance + 2f * viewDistance, near = Math.Max(far / 10000f, 0.01f);
            if (BoundsCalculator.ProjectionKind == RenderMode.RenderModeKind.Orthographic)
            {
                float half = distance * (float)Math.Tan(MathHelper.DegreesToRadians(angle) / 2f) / zoom;
                BoundsCalculator.ProjectionMatrix = Matrix4.CreateOrthographic(2f * half * aspect, 2f * half, -far, far);
            }
            else
            {
                float fov = 2f * (float)Math.Atan(Math.Tan(MathHelper.DegreesToRadians(angle) / 2f) / zoom);
                BoundsCalculator.ProjectionMatrix = Matrix4.CreatePerspectiveFieldOfView(fov, aspect, near, far);
            }
            if (glControl.IsHandleCreated)
            {
                glControl.MakeCurrent();
                GL.Viewport(0, 0, size.Width, size.Height);
            }
        }

        /// <summary>Camera matrices from the camera again after a key, then a repaint; a refit brings the fitted front view back.</summary>
        internal void UpdateCameraView(bool refit)
        {
            if (refit)
            {
                UpdateCamera();
                return;
            }
            ApplyCamera();
            glControl.Invalidate();
        }

        /// <summary>Repaints the view; a full refresh first takes the camera's matrices anew.</summary>
        internal void RefreshView(bool full = false)
        {
            if (full)
            {
                ApplyCamera();
            }
            glControl.Invalidate();
        }

        /// <summary>The refresh after a panel job: the panels, the status text and the view.</summary>
        internal void RefreshView(bool supports, bool points, string status)
        {
            RefreshPanels(supports, points, status);
            RefreshView();
        }

        /// <summary>Shows the status text and redraws the support and point lists when asked.</summary>
        internal void RefreshPanels(bool supports, bool points, string status)
        {
            statusLabel.Text = status;
            if (supports)
            {
                supportListView.Refresh();
            }
            if (points)
            {
                pointListView.Refresh();
            }
        }

        /// <summary>Draws the view now rather than at the next idle moment; a rebuild recomputes the models' bounds first.</summary>
        internal void Redraw(bool rebuild = false)
        {
            UpdateSceneIf(rebuild);
            glControl.Refresh();
        }

        internal void RedrawView(bool rebuild) => Redraw(rebuild);

        /// <summary>Unchecks every view button and menu item, so only the next view's stay checked.</summary>
        internal void ClearViewChecks()
        {
            foreach (ToolStripButton button in new[] { BackViewButton, FrontViewButton, PerspectiveButton, RightViewButton, SideViewButton, TopViewButton, BottomViewButton })
            {
                button.Checked = false;
            }
            foreach (ToolStripMenuItem item in new[] { BackViewMenuItem, FrontViewMenuItem, PerspectiveMenuItem, RightViewMenuItem, SideViewMenuItem, TopViewMenuItem, BottomViewMenuItem, LeftViewMenuItem })
            {
                item.Checked = false;
            }
        }

        /// <summary>Unchecks the shading items of the drop-down and of the View menu.</summary>
        internal void ClearShadingChecks()
        {
            foreach (ToolStripMenuItem item in new[] { ShadedMenuItem, WireframeMenuItem, SmoothMenuItem, FlatMenuItem, ShowGridMenuItem, WireframeOverlayMenuItem, SmoothShadingMenuItem, FlatShadingMenuItem })
            {
                item.Checked = false;
            }
        }

        /// <summary>Shows or hides the platform grid.</summary>
        internal void ToggleGrid()
        {
            BoundsCalculator.ShowGrid = !BoundsCalculator.ShowGrid;
            GridMenuItem.Checked = GridButton.Checked = BoundsCalculator.ShowGrid;
            RefreshView();
        }

        /// <summary>Looks down on the platform from above, at the machine's view distance.</summary>
        private void SetTopView() => SetAxisView(TopViewMenuItem, new Vector3(0f, 0f, StaticHolder21.GetModel().GetViewDistance()), TopViewButton);

        /// <summary>Looks up at the platform from below.</summary>
        private void SetBottomView() => SetAxisView(BottomViewMenuItem, new Vector3(0f, 0f, -StaticHolder21.GetModel().GetViewDistance()), BottomViewButton);

        /// <summary>Looks from the left, on the X axis at minus the view distance.</summary>
        private void SetLeftView() => SetAxisView(LeftViewMenuItem, new Vector3(-StaticHolder21.GetModel().GetViewDistance(), 0f, 0f));

        /// <summary>The steps of the other fixed views: the check of the item (and of its button, where it has one), the camera at the position aimed at the origin, a repaint.</summary>
        void SetAxisView(ToolStripMenuItem item, Vector3 position, ToolStripButton button = null)
        {
            ClearViewChecks();
            item.Checked = true;
            if (button != null)
            {
                button.Checked = true;
            }
            BoundsCalculator.ProjectionKind = RenderMode.RenderModeKind.Perspective;
            BoundsCalculator.Target = Vector3.Zero;
            CameraState.Eye = position;
            CameraState.Up = Vector3.UnitY;
            ApplyCamera();
            glControl.Invalidate();
        }

        /// <summary>
        /// Sets the GL view a capture draws into: an off-screen buffer of the given size, with the
        /// viewport from left to right and bottom to top; an orthographic capture fits the view's
        /// angle at the target's distance.
        /// </summary>
        internal void SetViewport(int width, int height, float left, float right, float bottom, float top, bool orthographic)
        {
            glControl.MakeCurrent();
            captureWidth = width;
            captureHeight = height;
            CreateTarget(width, height, out captureFramebuffer, out captureColor, out captureDepth);
            savedKind = BoundsCalculator.ProjectionKind;
            if (orthographic)
            {
                BoundsCalculator.ProjectionKind = RenderMode.RenderModeKind.Orthographic;
            }
            UpdateView();
            GL.Viewport((int)left, (int)bottom, (int)(right - left), (int)(top - bottom));
        }

        RenderMode.RenderModeKind savedKind;

        /// <summary>Draws the models, supports and overlays on the background colour, without picking or swapping.</summary>
        internal void RenderScene(Color background)
        {
            GL.ClearColor(background);
            GL.Clear(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit | ClearBufferMask.StencilBufferBit);
            // A click waiting for the next frame's pick pass must not turn this picture into id colours.
            BoundsCalculator.BeginRender(false);
            if (BoundsCalculator.RenderStyle != ShadingMode.Wireframe)
            {
                BoundsCalculator.DrawModels();
            }
            if (BoundsCalculator.RenderStyle == ShadingMode.Wireframe || BoundsCalculator.RenderStyle == ShadingMode.Shaded)
            {
                BoundsCalculator.WireframeOverlay = true;
                GL.PolygonMode(MaterialFace.FrontAndBack, PolygonMode.Line);
                BoundsCalculator.DrawModels();
                GL.PolygonMode(MaterialFace.FrontAndBack, PolygonMode.Fill);
                BoundsCalculator.WireframeOverlay = false;
            }
            BoundsCalculator.EndRender();
            if (BoundsCalculator.SupportTree.Count > 0)
            {
                BoundsCalculator.SupportTree.DrawSupports(false);
            }
        }

        /// <summary>The drawn pixels, bottom row first, four bytes each (blue, green, red, alpha); alpha is kept or made opaque.</summary>
        internal byte[] ReadPixels(int width, int height, bool keepAlpha)
        {
            var pixels = new byte[width * height * 4];
            GL.Finish();
            GL.ReadBuffer(captureFramebuffer != 0 ? ReadBufferMode.ColorAttachment0 : ReadBufferMode.Back);
            GL.PixelStore(PixelStoreParameter.PackAlignment, 1);
            GL.ReadPixels(0, 0, width, height, OpenTK.Graphics.OpenGL.PixelFormat.Bgra, PixelType.UnsignedByte, pixels);
            if (!keepAlpha)
            {
                for (int i = 3; i < pixels.Length; i += 4)
                {
                    pixels[i] = 255;
                }
            }
            return pixels;
        }

        /// <summary>A bitmap of read pixels, turned the right way up.</summary>
        internal Bitmap CreateBitmap(byte[] pixels, int width, int height)
        {
            var bitmap = new Bitmap(width, height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            System.Drawing.Imaging.BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), System.Drawing.Imaging.ImageLockMode.WriteOnly, bitmap.PixelFormat);
            for (int row = 0; row < height; row++)
            {
                System.Runtime.InteropServices.Marshal.Copy(pixels, (height - 1 - row) * width * 4, data.Scan0 + row * data.Stride, width * 4);
            }
            bitmap.UnlockBits(data);
            return bitmap;
        }

        /// <summary>Ends a capture: the window's buffer again, with its viewport and projection.</summary>
        internal void RestoreViewport()
        {
            GL.BindFramebuffer(FramebufferTarget.Framebuffer, 0);
            DeleteTarget(captureFramebuffer, captureColor, captureDepth);
            captureFramebuffer = 0;
            BoundsCalculator.ProjectionKind = savedKind;
            UpdateView();
        }
    }
}
