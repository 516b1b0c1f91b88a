/*
 * Supplies the triangle drawing hook of GlyphBase: four three-point polygons followed by three
 * lines, with every size, slot index, coordinate, width and flag read from ConstantTable. Each
 * polygon is styled with the resolved SharedHolder47 value passed directly, not wrapped by
 * BitmapFactory as in ArrowShapes, and carries the ResourceKeys string 119075; the lines use
 * FillStyles. The steps run in the written order, and any exception is reported against this
 * instance and rethrown.
 */
using System.Drawing;

namespace App
{
    public sealed class TriangleShapes : GlyphBase
    {
        /// <summary>
        /// Only forwards id to GlyphBase.
        /// </summary>
        public TriangleShapes(int id)
            : base(id)
        {
        }

        protected override void DrawTriangles()
        {
            try
            {
                // Each of the four triangles repeats one pattern: create an array of table-given
                // size, fill three table-given slots, then draw it; the count must admit all three
                // indices.
                var firstPoints = PointArrayFactory.Create(ConstantTable.GetInt(133764));
                firstPoints[ConstantTable.GetInt(133768)] = new PointF(ConstantTable.GetFloat(133772), ConstantTable.GetFloat(133776));
                firstPoints[ConstantTable.GetInt(133780)] = new PointF(ConstantTable.GetFloat(133784), ConstantTable.GetFloat(133788));
                firstPoints[ConstantTable.GetInt(133792)] = new PointF(ConstantTable.GetFloat(133796), ConstantTable.GetFloat(133800));
                // The flag is true for any nonzero table entry, for example 1 or 7, and false only
                // for 0.
                DrawPolygon(firstPoints, JuniperVault.Resolve(SharedHolder47.Get()), ConstantTable.GetInt(133804) != 0, ResourceKeys.GetString(119075));
                var secondPoints = PointArrayFactory.Create(ConstantTable.GetInt(133808));
                secondPoints[ConstantTable.GetInt(133812)] = new PointF(ConstantTable.GetFloat(133816), ConstantTable.GetFloat(133820));
                secondPoints[ConstantTable.GetInt(133824)] = new PointF(ConstantTable.GetFloat(133828), ConstantTable.GetFloat(133832));
                secondPoints[ConstantTable.GetInt(133836)] = new PointF(ConstantTable.GetFloat(133840), ConstantTable.GetFloat(133844));
                DrawPolygon(secondPoints, JuniperVault.Resolve(SharedHolder47.Get()), ConstantTable.GetInt(133848) != 0, ResourceKeys.GetString(119075));
                var thirdPoints = PointArrayFactory.Create(ConstantTable.GetInt(133852));
                thirdPoints[ConstantTable.GetInt(133856)] = new PointF(ConstantTable.GetFloat(133860), ConstantTable.GetFloat(133864));
                thirdPoints[ConstantTable.GetInt(133868)] = new PointF(ConstantTable.GetFloat(133872), ConstantTable.GetFloat(133876));
                thirdPoints[ConstantTable.GetInt(133880)] = new PointF(ConstantTable.GetFloat(133884), ConstantTable.GetFloat(133888));
                DrawPolygon(thirdPoints, JuniperVault.Resolve(SharedHolder47.Get()), ConstantTable.GetInt(133892) != 0, ResourceKeys.GetString(119075));
                var fourthPoints = PointArrayFactory.Create(ConstantTable.GetInt(133896));
                fourthPoints[ConstantTable.GetInt(133900)] = new PointF(ConstantTable.GetFloat(133904), ConstantTable.GetFloat(133908));
                fourthPoints[ConstantTable.GetInt(133912)] = new PointF(ConstantTable.GetFloat(133916), ConstantTable.GetFloat(133920));
                fourthPoints[ConstantTable.GetInt(133924)] = new PointF(ConstantTable.GetFloat(133928), ConstantTable.GetFloat(133932));
                DrawPolygon(fourthPoints, JuniperVault.Resolve(SharedHolder47.Get()), ConstantTable.GetInt(133936) != 0, ResourceKeys.GetString(119075));
                // The lines come after all four polygons; they use the FillStyles style, and their
                // last argument is a float from the table, as in ArrowShapes.
                DrawLine(ConstantTable.GetFloat(133940), ConstantTable.GetFloat(133944), ConstantTable.GetFloat(133948), ConstantTable.GetFloat(133952), FillStyles.Get(), ConstantTable.GetFloat(133956));
                DrawLine(ConstantTable.GetFloat(133960), ConstantTable.GetFloat(133964), ConstantTable.GetFloat(133968), ConstantTable.GetFloat(133972), FillStyles.Get(), ConstantTable.GetFloat(133976));
                DrawLine(ConstantTable.GetFloat(133980), ConstantTable.GetFloat(133984), ConstantTable.GetFloat(133988), ConstantTable.GetFloat(133992), FillStyles.Get(), ConstantTable.GetFloat(133996));
            }
            catch (System.Exception ex)
            {
                // Passing this gives the reporter the failing instance; the bare throw then keeps
                // the original stack trace.
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }
    }
}
