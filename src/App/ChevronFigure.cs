/*
 * Fills a point collection and draws it as a polygon, then adds four styled lines: two take
 * StaticHolder0093's value and two take YarrowHolder's. The collection's length, each point index,
 * the coordinates, the widths and the flags all come from ConstantTable by key.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed class ChevronFigure : GlyphBase
    {
        public ChevronFigure(int size)
            : base(size)
        {
        }

        protected override void PaintChevron()
        {
            try
            {
                // The length passed to the factory is a table value. Each index below is looked up
                // too, so an index the collection does not accept fails and goes to the catch.
                var points = PointArrayFactory.Create(ConstantTable.GetInt(137596));
                points[ConstantTable.GetInt(137600)] = new PointF(ConstantTable.GetFloat(137604), ConstantTable.GetFloat(137608));
                points[ConstantTable.GetInt(137612)] = new PointF(ConstantTable.GetFloat(137616), ConstantTable.GetFloat(137620));
                points[ConstantTable.GetInt(137624)] = new PointF(ConstantTable.GetFloat(137628), ConstantTable.GetFloat(137632));
                points[ConstantTable.GetInt(137636)] = new PointF(ConstantTable.GetFloat(137640), ConstantTable.GetFloat(137644));
                points[ConstantTable.GetInt(137648)] = new PointF(ConstantTable.GetFloat(137652), ConstantTable.GetFloat(137656));
                // The polygon is drawn only after all five points are assigned. Its flag is false
                // only for zero, and its string comes from the same resource key that
                // HexagonFigure uses.
                DrawPolygon(points, Holder1292.GetValue(), ConstantTable.GetInt(137660) != 0, ResourceKeys.GetString(71291));
                // These holders are read with GetValue directly, without a Resolve step on
                // SharedHolder47.
                DrawStyledLine(ConstantTable.GetFloat(137664), ConstantTable.GetFloat(137668), ConstantTable.GetFloat(137672), ConstantTable.GetFloat(137676), StaticHolder0093.GetValue(), ConstantTable.GetInt(137680) != 0, ConstantTable.GetFloat(137684));
                DrawStyledLine(ConstantTable.GetFloat(137688), ConstantTable.GetFloat(137692), ConstantTable.GetFloat(137696), ConstantTable.GetFloat(137700), StaticHolder0093.GetValue(), ConstantTable.GetInt(137704) != 0, ConstantTable.GetFloat(137708));
                DrawStyledLine(ConstantTable.GetFloat(137712), ConstantTable.GetFloat(137716), ConstantTable.GetFloat(137720), ConstantTable.GetFloat(137724), YarrowHolder.GetValue(), ConstantTable.GetInt(137728) != 0, ConstantTable.GetFloat(137732));
                DrawStyledLine(ConstantTable.GetFloat(137736), ConstantTable.GetFloat(137740), ConstantTable.GetFloat(137744), ConstantTable.GetFloat(137748), YarrowHolder.GetValue(), ConstantTable.GetInt(137752) != 0, ConstantTable.GetFloat(137756));
            }
            catch (Exception e)
            {
                // Report first, then rethrow with the original stack trace so the caller still
                // sees the failure.
                ErrorReporter.ReportGetError(e, this);
                throw;
            }
        }
    }
}
