/*
 * Loads a binary print-project file into public fields, writes the same structure back, and writes
 * per-layer entries into a reserved table. The path constructor reads a fixed header first. It
 * then seeks to optional blocks: an extended settings block gated by AntiAliasLevel, and a
 * settings block gated by SettingsSize that holds the name characters. Next it reads two preview
 * images, decodes them and saves them as image files, and finally reads LayerCount Layer records
 * from LayerTableOffset. For writing, WriteProjectFile emits the header, previews and extended
 * fields, then reserves SliceCount table entries. Each WriteLayerEntry call fills one reserved
 * entry and appends that layer's data at the stream's current position.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;

using valvivo.fsettings;


namespace App {

    public sealed partial class ProjectFile2
    {
        /// <summary>
        /// Fields from here through SettingsSize form the fixed header; the constructor reads them
        /// and WriteProjectFile writes them in this exact order and width, so reordering or
        /// retyping one shifts every later field in the file.
        /// </summary>
        public int Version;
        public int HeaderFlags;
        public float PixelWidthMm;
        public float PixelHeightMm;
        public float LayerHeightMm;
        public int ResolutionX;
        public int ResolutionY;
        public int PreviewFlags;
        public float ExposureTime;
        public float BottomExposureTime;
        public float LiftHeight;
        public float LiftSpeed;
        public int BottomLayerCount;
        public int PreviewWidth;
        public int PreviewHeight;
        public int PreviewOffset;
        public int LayerTableOffset;
        public int LayerCount;
        public int LayerDataOffset;
        public int TransitionSpeed;
        public int ExtraFlags;
        public int ChecksumOffset;
        public int AntiAliasLevel;
        public int DecodeMode;
        /// <summary>
        /// These two are read with ReadInt16 and written as short, so each occupies two bytes;
        /// widening either to int would misalign every field after it.
        /// </summary>
        public short PreviewEncoding;
        public short LayerEncoding;
        public int ReservedHeader;
        public int SettingsOffset;
        public int SettingsSize;
        /// <summary>
        /// RetractHeight through LayerTimeOffset are only filled from the file when the extended
        /// block is present; otherwise they keep the C# default of 0.
        /// </summary>
        public float RetractHeight;
        public float RetractSpeed;
        public float BottomLiftDistance;
        public float BottomLiftSpeed;
        public float BottomRetractSpeed;
        public int BottomExposureFlags;
        public int MaterialCode;
        public int MachineCode;
        public int ProjectorCode;
        public int LayerTimeOffset;
        /// <summary>
        /// The constructor never assigns ColorMode through Reserved5, MetaLength, ChecksumValue,
        /// CreatedTicks, ModifiedTicks or ExtraOffset; they hold whatever a caller sets before
        /// WriteProjectFile writes them.
        /// </summary>
        public int ColorMode;
        public int PrintTimeSeconds;
        public int MaterialVolume;
        public int Reserved2;
        public int Reserved3;
        public int Reserved4;
        public int Reserved5;
        public int ThumbnailOffset;
        public int ThumbnailLength;
        public int ThumbnailWidth;
        public int ThumbnailHeight;
        public int ThumbnailFormat;
        public int MetaFlags;
        public int MetaOffset;
        public int MetaLength;
        public int ChecksumValue;
        public int CreatedTicks;
        public int ModifiedTicks;
        public int ExtraOffset;
        /// <summary>
        /// Each preview is stored as a header of four ints (width, height, data offset, data
        /// length) followed by raw encoded bytes at its own absolute offset.
        /// </summary>
        private int PrimaryPreviewWidth;
        private int PrimaryPreviewHeight;
        private int PrimaryPreviewDataOffset;
        private int PrimaryPreviewDataLength;
        private byte[] PrimaryPreviewData;
        private int SecondaryPreviewWidth;
        private int SecondaryPreviewHeight;
        private int SecondaryPreviewDataOffset;
        private int SecondaryPreviewDataLength;
        private byte[] SecondaryPreviewData;
        /// <summary>
        /// Read with BinaryReader.ReadChars from the settings block; WriteProjectFile substitutes
        /// an empty array when it is null.
        /// </summary>
        private char[] MachineName;
        public List<Layer> Layers;
        public string ProjectName;
        public string FilePath;
        /// <summary>
        /// These initializers apply to both constructors, but the path constructor immediately
        /// overwrites them with different table entries and may replace them again from the
        /// extended block.
        /// </summary>
        public float PrintMarginLeft = ConstantTable.GetSingle(169952);
        public float PrintMarginRight = ConstantTable.GetSingle(169956);
        public float PrintMarginTop = ConstantTable.GetSingle(169960);
        public float PrintMarginBottom = ConstantTable.GetSingle(169964);
        public float PrintMarginDepth = ConstantTable.GetSingle(169968);

        /// <summary>
        /// Only creates the empty Layers list, leaving every header field at its default, so the
        /// caller must populate fields before writing.
        /// </summary>
        public ProjectFile2()
        {
            this.Layers = new List<Layer>();
        }
            
        /// <summary>
        /// Parses the whole file in one pass and, as a side effect, writes the two decoded previews
        /// to disk; any read or range failure throws out of the constructor after the stream is
        /// disposed.
        /// </summary>
        public ProjectFile2(string filePath)
        {
            PrintMarginLeft = ConstantTable.GetSingle(169972);
            PrintMarginRight = ConstantTable.GetSingle(169976);
            PrintMarginTop = ConstantTable.GetSingle(169980);
            PrintMarginBottom = ConstantTable.GetSingle(169984);
            PrintMarginDepth = ConstantTable.GetSingle(169988);
            this.FilePath = filePath;
            this.ProjectName = InstanceHolder023.GetName(filePath);
            Layers = new List<Layer>();
            FileStream fileStream = new FileStream(filePath, (FileMode)ConstantTable.GetInt32(169992), FileAccess.Read);
            try
            {
                BinaryReader br = new BinaryReader(fileStream);
                this.Version = br.ReadInt32();
                this.HeaderFlags = br.ReadInt32();
                this.PixelWidthMm = br.ReadSingle();
                this.PixelHeightMm = br.ReadSingle();
                this.LayerHeightMm = br.ReadSingle();
                this.ResolutionX = br.ReadInt32();
                this.ResolutionY = br.ReadInt32();
                this.PreviewFlags = br.ReadInt32();
                this.ExposureTime = br.ReadSingle();
                this.BottomExposureTime = br.ReadSingle();
                this.LiftHeight = br.ReadSingle();
                this.LiftSpeed = br.ReadSingle();
                this.BottomLayerCount = br.ReadInt32();
                this.PreviewWidth = br.ReadInt32();
                this.PreviewHeight = br.ReadInt32();
                this.PreviewOffset = br.ReadInt32();
                this.LayerTableOffset = br.ReadInt32();
                this.LayerCount = br.ReadInt32();
                this.LayerDataOffset = br.ReadInt32();
                this.TransitionSpeed = br.ReadInt32();
                this.ExtraFlags = br.ReadInt32();
                this.ChecksumOffset = br.ReadInt32();
                this.AntiAliasLevel = br.ReadInt32();
                this.DecodeMode = br.ReadInt32();
                this.PreviewEncoding = br.ReadInt16();
                this.LayerEncoding = br.ReadInt16();
                this.ReservedHeader = br.ReadInt32();
                this.SettingsOffset = br.ReadInt32();
                this.SettingsSize = br.ReadInt32();
                // The extended block is read only when AntiAliasLevel exceeds a threshold, and it
                // is located by seeking to ChecksumOffset as an absolute position.
                if (this.AntiAliasLevel > ConstantTable.GetInt32(169996))
                {
                    fileStream.Position = this.ChecksumOffset;
                    this.PrintMarginLeft = br.ReadSingle();
                    this.PrintMarginRight = br.ReadSingle();
                    this.PrintMarginTop = br.ReadSingle();
                    this.PrintMarginBottom = br.ReadSingle();
                    this.PrintMarginDepth = br.ReadSingle();
                    this.RetractHeight = br.ReadSingle();
                    this.RetractSpeed = br.ReadSingle();
                    this.BottomLiftDistance = br.ReadSingle();
                    this.BottomLiftSpeed = br.ReadSingle();
                    this.BottomRetractSpeed = br.ReadSingle();
                    this.BottomExposureFlags = br.ReadInt32();
                    this.MaterialCode = br.ReadInt32();
                    this.MachineCode = br.ReadInt32();
                    this.ProjectorCode = br.ReadInt32();
                    this.LayerTimeOffset = br.ReadInt32();
                }
                // The settings block is read only when SettingsSize exceeds a threshold; its start
                // is SettingsOffset.
                if (this.SettingsSize > ConstantTable.GetInt32(170000))
                {
                    fileStream.Position = this.SettingsOffset;
                    // Skips a fixed-size run of bytes before the thumbnail fields; the count must
                    // match the file layout or every field below is misread.
                    br.ReadBytes(ConstantTable.GetInt32(170004));
                    this.ThumbnailOffset = br.ReadInt32();
                    this.ThumbnailLength = br.ReadInt32();
                    this.ThumbnailWidth = br.ReadInt32();
                    this.ThumbnailHeight = br.ReadInt32();
                    this.ThumbnailFormat = br.ReadInt32();
                    this.MetaFlags = br.ReadInt32();
                    this.MetaOffset = br.ReadInt32();
                    br.ReadBytes(ConstantTable.GetInt32(170008));
                    if (this.ThumbnailLength > ConstantTable.GetInt32(170012))
                    {
                        // Validating before the seek turns a corrupt offset or length into
                        // InvalidDataException instead of a seek past the end or a short read.
                        CheckRange(fileStream, this.ThumbnailOffset, this.ThumbnailLength);
                        br.BaseStream.Seek(this.ThumbnailOffset, (SeekOrigin)ConstantTable.GetInt32(170016));
                        // ReadChars counts characters, not bytes, decoding with the reader's
                        // default UTF-8, so a multi-byte character consumes more than one byte of
                        // the range just checked.
                        this.MachineName = br.ReadChars(this.ThumbnailLength);
                    }
                }
                // The primary preview header is found through PreviewOffset regardless of where
                // the previous reads ended.
                br.BaseStream.Seek(this.PreviewOffset, (SeekOrigin)ConstantTable.GetInt32(170020));
                this.PrimaryPreviewWidth = br.ReadInt32();
                this.PrimaryPreviewHeight = br.ReadInt32();
                this.PrimaryPreviewDataOffset = br.ReadInt32();
                this.PrimaryPreviewDataLength = br.ReadInt32();
                // Skips the reserved gap after the four header ints; WriteProjectFile fills this
                // gap with its padding buffer.
                br.ReadBytes(ConstantTable.GetInt32(170024));
                CheckRange(fileStream, this.PrimaryPreviewDataOffset, this.PrimaryPreviewDataLength);
                br.BaseStream.Seek(this.PrimaryPreviewDataOffset, (SeekOrigin)ConstantTable.GetInt32(170028));
                this.PrimaryPreviewData = br.ReadBytes(this.PrimaryPreviewDataLength);
                // The secondary preview header is located through LayerDataOffset, not through
                // anything stored in the primary preview.
                br.BaseStream.Seek(this.LayerDataOffset, (SeekOrigin)ConstantTable.GetInt32(170032));
                this.SecondaryPreviewWidth = br.ReadInt32();
                this.SecondaryPreviewHeight = br.ReadInt32();
                this.SecondaryPreviewDataOffset = br.ReadInt32();
                this.SecondaryPreviewDataLength = br.ReadInt32();
                br.ReadBytes(ConstantTable.GetInt32(170036));
                CheckRange(fileStream, this.SecondaryPreviewDataOffset, this.SecondaryPreviewDataLength);
                br.BaseStream.Seek(this.SecondaryPreviewDataOffset, (SeekOrigin)ConstantTable.GetInt32(170040));
                this.SecondaryPreviewData = br.ReadBytes(this.SecondaryPreviewDataLength);
                // ImageCodec2.Decode turns the encoded bytes into raw pixels for BitmapFactory; a
                // failure here or in Save aborts loading before any layers are read.
                byte[] primaryRaw = ImageCodec2.Decode(this.PrimaryPreviewWidth, this.PrimaryPreviewHeight, this.PrimaryPreviewData);
                Bitmap primaryBitmap = BitmapFactory.FromRaw(primaryRaw, this.PrimaryPreviewWidth, this.PrimaryPreviewHeight, (PixelFormat)ConstantTable.GetInt32(170044));
                // The output path is built from the source path, the project name and a resource
                // string, so the second save differs only by its resource suffix.
                primaryBitmap.Save(InstanceHolderEightySix.BuildPath(filePath, this.ProjectName, ResourceKeys.GetString(152036)));
                byte[] secondaryRaw = ImageCodec2.Decode(this.SecondaryPreviewWidth, this.SecondaryPreviewHeight, this.SecondaryPreviewData);
                Bitmap secondaryBitmap = BitmapFactory.FromRaw(secondaryRaw, this.SecondaryPreviewWidth, this.SecondaryPreviewHeight, (PixelFormat)ConstantTable.GetInt32(170048));
                secondaryBitmap.Save(InstanceHolderEightySix.BuildPath(filePath, this.ProjectName, ResourceKeys.GetString(3515)));
                // No position is set inside the loop, so each Layer reads from wherever the
                // previous one left the shared stream.
                fileStream.Position = this.LayerTableOffset;
                // Start value and step come from the table; when LayerCount is not above the
                // start, no layers are added.
                for (int i = ConstantTable.GetInt32(170052); i < this.LayerCount; i += ConstantTable.GetInt32(170056))
                {
                    Layer layer = new Layer(fileStream, this.DecodeMode, this.PreviewWidth, this.PreviewHeight, i);
                    this.Layers.Add(layer);
                }
            }
            finally
            {
                // Disposing in finally closes the file even when CheckRange throws; the
                // BinaryReader is not disposed separately.
                if (fileStream != null)
                {
                    fileStream.Dispose();
                }
            }
        }

        /// <summary>
        /// Throws InvalidDataException unless offset..offset+length lies inside the stream.
        /// Example: with length 1000, offset 900 and length 200, 200 &gt; 1000 - 900 fails. Offset
        /// 1000 with length 0 passes. Comparing against Length - offset avoids overflowing offset +
        /// length.
        /// </summary>
        private static void CheckRange(Stream stream, long offset, int length)
        {
            if (offset < 0 || length < 0 || offset > stream.Length || length > stream.Length - offset)
            {
                throw new InvalidDataException();
            }
        }

        /// <summary>
        /// Writes sequentially from the stream's current position without seeking, then appends a
        /// reserved layer table sized for SliceCount entries that WriteLayerEntry later fills.
        /// </summary>
        public void WriteProjectFile(Stream fileStream, int SliceCount)
        {
            BinaryWriter bw = new BinaryWriter(fileStream);
            bw.Write(this.Version);
            bw.Write(this.HeaderFlags);
            bw.Write(this.PixelWidthMm);
            bw.Write(this.PixelHeightMm);
            bw.Write(this.LayerHeightMm);
            bw.Write(this.ResolutionX);
            bw.Write(this.ResolutionY);
            bw.Write(this.PreviewFlags);
            bw.Write(this.ExposureTime);
            bw.Write(this.BottomExposureTime);
            bw.Write(this.LiftHeight);
            bw.Write(this.LiftSpeed);
            bw.Write(this.BottomLayerCount);
            bw.Write(this.PreviewWidth);
            bw.Write(this.PreviewHeight);
            bw.Write(this.PreviewOffset);
            bw.Write(this.LayerTableOffset);
            bw.Write(this.LayerCount);
            bw.Write(this.LayerDataOffset);
            bw.Write(this.TransitionSpeed);
            bw.Write(this.ExtraFlags);
            bw.Write(this.ChecksumOffset);
            bw.Write(this.AntiAliasLevel);
            bw.Write(this.DecodeMode);
            bw.Write(this.PreviewEncoding);
            bw.Write(this.LayerEncoding);
            bw.Write(this.ReservedHeader);
            bw.Write(this.SettingsOffset);
            bw.Write(this.SettingsSize);
            // The reader locates this block through PreviewOffset and its data through
            // PrimaryPreviewDataOffset, so these fields must equal the positions actually reached
            // here for the output to load back.
            bw.Write(this.PrimaryPreviewWidth);
            bw.Write(this.PrimaryPreviewHeight);
            bw.Write(this.PrimaryPreviewDataOffset);
            bw.Write(this.PrimaryPreviewDataLength);
            // One buffer is reused for both preview gaps; its length must equal the gap the reader
            // skips after each preview header.
            byte[] padding = Base64Decoder.Allocate(ConstantTable.GetInt32(169916));
            bw.Write(padding);
            bw.Write(this.PrimaryPreviewData);
            bw.Write(this.SecondaryPreviewWidth);
            bw.Write(this.SecondaryPreviewHeight);
            bw.Write(this.SecondaryPreviewDataOffset);
            bw.Write(this.SecondaryPreviewDataLength);
            bw.Write(padding);
            bw.Write(this.SecondaryPreviewData);
            // The reader finds the margins and the fields after them by seeking to ChecksumOffset,
            // so that field must point here.
            bw.Write(this.PrintMarginLeft);
            bw.Write(this.PrintMarginRight);
            bw.Write(this.PrintMarginTop);
            bw.Write(this.PrintMarginBottom);
            bw.Write(this.PrintMarginDepth);
            bw.Write(this.RetractHeight);
            bw.Write(this.RetractSpeed);
            bw.Write(this.BottomLiftDistance);
            bw.Write(this.BottomLiftSpeed);
            bw.Write(this.BottomRetractSpeed);
            bw.Write(this.BottomExposureFlags);
            bw.Write(this.MaterialCode);
            bw.Write(this.MachineCode);
            bw.Write(this.ProjectorCode);
            bw.Write(this.LayerTimeOffset);
            bw.Write(this.ColorMode);
            bw.Write(this.PrintTimeSeconds);
            bw.Write(this.MaterialVolume);
            bw.Write(this.Reserved2);
            bw.Write(this.Reserved3);
            bw.Write(this.Reserved4);
            bw.Write(this.Reserved5);
            bw.Write(this.ThumbnailOffset);
            bw.Write(this.ThumbnailLength);
            bw.Write(this.ThumbnailWidth);
            bw.Write(this.ThumbnailHeight);
            bw.Write(this.ThumbnailFormat);
            bw.Write(this.MetaFlags);
            bw.Write(this.MetaOffset);
            bw.Write(this.MetaLength);
            bw.Write(this.ChecksumValue);
            bw.Write(this.CreatedTicks);
            bw.Write(this.ModifiedTicks);
            bw.Write(this.ExtraOffset);
            // A null MachineName writes nothing; characters are encoded with the writer's default
            // UTF-8.
            bw.Write(this.MachineName ?? new char[0]);
            // Reserves per-entry size times SliceCount bytes for the layer table, written straight
            // to the stream; WriteLayerEntry overwrites the slots at LayerTableOffset, so that
            // field must point to this buffer's start.
            byte[] layerTable = Base64Decoder.Allocate(ConstantTable.GetInt32(169920) * SliceCount);
            fileStream.Write(layerTable, ConstantTable.GetInt32(169924), layerTable.Length);
        }

        /// <summary>
        /// Builds a Layer from the data and profile, writes its table entry into slot SliceCount,
        /// then appends the layer bytes where the stream stood on entry. Calls must come after
        /// WriteProjectFile so the data lands past the reserved table.
        /// </summary>
        public void WriteLayerEntry(Stream fileStream, byte[] ExtraData, PrintProfile printProfile, int SliceCount)
        {
            Layer layer = new Layer(ExtraData, printProfile, SliceCount, this.DecodeMode, (byte)ConstantTable.GetInt32(169928));
            // Captures the append position before any seek; it becomes both the recorded data
            // address and the place the data is written.
            long dataStart = StaticHolder1282.GetOffset(fileStream);
            // Stored as a 32-bit int, so layer data must start below int.MaxValue bytes.
            layer.DataAddress = (int)StaticHolder1282.GetOffset(fileStream);
            // Slot address is LayerTableOffset plus index times entry size. For example, with an
            // entry size of E, slice 3 goes to LayerTableOffset + 3E.
            fileStream.Position = this.LayerTableOffset + SliceCount * ConstantTable.GetInt32(169932);
            BinaryWriter bw = new BinaryWriter(fileStream);
            bw.Write(layer.PositionZ);
            bw.Write(layer.ExposureTime);
            bw.Write(layer.LightOffDelay);
            bw.Write(layer.DataAddress);
            bw.Write(layer.Data.Length);
            // The four trailing table values come from the constant table and do not depend on the
            // layer.
            bw.Write(ConstantTable.GetInt32(169936));
            bw.Write(ConstantTable.GetInt32(169940));
            bw.Write(ConstantTable.GetInt32(169944));
            bw.Write(ConstantTable.GetInt32(169948));
            // Restoring the position makes the data land at the address just recorded and leaves
            // the stream at the end of the data, ready for the next layer.
            fileStream.Position = dataStart;
            bw.Write(layer.Data);
            layer.Data = FernProvider.Payload;
        }
    }
}
