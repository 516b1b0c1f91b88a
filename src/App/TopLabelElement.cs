/*
 * Calls DrawShape and then DrawMarker, reading every coordinate, size and flag from ConstantTable;
 * an integer entry becomes a flag, and any nonzero value means true.
 */
namespace App {
	using System;
using System.Windows.Forms;

	public sealed class TopLabelElement : GlyphBase {
		public TopLabelElement(int size) : base(size) {
			}
		protected override void Render() {
			try {
			DrawShape(ConstantTable.GetSingle(134980), ConstantTable.GetSingle(134984), ConstantTable.GetSingle(134988), ConstantTable.GetSingle(134992), StaticHolder0093.Current(), ConstantTable.GetInt32(134996) != 0, ConstantTable.GetSingle(135000));
			DrawMarker(new System.Drawing.PointF(ConstantTable.GetSingle(135004), ConstantTable.GetSingle(135008)), ConstantTable.GetSingle(135012), FillStyles.Current(), ConstantTable.GetInt32(135016) != 0);
			} catch (Exception ae) {
				// Reports the failure with this element, then the bare throw rethrows it and keeps
				// its stack trace.
				ErrorReporter.ReportGetError(ae, this);
				throw;
				}
		}
	}
}
