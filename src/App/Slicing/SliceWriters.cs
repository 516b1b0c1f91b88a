using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using valvivo.fsettings;

namespace App
{
    /// <summary>
    /// The layered printer file with thumbnails: a header (SliceWriter), the thumbnail and preview
    /// pictures, the light mask when the mode asks for one, a layer table and the coded layers.
    /// </summary>
    public sealed class ProgressReporter
    {
        public SliceWriter Writer;
        public ThumbnailWriter Thumbnail;
        public ThumbnailWriter Preview;
        public MaskWriter Mask;
        private long tableOffset;

        /// <summary>Writes the header and pictures, then reserves a table entry for each of count layers.</summary>
        public void WriteHeader(Stream stream, int count)
        {
            var output = new BinaryWriter(stream);
            long start = stream.Position;
            Writer.Write(output, count);
            long pointers = stream.Position;
            output.Write(new byte[4 * 4]);
            long thumbnail = Thumbnail?.Write(output) ?? 0;
            long preview = Preview?.Write(output) ?? 0;
            long mask = Mask?.Write(output) ?? 0;
            tableOffset = stream.Position;
            output.Write(new byte[SliceWriter.EntrySize * count]);
            long end = stream.Position;
            stream.Position = pointers;
            output.Write((int)thumbnail);
            output.Write((int)preview);
            output.Write((int)mask);
            output.Write((int)tableOffset);
            stream.Position = end;
        }

        /// <summary>Appends a coded layer and fills its table entry.</summary>
        public void WriteLayer(Stream stream, LayerImage image, int index)
        {
            var output = new BinaryWriter(stream);
            long address = stream.Seek(0, SeekOrigin.End);
            output.Write(image.Data);
            stream.Position = tableOffset + (long)index * SliceWriter.EntrySize;
            output.Write(image.PositionZ);
            output.Write(image.ExposureTime);
            output.Write(image.OffTime);
            output.Write((int)address);
            output.Write(image.Data.Length);
            stream.Seek(0, SeekOrigin.End);
        }
    }

    /// <summary>The header of the layered file: the machine's raster and the profile's exposure and lift values.</summary>
    public sealed class SliceWriter
    {
        internal const int EntrySize = 20;
        private static readonly byte[] Magic = Encoding.ASCII.GetBytes("RSLC");
        private readonly Machine machine;
        private readonly PrintProfile profile;
        private readonly int mode;

        /// <summary>How layers are coded: 1 keeps grey levels, 0 thresholds them to on and off.</summary>
        public int LayerEncoding;

        public SliceWriter(Machine machine, PrintProfile profile, int count, int mode)
        {
            this.machine = machine;
            this.profile = profile;
            this.mode = mode;
            LayerEncoding = profile.AntiAliasing != AntiAliasing.off ? 1 : 0;
        }

        internal void Write(BinaryWriter output, int count)
        {
            output.Write(Magic);
            output.Write(mode);
            output.Write(machine.PixelsX);
            output.Write(machine.PixelsY);
            output.Write(machine.SizeX);
            output.Write(machine.SizeY);
            output.Write(profile.ZResolution);
            output.Write(count);
            output.Write(profile.BottomSlicesAmount);
            output.Write(profile.ExposureTime / 1000f);
            output.Write(profile.ExposureTimeBottom / 1000f);
            output.Write(profile.ZLiftDistance);
            output.Write(profile.ZLiftSpeed);
            output.Write(profile.ZRetractSpeed);
            output.Write(LayerEncoding);
        }
    }

    /// <summary>A picture of the job at a given width (0 keeps its own size), stored as raw 32-bit rows.</summary>
    public sealed class ThumbnailWriter
    {
        private readonly Bitmap image;
        private readonly int width;

        public ThumbnailWriter(Bitmap image, int width)
        {
            this.image = image;
            this.width = width;
        }

        /// <summary>Writes width, height, length and the pixels; returns where the block starts.</summary>
        internal long Write(BinaryWriter output)
        {
            long at = output.BaseStream.Position;
            int w = image?.Width ?? 1, h = image?.Height ?? 1;
            if (image != null && width > 0 && image.Width > 0)
            {
                w = width;
                h = Math.Max(1, image.Height * width / image.Width);
            }
            byte[] data = ImageCodec2.EncodePreview(image, w, h);
            output.Write(w);
            output.Write(h);
            output.Write(data.Length);
            output.Write(data);
            return at;
        }
    }

    /// <summary>The light-mask picture of the machine, stored as grey bytes so the printer can dim its bright spots.</summary>
    public sealed class MaskWriter
    {
        private readonly Bitmap mask;

        public MaskWriter(PrintProfile profile, Bitmap mask)
        {
            this.mask = mask;
        }

        internal long Write(BinaryWriter output)
        {
            long at = output.BaseStream.Position;
            int w = mask?.Width ?? 0, h = mask?.Height ?? 0;
            var grey = new byte[w * h];
            // The mask is the machine's picture copied by new Bitmap(image), so it is 32-bit ARGB.
            byte[] bgra = mask == null ? new byte[0] : BitmapFactory.ToArgbBytes(mask);
            for (int i = 0; i < grey.Length; i++)
                grey[i] = (byte)((bgra[4 * i + 2] + bgra[4 * i + 1] + bgra[4 * i]) / 3);
            output.Write(w);
            output.Write(h);
            byte[] data = ImageCodec2.DecodeLayers(grey, w, h, 0);
            output.Write(data.Length);
            output.Write(data);
            return at;
        }
    }

    /// <summary>One layer coded for the layered file, with its height and exposure.</summary>
    public sealed class LayerImage
    {
        public byte[] Data;
        public float PositionZ;
        public float ExposureTime;
        public float OffTime;

        /// <summary>Codes the pixels; with encoding 0 every pixel above threshold is lit fully.</summary>
        public LayerImage(byte[] pixels, PrintProfile profile, int index, int encoding, byte threshold)
        {
            byte[] coded = pixels;
            if (encoding == 0)
            {
                coded = new byte[pixels.Length];
                for (int i = 0; i < pixels.Length; i++)
                    coded[i] = pixels[i] > threshold ? (byte)255 : (byte)0;
            }
            Data = ImageCodec2.DecodeLayers(coded, coded.Length, 1, index);
            PositionZ = (index + 1) * profile.ZResolution;
            ExposureTime = (index < profile.BottomSlicesAmount ? profile.ExposureTimeBottom : profile.ExposureTime) / 1000f;
            OffTime = profile.OffTimeBetweenLayers / 1000f;
        }

        public void Release() => Data = null;
    }

    /// <summary>The streamed printer file: a header with the preview, then each layer as a record of its size, lit count and coded image.</summary>
    public sealed class PrinterLink
    {
        private static readonly byte[] Magic = Encoding.ASCII.GetBytes("RLNK");

        public void WriteHeader(Stream stream, Machine machine, PrintProfile profile, int count, Bitmap preview)
        {
            var output = new BinaryWriter(stream);
            output.Write(Magic);
            output.Write(count);
            output.Write(machine.PixelsX);
            output.Write(machine.PixelsY);
            output.Write(profile.ZResolution);
            output.Write(profile.ExposureTime / 1000f);
            output.Write(profile.ExposureTimeBottom / 1000f);
            output.Write(profile.BottomSlicesAmount);
            byte[] picture = ImageCodec2.EncodePreview(preview, out int w, out int h);
            output.Write(w);
            output.Write(h);
            output.Write(picture);
        }

        public void WriteLayer(Stream stream, byte[] pixels, int index, int width, int height, int pixelCount)
        {
            var output = new BinaryWriter(stream);
            byte[] data = ImageCodec2.DecodeLayers(pixels, width, height, index);
            output.Write(index);
            output.Write(width);
            output.Write(height);
            output.Write(pixelCount);
            output.Write(data.Length);
            output.Write(data);
        }
    }

    /// <summary>The printer file with a fixed layer table: header, preview, light mask, table, then the layers.</summary>
    public sealed class ImageBuffer
    {
        private const int EntrySize = 16;
        private static readonly byte[] Magic = Encoding.ASCII.GetBytes("RIMG");
        private readonly Machine machine;
        private readonly PrintProfile profile;
        private readonly Bitmap preview;
        private readonly int count;
        private readonly Bitmap mask;
        private long tableOffset;

        public ImageBuffer(Machine machine, PrintProfile profile, Bitmap preview, int count, Bitmap mask)
        {
            this.machine = machine;
            this.profile = profile;
            this.preview = preview;
            this.count = count;
            this.mask = mask;
        }

        public void WriteHeader(Stream stream)
        {
            var output = new BinaryWriter(stream);
            output.Write(Magic);
            output.Write(count);
            output.Write(machine.PixelsX);
            output.Write(machine.PixelsY);
            output.Write(machine.SizeX);
            output.Write(machine.SizeY);
            byte[] picture = ImageCodec2.EncodePreview(preview, out int w, out int h);
            output.Write(w);
            output.Write(h);
            output.Write(picture);
            new MaskWriter(profile, mask).Write(output);
            tableOffset = stream.Position;
            output.Write(new byte[EntrySize * count]);
        }

        public void WriteLayer(Stream stream, byte[] pixels, PrintProfile profile, int index)
        {
            var layer = new LayerImage(pixels, profile, index, 1, 0);
            var output = new BinaryWriter(stream);
            long address = stream.Seek(0, SeekOrigin.End);
            output.Write(layer.Data);
            stream.Position = tableOffset + (long)index * EntrySize;
            output.Write(layer.PositionZ);
            output.Write(layer.ExposureTime);
            output.Write((int)address);
            output.Write(layer.Data.Length);
            stream.Seek(0, SeekOrigin.End);
        }
    }
}
