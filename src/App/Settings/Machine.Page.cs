using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace valvivo.fsettings
{
    /// <summary>What the machine page reads of a machine beyond its properties: name macros, guide, light-mask override and logo.</summary>
    public partial class Machine
    {
        /// <summary>The macros a slice file name may hold.</summary>
        public static string LabelsPrimary => "{Layer}";

        /// <summary>The macros a job's folder name may hold: any machine property, by name.</summary>
        public static string LabelsSecondary => "{Name}";

        /// <summary>The integration guide's file, taken from the program's folder when the guide names no full path.</summary>
        public string GetImagePath() => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, IntegrationGuide ?? "");

        /// <summary>Whether the light mask comes from the machine's own picture rather than its grid.</summary>
        public bool IsOverrideEnabled() => LightMaskCustom;

        /// <summary>The machine's own light-mask picture, or null when none is set.</summary>
        public Bitmap GetOverrideValue() => GetPreview();

        /// <summary>
        /// The machine's picture, scaled to size pixels on its longer side (its own size for 0), grey when
        /// greyed, on a white square when square.
        /// </summary>
        public Bitmap CreateLogo(int size, bool greyed, bool square)
        {
            using (Bitmap picture = Image == null || Image.Length == 0 ? new Bitmap(new MemoryStream(CreateDummyImage())) : new Bitmap(new MemoryStream(Image)))
            {
                float scale = size > 0 ? (float)size / Math.Max(picture.Width, picture.Height) : 1f;
                int width = Math.Max(1, (int)(picture.Width * scale)), height = Math.Max(1, (int)(picture.Height * scale));
                Bitmap logo = square ? new Bitmap(Math.Max(width, height), Math.Max(width, height)) : new Bitmap(width, height);
                using (Graphics g = Graphics.FromImage(logo))
                using (ImageAttributes attributes = new ImageAttributes())
                {
                    if (square)
                        g.Clear(Color.White);
                    if (greyed)
                        attributes.SetColorMatrix(new ColorMatrix(new[]
                        {
                            new[] { .3f, .3f, .3f, 0, 0 }, new[] { .59f, .59f, .59f, 0, 0 }, new[] { .11f, .11f, .11f, 0, 0 },
                            new[] { 0f, 0, 0, 1, 0 }, new[] { 0f, 0, 0, 0, 1 }
                        }));
                    g.DrawImage(picture, new Rectangle((logo.Width - width) / 2, (logo.Height - height) / 2, width, height),
                        0, 0, picture.Width, picture.Height, GraphicsUnit.Pixel, attributes);
                }
                return logo;
            }
        }
    }
}
