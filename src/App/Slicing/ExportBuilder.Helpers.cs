using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using valvivo.code;
using valvivo.fsettings;
using valvivo.objects;

namespace App
{
    public sealed partial class ExportBuilder
    {
        /// <summary>The output folder of the export; it is created when missing.</summary>
        private static string BuildFolderName(string path, float layerThickness)
        {
            string directory = Path.GetDirectoryName(Path.GetFullPath(path + "x"));
            if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
                Directory.CreateDirectory(directory);
            return path;
        }

        /// <summary>The file name of a layer: its number, five digits, then the suffix.</summary>
        private static string FormatLayerName(int layer, float thickness, int pixelCount, string suffix) =>
            layer.ToString("D5", CultureInfo.InvariantCulture) + suffix;

        /// <summary>
        /// The light-intensity overlay for DLP compensation: the machine's light mask at the slice size,
        /// one grey byte a pixel, read with layerIndex as the column stride and sliceIndex as the row stride.
        /// </summary>
        private byte[] BuildOverlay(int width, int height)
        {
            layerIndex = 1;
            sliceIndex = width;
            var overlay = new byte[width * height];
            for (int i = 0; i < overlay.Length; i++)
                overlay[i] = 255;
            Machine machine = StaticHolder21.Invoke();
            Bitmap mask = machine.LightMaskCustom ? machine.GetPreview() : new ExposureOptions(machine).Decode(machine.LightMaskValuesBytes);
            if (mask == null)
                return overlay;
            using (var scaled = new Bitmap(mask, width, height))
            {
                byte[] bgra = BitmapFactory.ToArgbBytes(scaled);
                for (int i = 0; i < overlay.Length; i++)
                    overlay[i] = bgra[4 * i + 2];
            }
            mask.Dispose();
            return overlay;
        }

        /// <summary>Clears a disc of the radius around (x, y) in the mask, so no growth starts there.</summary>
        private void MarkCell(int radius, int x, int y, ref byte[] mask)
        {
            CircleDrawer.DrawDisc(slice_w, slice_h, mask, slice_w, 0, x, y, radius, false, 0);
        }

        /// <summary>Stores at (x, y) how far, up to the radius, the nearest lit pixel lies from it.</summary>
        private void MeasureCell(int radius, int x, int y, byte[] pixels, int[] distances)
        {
            int best = radius;
            for (int dy = -radius; dy <= radius; dy++)
                for (int dx = -radius; dx <= radius; dx++)
                {
                    int px = x + dx, py = y + dy;
                    if (px < 0 || py < 0 || px >= slice_w || py >= slice_h || pixels[px + slice_w * py] == 0)
                        continue;
                    best = Math.Min(best, (int)Math.Sqrt(dx * dx + dy * dy));
                }
            distances[x + slice_w * y] = best;
        }

        /// <summary>Lights a disc of the radius around (x, y) with the value already at its centre.</summary>
        private void GrowCell(int radius, int x, int y, byte[] pixels)
        {
            CircleDrawer.DrawDisc(slice_w, slice_h, pixels, slice_w, 0, x, y, radius, false, pixels[x + slice_w * y]);
        }

        /// <summary>
        /// Adds this layer's light to the running sum and lights pixels that the layers above have
        /// cured through (Z bleed): a share of the sum decays by the remaining-time factor each layer.
        /// </summary>
        private void AccumulateLayers(byte[] pixels, byte[] accumulated, int depth, int total, float decay, int width, int height)
        {
            float keep = float.IsNaN(decay) || decay <= 0 || decay >= 1 ? 0.5f : decay;
            for (int i = 0; i < width * height; i++)
            {
                int sum = (int)(accumulated[i] * keep) + pixels[i] / Math.Max(1, depth);
                accumulated[i] = (byte)Math.Min(255, sum);
                if (pixels[i] == 0 && accumulated[i] >= 255)
                    pixels[i] = 255;
            }
        }

        /// <summary>Grows (positive amount) or shrinks (negative) the lit area by that many pixels.</summary>
        private void ApplyEdgeLayer(byte[] pixels, byte[] edge, int height, int width, int amount)
        {
            bool grow = amount > 0;
            for (int step = 0; step < Math.Abs(amount); step++)
            {
                Array.Copy(pixels, edge, Math.Min(pixels.Length, edge.Length));
                for (int y = 1; y < height - 1; y++)
                    for (int x = 1; x < width - 1; x++)
                    {
                        int i = x + width * y;
                        bool edgePixel = (edge[i] != 0) != grow &&
                            ((edge[i - 1] != 0) == grow || (edge[i + 1] != 0) == grow || (edge[i - width] != 0) == grow || (edge[i + width] != 0) == grow);
                        if (edgePixel)
                            pixels[i] = grow ? (byte)255 : (byte)0;
                    }
            }
        }

        /// <summary>Saves the layer as an 8-bit grey picture and lists it among the export's files.</summary>
        private void SaveLayerImage(string path, byte[] pixels, int width, int height)
        {
            using (Bitmap bitmap = BitmapFactory.FromRaw(pixels, width, height, PixelFormat.Format8bppIndexed))
            {
                ColorPalette palette = bitmap.Palette;
                for (int i = 0; i < 256; i++)
                    palette.Entries[i] = Color.FromArgb(i, i, i);
                bitmap.Palette = palette;
                bitmap.Save(path, ImageFormat.Png);
            }
            FilePaths.Add(path);
        }

        /// <summary>Saves the layer as a picture of the machine's colour depth (24 or 32 bits, else 8-bit grey) and lists it among the export's files.</summary>
        private void SaveLayerBitmap(string path, byte[] pixels, int width, int height, int layer)
        {
            SliceFormat format = StaticHolder21.Invoke().SliceFormatId;
            if (format != SliceFormat.Png24 && format != SliceFormat.Png32)
            {
                SaveLayerImage(path, pixels, width, height);
                return;
            }
            int bytes = format == SliceFormat.Png24 ? 3 : 4;
            var raw = new byte[width * height * bytes];
            for (int i = 0; i < width * height; i++)
                for (int c = 0; c < bytes; c++)
                    raw[i * bytes + c] = c == 3 ? (byte)255 : pixels[i];
            using (Bitmap bitmap = BitmapFactory.FromRaw(raw, width, height, bytes == 3 ? PixelFormat.Format24bppRgb : PixelFormat.Format32bppArgb))
                bitmap.Save(path, ImageFormat.Png);
            FilePaths.Add(path);
        }

        internal sealed partial class FilterDelegates
        {
            internal int GetSliceIndex(FMachineSlice slice) => slice.Index;

            internal bool IsIncludedStl(StlMesh model) => model is valvivo.fobject.FSlcFileDisplay;

            internal bool IsVisibleStl(StlMesh model) => model.Visible;
        }
    }

    /// <summary>Draws filled discs into byte rasters.</summary>
    internal static class CircleDrawer
    {
        /// <summary>Sets the pixels within radius of (cx, cy) to value; with onlyUnlit, only pixels still 0.</summary>
        internal static void DrawDisc(int width, int height, byte[] raster, int stride, int offset, int cx, int cy, int radius, bool onlyUnlit, byte value)
        {
            for (int dy = -radius; dy <= radius; dy++)
                for (int dx = -radius; dx <= radius; dx++)
                {
                    int x = cx + dx, y = cy + dy;
                    if (x < 0 || y < 0 || x >= width || y >= height || dx * dx + dy * dy > radius * radius)
                        continue;
                    int i = offset + x + stride * y;
                    if (i < raster.Length && (!onlyUnlit || raster[i] == 0))
                        raster[i] = value;
                }
        }
    }
}
