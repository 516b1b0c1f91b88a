/*
 * Paints one piece of text, one line and one three-point polygon, in that order. Every coordinate,
 * size, index and flag is read from ConstantTable, and any failure is reported and then rethrown.
 */
namespace App {
    using System;
    using System.Text;
    using System.Windows.Forms;
    using System.Drawing;
    using Microsoft.Win32;
    using System.Media;
    using System.Drawing.Drawing2D;

    public sealed class LinePainter : GlyphBase {
        public LinePainter(System.Int32 id) : 
                base(id) {
        }
        
        protected override void Paint() {
            try {
                // The text and the line share the StaticHolder0093 value, while the polygon below
                // uses the InstanceHolder35 value instead.
                DrawText(StaticHolder0093.Get(), ResourceKeys.GetString(2110), ConstantTable.GetFloat(140084), ConstantTable.GetFloat(140088));
                // The seventh argument is true for any non-zero stored int, so a stored 0 gives
                // false and 1 gives true.
                DrawLine(ConstantTable.GetFloat(140092), ConstantTable.GetFloat(140096), ConstantTable.GetFloat(140100), ConstantTable.GetFloat(140104), StaticHolder0093.Get(), ConstantTable.GetInt(140108) != 0, ConstantTable.GetFloat(140112));
                System.Drawing.PointF[] points = PointArrayFactory.Create(ConstantTable.GetInt(140116));
                points[ConstantTable.GetInt(140120)] = new System.Drawing.PointF(ConstantTable.GetFloat(140124), ConstantTable.GetFloat(140128));
                points[ConstantTable.GetInt(140132)] = new System.Drawing.PointF(ConstantTable.GetFloat(140136), ConstantTable.GetFloat(140140));
                points[ConstantTable.GetInt(140144)] = new System.Drawing.PointF(ConstantTable.GetFloat(140148), ConstantTable.GetFloat(140152));
                DrawPolygon(points, InstanceHolder35.Resolve(SharedHolder47.Get()), ConstantTable.GetInt(140156) != 0, ResourceKeys.GetString(71291));
            }
            catch (System.Exception ex) {
                // Reports the failure together with this painter, then rethrows the original
                // exception.
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }
    }
}
