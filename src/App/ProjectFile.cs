/*
 * Reads a binary print-project file and turns it into loose image files, and writes the same
 * layout back out. The path constructor reads a fixed header field by field, then follows offsets
 * from that header to two preview blocks and a trailing character block. It decodes both previews
 * and every layer into bitmaps saved beside the source file. WriteHeader emits the fields in the
 * same order the constructor reads them, then appends a zero block sized by image count.
 * WriteLayer then fills one layer-table entry at a computed offset and writes the layer's image
 * data at the caller's current stream position.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;

using valvivo.fsettings;


namespace App
{
    public sealed partial class ProjectFile
    {
        /// <summary>
        /// These public fields appear in the exact order of the on-disk header, and both the path
        /// constructor and WriteHeader depend on that order; inserting or moving a read or write
        /// shifts every later field.
        /// </summary>
        public uint FileVersion;
        public int HeaderVersion;
        public float PixelWidthMm;
        public float PixelHeightMm;
        public float LayerHeightMm;
        public int BottomLayerCount;
        public int ImageWidth;
        public int ImageHeight;
        public int PreviewOffset;
        public int LayerTableOffset;
        public int LayerCount;
        public int LayerDataOffset;
        public int PrintTimeSeconds;
        public int MaterialUsage;
        public int LayerEncoding;
        public short ProfileId;
        public short SettingsId;
        public float ExposureSeconds;
        public float BottomExposureSeconds;
        public float LiftHeight;
        public float LiftSpeed;
        /// <summary>
        /// Above a threshold this value switches on per-layer payload decoding in the constructor,
        /// and it is passed to the decoder.
        /// </summary>
        public uint PayloadSize;
        public float RetractSpeed;
        public float RetractHeight;
        public int BottomLiftCount;
        public float BottomLiftSpeed;
        public float BottomLiftHeight;
        public float BottomRetractSpeed;
        public int PreviewWidth;
        public int PreviewHeight;
        public int PreviewDataSize;
        public int PreviewChecksum;
        public int ThumbnailFlags;

        /// <summary>
        /// These preview values are set only by the path constructor, so an instance from the
        /// parameterless constructor leaves the byte arrays null.
        /// </summary>
        private int largePreviewWidth;
        private int largePreviewHeight;
        private int largePreviewOffset;
        private int largePreviewSize;
        private byte[] largePreviewData;
        private int smallPreviewWidth;
        private int smallPreviewHeight;
        private int smallPreviewOffset;
        private int smallPreviewSize;
        private byte[] smallPreviewData;
        /// <summary>
        /// Holds the characters read from the offset stored in PreviewWidth, with the count stored
        /// in PreviewHeight; WriteHeader writes them back after the small preview.
        /// </summary>
        private char[] trailingText;

        public List<LayerData> Layers;
        public string BaseFolder;
        public string SourcePath;

        /// <summary>
        /// Sizes and defaults come from ConstantTable; for a loaded file the header reads replace
        /// these arrays and values with what the file holds.
        /// </summary>
        public byte[] PreviewLargeImage = new byte[ConstantTable.GetInt(169516)];
        public byte[] PreviewSmallImage = new byte[ConstantTable.GetInt(169520)];
        public float SpeedRatio = ConstantTable.GetFloat(169524);
        public float CureDepth = ConstantTable.GetFloat(169528);
        public float OffsetX = ConstantTable.GetFloat(169532);
        public float OffsetY = ConstantTable.GetFloat(169536);
        public float OffsetZ = ConstantTable.GetFloat(169540);
        public byte[] LayerImageSmall = new byte[ConstantTable.GetInt(169544)];
        public byte[] ThumbnailData = new byte[ConstantTable.GetInt(169548)];
        public int ThumbnailSize = ConstantTable.GetInt(169552);
        public byte[] PrintSettingsBlob = new byte[ConstantTable.GetInt(169556)];

        /// <summary>
        /// Builds an empty project with only an empty layer list, meant for writing through
        /// WriteHeader and WriteLayer.
        /// </summary>
        public ProjectFile()
        {
            this.Layers = new List<LayerData>();
        }
        /// <summary>
        /// Loads the whole file and writes decoded preview and layer bitmaps to disk as a side
        /// effect, so the file's folder must be writable.
        /// </summary>
        public ProjectFile(string path)
        {
            // These assignments run after the field initializers and replace their values, using
            // different table keys.
            PreviewLargeImage = new byte[ConstantTable.GetInt(169560)];
            PreviewSmallImage = new byte[ConstantTable.GetInt(169564)];

            SpeedRatio = ConstantTable.GetFloat(169568);
            CureDepth = ConstantTable.GetFloat(169572);
            OffsetX = ConstantTable.GetFloat(169576);
            OffsetY = ConstantTable.GetFloat(169580);
            OffsetZ = ConstantTable.GetFloat(169584);
            LayerImageSmall = new byte[ConstantTable.GetInt(169588)];
            ThumbnailData = new byte[ConstantTable.GetInt(169592)];

            ThumbnailSize = ConstantTable.GetInt(169596);
            PrintSettingsBlob = new byte[ConstantTable.GetInt(169600)];


            SourcePath = path;
            BaseFolder = Path.GetDirectoryName(path);
            Layers = new List<LayerData>();
            // The open mode comes from ConstantTable; the finally block below closes this stream
            // whether reading succeeds or throws.
            FileStream input = new FileStream(path, (FileMode)ConstantTable.GetInt(169604));

            try
            {

                BinaryReader br = new BinaryReader(input);
                this.FileVersion = br.ReadUInt32();
                this.HeaderVersion = br.ReadInt32();
                this.PixelWidthMm = br.ReadSingle();
                this.PixelHeightMm = br.ReadSingle();
                this.LayerHeightMm = br.ReadSingle();
                this.BottomLayerCount = br.ReadInt32();
                this.ImageWidth = br.ReadInt32();
                this.ImageHeight = br.ReadInt32();
                this.PreviewOffset = br.ReadInt32();
                this.LayerTableOffset = br.ReadInt32();
                this.LayerCount = br.ReadInt32();
                this.LayerDataOffset = br.ReadInt32();
                this.PrintTimeSeconds = br.ReadInt32();
                this.MaterialUsage = br.ReadInt32();
                this.LayerEncoding = br.ReadInt32();
                this.ProfileId = br.ReadInt16();
                this.SettingsId = br.ReadInt16();
                // BinaryReader.ReadBytes returns a shorter array instead of throwing when the
                // stream ends early, so a truncated header yields short arrays here and garbage in
                // later fields.
                this.PreviewLargeImage = br.ReadBytes(ConstantTable.GetInt(169608));
                this.ExposureSeconds = br.ReadSingle();
                this.BottomExposureSeconds = br.ReadSingle();
                this.LiftHeight = br.ReadSingle();
                this.LiftSpeed = br.ReadSingle();
                this.PayloadSize = br.ReadUInt32();
                this.RetractSpeed = br.ReadSingle();
                this.RetractHeight = br.ReadSingle();
                this.BottomLiftCount = br.ReadInt32();
                this.PreviewSmallImage = br.ReadBytes(ConstantTable.GetInt(169612));
                this.SpeedRatio = br.ReadSingle();
                this.CureDepth = br.ReadSingle();
                this.OffsetX = br.ReadSingle();
                this.OffsetY = br.ReadSingle();
                this.OffsetZ = br.ReadSingle();
                this.BottomLiftSpeed = br.ReadSingle();
                this.BottomLiftHeight = br.ReadSingle();
                this.BottomRetractSpeed = br.ReadSingle();
                this.LayerImageSmall = br.ReadBytes(ConstantTable.GetInt(169616));
                this.PreviewWidth = br.ReadInt32();
                this.PreviewHeight = br.ReadInt32();
                this.ThumbnailData = br.ReadBytes(ConstantTable.GetInt(169620));
                this.ThumbnailSize = br.ReadInt32();
                this.PreviewDataSize = br.ReadInt32();
                this.PreviewChecksum = br.ReadInt32();
                this.ThumbnailFlags = br.ReadInt32();
                this.PrintSettingsBlob = br.ReadBytes(ConstantTable.GetInt(169624));

                // Jumps to the preview header located by PreviewOffset, reads its four ints, then
                // skips a fixed number of bytes before following largePreviewOffset to the pixel
                // data.
                br.BaseStream.Seek(this.PreviewOffset, (SeekOrigin)ConstantTable.GetInt(169628));
                this.largePreviewWidth = br.ReadInt32();
                this.largePreviewHeight = br.ReadInt32();
                this.largePreviewOffset = br.ReadInt32();
                this.largePreviewSize = br.ReadInt32();
                br.ReadBytes(ConstantTable.GetInt(169632));
                br.BaseStream.Seek(this.largePreviewOffset, (SeekOrigin)ConstantTable.GetInt(169636));
                // Checked before ReadBytes so that a negative or oversized length from the file
                // throws InvalidDataException instead of quietly returning fewer bytes.
                EnsureAvailable(br.BaseStream, this.largePreviewSize);
                this.largePreviewData = br.ReadBytes(this.largePreviewSize);

                // The second preview header is located through LayerDataOffset and has the same
                // shape as the first: four ints, a skipped block, then data at its own offset.
                br.BaseStream.Seek(this.LayerDataOffset, (SeekOrigin)ConstantTable.GetInt(169640));
                this.smallPreviewWidth = br.ReadInt32();
                this.smallPreviewHeight = br.ReadInt32();
                this.smallPreviewOffset = br.ReadInt32();
                this.smallPreviewSize = br.ReadInt32();
                br.ReadBytes(ConstantTable.GetInt(169644));
                br.BaseStream.Seek(this.smallPreviewOffset, (SeekOrigin)ConstantTable.GetInt(169648));
                EnsureAvailable(br.BaseStream, this.smallPreviewSize);
                this.smallPreviewData = br.ReadBytes(this.smallPreviewSize);

                // Uses PreviewWidth as an absolute offset and PreviewHeight as a character count
                // for the trailing text.
                br.BaseStream.Seek(this.PreviewWidth, (SeekOrigin)ConstantTable.GetInt(169652));
                EnsureAvailable(br.BaseStream, this.PreviewHeight);
                this.trailingText = br.ReadChars(this.PreviewHeight);

                byte[] largePixels = ImageCodec2.DecodePreview(largePreviewWidth, largePreviewHeight, largePreviewData);
                Bitmap largeBitmap = BitmapFactory.Create(largePixels, largePreviewWidth, largePreviewHeight, (PixelFormat)ConstantTable.GetInt(169656));
                // When path is absolute, BaseFolder is rooted, so Path.Combine discards the
                // earlier path argument and the image lands in the source file's folder.
                largeBitmap.Save(Path.Combine(path, BaseFolder, ResourceKeys.Get(152036)));

                byte[] smallPixels = ImageCodec2.DecodePreview(smallPreviewWidth, smallPreviewHeight, smallPreviewData);
                Bitmap smallBitmap = BitmapFactory.Create(smallPixels, smallPreviewWidth, smallPreviewHeight, (PixelFormat)ConstantTable.GetInt(169660));
                smallBitmap.Save(Path.Combine(path, BaseFolder, ResourceKeys.Get(3515)));

                // LayerData reads its entries straight from input, so it must start at the table
                // offset; each constructor call leaves the stream at the next entry.
                input.Position = LayerTableOffset;
                for (int i_slice = ConstantTable.GetInt(169664); i_slice < LayerCount; i_slice += ConstantTable.GetInt(169688))
                {
                    LayerData layer = new LayerData(input, LayerEncoding, ImageWidth, ImageHeight, i_slice);
                    Layers.Add(layer);

                    // Layer image data is replaced by its decoded form only when PayloadSize
                    // exceeds the threshold; the layer index is passed because decoding depends on
                    // it.
                    if (PayloadSize > (uint)ConstantTable.GetInt(169668))
                    {
                        layer.ImageData = PayloadDecoder.Decode(PayloadSize, (uint)i_slice, layer.ImageData);
                    }

                    byte[] array_slice = ImageCodec2.DecodeLayer(ImageWidth, ImageHeight, layer.ImageData);
                    Bitmap ms_slice1_slices = BitmapFactory.Create(array_slice, ImageWidth, ImageHeight, (PixelFormat)ConstantTable.GetInt(169672));

                    ColorPalette ccp = ms_slice1_slices.Palette;  //Prepare a palette of 256 grayscale colors.
                    // Color.FromArgb requires each component in 0 to 255, so these loop bounds
                    // must stay inside that range or it throws ArgumentException.
                    for (int i = ConstantTable.GetInt(169676); i < ConstantTable.GetInt(169684); i += ConstantTable.GetInt(169680))
                    {
                        ccp.Entries[i] = Color.FromArgb(i, i, i);
                    }

                    // Bitmap.Palette returns a copy, so the edited entries take effect only once
                    // the copy is assigned back.
                    ms_slice1_slices.Palette = ccp;    //Overwrite the existing palette with this new one

                    // The file name is a prefix, the layer index and a suffix; for example, layer
                    // 7 gets the prefix, then "7", then the suffix.
                    ms_slice1_slices.Save(Path.Combine(path, BaseFolder, ResourceKeys.Get(152061) + i_slice.ToString() + ResourceKeys.Get(1735)));
                    // Each layer bitmap is disposed inside the loop, so only one layer image is
                    // held at a time even for thousands of layers.
                    ms_slice1_slices.Dispose();
                }
            }

            finally
            {
                if (input != null)
                {
                    input.Close();
                }
            }
        }
        /// <summary>
        /// Throws unless count bytes remain from the current position; for example, with Length
        /// 1000 and Position 900, a count of 200 fails because 200 &gt; 1000 - 900. Comparing
        /// against Length minus position avoids overflow from adding a huge count.
        /// </summary>
        private static void EnsureAvailable(Stream stream, long count)
        {
            long position = stream.Position;
            if (count < 0 || position < 0 || position > stream.Length || count > stream.Length - position)
            {
                throw new InvalidDataException();
            }
        }

        /// <summary>
        /// Needs an instance loaded through the path constructor, because on an empty one the
        /// preview arrays and trailing text are null and BinaryWriter.Write throws
        /// ArgumentNullException.
        /// </summary>
        public void WriteHeader(System.IO.Stream stream, int image_count)
        {
            // The writer is not disposed, because disposing a BinaryWriter closes its stream, and
            // the caller keeps writing layers to it.
            System.IO.BinaryWriter sw = new BinaryWriter(stream);
            sw.Write(this.FileVersion);
            sw.Write(this.HeaderVersion);
            sw.Write(this.PixelWidthMm);
            sw.Write(this.PixelHeightMm);
            sw.Write(this.LayerHeightMm);
            sw.Write(this.BottomLayerCount);
            sw.Write(this.ImageWidth);
            sw.Write(this.ImageHeight);
            sw.Write(this.PreviewOffset);
            sw.Write(this.LayerTableOffset);
            sw.Write(this.LayerCount);
            sw.Write(this.LayerDataOffset);
            sw.Write(this.PrintTimeSeconds);
            sw.Write(this.MaterialUsage);
            sw.Write(this.LayerEncoding);
            sw.Write(this.ProfileId);
            sw.Write(this.SettingsId);
            sw.Write(this.PreviewLargeImage);
            sw.Write(this.ExposureSeconds);
            sw.Write(this.BottomExposureSeconds);
            sw.Write(this.LiftHeight);
            sw.Write(this.LiftSpeed);
            sw.Write(this.PayloadSize);
            sw.Write(this.RetractSpeed);
            sw.Write(this.RetractHeight);
            sw.Write(this.BottomLiftCount);
            sw.Write(this.PreviewSmallImage);
            sw.Write(this.SpeedRatio);
            sw.Write(this.CureDepth);
            sw.Write(this.OffsetX);
            sw.Write(this.OffsetY);
            sw.Write(this.OffsetZ);
            sw.Write(this.BottomLiftSpeed);
            sw.Write(this.BottomLiftHeight);
            sw.Write(this.BottomRetractSpeed);
            sw.Write(this.LayerImageSmall);
            sw.Write(this.PreviewWidth);
            sw.Write(this.PreviewHeight);
            sw.Write(this.ThumbnailData);
            sw.Write(this.ThumbnailSize);
            sw.Write(this.PreviewDataSize);
            sw.Write(this.PreviewChecksum);
            sw.Write(this.ThumbnailFlags);
            sw.Write(this.PrintSettingsBlob);

            sw.Write(largePreviewWidth);
            sw.Write(largePreviewHeight);
            sw.Write(largePreviewOffset);
            sw.Write(largePreviewSize);

            // One zero array is reused after each preview header, in the places where the
            // constructor skips bytes.
            byte[] padding = new byte[ConstantTable.GetInt(169484)];
            sw.Write(padding);
            sw.Write(largePreviewData);

            sw.Write(smallPreviewWidth);
            sw.Write(smallPreviewHeight);
            sw.Write(smallPreviewOffset);
            sw.Write(smallPreviewSize);
            sw.Write(padding);
            sw.Write(smallPreviewData);
            // Characters are written through the writer's encoding (UTF-8 by default), so the byte
            // count can differ from the character count when non-ASCII text is present.
            sw.Write(trailingText);

            // Reserves a zero-filled region whose length grows linearly with image_count, so
            // doubling the images doubles the bytes.
            byte[] aa = new byte[ConstantTable.GetInt(169488) * image_count];
            stream.Write(aa, ConstantTable.GetInt(169492), aa.Length);
        }



        /// <summary>
        /// Needs a seekable stream positioned where this layer's image data should go. It records
        /// that position, jumps to the table entry at LayerTableOffset plus slice_Z_count times the
        /// entry size, writes the entry, then returns and writes the data, leaving the stream just
        /// past it for the next layer.
        /// </summary>
        public void WriteLayer(System.IO.Stream stream, byte[] slice, valvivo.fsettings.PrintProfile print, int slice_Z_count, int width, int height)
        {
            LayerData slice_out = new LayerData(slice, print, slice_Z_count, width, height);

            long pos = stream.Position;

            // The data's start offset is stored in the entry through ResolutionX, so the table
            // points back at where the image bytes are written below.
            slice_out.ResolutionX = (int)stream.Position;

            stream.Position = this.LayerTableOffset + slice_Z_count * ConstantTable.GetInt(169496);

            BinaryWriter br = new BinaryWriter(stream);
            br.Write(slice_out.ZPosition);
            br.Write(slice_out.ExposureTime);
            br.Write(slice_out.WaitTime);
            br.Write(slice_out.ResolutionX);
            br.Write(slice_out.ImageData.Length);
            // The entry ends with four constant ints from ConstantTable; together with the five
            // fields above they fill one fixed-size table entry.
            br.Write(ConstantTable.GetInt(169500));
            br.Write(ConstantTable.GetInt(169504));
            br.Write(ConstantTable.GetInt(169508));
            br.Write(ConstantTable.GetInt(169512));

            stream.Position = pos;

            br.Write(slice_out.ImageData);

            slice_out.ImageData = FernProvider.Payload;
        }
    }
}
