/*
 * Draws, in order, a shape, a curve, a three-point polygon and a text label. StaticHolder0093
 * supplies the style for the curve and the text, and InstanceHolder35 supplies it for the shape
 * and the polygon. The label and the polygon's string argument come from ResourceKeys, and every
 * other value comes from ConstantTable.
 */
using System;
using System.Text;
using System.Drawing;
namespace App {
	public sealed class TriangleMarkerRenderer : GlyphBase {
		public TriangleMarkerRenderer(int id) : base(id) { }
		protected override void RenderContent() {
			try {
				DrawShape(ConstantTable.GetFloat(139328), ConstantTable.GetFloat(139332), ConstantTable.GetFloat(139336), ConstantTable.GetFloat(139340), InstanceHolder35.Create(SharedHolder47.GetValue()), ConstantTable.GetInt(139344) != 0, ConstantTable.GetFloat(139348));
				DrawCurve(StaticHolder0093.GetValue(), ConstantTable.GetFloat(139352), ConstantTable.GetFloat(139356), ConstantTable.GetFloat(139360), ConstantTable.GetFloat(139364), ConstantTable.GetFloat(139368), ConstantTable.GetFloat(139372), ConstantTable.GetFloat(139376));
				// Each slot index read below must lie within this table-sized array, or the store
				// throws IndexOutOfRangeException.
				PointF[] points = PointArrayFactory.Create(ConstantTable.GetInt(139380));
				points[ConstantTable.GetInt(139384)] = new PointF(ConstantTable.GetFloat(139388), ConstantTable.GetFloat(139392));
				points[ConstantTable.GetInt(139396)] = new PointF(ConstantTable.GetFloat(139400), ConstantTable.GetFloat(139404));
				points[ConstantTable.GetInt(139408)] = new PointF(ConstantTable.GetFloat(139412), ConstantTable.GetFloat(139416));
				DrawPolygon(points, InstanceHolder35.Create(SharedHolder47.GetValue()), ConstantTable.GetInt(139420) != 0, ResourceKeys.GetString(71291));
				DrawText(StaticHolder0093.GetValue(), ResourceKeys.GetString(119109), ConstantTable.GetFloat(139424), ConstantTable.GetFloat(139428));
			} catch(Exception ex) {
				ErrorReporter.ReportGetError(ex, this);
				// The bare rethrow keeps the original exception and its stack trace.
				throw;
			}
		}
	}
}
