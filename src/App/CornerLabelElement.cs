/*
 * Calls DrawShape and then DrawMarker, reading every coordinate, size and flag from ConstantTable;
 * an integer entry becomes a flag, and any nonzero value means true.
 */
namespace App {
	using System;
using System.Windows.Forms;

	public sealed class CornerLabelElement : GlyphBase {
		public CornerLabelElement(int size) : base(size) {
			}
		protected override void Render() {
			try {
			DrawShape(ConstantTable.GetSingle(135140), ConstantTable.GetSingle(135144), ConstantTable.GetSingle(135148), ConstantTable.GetSingle(135152), StaticHolder0093.Current(), ConstantTable.GetInt32(135156) != 0, ConstantTable.GetSingle(135160));
			DrawMarker(new System.Drawing.PointF(ConstantTable.GetSingle(135164), ConstantTable.GetSingle(135168)), ConstantTable.GetSingle(135172), FillStyles.Current(), ConstantTable.GetInt32(135176) != 0);
			} catch (Exception ae) {
				// Reports the failure with this element, then the bare throw rethrows it and keeps
				// its stack trace.
				ErrorReporter.ReportGetError(ae, this);
				throw;
				}
		}
	}
}
