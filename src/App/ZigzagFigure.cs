/*
 * Draws three lines, then three circles, with all geometry read from ConstantTable. The lines
 * resolve SharedHolder47's value through SingletonHolder0154 and the circles through
 * InstanceHolder35. The circle calls follow the same pattern as ArrowFigure and TriangleFigure but
 * use different keys.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed class ZigzagFigure : GlyphBase
    {
        public ZigzagFigure(int size)
            : base(size)
        {
        }

        protected override void PaintZigzag()
        {
            try
            {
                // After the four leading floats and the resolved value, DrawLine takes one more
                // table float.
                DrawLine(ConstantTable.GetFloat(137868), ConstantTable.GetFloat(137872), ConstantTable.GetFloat(137876), ConstantTable.GetFloat(137880), SingletonHolder0154.Resolve(SharedHolder47.GetValue()), ConstantTable.GetFloat(137884));
                DrawLine(ConstantTable.GetFloat(137888), ConstantTable.GetFloat(137892), ConstantTable.GetFloat(137896), ConstantTable.GetFloat(137900), SingletonHolder0154.Resolve(SharedHolder47.GetValue()), ConstantTable.GetFloat(137904));
                DrawLine(ConstantTable.GetFloat(137908), ConstantTable.GetFloat(137912), ConstantTable.GetFloat(137916), ConstantTable.GetFloat(137920), SingletonHolder0154.Resolve(SharedHolder47.GetValue()), ConstantTable.GetFloat(137924));
                // The flag comes from a table integer and is false only when that integer is zero.
                DrawCircle(new PointF(ConstantTable.GetFloat(137928), ConstantTable.GetFloat(137932)), ConstantTable.GetFloat(137936), InstanceHolder35.Resolve(SharedHolder47.GetValue()), ConstantTable.GetInt(137940) != 0);
                DrawCircle(new PointF(ConstantTable.GetFloat(137944), ConstantTable.GetFloat(137948)), ConstantTable.GetFloat(137952), InstanceHolder35.Resolve(SharedHolder47.GetValue()), ConstantTable.GetInt(137956) != 0);
                DrawCircle(new PointF(ConstantTable.GetFloat(137960), ConstantTable.GetFloat(137964)), ConstantTable.GetFloat(137968), InstanceHolder35.Resolve(SharedHolder47.GetValue()), ConstantTable.GetInt(137972) != 0);
            }
            catch (Exception e)
            {
                // The exception is reported with this figure and rethrown, and the remaining calls
                // are skipped.
                ErrorReporter.ReportGetError(e, this);
                throw;
            }
        }
    }
}
