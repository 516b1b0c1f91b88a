/*
 * Supplies the line drawing hook of GlyphBase: one bitmap-styled ellipse, one three-point polygon
 * and four straight lines, issued in that order. Every coordinate, size, width and index is read
 * from ConstantTable. Styles come either from SharedHolder47 through JuniperVault and
 * BitmapFactory or from StaticHolder0093, and any failure is reported before being rethrown.
 */
using System.Drawing;

namespace App
{
    public sealed class LineSet : GlyphBase
    {
        public LineSet(int id)
            : base(id)
        {
        }

        protected override void DrawLines()
        {
            try
            {
                // The int read at 134020 becomes a flag by comparing it with zero, so any nonzero
                // entry, such as 2 or -1, counts as true.
                DrawEllipse(ConstantTable.GetFloat(134000), ConstantTable.GetFloat(134004), ConstantTable.GetFloat(134008), ConstantTable.GetFloat(134012), BitmapFactory.Create(JuniperVault.Resolve(SharedHolder47.Get()), ConstantTable.GetInt(134016)), ConstantTable.GetInt(134020) != 0, ConstantTable.GetFloat(134024));
                var points = PointArrayFactory.Create(ConstantTable.GetInt(134028));
                points[ConstantTable.GetInt(134032)] = new PointF(ConstantTable.GetFloat(134036), ConstantTable.GetFloat(134040));
                points[ConstantTable.GetInt(134044)] = new PointF(ConstantTable.GetFloat(134048), ConstantTable.GetFloat(134052));
                points[ConstantTable.GetInt(134056)] = new PointF(ConstantTable.GetFloat(134060), ConstantTable.GetFloat(134064));
                DrawPolygon(points, BitmapFactory.Create(JuniperVault.Resolve(SharedHolder47.Get()), ConstantTable.GetInt(134068)), ConstantTable.GetInt(134072) != 0, ResourceKeys.GetString(71291));
                // The four lines share the StaticHolder0093 style and differ only in their
                // endpoints and the last float passed.
                DrawLine(ConstantTable.GetFloat(134076), ConstantTable.GetFloat(134080), ConstantTable.GetFloat(134084), ConstantTable.GetFloat(134088), StaticHolder0093.Get(), ConstantTable.GetFloat(134092));
                DrawLine(ConstantTable.GetFloat(134096), ConstantTable.GetFloat(134100), ConstantTable.GetFloat(134104), ConstantTable.GetFloat(134108), StaticHolder0093.Get(), ConstantTable.GetFloat(134112));
                DrawLine(ConstantTable.GetFloat(134116), ConstantTable.GetFloat(134120), ConstantTable.GetFloat(134124), ConstantTable.GetFloat(134128), StaticHolder0093.Get(), ConstantTable.GetFloat(134132));
                DrawLine(ConstantTable.GetFloat(134136), ConstantTable.GetFloat(134140), ConstantTable.GetFloat(134144), ConstantTable.GetFloat(134148), StaticHolder0093.Get(), ConstantTable.GetFloat(134152));
            }
            catch (System.Exception ex)
            {
                // If a call above throws, shapes already issued stay issued and the rest are
                // skipped; the report runs before the rethrow.
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }
    }
}
