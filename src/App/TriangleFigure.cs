/*
 * Draws three circles whose positions, sizes and flags come from ConstantTable. Each circle
 * resolves SharedHolder47's value through InstanceHolder35. Failures are reported, then rethrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed class TriangleFigure : GlyphBase
    {
        public TriangleFigure(int size)
            : base(size)
        {
        }

        protected override void PaintTriangle()
        {
            try
            {
                // The centre is built from two table floats, followed by one more float. The table
                // integer becomes the flag and is false only for zero.
                DrawCircle(new PointF(ConstantTable.GetFloat(137976), ConstantTable.GetFloat(137980)), ConstantTable.GetFloat(137984), InstanceHolder35.Resolve(SharedHolder47.GetValue()), ConstantTable.GetInt(137988) != 0);
                DrawCircle(new PointF(ConstantTable.GetFloat(137992), ConstantTable.GetFloat(137996)), ConstantTable.GetFloat(138000), InstanceHolder35.Resolve(SharedHolder47.GetValue()), ConstantTable.GetInt(138004) != 0);
                DrawCircle(new PointF(ConstantTable.GetFloat(138008), ConstantTable.GetFloat(138012)), ConstantTable.GetFloat(138016), InstanceHolder35.Resolve(SharedHolder47.GetValue()), ConstantTable.GetInt(138020) != 0);
            }
            catch (Exception e)
            {
                ErrorReporter.ReportGetError(e, this);
                throw;
            }
        }
    }
}
