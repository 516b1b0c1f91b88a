/*
 * Calls DrawShape and then FillRectangle three times. Each call gets a value from
 * SingletonHolder0154.Resolve applied to SharedHolder47.Current(), and its position and size
 * numbers come from ConstantTable. The calls run in order, and a failure is reported and then
 * rethrown.
 */
namespace App {
	using System;
using System.Windows.Forms;

	public sealed class PanelFrameElement : GlyphBase {
		public PanelFrameElement(int size) : base(size) {
			}
		protected override void Render() {
			try {
			DrawShape(ConstantTable.GetSingle(135268), ConstantTable.GetSingle(135272), ConstantTable.GetSingle(135276), ConstantTable.GetSingle(135280), SingletonHolder0154.Resolve(SharedHolder47.Current()), ConstantTable.GetInt32(135284) != 0, ConstantTable.GetSingle(135288));
			FillRectangle(SingletonHolder0154.Resolve(SharedHolder47.Current()), ConstantTable.GetSingle(135292), ConstantTable.GetSingle(135296), ConstantTable.GetSingle(135300), ConstantTable.GetSingle(135304));
			// This fill is the only one that does not take the resolved value directly: it first
			// passes that value, with an integer from ConstantTable, through BitmapFactory.Create.
			FillRectangle(BitmapFactory.Create(SingletonHolder0154.Resolve(SharedHolder47.Current()), ConstantTable.GetInt32(135308)), ConstantTable.GetSingle(135312), ConstantTable.GetSingle(135316), ConstantTable.GetSingle(135320), ConstantTable.GetSingle(135324));
			FillRectangle(SingletonHolder0154.Resolve(SharedHolder47.Current()), ConstantTable.GetSingle(135328), ConstantTable.GetSingle(135332), ConstantTable.GetSingle(135336), ConstantTable.GetSingle(135340));
			} catch (Exception @is) {
				// Reports the failure with this element before rethrowing; calls already made
				// before the failure are not undone.
				ErrorReporter.ReportGetError(@is, this);
				throw;
				}
		}
	}
}
