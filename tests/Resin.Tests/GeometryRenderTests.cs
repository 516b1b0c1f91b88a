/*
 * Checks that FGeometry.ApplyRenderState, run while the static BoundsCalculator.SelectionActive
 * flag is set, writes the model's colour into the uniforms of whichever GL program is bound. A
 * form hosts a GLControl so that a context can be made current. A small program declaring the two
 * looked-up uniforms is linked and bound, and the uniform values are read back afterwards. The
 * flag is cleared in a finally block, so later tests see it off even if the call throws.
 */
using System.Drawing;
using System.Windows.Forms;
using App;
using OpenTK;
using OpenTK.Graphics.OpenGL;
using valvivo.fgeometry;
using Xunit;

namespace Resin.Tests
{
    public class GeometryRenderTests
    {
        [Fact]
        public void ApplyRenderStateWritesTheModelsColourIntoTheBoundProgram()
        {
            using (var form = new Form { ClientSize = new Size(64, 64) })
            {
                var canvas = new GLControl { Dock = DockStyle.Fill };
                form.Controls.Add(canvas);
                form.Show();
                canvas.MakeCurrent();
                // Uniforms under the names the geometry looks up, its opacity and the highlight colour;
                // one of them sits at location 0, which the location check must not skip.
                string opacity = ResourceKeys.GetString(119778), highlight = ResourceKeys.GetString(119987);
                int program = Program("void main() { gl_Position = gl_Vertex; }",
                    "uniform float " + opacity + "; uniform vec4 " + highlight + "; void main() { gl_FragColor = " + highlight + " * " + opacity + "; }");
                GL.UseProgram(program);
                // Drains every error already queued by context creation or linking, so the
                // GetError check after ApplyRenderState sees only errors raised by that call.
                while (GL.GetError() != ErrorCode.NoError) { }

                BoundsCalculator.SelectionActive = true;
                try
                {
                    // FromArgb(51, 255, 0, 102) gives alpha 51/255 = 0.2, red 1, green 0 and blue
                    // 102/255 = 0.4, the values asserted below.
                    new FGeometry(Color.FromArgb(51, 255, 0, 102)).ApplyRenderState();
                }
                finally
                {
                    BoundsCalculator.SelectionActive = false;
                }

                Assert.Equal(ErrorCode.NoError, GL.GetError());
                float value;
                GL.GetUniform(program, GL.GetUniformLocation(program, opacity), out value);
                // The opacity uniform must hold the colour's alpha, 0.2, compared to three
                // decimals.
                Assert.Equal(0.2f, value, 3);
                var colour = new float[4];
                GL.GetUniform(program, GL.GetUniformLocation(program, highlight), colour);
                // The vec4 reads back as RGBA with alpha last, and it is rounded to three places
                // because 102/255 is not exactly 0.4 as a float.
                Assert.Equal(new[] { 1f, 0f, 0.4f, 0.2f }, System.Array.ConvertAll(colour, c => (float)System.Math.Round(c, 3)));
                GL.UseProgram(0);
                GL.DeleteProgram(program);
            }
        }

        /// <summary>
        /// Compiles each source, attaches it and links. An info log that is empty after Trim is
        /// taken as a clean link; any warning or error text fails the test here.
        /// </summary>
        static int Program(string vertex, string fragment)
        {
            int program = GL.CreateProgram();
            foreach (var source in new[] { (ShaderType.VertexShader, vertex), (ShaderType.FragmentShader, fragment) })
            {
                int shader = GL.CreateShader(source.Item1);
                GL.ShaderSource(shader, source.Item2);
                GL.CompileShader(shader);
                GL.AttachShader(program, shader);
            }
            GL.LinkProgram(program);
            Assert.Equal("", GL.GetProgramInfoLog(program).Trim());
            return program;
        }
    }
}
