using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using valvivo.flanguage;

namespace valvivo.fsettings
{
    /// <summary>Machine's pictures and labels for the machine editor.</summary>
    public partial class Machine
    {
        /// <summary>
        /// Draws the build plate of sizeX by sizeY mm into a picture of the given width, as high as the
        /// plate's proportions ask: the usable
        /// area, the dead zone around it when deadZone is set, the origin, and a line every 10 mm
        /// when showGrid is set. flipX and flipY mirror the drawing as the slices are mirrored;
        /// diamond draws the pixel grid turned by 45 degrees. The label names the resolution.
        /// </summary>
        public static Bitmap RenderPreview(int width, bool flipX, bool flipY, float sizeX, float sizeY, int pixelsY, int pixelsX,
            bool deadZone, float deadzoneXmin, float deadzoneXmax, float deadzoneYmin, float deadzoneYmax, float originX, float originY,
            int machineType, bool showGrid, bool diamond, int margin)
        {
            int height = sizeX > 0 && sizeY > 0 ? (int)Math.Round((width - 2f * margin) * sizeY / sizeX + 2 * margin) : width;
            Bitmap bitmap = new Bitmap(Math.Max(1, width), Math.Max(1, height));
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                if (sizeX <= 0 || sizeY <= 0)
                    return bitmap;
                float scale = Math.Min((bitmap.Width - 2f * margin - 1) / sizeX, (bitmap.Height - 2f * margin - 1) / sizeY);
                if (scale <= 0)
                    return bitmap;
                g.TranslateTransform(margin, margin);
                g.ScaleTransform(flipX ? -scale : scale, flipY ? scale : -scale);
                g.TranslateTransform(flipX ? -sizeX : 0, flipY ? 0 : -sizeY);
                using (Pen pen = new Pen(Color.Black, 0))
                using (Brush zone = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Gray, Color.White))
                {
                    if (deadZone)
                    {
                        g.FillRectangle(zone, 0, 0, sizeX, sizeY);
                        g.FillRectangle(Brushes.White, deadzoneXmin, deadzoneYmin,
                            Math.Max(0, sizeX - deadzoneXmin - deadzoneXmax), Math.Max(0, sizeY - deadzoneYmin - deadzoneYmax));
                    }
                    if (showGrid)
                    {
                        for (float x = 10; x < sizeX; x += 10)
                            g.DrawLine(Pens.LightGray, x, 0, x, sizeY);
                        for (float y = 10; y < sizeY; y += 10)
                            g.DrawLine(Pens.LightGray, 0, y, sizeX, y);
                    }
                    if (diamond)
                        g.DrawPolygon(pen, new[] { new PointF(sizeX / 2, 0), new PointF(sizeX, sizeY / 2), new PointF(sizeX / 2, sizeY), new PointF(0, sizeY / 2) });
                    g.DrawRectangle(pen, 0, 0, sizeX, sizeY);
                    float cross = Math.Min(sizeX, sizeY) / 20;
                    using (Pen red = new Pen(machineType == (int)MachineType.SLA ? Color.Blue : Color.Red, 0))
                    {
                        g.DrawLine(red, originX - cross, originY, originX + cross, originY);
                        g.DrawLine(red, originX, originY - cross, originX, originY + cross);
                    }
                }
                g.ResetTransform();
                g.DrawString(pixelsX + " x " + pixelsY, SystemFonts.DefaultFont, Brushes.Black, margin, margin);
            }
            return bitmap;
        }

        /// <summary>The label of the slice file name for a format; empty for the vector formats, which write one file.</summary>
        public static string GetMaterialText(SliceFormat format) => IsVectorFormat(format) ? "" : FLang.SliceFileNameMacro;

        /// <summary>The label of the job's folder name for a format.</summary>
        public static string GetMachineText(SliceFormat format) => FLang.PrintJobFolderName;

        private static bool IsVectorFormat(SliceFormat format)
        {
            var field = typeof(SliceFormat).GetField(format.ToString());
            var category = field == null ? null : (CategoryAttribute)Attribute.GetCustomAttribute(field, typeof(CategoryAttribute));
            return category != null && category.Category == "Vector";
        }
    }
}
