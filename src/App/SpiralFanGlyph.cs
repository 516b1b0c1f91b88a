/*
 * Draws a loop of parallel lines, then a filled or outlined triangle, in that order. The loop
 * counter lives outside the try block so that ErrorReporter.ReportSetError can report which
 * iteration was running when something failed, and the error is then rethrown.
 */
using System;
using System.Drawing;
namespace App
{
    public sealed class SpiralFanGlyph : GlyphBase
    {
        public SpiralFanGlyph(int index) : base(index)
        {
        }
        protected override void RenderSpiralFan()
        {
            int i = default;
            try
            {
                // The limit and step are read from the table on every pass. For example, start 1,
                // step 1 and limit 4 give i = 1, 2, 3, which is three lines.
                for (i = ConstantTable.GetInt(136480); i < ConstantTable.GetInt(136516); i += ConstantTable.GetInt(136512))
                {
                    // Only the y values depend on i, each offset by i times one table factor, so
                    // the lines stay parallel and are evenly spaced.
                    DrawLine(ConstantTable.GetFloat(136484), ConstantTable.GetFloat(136488) - i * ConstantTable.GetFloat(136492), ConstantTable.GetFloat(136496), ConstantTable.GetFloat(136500) - i * ConstantTable.GetFloat(136504), JuniperVault.From(SharedHolder47.Get()), ConstantTable.GetFloat(136508));
                }
                // If the loop fails, the triangle is not drawn, because the catch rethrows before
                // this point is reached.
                PointF[] points = PointArrayFactory.Create(ConstantTable.GetInt(136520));
                points[ConstantTable.GetInt(136524)] = new PointF(ConstantTable.GetFloat(136528), ConstantTable.GetFloat(136532));
                points[ConstantTable.GetInt(136536)] = new PointF(ConstantTable.GetFloat(136540), ConstantTable.GetFloat(136544));
                points[ConstantTable.GetInt(136548)] = new PointF(ConstantTable.GetFloat(136552), ConstantTable.GetFloat(136556));
                // The integer at key 136560 becomes the boolean argument by comparison with zero.
                // The last argument is the same resource entry that the other glyphs pass to
                // DrawPolygon.
                DrawPolygon(points, StaticHolder0093.Get(), ConstantTable.GetInt(136560) != 0, ResourceKeys.Get(71291));
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportSetError(ex, this, i);
                throw;
            }
        }
    }
}
