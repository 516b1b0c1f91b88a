/*
 * Assigns five points from ConstantTable and draws them as a polygon whose value is resolved
 * through JuniperVault from SharedHolder47. It then adds four styled lines: two take
 * StaticHolder0093's value and two take InstanceHolder087's. The collection's length, the indices,
 * coordinates, widths and flags are all table lookups.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed class HexagonFigure : GlyphBase
    {
        public HexagonFigure(int size)
            : base(size)
        {
        }

        protected override void PaintHexagon()
        {
            try
            {
                // The collection's length is read from the table, not fixed here. A looked-up
                // index outside what it accepts fails and ends in the catch below.
                var points = PointArrayFactory.Create(ConstantTable.GetInt(137432));
                points[ConstantTable.GetInt(137436)] = new PointF(ConstantTable.GetFloat(137440), ConstantTable.GetFloat(137444));
                points[ConstantTable.GetInt(137448)] = new PointF(ConstantTable.GetFloat(137452), ConstantTable.GetFloat(137456));
                points[ConstantTable.GetInt(137460)] = new PointF(ConstantTable.GetFloat(137464), ConstantTable.GetFloat(137468));
                points[ConstantTable.GetInt(137472)] = new PointF(ConstantTable.GetFloat(137476), ConstantTable.GetFloat(137480));
                points[ConstantTable.GetInt(137484)] = new PointF(ConstantTable.GetFloat(137488), ConstantTable.GetFloat(137492));
                // The points must all be set before this call. The flag is false only when the
                // table integer is zero, and the resource string matches the one ChevronFigure
                // passes.
                DrawPolygon(points, JuniperVault.Resolve(SharedHolder47.GetValue()), ConstantTable.GetInt(137496) != 0, ResourceKeys.GetString(71291));
                // Each styled line takes four floats, a value, a flag from a table integer and a
                // final float.
                DrawStyledLine(ConstantTable.GetFloat(137500), ConstantTable.GetFloat(137504), ConstantTable.GetFloat(137508), ConstantTable.GetFloat(137512), StaticHolder0093.GetValue(), ConstantTable.GetInt(137516) != 0, ConstantTable.GetFloat(137520));
                DrawStyledLine(ConstantTable.GetFloat(137524), ConstantTable.GetFloat(137528), ConstantTable.GetFloat(137532), ConstantTable.GetFloat(137536), StaticHolder0093.GetValue(), ConstantTable.GetInt(137540) != 0, ConstantTable.GetFloat(137544));
                DrawStyledLine(ConstantTable.GetFloat(137548), ConstantTable.GetFloat(137552), ConstantTable.GetFloat(137556), ConstantTable.GetFloat(137560), InstanceHolder087.GetValue(), ConstantTable.GetInt(137564) != 0, ConstantTable.GetFloat(137568));
                DrawStyledLine(ConstantTable.GetFloat(137572), ConstantTable.GetFloat(137576), ConstantTable.GetFloat(137580), ConstantTable.GetFloat(137584), InstanceHolder087.GetValue(), ConstantTable.GetInt(137588) != 0, ConstantTable.GetFloat(137592));
            }
            catch (Exception e)
            {
                // The exception is reported with this figure attached and rethrown unchanged, so
                // the caller still sees it.
                ErrorReporter.ReportGetError(e, this);
                throw;
            }
        }
    }
}
