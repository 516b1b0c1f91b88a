/*
 * Supplies the arrow drawing hook of GlyphBase: two polygons, one of three points and one of four,
 * then a single line, with every size, slot index, coordinate and flag read from ConstantTable.
 * Both polygons are styled with a bitmap that BitmapFactory builds from the resolved
 * SharedHolder47 value, and both carry the ResourceKeys string 119075. The steps run in the
 * written order, and any failure is reported and then rethrown.
 */
using System.Drawing;

namespace App
{
    public sealed class ArrowShapes : GlyphBase
    {
        /// <summary>
        /// Hands id to GlyphBase unchanged; the class keeps no state of its own.
        /// </summary>
        public ArrowShapes(int id)
            : base(id)
        {
        }

        protected override void DrawArrows()
        {
            try
            {
                // The array length is looked up rather than fixed, so it has to admit every slot
                // index read in the three assignments below.
                var firstPoints = PointArrayFactory.Create(ConstantTable.GetInt(133636));
                firstPoints[ConstantTable.GetInt(133640)] = new PointF(ConstantTable.GetFloat(133644), ConstantTable.GetFloat(133648));
                firstPoints[ConstantTable.GetInt(133652)] = new PointF(ConstantTable.GetFloat(133656), ConstantTable.GetFloat(133660));
                firstPoints[ConstantTable.GetInt(133664)] = new PointF(ConstantTable.GetFloat(133668), ConstantTable.GetFloat(133672));
                DrawPolygon(firstPoints, BitmapFactory.Create(JuniperVault.Resolve(SharedHolder47.Get()), ConstantTable.GetInt(133676)), ConstantTable.GetInt(133680) != 0, ResourceKeys.GetString(119075));
                var secondPoints = PointArrayFactory.Create(ConstantTable.GetInt(133684));
                secondPoints[ConstantTable.GetInt(133688)] = new PointF(ConstantTable.GetFloat(133692), ConstantTable.GetFloat(133696));
                secondPoints[ConstantTable.GetInt(133700)] = new PointF(ConstantTable.GetFloat(133704), ConstantTable.GetFloat(133708));
                secondPoints[ConstantTable.GetInt(133712)] = new PointF(ConstantTable.GetFloat(133716), ConstantTable.GetFloat(133720));
                secondPoints[ConstantTable.GetInt(133724)] = new PointF(ConstantTable.GetFloat(133728), ConstantTable.GetFloat(133732));
                DrawPolygon(secondPoints, BitmapFactory.Create(JuniperVault.Resolve(SharedHolder47.Get()), ConstantTable.GetInt(133736)), ConstantTable.GetInt(133740) != 0, ResourceKeys.GetString(119075));
                DrawLine(ConstantTable.GetFloat(133744), ConstantTable.GetFloat(133748), ConstantTable.GetFloat(133752), ConstantTable.GetFloat(133756), FillStyles.Get(), ConstantTable.GetFloat(133760));
            }
            catch (System.Exception ex)
            {
                ErrorReporter.ReportGetError(ex, this);
                // A bare throw keeps the original exception and its stack trace after the report.
                throw;
            }
        }
    }
}
