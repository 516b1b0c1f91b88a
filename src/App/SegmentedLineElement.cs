/*
 * Calls DrawLine twice and then DrawMarker three times, reading every coordinate, number and flag
 * from ConstantTable. The lines take a value from InstanceHolder35 and the markers one from
 * SingletonHolder0154, each resolved from a fresh SharedHolder47.Current() call.
 */
namespace App {
	using System;
using System.Windows.Forms;

	public sealed class SegmentedLineElement : GlyphBase {
		public SegmentedLineElement(int size) : base(size) {
			}
		protected override void Render() {
			try {
			DrawLine(ConstantTable.GetSingle(135180), ConstantTable.GetSingle(135184), ConstantTable.GetSingle(135188), ConstantTable.GetSingle(135192), InstanceHolder35.Resolve(SharedHolder47.Current()), ConstantTable.GetSingle(135196));
			DrawLine(ConstantTable.GetSingle(135200), ConstantTable.GetSingle(135204), ConstantTable.GetSingle(135208), ConstantTable.GetSingle(135212), InstanceHolder35.Resolve(SharedHolder47.Current()), ConstantTable.GetSingle(135216));
			// Each marker takes a point, a number, the resolved value and a flag, where any
			// nonzero integer from ConstantTable means true.
			DrawMarker(new System.Drawing.PointF(ConstantTable.GetSingle(135220), ConstantTable.GetSingle(135224)), ConstantTable.GetSingle(135228), SingletonHolder0154.Resolve(SharedHolder47.Current()), ConstantTable.GetInt32(135232) != 0);
			DrawMarker(new System.Drawing.PointF(ConstantTable.GetSingle(135236), ConstantTable.GetSingle(135240)), ConstantTable.GetSingle(135244), SingletonHolder0154.Resolve(SharedHolder47.Current()), ConstantTable.GetInt32(135248) != 0);
			DrawMarker(new System.Drawing.PointF(ConstantTable.GetSingle(135252), ConstantTable.GetSingle(135256)), ConstantTable.GetSingle(135260), SingletonHolder0154.Resolve(SharedHolder47.Current()), ConstantTable.GetInt32(135264) != 0);
			} catch (Exception nw) {
				// Reports the failure with this element and rethrows; calls already made, such as
				// the two DrawLine calls, are not undone.
				ErrorReporter.ReportGetError(nw, this);
				throw;
				}
		}
	}
}
