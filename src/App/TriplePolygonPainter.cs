/*
 * Paints four three-point polygons and then two lines, all from ConstantTable entries. Every call
 * gets the InstanceHolder35 value, resolved anew each time. Each polygon array is built and passed
 * to DrawPolygon before the next is built, and the polygons share string key 71291. The lines run
 * only after all four polygons. If a failure occurs part-way, the earlier calls have already run.
 * The exception is then reported with this painter and rethrown.
 */
namespace App {
    using System;
    using System.Text;
    using System.Windows.Forms;
    using System.Drawing;
    using Microsoft.Win32;
    using System.Media;
    using System.Drawing.Drawing2D;

    public sealed class TriplePolygonPainter : GlyphBase {
        /// <summary>
        /// Forwards the id to GlyphBase unchanged and adds no fields.
        /// </summary>
        public TriplePolygonPainter(System.Int32 id) : 
                base(id) {
        }
        
        protected override void Paint() {
            try {
                // The stored size must exceed each of the three stored indices that follow, or the
                // write throws IndexOutOfRangeException and reaches the catch. Equal indices would
                // let a later point replace an earlier one.
                System.Drawing.PointF[] first = PointArrayFactory.Create(ConstantTable.GetInt(139684));
                first[ConstantTable.GetInt(139688)] = new System.Drawing.PointF(ConstantTable.GetFloat(139692), ConstantTable.GetFloat(139696));
                first[ConstantTable.GetInt(139700)] = new System.Drawing.PointF(ConstantTable.GetFloat(139704), ConstantTable.GetFloat(139708));
                first[ConstantTable.GetInt(139712)] = new System.Drawing.PointF(ConstantTable.GetFloat(139716), ConstantTable.GetFloat(139720));
                DrawPolygon(first, InstanceHolder35.Resolve(SharedHolder47.Get()), ConstantTable.GetInt(139724) != 0, ResourceKeys.GetString(71291));
                System.Drawing.PointF[] second = PointArrayFactory.Create(ConstantTable.GetInt(139728));
                second[ConstantTable.GetInt(139732)] = new System.Drawing.PointF(ConstantTable.GetFloat(139736), ConstantTable.GetFloat(139740));
                second[ConstantTable.GetInt(139744)] = new System.Drawing.PointF(ConstantTable.GetFloat(139748), ConstantTable.GetFloat(139752));
                second[ConstantTable.GetInt(139756)] = new System.Drawing.PointF(ConstantTable.GetFloat(139760), ConstantTable.GetFloat(139764));
                DrawPolygon(second, InstanceHolder35.Resolve(SharedHolder47.Get()), ConstantTable.GetInt(139768) != 0, ResourceKeys.GetString(71291));
                System.Drawing.PointF[] third = PointArrayFactory.Create(ConstantTable.GetInt(139772));
                third[ConstantTable.GetInt(139776)] = new System.Drawing.PointF(ConstantTable.GetFloat(139780), ConstantTable.GetFloat(139784));
                third[ConstantTable.GetInt(139788)] = new System.Drawing.PointF(ConstantTable.GetFloat(139792), ConstantTable.GetFloat(139796));
                third[ConstantTable.GetInt(139800)] = new System.Drawing.PointF(ConstantTable.GetFloat(139804), ConstantTable.GetFloat(139808));
                DrawPolygon(third, InstanceHolder35.Resolve(SharedHolder47.Get()), ConstantTable.GetInt(139812) != 0, ResourceKeys.GetString(71291));
                System.Drawing.PointF[] fourth = PointArrayFactory.Create(ConstantTable.GetInt(139816));
                fourth[ConstantTable.GetInt(139820)] = new System.Drawing.PointF(ConstantTable.GetFloat(139824), ConstantTable.GetFloat(139828));
                fourth[ConstantTable.GetInt(139832)] = new System.Drawing.PointF(ConstantTable.GetFloat(139836), ConstantTable.GetFloat(139840));
                fourth[ConstantTable.GetInt(139844)] = new System.Drawing.PointF(ConstantTable.GetFloat(139848), ConstantTable.GetFloat(139852));
                DrawPolygon(fourth, InstanceHolder35.Resolve(SharedHolder47.Get()), ConstantTable.GetInt(139856) != 0, ResourceKeys.GetString(71291));
                // The int after the resolved value becomes a bool through a non-zero test, so a
                // stored 0 gives false and 3 gives true. The last float is passed on as it is.
                DrawLine(ConstantTable.GetFloat(139860), ConstantTable.GetFloat(139864), ConstantTable.GetFloat(139868), ConstantTable.GetFloat(139872), InstanceHolder35.Resolve(SharedHolder47.Get()), ConstantTable.GetInt(139876) != 0, ConstantTable.GetFloat(139880));
                // The second line follows the same pattern with its own table keys and resolves
                // the value once more.
                DrawLine(ConstantTable.GetFloat(139884), ConstantTable.GetFloat(139888), ConstantTable.GetFloat(139892), ConstantTable.GetFloat(139896), InstanceHolder35.Resolve(SharedHolder47.Get()), ConstantTable.GetInt(139900) != 0, ConstantTable.GetFloat(139904));
            }
            catch (System.Exception ex) {
                // ErrorReporter sees the exception first; the bare throw then passes the same
                // exception on with its original stack trace.
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }
    }
}
