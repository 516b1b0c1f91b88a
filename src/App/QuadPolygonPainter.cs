/*
 * Paints a four-point polygon and then a six-point one, with sizes, indices and coordinates taken
 * from the table. The first gets the InstanceHolder35 value as it is. The second gets that value
 * after BitmapFactory.Adjust has been applied with a table integer. Both use string key 71291, and
 * a failure in either is reported and then rethrown.
 */
namespace App {
    using System;
    using System.Text;
    using System.Windows.Forms;
    using System.Drawing;
    using Microsoft.Win32;
    using System.Media;
    using System.Drawing.Drawing2D;

    public sealed class QuadPolygonPainter : GlyphBase {
        public QuadPolygonPainter(System.Int32 id) : 
                base(id) {
        }
        
        protected override void Paint() {
            try {
                // Four slots are written below, so the stored size must be at least four and every
                // stored index must be in range. If two indices were equal, the later write would
                // overwrite the earlier point.
                System.Drawing.PointF[] first = PointArrayFactory.Create(ConstantTable.GetInt(139472));
                first[ConstantTable.GetInt(139476)] = new System.Drawing.PointF(ConstantTable.GetFloat(139480), ConstantTable.GetFloat(139484));
                first[ConstantTable.GetInt(139488)] = new System.Drawing.PointF(ConstantTable.GetFloat(139492), ConstantTable.GetFloat(139496));
                first[ConstantTable.GetInt(139500)] = new System.Drawing.PointF(ConstantTable.GetFloat(139504), ConstantTable.GetFloat(139508));
                first[ConstantTable.GetInt(139512)] = new System.Drawing.PointF(ConstantTable.GetFloat(139516), ConstantTable.GetFloat(139520));
                DrawPolygon(first, InstanceHolder35.Resolve(SharedHolder47.Get()), ConstantTable.GetInt(139524) != 0, ResourceKeys.GetString(71291));
                System.Drawing.PointF[] second = PointArrayFactory.Create(ConstantTable.GetInt(139528));
                second[ConstantTable.GetInt(139532)] = new System.Drawing.PointF(ConstantTable.GetFloat(139536), ConstantTable.GetFloat(139540));
                second[ConstantTable.GetInt(139544)] = new System.Drawing.PointF(ConstantTable.GetFloat(139548), ConstantTable.GetFloat(139552));
                second[ConstantTable.GetInt(139556)] = new System.Drawing.PointF(ConstantTable.GetFloat(139560), ConstantTable.GetFloat(139564));
                second[ConstantTable.GetInt(139568)] = new System.Drawing.PointF(ConstantTable.GetFloat(139572), ConstantTable.GetFloat(139576));
                second[ConstantTable.GetInt(139580)] = new System.Drawing.PointF(ConstantTable.GetFloat(139584), ConstantTable.GetFloat(139588));
                second[ConstantTable.GetInt(139592)] = new System.Drawing.PointF(ConstantTable.GetFloat(139596), ConstantTable.GetFloat(139600));
                // Only this polygon's argument goes through Adjust, and the value is resolved anew
                // before that step.
                DrawPolygon(second, BitmapFactory.Adjust(InstanceHolder35.Resolve(SharedHolder47.Get()), ConstantTable.GetInt(139604)), ConstantTable.GetInt(139608) != 0, ResourceKeys.GetString(71291));
            }
            catch (System.Exception ex) {
                // Reports the failure with this painter; the bare throw keeps the original stack
                // trace.
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }
    }
}
