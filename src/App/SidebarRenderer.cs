/*
 * Draws the sidebar content: a gradient rectangle styled by DefaultStyles first, then two
 * rectangles styled via SingletonHolder0154 and two via InstanceHolder35. Every numeric argument
 * is a ConstantTable entry. Any exception is reported with this renderer and rethrown.
 */
using System;
namespace App {
	public sealed class SidebarRenderer : GlyphBase {
		public SidebarRenderer(int id) : base(id) { }
		protected override void RenderContent() {
			try {
				// This is the only call here whose style is not built from
				// SharedHolder47.GetValue().
				FillGradientRect(ConstantTable.GetFloat(139044), ConstantTable.GetFloat(139048), ConstantTable.GetFloat(139052), ConstantTable.GetFloat(139056), DefaultStyles.GetValue(), ConstantTable.GetFloat(139060));
				DrawRect(ConstantTable.GetFloat(139064), ConstantTable.GetFloat(139068), ConstantTable.GetFloat(139072), ConstantTable.GetFloat(139076), SingletonHolder0154.Create(SharedHolder47.GetValue()), ConstantTable.GetFloat(139080));
				DrawRect(ConstantTable.GetFloat(139084), ConstantTable.GetFloat(139088), ConstantTable.GetFloat(139092), ConstantTable.GetFloat(139096), SingletonHolder0154.Create(SharedHolder47.GetValue()), ConstantTable.GetFloat(139100));
				DrawRect(ConstantTable.GetFloat(139104), ConstantTable.GetFloat(139108), ConstantTable.GetFloat(139112), ConstantTable.GetFloat(139116), InstanceHolder35.Create(SharedHolder47.GetValue()), ConstantTable.GetFloat(139120));
				DrawRect(ConstantTable.GetFloat(139124), ConstantTable.GetFloat(139128), ConstantTable.GetFloat(139132), ConstantTable.GetFloat(139136), InstanceHolder35.Create(SharedHolder47.GetValue()), ConstantTable.GetFloat(139140));
			} catch(Exception ex) {
				ErrorReporter.ReportGetError(ex, this);
				throw;
			}
		}
	}
}
