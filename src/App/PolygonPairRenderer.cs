/*
 * Draws two polygons in turn. The first has four points and is styled by StaticHolder0093, and the
 * second has three points and is styled from InstanceHolder35. Both pass the same ResourceKeys
 * string. Array sizes, slot indices and point values all come from ConstantTable, and failures are
 * reported and rethrown.
 */
using System;
using System.Text;
using System.Drawing;
namespace App {
	public sealed class PolygonPairRenderer : GlyphBase {
		public PolygonPairRenderer(int id) : base(id) { }
		protected override void RenderContent() {
			try {
				// The length comes from a table value. Each slot index read below must be smaller
				// than it, or the store throws IndexOutOfRangeException.
				PointF[] points = PointArrayFactory.Create(ConstantTable.GetInt(139228));
				points[ConstantTable.GetInt(139232)] = new PointF(ConstantTable.GetFloat(139236), ConstantTable.GetFloat(139240));
				points[ConstantTable.GetInt(139244)] = new PointF(ConstantTable.GetFloat(139248), ConstantTable.GetFloat(139252));
				points[ConstantTable.GetInt(139256)] = new PointF(ConstantTable.GetFloat(139260), ConstantTable.GetFloat(139264));
				points[ConstantTable.GetInt(139268)] = new PointF(ConstantTable.GetFloat(139272), ConstantTable.GetFloat(139276));
				DrawPolygon(points, StaticHolder0093.GetValue(), ConstantTable.GetInt(139280) != 0, ResourceKeys.GetString(71291));
				PointF[] secondPoints = PointArrayFactory.Create(ConstantTable.GetInt(139284));
				secondPoints[ConstantTable.GetInt(139288)] = new PointF(ConstantTable.GetFloat(139292), ConstantTable.GetFloat(139296));
				secondPoints[ConstantTable.GetInt(139300)] = new PointF(ConstantTable.GetFloat(139304), ConstantTable.GetFloat(139308));
				secondPoints[ConstantTable.GetInt(139312)] = new PointF(ConstantTable.GetFloat(139316), ConstantTable.GetFloat(139320));
				DrawPolygon(secondPoints, InstanceHolder35.Create(SharedHolder47.GetValue()), ConstantTable.GetInt(139324) != 0, ResourceKeys.GetString(71291));
			} catch(Exception ex) {
				ErrorReporter.ReportGetError(ex, this);
				throw;
			}
		}
	}
}
