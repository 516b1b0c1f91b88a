/*
 * Draws a fixed footer band: five rectangles built from one style source, a sixth from another,
 * then a single shape. Every numeric argument and the shape's flag are fetched from ConstantTable
 * by literal keys, so layout changes are made in the table rather than here. Any exception is
 * reported against this renderer and then rethrown.
 */
using System;
namespace App {
	public sealed class FooterBandRenderer : GlyphBase {
		public FooterBandRenderer(int id) : base(id) { }
		protected override void RenderContent() {
			try {
				// The style object is built anew for each call from SharedHolder47.GetValue().
				// Rows one to five use SingletonHolder0154 and row six uses InstanceHolder35.
				DrawRect(ConstantTable.GetFloat(138900), ConstantTable.GetFloat(138904), ConstantTable.GetFloat(138908), ConstantTable.GetFloat(138912), SingletonHolder0154.Create(SharedHolder47.GetValue()), ConstantTable.GetFloat(138916));
				DrawRect(ConstantTable.GetFloat(138920), ConstantTable.GetFloat(138924), ConstantTable.GetFloat(138928), ConstantTable.GetFloat(138932), SingletonHolder0154.Create(SharedHolder47.GetValue()), ConstantTable.GetFloat(138936));
				DrawRect(ConstantTable.GetFloat(138940), ConstantTable.GetFloat(138944), ConstantTable.GetFloat(138948), ConstantTable.GetFloat(138952), SingletonHolder0154.Create(SharedHolder47.GetValue()), ConstantTable.GetFloat(138956));
				DrawRect(ConstantTable.GetFloat(138960), ConstantTable.GetFloat(138964), ConstantTable.GetFloat(138968), ConstantTable.GetFloat(138972), SingletonHolder0154.Create(SharedHolder47.GetValue()), ConstantTable.GetFloat(138976));
				DrawRect(ConstantTable.GetFloat(138980), ConstantTable.GetFloat(138984), ConstantTable.GetFloat(138988), ConstantTable.GetFloat(138992), SingletonHolder0154.Create(SharedHolder47.GetValue()), ConstantTable.GetFloat(138996));
				DrawRect(ConstantTable.GetFloat(139000), ConstantTable.GetFloat(139004), ConstantTable.GetFloat(139008), ConstantTable.GetFloat(139012), InstanceHolder35.Create(SharedHolder47.GetValue()), ConstantTable.GetFloat(139016));
				// The table stores this flag as an integer, and any non-zero value passes true.
				DrawShape(ConstantTable.GetFloat(139020), ConstantTable.GetFloat(139024), ConstantTable.GetFloat(139028), ConstantTable.GetFloat(139032), JuniperVault.Create(SharedHolder47.GetValue()), ConstantTable.GetInt(139036) != 0, ConstantTable.GetFloat(139040));
			} catch(Exception ex) {
				ErrorReporter.ReportGetError(ex, this);
				throw;
			}
		}
	}
}
