/*
 * Paints one arc and then one three-point polygon. Every coordinate, index, size and flag comes
 * from ConstantTable, and any failure is reported and then rethrown.
 */
namespace App {
    using System;
    using System.Text;
    using System.Windows.Forms;
    using System.Drawing;
    using Microsoft.Win32;
    using System.Media;
    using System.Drawing.Drawing2D;

    public sealed class SinglePolygonPainter : GlyphBase {
        public SinglePolygonPainter(System.Int32 id) : 
                base(id) {
        }
        
        protected override void Paint() {
            try {
                // The arc takes the StaticHolder0093 value and seven table floats, while the
                // polygon below uses the InstanceHolder35 value.
                DrawArc(StaticHolder0093.Get(), ConstantTable.GetFloat(139612), ConstantTable.GetFloat(139616), ConstantTable.GetFloat(139620), ConstantTable.GetFloat(139624), ConstantTable.GetFloat(139628), ConstantTable.GetFloat(139632), ConstantTable.GetFloat(139636));
                System.Drawing.PointF[] points = PointArrayFactory.Create(ConstantTable.GetInt(139640));
                points[ConstantTable.GetInt(139644)] = new System.Drawing.PointF(ConstantTable.GetFloat(139648), ConstantTable.GetFloat(139652));
                points[ConstantTable.GetInt(139656)] = new System.Drawing.PointF(ConstantTable.GetFloat(139660), ConstantTable.GetFloat(139664));
                points[ConstantTable.GetInt(139668)] = new System.Drawing.PointF(ConstantTable.GetFloat(139672), ConstantTable.GetFloat(139676));
                // Any non-zero stored int makes the flag true, and a stored 0 makes it false.
                DrawPolygon(points, InstanceHolder35.Resolve(SharedHolder47.Get()), ConstantTable.GetInt(139680) != 0, ResourceKeys.GetString(71291));
            }
            catch (System.Exception ex) {
                // The exception is reported with this painter before being rethrown unchanged.
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }
    }
}
