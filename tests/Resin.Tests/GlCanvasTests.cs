/*
 * Paints a GLControl on a form placed at the screen origin, clearing it to a known colour inside
 * the Paint handler. The colour is then checked twice: through ReadPixels before the swap, and on
 * the screen after it. The test also requires a non-empty renderer string and 8 stencil bits from
 * the context.
 */
using System.Drawing;
using System.Windows.Forms;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using Xunit;

namespace Resin.Tests
{
    public class GlCanvasTests
    {
        [Fact]
        public void PaintDrawsThroughTheContextAndSwapShowsIt()
        {
            using (var form = new Form { ClientSize = new Size(160, 120), StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) })
            {
                var canvas = new GLControl { Dock = DockStyle.Fill };
                form.Controls.Add(canvas);
                var drawn = new byte[4];
                string renderer = null;
                int stencilBits = 0;
                canvas.Paint += (s, e) =>
                {
                    canvas.MakeCurrent();
                    renderer = GL.GetString(StringName.Renderer);
                    stencilBits = GL.GetInteger(GetPName.StencilBits);
                    GL.Viewport(0, 0, canvas.Width, canvas.Height);
                    GL.ClearColor(0.2f, 0.4f, 0.6f, 1f);
                    GL.Clear(ClearBufferMask.ColorBufferBit);
                    // Reads the back buffer before the swap; the clear colour (0.2, 0.4, 0.6)
                    // becomes bytes 51, 102, 153.
                    GL.ReadPixels(10, 10, 1, 1, PixelFormat.Rgba, PixelType.UnsignedByte, drawn);
                    canvas.SwapBuffers();
                    // Finish blocks until the swap has completed, so the screen copy below sees
                    // the new frame.
                    GL.Finish();
                };
                form.Show();
                // Refresh paints at once; DoEvents handles any messages still queued before the
                // asserts run.
                canvas.Refresh();
                Application.DoEvents();

                Assert.False(string.IsNullOrEmpty(renderer));
                // The section view clips with the stencil buffer.
                Assert.Equal(8, stencilBits);
                Assert.Equal(new byte[] { 51, 102, 153, 255 }, drawn);
                using (var screen = new Bitmap(1, 1))
                {
                    using (var g = Graphics.FromImage(screen))
                        g.CopyFromScreen(canvas.PointToScreen(new Point(10, 10)), Point.Empty, new Size(1, 1));
                    Assert.Equal(Color.FromArgb(51, 102, 153).ToArgb(), screen.GetPixel(0, 0).ToArgb());
                }
            }
        }
    }
}
