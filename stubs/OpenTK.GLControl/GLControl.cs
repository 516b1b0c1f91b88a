// Stand-in for the OpenTK.GLControl package, which no reachable registry serves: a Windows Forms
// control that makes a real OpenGL context on its own window through OpenTK 2.0's platform layer
// (X11 under Mono, WGL on Windows), with only the members the program calls.
using System;
using System.Reflection;
using System.Windows.Forms;
using OpenTK.Graphics;
using OpenTK.Platform;

namespace OpenTK
{
    public class GLControl : UserControl
    {
        private IWindowInfo windowInfo;
        private GraphicsContext context;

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

        protected override void OnHandleCreated(EventArgs e)
        {
            Toolkit.Init(new ToolkitOptions { Backend = PlatformBackend.PreferNative });
            windowInfo = Configuration.RunningOnWindows ? Utilities.CreateWindowsWindowInfo(Handle) : CreateX11WindowInfo();
            // Depth for the scene and stencil for the section view.
            context = new GraphicsContext(new GraphicsMode(32, 24, 8), windowInfo);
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
        }

        /// <summary>Mono's Windows Forms keeps its X display, screen and root window in static fields of XplatUIX11.</summary>
        private IWindowInfo CreateX11WindowInfo()
        {
            Type xplat = Type.GetType("System.Windows.Forms.XplatUIX11, System.Windows.Forms", true);
            Func<string, object> read = name => xplat.GetField(name, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);
            return Utilities.CreateX11WindowInfo((IntPtr)read("DisplayHandle"), (int)read("ScreenNo"), Handle, (IntPtr)read("RootWindow"), IntPtr.Zero);
        }
    }
}
