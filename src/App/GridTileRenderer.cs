/*
 * Draws one shape at each point of a grid whose start, bounds and steps all come from
 * ConstantTable. The catch reports the x and y reached when a failure occurs, which is why both
 * are declared outside the try.
 */
using System;
namespace App {
	public sealed class GridTileRenderer : GlyphBase {
		public GridTileRenderer(int id) : base(id) { }
		protected override void RenderContent() {
			float x = default, y = default;
			try {
				x = ConstantTable.GetFloat(139432);
				// Both step entries must be positive, or these loops never end.
				while(x < ConstantTable.GetFloat(139468)) {
					y = ConstantTable.GetFloat(139436);
					while(y < ConstantTable.GetFloat(139460)) {
						DrawShape(x, y, ConstantTable.GetFloat(139440), ConstantTable.GetFloat(139444), InstanceHolder35.Create(SharedHolder47.GetValue()), ConstantTable.GetInt(139448) != 0, ConstantTable.GetFloat(139452));
						y += ConstantTable.GetFloat(139456);
					}
					x += ConstantTable.GetFloat(139464);
				}
			} catch(Exception ex) {
				ErrorReporter.ReportHandlerError(ex, this, x, y);
				throw;
			}
		}
	}
}
