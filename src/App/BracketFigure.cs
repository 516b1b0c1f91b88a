/*
 * Draws five plain lines and then two styled lines for one fixed figure. Coordinates, widths and
 * flags all come from ConstantTable by key. The plain lines resolve their value through
 * SingletonHolder0154 and the styled pair through JuniperVault, both from SharedHolder47's value.
 */
using System;
using System.Windows.Forms;

namespace App
{
    public sealed class BracketFigure : GlyphBase
    {
        /// <summary>
        /// The size is handed straight to GlyphBase.
        /// </summary>
        public BracketFigure(int size)
            : base(size)
        {
        }

        protected override void PaintBracket()
        {
            try
            {
                // SharedHolder47 is read and resolved anew for every line, so each call sees that
                // value as it is at the moment of the call.
                DrawLine(ConstantTable.GetFloat(138024), ConstantTable.GetFloat(138028), ConstantTable.GetFloat(138032), ConstantTable.GetFloat(138036), SingletonHolder0154.Resolve(SharedHolder47.GetValue()), ConstantTable.GetFloat(138040));
                DrawLine(ConstantTable.GetFloat(138044), ConstantTable.GetFloat(138048), ConstantTable.GetFloat(138052), ConstantTable.GetFloat(138056), SingletonHolder0154.Resolve(SharedHolder47.GetValue()), ConstantTable.GetFloat(138060));
                DrawLine(ConstantTable.GetFloat(138064), ConstantTable.GetFloat(138068), ConstantTable.GetFloat(138072), ConstantTable.GetFloat(138076), SingletonHolder0154.Resolve(SharedHolder47.GetValue()), ConstantTable.GetFloat(138080));
                DrawLine(ConstantTable.GetFloat(138084), ConstantTable.GetFloat(138088), ConstantTable.GetFloat(138092), ConstantTable.GetFloat(138096), SingletonHolder0154.Resolve(SharedHolder47.GetValue()), ConstantTable.GetFloat(138100));
                DrawLine(ConstantTable.GetFloat(138104), ConstantTable.GetFloat(138108), ConstantTable.GetFloat(138112), ConstantTable.GetFloat(138116), SingletonHolder0154.Resolve(SharedHolder47.GetValue()), ConstantTable.GetFloat(138120));
                // DrawStyledLine takes a flag before the final float; the table integer becomes
                // true for any non-zero value.
                DrawStyledLine(ConstantTable.GetFloat(138124), ConstantTable.GetFloat(138128), ConstantTable.GetFloat(138132), ConstantTable.GetFloat(138136), JuniperVault.Resolve(SharedHolder47.GetValue()), ConstantTable.GetInt(138140) != 0, ConstantTable.GetFloat(138144));
                DrawStyledLine(ConstantTable.GetFloat(138148), ConstantTable.GetFloat(138152), ConstantTable.GetFloat(138156), ConstantTable.GetFloat(138160), JuniperVault.Resolve(SharedHolder47.GetValue()), ConstantTable.GetInt(138164) != 0, ConstantTable.GetFloat(138168));
            }
            catch (Exception e)
            {
                // The failure is reported together with this figure and then rethrown unchanged. A
                // failure partway through still reaches the caller, after the calls before it have
                // run.
                ErrorReporter.ReportGetError(e, this);
                throw;
            }
        }
    }
}
