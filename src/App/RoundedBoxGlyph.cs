/*
 * Draws two rectangles and then one arc, taking every size and position from ConstantTable. Any
 * exception is reported through ErrorReporter.ReportGetError and rethrown.
 */
using System;
namespace App
{
    public sealed class RoundedBoxGlyph : GlyphBase
    {
        public RoundedBoxGlyph(int index) : base(index)
        {
        }
        protected override void RenderRoundedBox()
        {
            try
            {
                // Both rectangles use the same kind of argument built from SharedHolder47, and
                // each takes four consecutive float keys.
                DrawRectangle(SingletonHolder0154.From(SharedHolder47.Get()), ConstantTable.GetFloat(136172), ConstantTable.GetFloat(136176), ConstantTable.GetFloat(136180), ConstantTable.GetFloat(136184));
                DrawRectangle(SingletonHolder0154.From(SharedHolder47.Get()), ConstantTable.GetFloat(136188), ConstantTable.GetFloat(136192), ConstantTable.GetFloat(136196), ConstantTable.GetFloat(136200));
                // The arc uses a different argument source from the rectangles, and its int flag
                // is tested against zero.
                DrawArc(ConstantTable.GetFloat(136204), ConstantTable.GetFloat(136208), ConstantTable.GetFloat(136212), ConstantTable.GetFloat(136216), JuniperVault.From(SharedHolder47.Get()), ConstantTable.GetInt(136220) != 0, ConstantTable.GetFloat(136224));
            }
            catch (Exception ex)
            {
                ErrorReporter.ReportGetError(ex, this);
                throw;
            }
        }
    }
}
