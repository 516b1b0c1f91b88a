/*
 * Paints four three-point polygons through GlyphBase's DrawPolygon, reading every array size, slot
 * index, coordinate and flag from ConstantTable and one shared string from ResourceKeys key 71291.
 * Each array is built and passed to DrawPolygon before the next is built, so the four calls run in
 * source order. Any exception is handed to ErrorReporter with this painter and then rethrown.
 */
namespace App {
    using System;
    using System.Text;
    using System.Windows.Forms;
    using System.Drawing;
    using Microsoft.Win32;
    using System.Media;
    using System.Drawing.Drawing2D;

    public sealed class DualTrianglePainter : GlyphBase {
        /// <summary>
        /// Passes the id straight to GlyphBase and adds no fields, so everything this painter
        /// produces comes from Paint.
        /// </summary>
        public DualTrianglePainter(System.Int32 id) : 
                base(id) {
        }
        
        protected override void Paint() {
            try {
                // The array length comes from the table. It must exceed each slot index used
                // below, or the write throws IndexOutOfRangeException and ends up in the catch. If
                // two stored indices were equal, the later point would replace the earlier one.
                System.Drawing.PointF[] first = PointArrayFactory.Create(ConstantTable.GetInt(139908));
                first[ConstantTable.GetInt(139912)] = new System.Drawing.PointF(ConstantTable.GetFloat(139916), ConstantTable.GetFloat(139920));
                first[ConstantTable.GetInt(139924)] = new System.Drawing.PointF(ConstantTable.GetFloat(139928), ConstantTable.GetFloat(139932));
                first[ConstantTable.GetInt(139936)] = new System.Drawing.PointF(ConstantTable.GetFloat(139940), ConstantTable.GetFloat(139944));
                // The stored int becomes a bool through a non-zero test, so a stored 0 gives false
                // and 1 or 7 gives true. The second argument is resolved again for each polygon
                // rather than kept in a local.
                DrawPolygon(first, InstanceHolder35.Resolve(SharedHolder47.Get()), ConstantTable.GetInt(139948) != 0, ResourceKeys.GetString(71291));
                System.Drawing.PointF[] second = PointArrayFactory.Create(ConstantTable.GetInt(139952));
                second[ConstantTable.GetInt(139956)] = new System.Drawing.PointF(ConstantTable.GetFloat(139960), ConstantTable.GetFloat(139964));
                second[ConstantTable.GetInt(139968)] = new System.Drawing.PointF(ConstantTable.GetFloat(139972), ConstantTable.GetFloat(139976));
                second[ConstantTable.GetInt(139980)] = new System.Drawing.PointF(ConstantTable.GetFloat(139984), ConstantTable.GetFloat(139988));
                DrawPolygon(second, InstanceHolder35.Resolve(SharedHolder47.Get()), ConstantTable.GetInt(139992) != 0, ResourceKeys.GetString(71291));
                System.Drawing.PointF[] third = PointArrayFactory.Create(ConstantTable.GetInt(139996));
                third[ConstantTable.GetInt(140000)] = new System.Drawing.PointF(ConstantTable.GetFloat(140004), ConstantTable.GetFloat(140008));
                third[ConstantTable.GetInt(140012)] = new System.Drawing.PointF(ConstantTable.GetFloat(140016), ConstantTable.GetFloat(140020));
                third[ConstantTable.GetInt(140024)] = new System.Drawing.PointF(ConstantTable.GetFloat(140028), ConstantTable.GetFloat(140032));
                DrawPolygon(third, InstanceHolder35.Resolve(SharedHolder47.Get()), ConstantTable.GetInt(140036) != 0, ResourceKeys.GetString(71291));
                System.Drawing.PointF[] fourth = PointArrayFactory.Create(ConstantTable.GetInt(140040));
                fourth[ConstantTable.GetInt(140044)] = new System.Drawing.PointF(ConstantTable.GetFloat(140048), ConstantTable.GetFloat(140052));
                fourth[ConstantTable.GetInt(140056)] = new System.Drawing.PointF(ConstantTable.GetFloat(140060), ConstantTable.GetFloat(140064));
                fourth[ConstantTable.GetInt(140068)] = new System.Drawing.PointF(ConstantTable.GetFloat(140072), ConstantTable.GetFloat(140076));
                DrawPolygon(fourth, InstanceHolder35.Resolve(SharedHolder47.Get()), ConstantTable.GetInt(140080) != 0, ResourceKeys.GetString(71291));
            }
            catch (System.Exception ex) {
                // The reporter sees the failure first. The bare throw then rethrows the same
                // exception with its original stack trace, so callers of Paint still get it.
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }
    }
}
