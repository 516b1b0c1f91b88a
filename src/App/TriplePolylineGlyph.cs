/*
 * Draws one line and then two three-point polygons, taking every coordinate, length, index and
 * flag from ConstantTable. Both polygons share an argument built by
 * InstanceHolder35.From(SharedHolder47.Get()) and the same resource entry. Any exception is passed
 * to ErrorReporter.ReportGetError and rethrown, so a failure partway through leaves earlier shapes
 * drawn and later ones skipped.
 */
using System;
using System.Drawing;
namespace App
{
    public sealed class TriplePolylineGlyph : GlyphBase
    {
        public TriplePolylineGlyph(int index) : base(index)
        {
        }
        protected override void RenderTriplePolyline()
        {
            try
            {
                // The line uses StaticHolder0093.Get() directly rather than building an argument
                // from SharedHolder47, unlike the two polygons that follow.
                DrawLine(ConstantTable.GetFloat(136228), ConstantTable.GetFloat(136232), ConstantTable.GetFloat(136236), ConstantTable.GetFloat(136240), StaticHolder0093.Get(), ConstantTable.GetFloat(136244));
                // Each polygon uses its own newly created array, so changing one array's length or
                // indices does not affect the other.
                PointF[] firstPoints = PointArrayFactory.Create(ConstantTable.GetInt(136248));
                firstPoints[ConstantTable.GetInt(136252)] = new PointF(ConstantTable.GetFloat(136256), ConstantTable.GetFloat(136260));
                firstPoints[ConstantTable.GetInt(136264)] = new PointF(ConstantTable.GetFloat(136268), ConstantTable.GetFloat(136272));
                firstPoints[ConstantTable.GetInt(136276)] = new PointF(ConstantTable.GetFloat(136280), ConstantTable.GetFloat(136284));
                // Key 136288 supplies the flag for the first polygon and key 136332 supplies the
                // flag for the second. A non-zero value in either means true.
                DrawPolygon(firstPoints, InstanceHolder35.From(SharedHolder47.Get()), ConstantTable.GetInt(136288) != 0, ResourceKeys.Get(71291));
                PointF[] secondPoints = PointArrayFactory.Create(ConstantTable.GetInt(136292));
                secondPoints[ConstantTable.GetInt(136296)] = new PointF(ConstantTable.GetFloat(136300), ConstantTable.GetFloat(136304));
                secondPoints[ConstantTable.GetInt(136308)] = new PointF(ConstantTable.GetFloat(136312), ConstantTable.GetFloat(136316));
                secondPoints[ConstantTable.GetInt(136320)] = new PointF(ConstantTable.GetFloat(136324), ConstantTable.GetFloat(136328));
                DrawPolygon(secondPoints, InstanceHolder35.From(SharedHolder47.Get()), ConstantTable.GetInt(136332) != 0, ResourceKeys.Get(71291));
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportGetError(ex, this);
                // A bare throw rethrows the same exception object with its stack trace intact.
                throw;
            }
        }
    }
}
