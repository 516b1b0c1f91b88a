/*
 * Draws a run of parallel lines in a loop, then one arc. The loop counter is declared outside the
 * try block so that, on failure, ErrorReporter.ReportSetError receives the iteration that was
 * running.
 */
using System;
namespace App
{
    public sealed class FanArcGlyph : GlyphBase
    {
        public FanArcGlyph(int index) : base(index)
        {
        }
        protected override void RenderFanArc()
        {
            int i = default;
            try
            {
                // The start, step and limit are all read from the table, and the limit and step
                // are read again on every pass. For example, start 0, step 2 and limit 6 give i =
                // 0, 2, 4, so three lines are drawn.
                for (i = ConstantTable.GetInt(136564); i < ConstantTable.GetInt(136600); i += ConstantTable.GetInt(136596))
                {
                    // Both y values are lowered by i times the same factor, so each line is
                    // shifted by an equal amount and every line keeps the same slope.
                    DrawLine(ConstantTable.GetFloat(136568), ConstantTable.GetFloat(136572) - i * ConstantTable.GetFloat(136576), ConstantTable.GetFloat(136580), ConstantTable.GetFloat(136584) - i * ConstantTable.GetFloat(136588), JuniperVault.From(SharedHolder47.Get()), ConstantTable.GetFloat(136592));
                }
                DrawArc(ConstantTable.GetFloat(136604), ConstantTable.GetFloat(136608), ConstantTable.GetFloat(136612), ConstantTable.GetFloat(136616), StaticHolder0093.Get(), ConstantTable.GetInt(136620) != 0, ConstantTable.GetFloat(136624));
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportSetError(ex, this, i);
                throw;
            }
        }
    }
}
