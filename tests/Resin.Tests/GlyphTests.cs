/*
 * Checks the GlyphBase drawing helpers through a private subclass whose Paint runs a supplied
 * action, and checks that every GlyphBase subclass in the application assembly renders at the size
 * it is constructed with. Bitmaps are reduced to a grid of pixels with any ink, so the tests
 * compare shapes rather than colours.
 */
using System;
using System.Drawing;
using System.Linq;
using App;
using Xunit;

namespace Resin.Tests
{
    public class GlyphTests
    {
        /// <summary>
        /// Exposes the protected draw calls with fixed coordinates, so each test picks a primitive
        /// by lambda.
        /// </summary>
        private sealed class TestGlyph : GlyphBase
        {
            private readonly Action<TestGlyph> paint;

            public TestGlyph(int size, Action<TestGlyph> paint) : base(size)
            {
                this.paint = paint;
            }

            protected override void Paint() => paint(this);

            public void Rectangle() => DrawRectangle(4, 5, 9, 7, Color.Black, false, 3);
            public void Arc(bool filled) => DrawArc(4, 5, 9, 7, Color.Black, filled, 270);
            public void Circle() => DrawCircle(new PointF(8.5f, 8.5f), 4.5f, Color.Black, false);
            public void Marker() => DrawMarker(new PointF(8.5f, 8.5f), 9, Color.Black, true);
            public void Plain() => DrawLine(2, 8, 18, 8, Color.Black, 2);
            public void Styled(bool dashed) => DrawStyledLine(2, 8, 18, 8, Color.Black, dashed, 2);
        }

        /// <summary>
        /// Every drawing uses a 20×20 canvas, read from Result after construction.
        /// </summary>
        private static Bitmap Draw(Action<TestGlyph> paint) => new TestGlyph(20, paint).Result;

        private static bool[,] Ink(Bitmap bitmap)
        {
            var ink = new bool[bitmap.Width, bitmap.Height];
            for (int x = 0; x < bitmap.Width; x++)
                for (int y = 0; y < bitmap.Height; y++)
                    ink[x, y] = bitmap.GetPixel(x, y).A != 0;
            return ink;
        }

        [Fact]
        public void EveryGlyphPaintsAPictureOfTheRequestedSize()
        {
            var glyphs = typeof(GlyphBase).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(GlyphBase)));
            // The count pins the number of glyph classes in the application assembly; TestGlyph
            // lives elsewhere and is not counted.
            Assert.Equal(49, glyphs.Count());
            foreach (Type type in glyphs)
            {
                // Each subclass needs a public constructor taking only the int size;
                // CreateInstance finds it by the boxed 24.
                var glyph = (GlyphBase)Activator.CreateInstance(type, 24);
                Assert.Equal(new Size(24, 24), glyph.Result.Size);
            }
        }

        [Theory]
        [InlineData("Rectangle")]
        [InlineData("Arc")]
        [InlineData("Pie")]
        [InlineData("Circle")]
        [InlineData("Marker")]
        public void PrimitiveStaysInsideItsBounds(string primitive)
        {
            Action<TestGlyph> paint;
            switch (primitive)
            {
                case "Rectangle": paint = g => g.Rectangle(); break;
                case "Arc": paint = g => g.Arc(false); break;
                case "Pie": paint = g => g.Arc(true); break;
                case "Circle": paint = g => g.Circle(); break;
                default: paint = g => g.Marker(); break;
            }
            // The circle and the marker are centred in the square 4..13; the others get 4..13 x 5..12.
            bool square = primitive == "Circle" || primitive == "Marker";
            // Rectangle.Contains treats the right and bottom edges as exclusive, so ink is allowed
            // at x 4..12 and y 5..11, or 4..12 in both directions for the square.
            var bounds = new Rectangle(4, square ? 4 : 5, 9, square ? 9 : 7);
            bool[,] ink = Ink(Draw(paint));
            bool drawn = false;
            for (int x = 0; x < 20; x++)
                for (int y = 0; y < 20; y++)
                {
                    if (ink[x, y])
                        Assert.True(bounds.Contains(x, y), primitive + " drew at " + x + "," + y);
                    drawn |= ink[x, y];
                }
            // At least one pixel must be inked, so an empty drawing does not pass.
            Assert.True(drawn);
        }

        [Fact]
        public void StyledLineDiffersFromPlainLine()
        {
            bool[,] plain = Ink(Draw(g => g.Plain()));
            bool[,] styled = Ink(Draw(g => g.Styled(false)));
            bool[,] dashed = Ink(Draw(g => g.Styled(true)));
            // Styling and dashing must each change at least one pixel.
            Assert.NotEqual(plain.Cast<bool>(), styled.Cast<bool>());
            Assert.NotEqual(styled.Cast<bool>(), dashed.Cast<bool>());
            // The plain line's flat ends stop at its end points.
            for (int y = 0; y < 20; y++)
            {
                // The line runs from x=2 to x=18, and columns 1 and 18 must stay blank on every
                // row.
                Assert.False(plain[1, y]);
                Assert.False(plain[18, y]);
            }
        }
    }
}
