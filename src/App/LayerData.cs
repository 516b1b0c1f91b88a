/*
 * Builds one layer record in one of two ways: by parsing a fixed header from a stream and pulling
 * that layer's image bytes from elsewhere in the same stream, or by deriving position and timing
 * from a print profile and decoding image bytes from an array.
 */
using valvivo.fsettings;
using System;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;

namespace App
{
    public sealed class LayerData
    {
        public float ZPosition;
        public float ExposureTime;
        public float WaitTime;
        public int ResolutionX;
        public int ResolutionY;
        public byte[] Thumbnail;
        public byte[] ImageData;
        public int LayerIndex;

        /// <summary>
        /// The stream must sit at a layer header; fields are read in the order declared.
        /// </summary>
        public LayerData(Stream input, int length, int width, int height, int layers)
        {
            this.LayerIndex = layers;
            BinaryReader bw = new BinaryReader(input);
            this.ZPosition = bw.ReadSingle();
            this.ExposureTime = bw.ReadSingle();
            this.WaitTime = bw.ReadSingle();
            this.ResolutionX = bw.ReadInt32();
            this.ResolutionY = bw.ReadInt32();
            this.Thumbnail = bw.ReadBytes(ConstantTable.GetInt32(169896));
            Int64 extraPosition = bw.BaseStream.Position;
            // ResolutionX and ResolutionY serve as an absolute image offset and byte count, e.g.
            // offset 1000 and count 500 need a stream of at least 1500 bytes.
            if (ResolutionX < 0 || ResolutionY < 0 || (Int64)ResolutionX + ResolutionY > bw.BaseStream.Length)
            {
                throw new InvalidDataException("Layer image offset or length is outside the file.");
            }
            bw.BaseStream.Seek(ResolutionX, SeekOrigin.Begin);
            this.ImageData = bw.ReadBytes(ResolutionY);
            // Returning to the saved position leaves the stream at the following header, so layers
            // can be read one after another.
            bw.BaseStream.Seek(extraPosition, SeekOrigin.Begin);
        }

        public LayerData(byte[] bytes, PrintProfile profile, int width, int height, int layers)
        {
            this.ZPosition = width * (float)profile.get_width() / ConstantTable.GetSingle(169900);
            // Exposure comes from the profile height when width is below the profile width,
            // otherwise from its depth.
            if (width < profile.get_width())
            {
                this.ExposureTime = profile.get_height() / ConstantTable.GetInt32(169904);
            }
            else
            {
                this.ExposureTime = profile.get_depth() / ConstantTable.GetInt32(169908);
            }
            this.WaitTime = ConstantTable.GetSingle(169912);
            // Thumbnail, both resolutions and LayerIndex keep their default values on this path.
            this.ImageData = ImageCodec2.DecodeLayers(bytes, height, layers, width);
        }
    }
}
