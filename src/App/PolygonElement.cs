/*
 * Builds a four-point array and passes it to DrawPolygon, then makes three DrawConnector calls.
 * Each connector call takes two resolved values, a start and an end point, and two numbers from
 * ConstantTable. SharedHolder47.Current() is called again for each argument that needs it rather
 * than once. Any exception, including a bad array index, is reported and then rethrown.
 */
namespace App {
	using System;
using System.Windows.Forms;

	public sealed class PolygonElement : GlyphBase {
		public PolygonElement(int size) : base(size) {
			}
		protected override void Render() {
			try {
			// The array length comes from ConstantTable, and so does each of the four slot indices
			// below; an index at or beyond that length throws IndexOutOfRangeException, which the
			// catch block reports and rethrows.
			System.Drawing.PointF[] b = PointArrayFactory.Create(ConstantTable.GetInt32(135344));
			b[ConstantTable.GetInt32(135348)] = new System.Drawing.PointF(ConstantTable.GetSingle(135352), ConstantTable.GetSingle(135356));
			b[ConstantTable.GetInt32(135360)] = new System.Drawing.PointF(ConstantTable.GetSingle(135364), ConstantTable.GetSingle(135368));
			b[ConstantTable.GetInt32(135372)] = new System.Drawing.PointF(ConstantTable.GetSingle(135376), ConstantTable.GetSingle(135380));
			b[ConstantTable.GetInt32(135384)] = new System.Drawing.PointF(ConstantTable.GetSingle(135388), ConstantTable.GetSingle(135392));
			// The integer entry becomes a flag, with nonzero meaning true, and the last argument
			// is a string taken from ResourceKeys.
			DrawPolygon(b, JuniperVault.Resolve(SharedHolder47.Current()), ConstantTable.GetInt32(135396) != 0, ResourceKeys.GetString(71291));
			DrawConnector(SingletonHolder0154.Resolve(SharedHolder47.Current()), InstanceHolder35.Resolve(SharedHolder47.Current()), new System.Drawing.PointF(ConstantTable.GetSingle(135400), ConstantTable.GetSingle(135404)), new System.Drawing.PointF(ConstantTable.GetSingle(135408), ConstantTable.GetSingle(135412)), ConstantTable.GetSingle(135416), ConstantTable.GetSingle(135420));
			DrawConnector(SingletonHolder0154.Resolve(SharedHolder47.Current()), InstanceHolder35.Resolve(SharedHolder47.Current()), new System.Drawing.PointF(ConstantTable.GetSingle(135424), ConstantTable.GetSingle(135428)), new System.Drawing.PointF(ConstantTable.GetSingle(135432), ConstantTable.GetSingle(135436)), ConstantTable.GetSingle(135440), ConstantTable.GetSingle(135444));
			DrawConnector(SingletonHolder0154.Resolve(SharedHolder47.Current()), InstanceHolder35.Resolve(SharedHolder47.Current()), new System.Drawing.PointF(ConstantTable.GetSingle(135448), ConstantTable.GetSingle(135452)), new System.Drawing.PointF(ConstantTable.GetSingle(135456), ConstantTable.GetSingle(135460)), ConstantTable.GetSingle(135464), ConstantTable.GetSingle(135468));
			} catch (Exception akv) {
				// Reports the failure with this element; DrawPolygon or earlier connectors may
				// already have run.
				ErrorReporter.ReportGetError(akv, this);
				throw;
				}
		}
	}
}
