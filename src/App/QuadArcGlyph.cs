/*
 * Draws six arcs in a fixed order, each with its own bounds, flag and final value read from
 * ConstantTable. Every arc uses an argument built by InstanceHolder35.From(SharedHolder47.Get()).
 * If any call throws, the arcs already drawn stay drawn, the later ones are skipped, and the error
 * is reported and rethrown.
 */
using System;
namespace App
{
    public sealed class QuadArcGlyph : GlyphBase
    {
        public QuadArcGlyph(int index) : base(index)
        {
        }
        protected override void RenderQuadArc()
        {
            try
            {
                // Each arc uses five consecutive float keys and one int key, 24 apart per arc. The
                // first arc uses 136336 to 136356 and the next starts at 136360. Keep this pattern
                // when adding or moving arcs.
                DrawArc(ConstantTable.GetFloat(136336), ConstantTable.GetFloat(136340), ConstantTable.GetFloat(136344), ConstantTable.GetFloat(136348), InstanceHolder35.From(SharedHolder47.Get()), ConstantTable.GetInt(136352) != 0, ConstantTable.GetFloat(136356));
                DrawArc(ConstantTable.GetFloat(136360), ConstantTable.GetFloat(136364), ConstantTable.GetFloat(136368), ConstantTable.GetFloat(136372), InstanceHolder35.From(SharedHolder47.Get()), ConstantTable.GetInt(136376) != 0, ConstantTable.GetFloat(136380));
                DrawArc(ConstantTable.GetFloat(136384), ConstantTable.GetFloat(136388), ConstantTable.GetFloat(136392), ConstantTable.GetFloat(136396), InstanceHolder35.From(SharedHolder47.Get()), ConstantTable.GetInt(136400) != 0, ConstantTable.GetFloat(136404));
                // The int key of each arc is compared with zero to give the boolean that DrawArc
                // expects.
                DrawArc(ConstantTable.GetFloat(136408), ConstantTable.GetFloat(136412), ConstantTable.GetFloat(136416), ConstantTable.GetFloat(136420), InstanceHolder35.From(SharedHolder47.Get()), ConstantTable.GetInt(136424) != 0, ConstantTable.GetFloat(136428));
                DrawArc(ConstantTable.GetFloat(136432), ConstantTable.GetFloat(136436), ConstantTable.GetFloat(136440), ConstantTable.GetFloat(136444), InstanceHolder35.From(SharedHolder47.Get()), ConstantTable.GetInt(136448) != 0, ConstantTable.GetFloat(136452));
                DrawArc(ConstantTable.GetFloat(136456), ConstantTable.GetFloat(136460), ConstantTable.GetFloat(136464), ConstantTable.GetFloat(136468), InstanceHolder35.From(SharedHolder47.Get()), ConstantTable.GetInt(136472) != 0, ConstantTable.GetFloat(136476));
            }
            catch (Exception ex)
            {
                // ReportGetError receives no information on which of the six arcs failed. Only the
                // exception and this instance are passed.
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }
    }
}
