using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using valvivo.fsettings;

namespace App
{
    /// <summary>
    /// The machine's light mask as a grid of LightMaskPointsX by LightMaskPointsY grey values (255 full
    /// light), spread over the raster by bilinear interpolation.
    /// </summary>
    public sealed partial class ExposureOptions
    {
        private static readonly char[] Separators = { ' ', ',', ';', '\t', '\r', '\n' };
        private readonly Machine machine;
        private byte[] values = new byte[0];

        public ExposureOptions(Machine machine)
        {
            this.machine = machine;
        }

        /// <summary>Reads the grid from its text; false when the text does not hold a full grid of bytes.</summary>
        public bool TryLoad(string text)
        {
            string[] parts = (text ?? "").Split(Separators, StringSplitOptions.RemoveEmptyEntries);
            var parsed = new byte[parts.Length];
            for (int i = 0; i < parts.Length; i++)
                if (!byte.TryParse(parts[i], NumberStyles.Integer, CultureInfo.InvariantCulture, out parsed[i]))
                    return false;
            if (parsed.Length == 0 || parsed.Length != Math.Max(1, machine.LightMaskPointsX) * Math.Max(1, machine.LightMaskPointsY))
                return false;
            values = parsed;
            return true;
        }

        /// <summary>Takes the given grid text as it is, or a single full-light value when it does not read.</summary>
        public void Reset(string defaults)
        {
            if (!TryLoad(defaults))
                values = new byte[] { 255 };
        }

        /// <summary>The grid's text, one row a line when multiline.</summary>
        public string Describe(bool multiline)
        {
            int columns = Math.Max(1, values.Length == 1 ? 1 : machine.LightMaskPointsX);
            var rows = Enumerable.Range(0, (values.Length + columns - 1) / columns)
                .Select(r => string.Join(" ", values.Skip(r * columns).Take(columns)));
            return string.Join(multiline ? Environment.NewLine : " ", rows);
        }

        /// <summary>The mask picture at the machine's resolution from the grid text, or null when it does not read.</summary>
        public Bitmap Decode(string text)
        {
            if (!TryLoad(text))
                return null;
            int columns = Math.Max(1, machine.LightMaskPointsX), rows = Math.Max(1, machine.LightMaskPointsY);
            int width = Math.Max(1, machine.PixelsX), height = Math.Max(1, machine.PixelsY);
            var pixels = new byte[width * height * 4];
            for (int y = 0; y < height; y++)
            {
                double gy = rows == 1 ? 0 : (double)y / Math.Max(1, height - 1) * (rows - 1);
                int y0 = Math.Min((int)gy, rows - 1), y1 = Math.Min(y0 + 1, rows - 1);
                for (int x = 0; x < width; x++)
                {
                    double gx = columns == 1 ? 0 : (double)x / Math.Max(1, width - 1) * (columns - 1);
                    int x0 = Math.Min((int)gx, columns - 1), x1 = Math.Min(x0 + 1, columns - 1);
                    double top = Lerp(values[x0 + columns * y0], values[x1 + columns * y0], gx - x0);
                    double bottom = Lerp(values[x0 + columns * y1], values[x1 + columns * y1], gx - x0);
                    byte grey = (byte)Math.Round(Lerp(top, bottom, gy - y0));
                    int i = (x + width * y) * 4;
                    pixels[i] = pixels[i + 1] = pixels[i + 2] = grey;
                    pixels[i + 3] = 255;
                }
            }
            return BitmapFactory.FromRaw(pixels, width, height, PixelFormat.Format32bppArgb);
        }

        private static double Lerp(double a, double b, double t) => a + (b - a) * t;
    }
}
