/*
 * A fixed-size modal dialog with seven numeric inputs for the lattice, each set out as a caption
 * and control on a row of a two-column table, with getters that read back the current values. OK
 * and Cancel set DialogResult, and Enter and Esc press them through AcceptButton and CancelButton.
 */
using System.Drawing;
using System.Windows.Forms;
using valvivo.flanguage;

namespace App
{
    /// <summary>The grid lattice's sizes: column width, brace angle (degrees), height, grid counts and the finest cell size.</summary>
    internal sealed class GridSettings : Form
    {
        /// <summary>
        /// Each Input takes a default, minimum, maximum and decimal places. The ranges bound what
        /// the getters return: the angle stays within 0 to 89 and the counts from 1 to 100.
        /// </summary>
        readonly NumericUpDown columnWidth = Input(1m, 0.01m, 100m, 2), angle = Input(45m, 0m, 89m, 1), height = Input(10m, 0.1m, 1000m, 2),
            countX = Input(4m, 1m, 100m, 0), countY = Input(4m, 1m, 100m, 0), detailX = Input(2m, 0.01m, 100m, 2), detailY = Input(0.2m, 0.01m, 100m, 2);

        internal GridSettings()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            Text = FLang.SupportLattice;
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoSize = true };
            Row(table, FLang.Diameter, columnWidth);
            Row(table, FLang.CriticalAngle, angle);
            Row(table, FLang.Height, height);
            Row(table, FLang.LatticeSpacingX, countX);
            Row(table, FLang.LatticeSpacingY, countY);
            Row(table, FLang.LatticeGapIntervalX, detailX);
            Row(table, FLang.LatticeGapIntervalY, detailY);
            var ok = new Button { Text = FLang.Ok, DialogResult = DialogResult.OK };
            var cancel = new Button { Text = FLang.Cancel, DialogResult = DialogResult.Cancel };
            table.Controls.Add(ok);
            table.Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.Add(table);
            ClientSize = new Size(320, 260);
        }

        static NumericUpDown Input(decimal value, decimal min, decimal max, int decimals)
        {
            // Minimum and Maximum are assigned before Value, since a Value outside the current
            // range throws. Whole-number inputs step by 1 and all others by 0.1.
            return new NumericUpDown { Minimum = min, Maximum = max, Value = value, DecimalPlaces = decimals, Increment = decimals == 0 ? 1m : 0.1m };
        }

        static void Row(TableLayoutPanel table, string caption, Control input)
        {
            // With two columns, each label takes the left cell and its input the right, so the
            // controls must be added in pairs; OK and Cancel added afterwards share the last row.
            table.Controls.Add(new Label { Text = caption, AutoSize = true });
            table.Controls.Add(input);
        }

        /// <summary>
        /// The getters convert the decimal value, and the int casts truncate any fraction.
        /// </summary>
        internal float GetColumnWidth() => (float)columnWidth.Value;
        internal double GetAngle() => (double)angle.Value;
        internal float GetHeight() => (float)height.Value;
        internal int GetCountX() => (int)countX.Value;
        internal int GetCountY() => (int)countY.Value;
        /// <summary>The cell width below which the cells are not subdivided further.</summary>
        internal float GetDetailX() => (float)detailX.Value;
        /// <summary>The thickness the subdivided braces keep at least.</summary>
        internal float GetDetailY() => (float)detailY.Value;
    }
}
