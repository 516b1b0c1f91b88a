/*
 * Draws a three-point polygon, then a circle, then a connector between two points. All numbers and
 * flags come from ConstantTable. Each pen or style argument is built fresh from
 * SharedHolder47.Get() at its own call, and any failure is reported through
 * ErrorReporter.ReportGetError before being rethrown.
 */
using System;
using System.Drawing;
namespace App
{
    public sealed class FourPointOutlineGlyph : GlyphBase
    {
        public FourPointOutlineGlyph(int index) : base(index)
        {
        }
        protected override void RenderFourPointOutline()
        {
            try
            {
                // The array length and each of the three slot indices are table values. If the
                // length is larger than the number of slots filled, some slots are left unassigned
                // by this method.
                PointF[] points = PointArrayFactory.Create(ConstantTable.GetInt(136088));
                points[ConstantTable.GetInt(136092)] = new PointF(ConstantTable.GetFloat(136096), ConstantTable.GetFloat(136100));
                points[ConstantTable.GetInt(136104)] = new PointF(ConstantTable.GetFloat(136108), ConstantTable.GetFloat(136112));
                points[ConstantTable.GetInt(136116)] = new PointF(ConstantTable.GetFloat(136120), ConstantTable.GetFloat(136124));
                DrawPolygon(points, JuniperVault.From(SharedHolder47.Get()), ConstantTable.GetInt(136128) != 0, ResourceKeys.Get(71291));
                // The circle takes a centre point and a single radius value, and its integer flag
                // is turned into a boolean by testing it against zero.
                DrawCircle(new PointF(ConstantTable.GetFloat(136132), ConstantTable.GetFloat(136136)), ConstantTable.GetFloat(136140), SingletonHolder0154.From(SharedHolder47.Get()), ConstantTable.GetInt(136144) != 0);
                // The connector receives two separately built arguments from the same
                // SharedHolder47 source, followed by its start point, end point and two further
                // table values.
                DrawConnector(SingletonHolder0154.From(SharedHolder47.Get()), InstanceHolder35.From(SharedHolder47.Get()), new PointF(ConstantTable.GetFloat(136148), ConstantTable.GetFloat(136152)), new PointF(ConstantTable.GetFloat(136156), ConstantTable.GetFloat(136160)), ConstantTable.GetFloat(136164), ConstantTable.GetFloat(136168));
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }
    }
}
