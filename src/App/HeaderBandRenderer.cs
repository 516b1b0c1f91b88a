/*
 * Draws a fixed header band: four rectangles built from one style source, a fifth from another,
 * then a single shape. All numeric arguments and the shape's flag come from ConstantTable by
 * literal keys. Any exception is reported with this renderer and rethrown unchanged.
 */
using System;
namespace App {
	public sealed class HeaderBandRenderer : GlyphBase {
		public HeaderBandRenderer(int id) : base(id) { }
		protected override void RenderContent() {
			try {
				// Table keys rise by four per argument, from 138776 through 138896. Each rectangle
				// takes a block of five keys and the shape takes six.
				DrawRect(ConstantTable.GetFloat(138776), ConstantTable.GetFloat(138780), ConstantTable.GetFloat(138784), ConstantTable.GetFloat(138788), SingletonHolder0154.Create(SharedHolder47.GetValue()), ConstantTable.GetFloat(138792));
				DrawRect(ConstantTable.GetFloat(138796), ConstantTable.GetFloat(138800), ConstantTable.GetFloat(138804), ConstantTable.GetFloat(138808), SingletonHolder0154.Create(SharedHolder47.GetValue()), ConstantTable.GetFloat(138812));
				DrawRect(ConstantTable.GetFloat(138816), ConstantTable.GetFloat(138820), ConstantTable.GetFloat(138824), ConstantTable.GetFloat(138828), SingletonHolder0154.Create(SharedHolder47.GetValue()), ConstantTable.GetFloat(138832));
				DrawRect(ConstantTable.GetFloat(138836), ConstantTable.GetFloat(138840), ConstantTable.GetFloat(138844), ConstantTable.GetFloat(138848), SingletonHolder0154.Create(SharedHolder47.GetValue()), ConstantTable.GetFloat(138852));
				// Only this fifth rectangle uses InstanceHolder35.
				DrawRect(ConstantTable.GetFloat(138856), ConstantTable.GetFloat(138860), ConstantTable.GetFloat(138864), ConstantTable.GetFloat(138868), InstanceHolder35.Create(SharedHolder47.GetValue()), ConstantTable.GetFloat(138872));
				DrawShape(ConstantTable.GetFloat(138876), ConstantTable.GetFloat(138880), ConstantTable.GetFloat(138884), ConstantTable.GetFloat(138888), JuniperVault.Create(SharedHolder47.GetValue()), ConstantTable.GetInt(138892) != 0, ConstantTable.GetFloat(138896));
			} catch(Exception ex) {
				ErrorReporter.ReportGetError(ex, this);
				throw;
			}
		}
	}
}
