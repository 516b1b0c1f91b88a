using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using valvivo.fsettings;

namespace App
{
    /// <summary>The light-mask wizard of a machine: a grid of exposure values, its test print, its preview and its picture.</summary>
    public sealed partial class MainForm2
    {
        private IContainer components;
        private ToolTip containerComponent;
        private Button confirmButton, cancelButton, openButton, exportImageButton, browseButton, generateSlicesButton;
        private Button layoutFirstButton, layoutSecondButton, layoutThirdButton, previewFirstButton, previewSecondButton, saveSettingsButton, toolsButton;
        private TabControl mainTabs;
        private TabPage outputPage, slicesPage, layoutPage, previewPage, toolsPage;
        private Label valueLabel1, valueLabel2, outputPathLabel, slicesLabel, layoutInfoLabel, layoutStatusLabel, previewLabel, previewInfoLabel, toolsLabel;
        private NumericUpDown valueUpDown1, valueUpDown2;
        private CheckBox overwriteCheckBox;
        private TextBox outputPathTextBox;
        private PictureBox outputPictureBox, slicesPictureBox;
        private Panel layoutPanel, previewPanel;

        /// <summary>The machine whose light mask the wizard edits.</summary>
        internal readonly Machine Machine;

        public MainForm2(Machine machine)
        {
            Machine = machine;
            InitializeComponent();
            valueUpDown1.Maximum = valueUpDown2.Maximum = 99;
            valueUpDown1.Minimum = valueUpDown2.Minimum = 1;
            valueUpDown1.Value = Math.Max(1, Math.Min(99, machine.LightMaskPointsX));
            valueUpDown2.Value = Math.Max(1, Math.Min(99, machine.LightMaskPointsY));
            BuildValueGrid();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                components?.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>Fills the preview page with one value box per grid point, holding the machine's current values (full light where none).</summary>
        private void BuildValueGrid()
        {
            int columns = (int)valueUpDown1.Value, rows = (int)valueUpDown2.Value;
            byte[] values = (Machine.LightMaskValuesBytes ?? "").Split(new[] { ' ', ',', ';', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(v => byte.TryParse(v, out byte b) ? b : (byte)255).ToArray();
            previewPanel.SuspendLayout();
            previewPanel.Controls.Clear();
            for (int row = 0; row < rows; row++)
                for (int column = 0; column < columns; column++)
                {
                    int i = column + columns * row;
                    previewPanel.Controls.Add(new NumericUpDown
                    {
                        Maximum = 255,
                        Value = values.Length == columns * rows ? values[i] : 255,
                        Width = 52,
                        Location = new Point(4 + column * 56, 4 + row * 26)
                    });
                }
            previewPanel.ResumeLayout();
            layoutStatusLabel.Text = columns + " x " + rows;
        }

        /// <summary>Shows a picture of the mask on the output page.</summary>
        private void ShowPreview(Bitmap picture)
        {
            outputPictureBox.Image?.Dispose();
            outputPictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            outputPictureBox.Image = picture;
        }

        private void ConfirmButtonClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelButtonClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>Takes a picture file as the machine's own light mask and shows it.</summary>
        private void OpenButtonClick(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                Machine.LightMaskCustomPath = dialog.FileName;
                Machine.LightMaskCustom = true;
                ShowPreview(Machine.LoadMaskImage());
            }
        }

        /// <summary>Picks the folder the mask picture is written to.</summary>
        private void BrowseButtonClick(object sender, EventArgs e)
        {
            using (var dialog = new FolderBrowserDialog { SelectedPath = outputPathTextBox.Text })
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    outputPathTextBox.Text = dialog.SelectedPath;
        }

        /// <summary>Takes the grid size from the output page, lays out a value box per point and goes to the values.</summary>
        private void LayoutFirstButtonClick(object sender, EventArgs e)
        {
            Machine.LightMaskPointsX = (int)valueUpDown1.Value;
            Machine.LightMaskPointsY = (int)valueUpDown2.Value;
            BuildValueGrid();
            mainTabs.SelectedTab = previewPage;
        }

        /// <summary>Goes to the test print of the grid.</summary>
        private void LayoutSecondButtonClick(object sender, EventArgs e) => mainTabs.SelectedTab = slicesPage;

        /// <summary>Goes back to the grid size and the mask picture.</summary>
        private void LayoutThirdButtonClick(object sender, EventArgs e) => mainTabs.SelectedTab = outputPage;

        /// <summary>Goes back to the grid layout.</summary>
        private void PreviewFirstButtonClick(object sender, EventArgs e) => mainTabs.SelectedTab = layoutPage;

        /// <summary>Shows the mask the entered values would give, without keeping them.</summary>
        private void PreviewSecondButtonClick(object sender, EventArgs e)
        {
            var decoder = new PreviewDecoder(Machine);
            string values = string.Join(" ", previewPanel.Controls.OfType<NumericUpDown>().Select(n => ((int)n.Value).ToString()));
            ShowPreview(decoder.Decode(values));
        }

        /// <summary>Sets every value back to full light.</summary>
        private void ToolsButtonClick(object sender, EventArgs e)
        {
            foreach (NumericUpDown value in previewPanel.Controls.OfType<NumericUpDown>())
                value.Value = 255;
        }
    }
}

/// <summary>The light mask of the wizard: the machine's grid of values and the picture made from it.</summary>
public sealed class PreviewDecoder
{
    private readonly valvivo.fsettings.Machine machine;
    private readonly App.ExposureOptions options;
    private Color background = Color.Black;

    public PreviewDecoder(valvivo.fsettings.Machine machine)
    {
        this.machine = machine;
        options = new App.ExposureOptions(machine);
    }

    /// <summary>The colour shown where the mask has no picture.</summary>
    public void SetSource(Color background) => this.background = background;

    /// <summary>The mask picture from the given grid text, or null when it does not read.</summary>
    public Bitmap Decode(string values) => options.Decode(values);

    /// <summary>The mask picture from the machine's values, or a blank picture in the background colour when they do not read.</summary>
    public Bitmap Render(bool full)
    {
        Bitmap picture = options.Decode(machine.LightMaskValuesBytes);
        if (picture != null)
            return picture;
        var blank = new Bitmap(1, 1);
        blank.SetPixel(0, 0, background);
        return blank;
    }

    public string GetSummary(bool multiline) => options.Describe(multiline);
}
