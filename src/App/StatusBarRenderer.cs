/*
 * Draws a status bar from four table-driven calls: one JuniperVault-styled shape, then two
 * rectangles with SingletonHolder0154 styles and one with InstanceHolder35. Failures are reported
 * through ErrorReporter.ReportGetError and rethrown.
 */
using System;
namespace App {
	public sealed class StatusBarRenderer : GlyphBase {
		public StatusBarRenderer(int id) : base(id) { }
		protected override void RenderContent() {
			try {
				// Unlike in the header and footer, the shape is drawn before the rectangles here.
				// Its flag is true for any non-zero table integer.
				DrawShape(ConstantTable.GetFloat(139144), ConstantTable.GetFloat(139148), ConstantTable.GetFloat(139152), ConstantTable.GetFloat(139156), JuniperVault.Create(SharedHolder47.GetValue()), ConstantTable.GetInt(139160) != 0, ConstantTable.GetFloat(139164));
				DrawRect(ConstantTable.GetFloat(139168), ConstantTable.GetFloat(139172), ConstantTable.GetFloat(139176), ConstantTable.GetFloat(139180), SingletonHolder0154.Create(SharedHolder47.GetValue()), ConstantTable.GetFloat(139184));
				DrawRect(ConstantTable.GetFloat(139188), ConstantTable.GetFloat(139192), ConstantTable.GetFloat(139196), ConstantTable.GetFloat(139200), SingletonHolder0154.Create(SharedHolder47.GetValue()), ConstantTable.GetFloat(139204));
				DrawRect(ConstantTable.GetFloat(139208), ConstantTable.GetFloat(139212), ConstantTable.GetFloat(139216), ConstantTable.GetFloat(139220), InstanceHolder35.Create(SharedHolder47.GetValue()), ConstantTable.GetFloat(139224));
			} catch(Exception ex) {
				ErrorReporter.ReportGetError(ex, this);
				throw;
			}
		}
	}
}
