/*
 * Calls DrawShape and then DrawMarker, reading every coordinate, size and flag from ConstantTable;
 * an integer entry becomes a flag, and any nonzero value means true.
 */
namespace App {
	using System;
using System.Windows.Forms;

	public sealed class LeftLabelElement : GlyphBase {
		public LeftLabelElement(int size) : base(size) {
			}
		protected override void Render() {
			try {
			DrawShape(ConstantTable.GetSingle(135060), ConstantTable.GetSingle(135064), ConstantTable.GetSingle(135068), ConstantTable.GetSingle(135072), StaticHolder0093.Current(), ConstantTable.GetInt32(135076) != 0, ConstantTable.GetSingle(135080));
			DrawMarker(new System.Drawing.PointF(ConstantTable.GetSingle(135084), ConstantTable.GetSingle(135088)), ConstantTable.GetSingle(135092), FillStyles.Current(), ConstantTable.GetInt32(135096) != 0);
			} catch (Exception ae) {
				// Reports the failure with this element, then the bare throw rethrows it and keeps
				// its stack trace.
				ErrorReporter.ReportGetError(ae, this);
				throw;
				}
		}
	}
}
