/*
 * Calls DrawShape and then DrawMarker, reading every coordinate, size and flag from ConstantTable;
 * an integer entry becomes a flag, and any nonzero value means true.
 */
namespace App {
	using System;
using System.Windows.Forms;

	public sealed class BottomLabelElement : GlyphBase {
		public BottomLabelElement(int size) : base(size) {
			}
		protected override void Render() {
			try {
			DrawShape(ConstantTable.GetSingle(135020), ConstantTable.GetSingle(135024), ConstantTable.GetSingle(135028), ConstantTable.GetSingle(135032), StaticHolder0093.Current(), ConstantTable.GetInt32(135036) != 0, ConstantTable.GetSingle(135040));
			DrawMarker(new System.Drawing.PointF(ConstantTable.GetSingle(135044), ConstantTable.GetSingle(135048)), ConstantTable.GetSingle(135052), FillStyles.Current(), ConstantTable.GetInt32(135056) != 0);
			} catch (Exception ae) {
				// Reports the failure with this element, then the bare throw rethrows it and keeps
				// its stack trace.
				ErrorReporter.ReportGetError(ae, this);
				throw;
				}
		}
	}
}
