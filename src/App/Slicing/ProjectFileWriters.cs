/*
 * Fills a new ProjectFile or ProjectFile2 from a machine and a print profile. The raster and pixel
 * size come from the machine, and the layer, exposure and lift values come from the profile; then
 * ImageCodec2 encodes both previews and a chain of byte offsets is set. Each offset is the one
 * before it plus a block's length, so the previews must be encoded before the offset steps. Any
 * change to a block's size moves every later offset.
 */
using System.Drawing;
using valvivo.fsettings;

namespace App
{
    public sealed partial class ProjectFile
    {
        /// <summary>
        /// A new file for the machine and profile: the header, both previews from the picture and the
        /// machine name, laid out in the order WriteHeader writes them, then a table of layerCount entries.
        /// </summary>
        public ProjectFile(Machine machine, PrintProfile profile, Bitmap preview, int layerCount, Bitmap mask) : this()
        {
            FileVersion = 1;
            HeaderVersion = 1;
            // Pixel size is SizeX over PixelsX (and SizeY over PixelsY), or 0 when the count is
            // not positive; 120 over 1440 gives about 0.083 mm.
            var pixel = machine.GetPixelSize();
            PixelWidthMm = pixel.X;
            PixelHeightMm = pixel.Y;
            LayerHeightMm = profile.ZResolution;
            BottomLayerCount = profile.BottomSlicesAmount;
            ImageWidth = machine.PixelsX;
            ImageHeight = machine.PixelsY;
            LayerCount = layerCount;
            // The profile's exposures are in milliseconds and the file holds seconds, so 8000
            // becomes 8.
            ExposureSeconds = profile.ExposureTime / 1000f;
            BottomExposureSeconds = profile.ExposureTimeBottom / 1000f;
            LiftHeight = profile.ZLiftDistance;
            LiftSpeed = profile.ZLiftSpeed;
            RetractSpeed = profile.ZRetractSpeed;
            // The retract height reuses the lift distance, and the bottom lift count reuses the
            // bottom layer count.
            RetractHeight = profile.ZLiftDistance;
            BottomLiftCount = profile.BottomSlicesAmount;
            BottomLiftSpeed = profile.ZLiftSpeedBottom;
            BottomLiftHeight = profile.BottomLiftDistance;
            BottomRetractSpeed = profile.ZRetractSpeed;
            PrintTimeSeconds = profile.PrintTimeSeconds(layerCount);

            // The large preview keeps the picture's size as raw 32-bit rows of four bytes a pixel,
            // so a 400 by 300 picture gives 480000 bytes; with no picture it is one pixel.
            largePreviewData = ImageCodec2.EncodePreview(preview, out largePreviewWidth, out largePreviewHeight);
            largePreviewSize = largePreviewData.Length;
            // The small preview is a quarter of each side, at least 1: a width of 400 gives 100,
            // and a width of 3 gives 1.
            smallPreviewWidth = preview == null ? 1 : System.Math.Max(1, preview.Width / 4);
            smallPreviewHeight = preview == null ? 1 : System.Math.Max(1, preview.Height / 4);
            smallPreviewData = ImageCodec2.EncodePreview(preview, smallPreviewWidth, smallPreviewHeight);
            smallPreviewSize = smallPreviewData.Length;
            // A null machine name becomes an empty array, so its byte count below is 0.
            trailingText = (machine.Name ?? "").ToCharArray();

            int padding = ConstantTable.GetInt(169484);
            // The 152 bytes plus the lengths of the five arrays set where the preview block
            // starts.
            int header = 152 + PreviewLargeImage.Length + PreviewSmallImage.Length + LayerImageSmall.Length + ThumbnailData.Length + PrintSettingsBlob.Length;
            PreviewOffset = header;
            // Each preview's data starts 16 plus padding bytes past its offset. With header H,
            // padding p and a 480000-byte large preview, LayerDataOffset is H+16+p+480000, and the
            // small preview data starts 16+p after that.
            largePreviewOffset = PreviewOffset + 16 + padding;
            LayerDataOffset = largePreviewOffset + largePreviewSize;
            smallPreviewOffset = LayerDataOffset + 16 + padding;
            // PreviewWidth receives the offset just past the small preview data, and PreviewHeight
            // receives the UTF-8 byte count of the machine name, which exceeds its character count
            // for non-ASCII names; the layer table follows both.
            PreviewWidth = smallPreviewOffset + smallPreviewSize;
            PreviewHeight = System.Text.Encoding.UTF8.GetByteCount(trailingText);
            LayerTableOffset = PreviewWidth + PreviewHeight;
        }
    }

    public sealed partial class ProjectFile2
    {
        /// <summary>
        /// A new antialiased file for the machine and profile: the header, both previews, the margins and
        /// settings blocks and the machine name, laid out in the order WriteProjectFile writes them.
        /// </summary>
        public ProjectFile2(Machine machine, PrintProfile profile, Bitmap preview, int layerCount, Bitmap mask) : this()
        {
            Version = 1;
            var pixel = machine.GetPixelSize();
            PixelWidthMm = pixel.X;
            PixelHeightMm = pixel.Y;
            LayerHeightMm = profile.ZResolution;
            ResolutionX = machine.PixelsX;
            ResolutionY = machine.PixelsY;
            ExposureTime = profile.ExposureTime / 1000f;
            BottomExposureTime = profile.ExposureTimeBottom / 1000f;
            LiftHeight = profile.ZLiftDistance;
            LiftSpeed = profile.ZLiftSpeed;
            BottomLayerCount = profile.BottomSlicesAmount;
            LayerCount = layerCount;
            // The layer images are read back with the preview size fields, so those hold the resolution.
            PreviewWidth = machine.PixelsX;
            PreviewHeight = machine.PixelsY;
            // The profile's antialiasing value is used as a shift count, so a value of 2 gives a
            // level of 4.
            AntiAliasLevel = 1 << (int)profile.AntiAliasing;
            RetractHeight = profile.ZLiftDistance;
            RetractSpeed = profile.ZRetractSpeed;
            BottomLiftDistance = profile.BottomLiftDistance;
            BottomLiftSpeed = profile.ZLiftSpeedBottom;
            BottomRetractSpeed = profile.ZRetractSpeed;
            PrintTimeSeconds = profile.PrintTimeSeconds(layerCount);
            MachineName = (machine.Name ?? "").ToCharArray();

            // Both previews are encoded as in ProjectFile, and their lengths feed the offsets
            // below.
            PrimaryPreviewData = ImageCodec2.EncodePreview(preview, out PrimaryPreviewWidth, out PrimaryPreviewHeight);
            PrimaryPreviewDataLength = PrimaryPreviewData.Length;
            SecondaryPreviewWidth = preview == null ? 1 : System.Math.Max(1, preview.Width / 4);
            SecondaryPreviewHeight = preview == null ? 1 : System.Math.Max(1, preview.Height / 4);
            SecondaryPreviewData = ImageCodec2.EncodePreview(preview, SecondaryPreviewWidth, SecondaryPreviewHeight);
            SecondaryPreviewDataLength = SecondaryPreviewData.Length;

            int padding = ConstantTable.GetInt32(169916);
            // Here the previews start at a fixed 112 rather than after a summed header.
            PreviewOffset = 112;
            PrimaryPreviewDataOffset = PreviewOffset + 16 + padding;
            LayerDataOffset = PrimaryPreviewDataOffset + PrimaryPreviewDataLength;
            SecondaryPreviewDataOffset = LayerDataOffset + 16 + padding;
            // Margins and retract values, then seven words, then the settings block from ThumbnailOffset on.
            ChecksumOffset = SecondaryPreviewDataOffset + SecondaryPreviewDataLength;
            SettingsOffset = ChecksumOffset + 88 - ConstantTable.GetInt32(170004);
            SettingsSize = 48;
            // The machine name sits 136 bytes past ChecksumOffset, and the layer table comes right
            // after its UTF-8 bytes.
            ThumbnailOffset = ChecksumOffset + 136;
            ThumbnailLength = System.Text.Encoding.UTF8.GetByteCount(MachineName);
            LayerTableOffset = ThumbnailOffset + ThumbnailLength;
        }
    }
}
