// Stand-in for the OpenTK.GLControl package, which no reachable registry serves: a Windows Forms
// control that makes a real OpenGL context on its own window through OpenTK 2.0's platform layer
// (GLX under Mono on X11, WGL on Windows), with only the members the program calls.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using OpenTK.Graphics;
using OpenTK.Platform;

namespace OpenTK
{
    public class GLControl : UserControl
    {
        private IWindowInfo windowInfo;
        private GraphicsContext context;
        private IntPtr visualInfo;
        private IntPtr colormap;

        public GLControl()
        {
            SetStyle(ControlStyles.Opaque | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            DoubleBuffered = false;
        }

        public void MakeCurrent()
        {
            if (!IsHandleCreated)
                CreateHandle();
            context.MakeCurrent(windowInfo);
        }

        public void SwapBuffers()
        {
            context.SwapBuffers();
        }

        /// <summary>On X11 the window's visual fixes the buffers GL draws into, and OpenTK 2.0's own choice asks for no
        /// stencil (the section view clips with it), so a visual with depth and stencil is chosen here, Mono's toolkit
        /// makes the window with it and the context is made from that same visual.</summary>
        protected override void CreateHandle()
        {
            Toolkit.Init(new ToolkitOptions { Backend = PlatformBackend.PreferNative });
            if (Configuration.RunningOnWindows)
            {
                base.CreateHandle();
                return;
            }
            IntPtr display = (IntPtr)X11Field("DisplayHandle");
            int[] attributes = { 4, 5, 8, 8, 9, 8, 10, 8, 12, 24, 13, 8, 0 }; // RGBA, double buffer, red, green, blue, depth, stencil
            visualInfo = glXChooseVisual(display, (int)X11Field("ScreenNo"), attributes);
            if (visualInfo == IntPtr.Zero)
                throw new GraphicsModeException("No GLX visual with depth and stencil");
            colormap = XCreateColormap(display, (IntPtr)X11Field("RootWindow"), Marshal.ReadIntPtr(visualInfo), 0);
            X11Field("CustomVisual", Marshal.ReadIntPtr(visualInfo));
            X11Field("CustomColormap", colormap);
            try
            {
                base.CreateHandle();
            }
            finally
            {
                X11Field("CustomVisual", IntPtr.Zero);
                X11Field("CustomColormap", IntPtr.Zero);
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            GraphicsMode mode = new GraphicsMode(32, 24, 8);
            if (Configuration.RunningOnWindows)
                windowInfo = Utilities.CreateWindowsWindowInfo(Handle);
            else
            {
                windowInfo = Utilities.CreateX11WindowInfo((IntPtr)X11Field("DisplayHandle"), (int)X11Field("ScreenNo"), Handle, (IntPtr)X11Field("RootWindow"), visualInfo);
                // A mode that already has an index makes OpenTK take the window's visual instead of choosing its own.
                mode = (GraphicsMode)Activator.CreateInstance(typeof(GraphicsMode), BindingFlags.Instance | BindingFlags.NonPublic, null,
                    new object[] { (IntPtr?)visualInfo, mode.ColorFormat, mode.Depth, mode.Stencil, 0, mode.AccumulatorFormat, mode.Buffers, false }, null);
                windowInfo.GetType().GetProperty("GraphicsMode").SetValue(windowInfo, mode, null);
            }
            context = new GraphicsContext(mode, windowInfo);
            context.MakeCurrent(windowInfo);
            context.LoadAll();
            base.OnHandleCreated(e);
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            if (context != null)
            {
                context.Dispose();
                windowInfo.Dispose();
                context = null;
                windowInfo = null;
            }
            base.OnHandleDestroyed(e);
            if (colormap != IntPtr.Zero)
            {
                XFreeColormap((IntPtr)X11Field("DisplayHandle"), colormap);
                XFree(visualInfo);
                colormap = IntPtr.Zero;
                visualInfo = IntPtr.Zero;
            }
        }

        /// <summary>Mono's Windows Forms keeps its X display, screen, root window and the visual for new windows in static fields of XplatUIX11.</summary>
        private static object X11Field(string name, object value = null)
        {
            FieldInfo field = Type.GetType("System.Windows.Forms.XplatUIX11, System.Windows.Forms", true).GetField(name, BindingFlags.Static | BindingFlags.NonPublic);
            if (value != null)
                field.SetValue(null, value);
            return field.GetValue(null);
        }

        [DllImport("libGL.so.1")]
        private static extern IntPtr glXChooseVisual(IntPtr display, int screen, int[] attributes);

        [DllImport("libX11.so.6")]
        private static extern IntPtr XCreateColormap(IntPtr display, IntPtr window, IntPtr visual, int alloc);

        [DllImport("libX11.so.6")]
        private static extern int XFreeColormap(IntPtr display, IntPtr colormap);

        [DllImport("libX11.so.6")]
        private static extern int XFree(IntPtr data);
    }
}
