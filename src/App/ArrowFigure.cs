/*
 * Draws a fixed figure as three lines followed by three circles. Every coordinate, width and flag
 * is read from ConstantTable by key rather than written inline. Any failure is reported with this
 * figure and then rethrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    public sealed class ArrowFigure : GlyphBase
    {
        /// <summary>
        /// The size goes unchanged to GlyphBase; this class stores nothing of its own.
        /// </summary>
        public ArrowFigure(int size)
            : base(size)
        {
        }

        protected override void PaintArrow()
        {
            try
            {
                // The first line takes its value from StaticHolder1242 and the other two from
                // InstanceHolder1255; the sixth argument is one more table float.
                DrawLine(ConstantTable.GetFloat(137760), ConstantTable.GetFloat(137764), ConstantTable.GetFloat(137768), ConstantTable.GetFloat(137772), StaticHolder1242.GetValue(), ConstantTable.GetFloat(137776));
                DrawLine(ConstantTable.GetFloat(137780), ConstantTable.GetFloat(137784), ConstantTable.GetFloat(137788), ConstantTable.GetFloat(137792), InstanceHolder1255.GetValue(), ConstantTable.GetFloat(137796));
                DrawLine(ConstantTable.GetFloat(137800), ConstantTable.GetFloat(137804), ConstantTable.GetFloat(137808), ConstantTable.GetFloat(137812), InstanceHolder1255.GetValue(), ConstantTable.GetFloat(137816));
                // Each circle resolves SharedHolder47's current value through InstanceHolder35
                // again. The table integer becomes the flag, and only zero gives false.
                DrawCircle(new PointF(ConstantTable.GetFloat(137820), ConstantTable.GetFloat(137824)), ConstantTable.GetFloat(137828), InstanceHolder35.Resolve(SharedHolder47.GetValue()), ConstantTable.GetInt(137832) != 0);
                DrawCircle(new PointF(ConstantTable.GetFloat(137836), ConstantTable.GetFloat(137840)), ConstantTable.GetFloat(137844), InstanceHolder35.Resolve(SharedHolder47.GetValue()), ConstantTable.GetInt(137848) != 0);
                DrawCircle(new PointF(ConstantTable.GetFloat(137852), ConstantTable.GetFloat(137856)), ConstantTable.GetFloat(137860), InstanceHolder35.Resolve(SharedHolder47.GetValue()), ConstantTable.GetInt(137864) != 0);
            }
            catch (Exception e)
            {
                // The exception goes to ErrorReporter with this figure attached. The bare throw
                // then rethrows it with its original stack trace, and the calls after the failing
                // one are skipped.
                ErrorReporter.ReportGetError(e, this);
                throw;
            }
        }
    }
}
