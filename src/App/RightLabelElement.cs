/*
 * Calls DrawShape and then DrawMarker, reading every coordinate, size and flag from ConstantTable;
 * an integer entry becomes a flag, and any nonzero value means true.
 */
namespace App {
	using System;
using System.Windows.Forms;

	public sealed class RightLabelElement : GlyphBase {
		public RightLabelElement(int size) : base(size) {
			}
		protected override void Render() {
			try {
			DrawShape(ConstantTable.GetSingle(135100), ConstantTable.GetSingle(135104), ConstantTable.GetSingle(135108), ConstantTable.GetSingle(135112), StaticHolder0093.Current(), ConstantTable.GetInt32(135116) != 0, ConstantTable.GetSingle(135120));
			DrawMarker(new System.Drawing.PointF(ConstantTable.GetSingle(135124), ConstantTable.GetSingle(135128)), ConstantTable.GetSingle(135132), FillStyles.Current(), ConstantTable.GetInt32(135136) != 0);
			} catch (Exception ae) {
				// Reports the failure with this element, then the bare throw rethrows it and keeps
				// its stack trace.
				ErrorReporter.ReportGetError(ae, this);
				throw;
				}
		}
	}
}
