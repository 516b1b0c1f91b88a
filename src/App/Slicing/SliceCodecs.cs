using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using valvivo.fsettings;

namespace App
{
    /// <summary>
    /// The image encodings of the printer files. Layers are run-length coded grey bytes: each run is
    /// its grey value followed by its length as a 7-bit varint. Previews are raw 32-bit BGRA rows.
    /// </summary>
    internal static class ImageCodec2
    {
        /// <summary>Encodes a layer of width by height grey pixels (the layer index does not change the coding).</summary>
        internal static byte[] DecodeLayers(byte[] pixels, int width, int height, int layer)
        {
            var output = new MemoryStream();
            int count = Math.Min(pixels.Length, width * height);
            for (int i = 0; i < count;)
            {
                byte value = pixels[i];
                int run = 1;
                while (i + run < count && pixels[i + run] == value)
                    run++;
                output.WriteByte(value);
                for (uint n = (uint)run; ; n >>= 7)
                {
                    if (n < 0x80) { output.WriteByte((byte)n); break; }
                    output.WriteByte((byte)(n & 0x7F | 0x80));
                }
                i += run;
            }
            return output.ToArray();
        }

        /// <summary>Decodes a layer back into width by height grey pixels.</summary>
        internal static byte[] DecodeLayer(int width, int height, byte[] data)
        {
            var pixels = new byte[width * height];
            int at = 0;
            for (int i = 0; i < data.Length && at < pixels.Length;)
            {
                byte value = data[i++];
                int run = 0;
                for (int shift = 0; i < data.Length; shift += 7)
                {
                    byte b = data[i++];
                    run |= (b & 0x7F) << shift;
                    if (b < 0x80) break;
                }
                for (int end = Math.Min(pixels.Length, at + run); at < end; at++)
                    pixels[at] = value;
            }
            return pixels;
        }

        /// <summary>A preview picture as raw 32-bit rows; an empty picture stands in for none.</summary>
        internal static byte[] EncodePreview(Bitmap image, out int width, out int height)
        {
            width = image?.Width ?? 1;
            height = image?.Height ?? 1;
            return EncodePreview(image, width, height);
        }

        /// <summary>A preview picture drawn at width by height, as raw 32-bit rows; with none the rows stay empty.</summary>
        internal static byte[] EncodePreview(Bitmap image, int width, int height)
        {
            using (var copy = new Bitmap(width, height, PixelFormat.Format32bppArgb))
            {
                if (image != null)
                    using (Graphics g = Graphics.FromImage(copy))
                        g.DrawImage(image, 0, 0, width, height);
                return BitmapFactory.ToBytes(copy);
            }
        }

        internal static byte[] DecodePreview(int width, int height, byte[] data) => Decode(width, height, data);

        internal static byte[] Decode(int width, int height, byte[] data)
        {
            var pixels = new byte[width * height * 4];
            Array.Copy(data, pixels, Math.Min(data.Length, pixels.Length));
            return pixels;
        }
    }

    /// <summary>Undoes the keyed scrambling of a layer's bytes: each byte is XORed with a stream seeded by the key and the layer.</summary>
    internal static class PayloadDecoder
    {
        internal static byte[] Decode(uint key, uint layer, byte[] data)
        {
            var result = new byte[data.Length];
            uint state = key * 0x2545F491u ^ (layer + 1) * 0x9E3779B9u;
            for (int i = 0; i < data.Length; i++)
            {
                state ^= state << 13; state ^= state >> 17; state ^= state << 5;
                result[i] = (byte)(data[i] ^ state);
            }
            return result;
        }
    }

    /// <summary>One layer of the antialiased printer file (ProjectFile2): its table entry and its coded image.</summary>
    public sealed class Layer
    {
        public float PositionZ;
        public float ExposureTime;
        public float LightOffDelay;
        public int DataAddress;
        public byte[] Data;

        /// <summary>Reads the table entry at the stream's position and the image it points to, leaving the stream after the entry.</summary>
        public Layer(Stream stream, int decodeMode, int width, int height, int index)
        {
            var reader = new BinaryReader(stream);
            PositionZ = reader.ReadSingle();
            ExposureTime = reader.ReadSingle();
            LightOffDelay = reader.ReadSingle();
            DataAddress = reader.ReadInt32();
            int dataLength = reader.ReadInt32();
            reader.ReadBytes(16);
            long next = stream.Position;
            if (DataAddress < 0 || dataLength < 0 || (long)DataAddress + dataLength > stream.Length)
                throw new InvalidDataException();
            stream.Position = DataAddress;
            Data = reader.ReadBytes(dataLength);
            stream.Position = next;
        }

        /// <summary>Codes the layer's grey pixels, with its height and exposure from the profile.</summary>
        public Layer(byte[] pixels, PrintProfile profile, int index, int decodeMode, byte threshold)
        {
            PositionZ = (index + 1) * profile.ZResolution;
            bool bottom = index < profile.BottomSlicesAmount;
            ExposureTime = (bottom ? profile.ExposureTimeBottom : profile.ExposureTime) / 1000f;
            LightOffDelay = bottom ? profile.BottomLightOffDelay : profile.OffTimeBetweenLayers / 1000f;
            Data = ImageCodec2.DecodeLayers(pixels, pixels.Length, 1, index);
        }

        /// <summary>The layer's grey pixels, width by height.</summary>
        public byte[] GetPixels(int width, int height) => ImageCodec2.DecodeLayer(width, height, Data);
    }
}

/// <summary>Bitmaps to and from raw pixel bytes.</summary>
internal static partial class BitmapFactory
{
    internal static Bitmap Create(byte[] pixels, int width, int height, PixelFormat format) => FromRaw(pixels, width, height, format);

    /// <summary>A bitmap of the given format holding the rows of pixels, packed without padding.</summary>
    internal static Bitmap FromRaw(byte[] pixels, int width, int height, PixelFormat format)
    {
        var bitmap = new Bitmap(width, height, format);
        int rowBytes = width * Image.GetPixelFormatSize(format) / 8;
        BitmapData data = bitmap.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, format);
        for (int y = 0; y < height; y++)
            Marshal.Copy(pixels, y * rowBytes, data.Scan0 + y * data.Stride, Math.Max(0, Math.Min(rowBytes, pixels.Length - y * rowBytes)));
        bitmap.UnlockBits(data);
        return bitmap;
    }

    /// <summary>The rows of a bitmap's pixels in its own format, packed without padding.</summary>
    internal static byte[] ToBytes(Bitmap bitmap)
    {
        int rowBytes = bitmap.Width * Image.GetPixelFormatSize(bitmap.PixelFormat) / 8;
        var pixels = new byte[rowBytes * bitmap.Height];
        BitmapData data = bitmap.LockBits(new Rectangle(0, 0, bitmap.Width, bitmap.Height), ImageLockMode.ReadOnly, bitmap.PixelFormat);
        for (int y = 0; y < bitmap.Height; y++)
            Marshal.Copy(data.Scan0 + y * data.Stride, pixels, y * rowBytes, rowBytes);
        bitmap.UnlockBits(data);
        return pixels;
    }

    /// <summary>
    /// A 32-bit ARGB bitmap's pixels as GetPixel gives them, B, G, R, A bytes a pixel, read at once with
    /// ToBytes; only translucent pixels are read with GetPixel, since Mono's LockBits rounds them otherwise.
    /// </summary>
    internal static byte[] ToArgbBytes(Bitmap bitmap)
    {
        byte[] bgra = ToBytes(bitmap);
        for (int i = 0; i < bgra.Length; i += 4)
            if (bgra[i + 3] != 255)
            {
                Color c = bitmap.GetPixel(i / 4 % bitmap.Width, i / 4 / bitmap.Width);
                bgra[i] = c.B;
                bgra[i + 1] = c.G;
                bgra[i + 2] = c.R;
                bgra[i + 3] = c.A;
            }
        return bgra;
    }
}
