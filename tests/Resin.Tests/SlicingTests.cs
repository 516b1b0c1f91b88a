using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using App;
using OpenTK;
using valvivo.fgeometry;
using Xunit;

namespace Resin.Tests
{
    public class SlicingTests
    {
        /// <summary>A cube of the given side standing on the platform at (x, y).</summary>
        static FBox Cube(float x, float y, float side) =>
            new FBox(Color.Gray, new Vector3(x, y, 0), new Vector3(x, y, side), side, side, false, false);

        [Fact]
        public void CpuSlicerCutsACubeIntoOneSquarePerLayer()
        {
            var builder = new ContourBuilder(Cube(0, 0, 10), 1);
            List<List<LongPoint>>[] levels = ContourBuilder.AssignLevels(ModeKind.Standard, new List<ContourBuilder> { builder }, false);
            Assert.Equal(10, levels.Length);
            foreach (List<List<LongPoint>> level in levels)
            {
                List<LongPoint> square = Assert.Single(level);
                Assert.Equal(-5000, square.Min(p => p.X));
                Assert.Equal(5000, square.Max(p => p.X));
                Assert.Equal(-5000, square.Min(p => p.Y));
                Assert.Equal(5000, square.Max(p => p.Y));
            }
        }
    }
}
