/*
 * Supplies the polygon drawing hook of GlyphBase: three circles, each given a centre point, a
 * radius and the resolved SharedHolder47 value, followed by two three-point polygons. Unlike the
 * other shape classes here, these polygons take their style straight from YarrowHolder and
 * StaticHolder0093 rather than from a bitmap built by BitmapFactory. All numbers come from
 * ConstantTable, and failures are reported, then rethrown.
 */
using System.Drawing;

namespace App
{
    public sealed class PolygonSet : GlyphBase
    {
        public PolygonSet(int id)
            : base(id)
        {
        }

        protected override void DrawPolygons()
        {
            try
            {
                // Circles take a PointF centre and a single radius, not the four floats that
                // DrawEllipse takes in LineSet.
                DrawCircle(new PointF(ConstantTable.GetFloat(134156), ConstantTable.GetFloat(134160)), ConstantTable.GetFloat(134164), JuniperVault.Resolve(SharedHolder47.Get()), ConstantTable.GetInt(134168) != 0);
                DrawCircle(new PointF(ConstantTable.GetFloat(134172), ConstantTable.GetFloat(134176)), ConstantTable.GetFloat(134180), JuniperVault.Resolve(SharedHolder47.Get()), ConstantTable.GetInt(134184) != 0);
                DrawCircle(new PointF(ConstantTable.GetFloat(134188), ConstantTable.GetFloat(134192)), ConstantTable.GetFloat(134196), JuniperVault.Resolve(SharedHolder47.Get()), ConstantTable.GetInt(134200) != 0);
                // Each polygon gets its own array sized from the table, so its slot indices must
                // fall within that size.
                var firstPoints = PointArrayFactory.Create(ConstantTable.GetInt(134204));
                firstPoints[ConstantTable.GetInt(134208)] = new PointF(ConstantTable.GetFloat(134212), ConstantTable.GetFloat(134216));
                firstPoints[ConstantTable.GetInt(134220)] = new PointF(ConstantTable.GetFloat(134224), ConstantTable.GetFloat(134228));
                firstPoints[ConstantTable.GetInt(134232)] = new PointF(ConstantTable.GetFloat(134236), ConstantTable.GetFloat(134240));
                DrawPolygon(firstPoints, YarrowHolder.Get(), ConstantTable.GetInt(134244) != 0, ResourceKeys.GetString(71291));
                var secondPoints = PointArrayFactory.Create(ConstantTable.GetInt(134248));
                secondPoints[ConstantTable.GetInt(134252)] = new PointF(ConstantTable.GetFloat(134256), ConstantTable.GetFloat(134260));
                secondPoints[ConstantTable.GetInt(134264)] = new PointF(ConstantTable.GetFloat(134268), ConstantTable.GetFloat(134272));
                secondPoints[ConstantTable.GetInt(134276)] = new PointF(ConstantTable.GetFloat(134280), ConstantTable.GetFloat(134284));
                DrawPolygon(secondPoints, StaticHolder0093.Get(), ConstantTable.GetInt(134288) != 0, ResourceKeys.GetString(71291));
            }
            catch (System.Exception ex)
            {
                // The report happens before the bare throw, which passes the same exception and
                // its stack trace on to callers.
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }
    }
}
