using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using OpenTK;
using valvivo.flanguage;
using valvivo.objects;

namespace App
{
    /// <summary>
    /// Exports the scene's models to one mesh file: the format, only the selected models or all,
    /// and whether the lowest point is moved to height 0. OK asks for the file and writes it.
    /// </summary>
    internal sealed class ExportDialog : FieldsDialog
    {
        readonly ComboBox format = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 160 };
        readonly CheckBox selectedOnly, zeroHeight;

        internal ExportDialog(MainForm owner) : base(FLang.Export)
        {
            format.Items.AddRange(new object[] { FLang.ExportAsStl + " (" + FLang.BinaryStlDefault + ")", FLang.ExportAsStl, FLang.ExportAsObj, FLang.ExportAsPly, FLang.ExportAsAmf });
            format.SelectedIndex = 0;
            AddRow(FLang.FileFormat, format);
            selectedOnly = AddCheck(FLang.ExportSelected, false);
            zeroHeight = AddCheck(FLang.ExportStlZCorrectTo0, false);
            FormClosing += OnClosing;
        }

        internal MeshFormat Format { get => (MeshFormat)format.SelectedIndex; set => format.SelectedIndex = (int)value; }

        internal bool SelectedOnly { get => selectedOnly.Checked; set => selectedOnly.Checked = value; }

        internal bool ZeroHeight { get => zeroHeight.Checked; set => zeroHeight.Checked = value; }

        /// <summary>Writes the chosen models; false when there is none to write.</summary>
        internal bool Export(string path)
        {
            List<StlMesh> models = CameraState.Models.Where(m => m.Visible && (!SelectedOnly || m.Selected)).ToList();
            if (models.Count == 0)
            {
                return false;
            }
            List<Vector3> corners = MeshWriter.Corners(models);
            if (ZeroHeight)
            {
                float lowest = corners.Min(c => c.Z);
                corners = corners.Select(c => c - Vector3.UnitZ * lowest).ToList();
            }
            MeshWriter.Write(path, Format, corners);
            return true;
        }

        void OnClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                return;
            }
            using (var dialog = new SaveFileDialog { FileName = FLang.FileName })
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    e.Cancel = true;
                }
                else if (!Export(dialog.FileName))
                {
                    MessageBox.Show(this, FLang.NoSuitableObjectsToSave, FLang.Warning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    e.Cancel = true;
                }
            }
        }
    }
}
