/*
 * Draws one arc, then a four-point polygon and a three-point polygon, using drawing methods
 * inherited from GlyphBase. Every coordinate, array length, slot index and flag is read from
 * ConstantTable by integer key, so the shape changes only through that table. Any exception is
 * passed to ErrorReporter.ReportGetError with this instance and then rethrown.
 */
using System;
using System.Drawing;
namespace App
{
    public sealed class ArcWithPolygonsGlyph : GlyphBase
    {
        /// <summary>
        /// The index goes unchanged to the GlyphBase constructor, and this class adds no state of
        /// its own.
        /// </summary>
        public ArcWithPolygonsGlyph(int index) : base(index)
        {
        }
        protected override void RenderArcWithPolygons()
        {
            try
            {
                // The integer at key 136644 becomes the boolean argument by comparing it with
                // zero, so any non-zero value means true.
                DrawArc(ConstantTable.GetFloat(136628), ConstantTable.GetFloat(136632), ConstantTable.GetFloat(136636), ConstantTable.GetFloat(136640), Holder1292.Get(), ConstantTable.GetInt(136644) != 0, ConstantTable.GetFloat(136648));
                // Slot indices also come from the table. An index outside the length read here
                // throws, and the catch below reports that exception and rethrows it.
                PointF[] outerPoints = PointArrayFactory.Create(ConstantTable.GetInt(136652));
                outerPoints[ConstantTable.GetInt(136656)] = new PointF(ConstantTable.GetFloat(136660), ConstantTable.GetFloat(136664));
                outerPoints[ConstantTable.GetInt(136668)] = new PointF(ConstantTable.GetFloat(136672), ConstantTable.GetFloat(136676));
                outerPoints[ConstantTable.GetInt(136680)] = new PointF(ConstantTable.GetFloat(136684), ConstantTable.GetFloat(136688));
                outerPoints[ConstantTable.GetInt(136692)] = new PointF(ConstantTable.GetFloat(136696), ConstantTable.GetFloat(136700));
                DrawPolygon(outerPoints, JuniperVault.From(SharedHolder47.Get()), ConstantTable.GetInt(136704) != 0, ResourceKeys.Get(71291));
                PointF[] innerPoints = PointArrayFactory.Create(ConstantTable.GetInt(136708));
                innerPoints[ConstantTable.GetInt(136712)] = new PointF(ConstantTable.GetFloat(136716), ConstantTable.GetFloat(136720));
                innerPoints[ConstantTable.GetInt(136724)] = new PointF(ConstantTable.GetFloat(136728), ConstantTable.GetFloat(136732));
                innerPoints[ConstantTable.GetInt(136736)] = new PointF(ConstantTable.GetFloat(136740), ConstantTable.GetFloat(136744));
                DrawPolygon(innerPoints, JuniperVault.From(SharedHolder47.Get()), ConstantTable.GetInt(136748) != 0, ResourceKeys.Get(71291));
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportGetError(ex, this);
                // A bare throw keeps the original stack trace after the report.
                throw;
            }
        }
    }
}
